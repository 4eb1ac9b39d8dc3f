/*
 * Defines a protobuf-net message for a movement step, made of two packet identifiers, a position
 * and a direction as separate floats, a final-step flag, a tick count and two repeated lists of
 * PositionInfo entries. The serializer moves data in and out through the tagged properties, so the
 * tag numbers and formats are the contract with the other end. The lists are exposed read-only and
 * filled in place, by callers before sending or by the serializer while reading.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
namespace BELROREN
{
    [Serializable, ProtoContract(Name="CS_PacketBabyWalkReq")]
    public class CS_PacketBabyWalkReq : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private float _posx;
        private float _posy;
        private float _posz;
        private float _dirx;
        private float _diry;
        private float _dirz;
        private bool _finalstep;
        private int _tick;
        /// <summary>
        /// The lists are created once and never replaced, so the serializer fills them by adding
        /// items rather than by assigning a new list.
        /// </summary>
        private readonly List<PositionInfo> _pos = new List<PositionInfo>();
        private readonly List<PositionInfo> _dir = new List<PositionInfo>();
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                return this._id1;
            }
            set
            {
                this._id1 = value;
            }
        }

        [ProtoMember(2, IsRequired=true, Name="id2", DataFormat=DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                return this._id2;
            }
            set
            {
                this._id2 = value;
            }
        }

        /// <summary>
        /// FixedSize stores each float as four raw bytes after a one-byte key (tag 3 gives (3
        /// &lt;&lt; 3) | 5 = 0x1D), so each of the six required coordinates costs five bytes
        /// whatever its value.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="posx", DataFormat=DataFormat.FixedSize)]
        public float posx
        {
            get
            {
                return this._posx;
            }
            set
            {
                this._posx = value;
            }
        }

        [ProtoMember(4, IsRequired=true, Name="posy", DataFormat=DataFormat.FixedSize)]
        public float posy
        {
            get
            {
                return this._posy;
            }
            set
            {
                this._posy = value;
            }
        }

        [ProtoMember(5, IsRequired=true, Name="posz", DataFormat=DataFormat.FixedSize)]
        public float posz
        {
            get
            {
                return this._posz;
            }
            set
            {
                this._posz = value;
            }
        }

        [ProtoMember(6, IsRequired=true, Name="dirx", DataFormat=DataFormat.FixedSize)]
        public float dirx
        {
            get
            {
                return this._dirx;
            }
            set
            {
                this._dirx = value;
            }
        }

        [ProtoMember(7, IsRequired=true, Name="diry", DataFormat=DataFormat.FixedSize)]
        public float diry
        {
            get
            {
                return this._diry;
            }
            set
            {
                this._diry = value;
            }
        }

        [ProtoMember(8, IsRequired=true, Name="dirz", DataFormat=DataFormat.FixedSize)]
        public float dirz
        {
            get
            {
                return this._dirz;
            }
            set
            {
                this._dirz = value;
            }
        }

        /// <summary>
        /// A bool goes out as a varint, 0 or 1, and is always written because it is required.
        /// </summary>
        [ProtoMember(9, IsRequired=true, Name="finalstep", DataFormat=DataFormat.Default)]
        public bool finalstep
        {
            get
            {
                return this._finalstep;
            }
            set
            {
                this._finalstep = value;
            }
        }

        /// <summary>
        /// The tick is a varint: small positive counts take one or two bytes, but a negative tick
        /// takes ten.
        /// </summary>
        [ProtoMember(10, IsRequired=true, Name="tick", DataFormat=DataFormat.TwosComplement)]
        public int tick
        {
            get
            {
                return this._tick;
            }
            set
            {
                this._tick = value;
            }
        }

        /// <summary>
        /// Repeated field with no required flag: an empty list writes nothing, and each entry is
        /// written as its own tag-11 sub-message in list order.
        /// </summary>
        [ProtoMember(11, Name="pos", DataFormat=DataFormat.Default)]
        public List<PositionInfo> pos
        {
            get
            {
                return this._pos;
            }
        }

        /// <summary>
        /// Same rules as pos, under tag 12; the two lists do not have to be the same length.
        /// </summary>
        [ProtoMember(12, Name="dir", DataFormat=DataFormat.Default)]
        public List<PositionInfo> dir
        {
            get
            {
                return this._dir;
            }
        }

        /// <summary>
        /// Keeps unrecognised fields so they survive a read and rewrite; the store is created only
        /// when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
