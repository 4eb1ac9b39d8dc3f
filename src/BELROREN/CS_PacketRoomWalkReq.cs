/*
 * Carries one movement update for a room: a position and a direction as six required 32-bit
 * floats, a finalstep flag, a tick counter, and two optional repeated PositionInfo lists. Wire
 * order follows the tag numbers, not the order the properties are declared, so posx and posy are
 * written third and fourth although they appear last. Nothing here relates the scalar coordinates
 * to the entries of the pos and dir lists; callers fill both as they need.
 */
namespace BELROREN
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;

    [Serializable, ProtoContract(Name="CS_PacketRoomWalkReq")]
    public class CS_PacketRoomWalkReq : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// Each coordinate is FixedSize: a one-byte key plus four bytes. Since all six are
        /// required, they always cost 30 bytes, even when every value is zero.
        /// </summary>
        private float _posx;
        private float _posy;
        private float _posz;
        private float _dirx;
        private float _diry;
        private float _dirz;
        /// <summary>
        /// Encoded as a varint 0 or 1, which is two bytes with its key.
        /// </summary>
        private bool _finalstep;
        /// <summary>
        /// Written as a varint: a tick of 300 takes two bytes of payload, while any negative tick
        /// takes ten.
        /// </summary>
        private int _tick;
        /// <summary>
        /// Both lists are created once and are readonly, so they are never null. protobuf-net fills
        /// them through the getter-only properties, and an empty list writes nothing.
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
        /// Not required. Each element is written as its own length-prefixed entry under tag 11, in
        /// list order; dir does the same under tag 12.
        /// </summary>
        [ProtoMember(11, Name="pos", DataFormat=DataFormat.Default)]
        public List<PositionInfo> pos
        {
            get
            {
                return this._pos;
            }
        }

        [ProtoMember(12, Name="dir", DataFormat=DataFormat.Default)]
        public List<PositionInfo> dir
        {
            get
            {
                return this._dir;
            }
        }

        /// <summary>
        /// Declared out of tag order; tag 3 is what puts it first among the floats on the wire.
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

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
