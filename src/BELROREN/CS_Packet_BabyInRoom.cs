/*
 * Defines two protobuf-net messages that share the same packet-identifier header. The first has a
 * required inRoom flag plus position and direction floats that are optional and default to zero.
 * The second has a user number, the same flag and a repeated list of PacketSlotUserInfo entries.
 * Neither class has logic: the serializer drives both through their tagged properties, so tag
 * numbers, formats and the optional/default markings decide what the bytes look like. Each class
 * keeps its own extension object for fields the contract does not define.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace BELROREN
{
    [Serializable, ProtoContract(Name="CS_PacketBabyInRoomReq")]
    public class CS_PacketBabyInRoomReq : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private bool _inRoom;
        private float _posx;
        private float _posy;
        private float _posz;
        private float _dirx;
        private float _diry;
        private float _dirz;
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
        /// The only required field after the header; it is written even when false.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="inRoom", DataFormat=DataFormat.Default)]
        public bool inRoom
        {
            get
            {
                return this._inRoom;
            }
            set
            {
                this._inRoom = value;
            }
        }

        /// <summary>
        /// With IsRequired false and DefaultValue 0f, a coordinate that is exactly 0 is not
        /// written, and a reader that finds tag 4 missing leaves posx at 0. A message that sets
        /// only inRoom therefore carries nothing for tags 4 to 9.
        /// </summary>
        [DefaultValue(0f), ProtoMember(4, IsRequired=false, Name="posx", DataFormat=DataFormat.FixedSize)]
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

        [DefaultValue(0f), ProtoMember(5, IsRequired=false, Name="posy", DataFormat=DataFormat.FixedSize)]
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

        [DefaultValue(0f), ProtoMember(6, IsRequired=false, Name="posz", DataFormat=DataFormat.FixedSize)]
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

        /// <summary>
        /// The direction floats follow the same optional, default-zero rule as the position floats,
        /// under tags 7 to 9.
        /// </summary>
        [DefaultValue(0f), ProtoMember(7, IsRequired=false, Name="dirx", DataFormat=DataFormat.FixedSize)]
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

        [DefaultValue(0f), ProtoMember(8, IsRequired=false, Name="diry", DataFormat=DataFormat.FixedSize)]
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

        [DefaultValue(0f), ProtoMember(9, IsRequired=false, Name="dirz", DataFormat=DataFormat.FixedSize)]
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
        /// Keeps unrecognised fields so they survive a read and rewrite; the store is created only
        /// when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// The header reuses tags 1 and 2 with the same formats as the request, but tags 3 and 4 carry
    /// different fields here (usersn, then inRoom), so the two classes cannot be read as each
    /// other.
    /// </summary>
    [Serializable, ProtoContract(Name="CS_PacketBabyInRoomRes")]
    public class CS_PacketBabyInRoomRes : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private int _usersn;
        private bool _inRoom;
        /// <summary>
        /// Created once and never replaced, so readers and the serializer add entries to this same
        /// list instance.
        /// </summary>
        private readonly List<PacketSlotUserInfo> _userinfo = new List<PacketSlotUserInfo>();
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

        [ProtoMember(3, IsRequired=true, Name="usersn", DataFormat=DataFormat.TwosComplement)]
        public int usersn
        {
            get
            {
                return this._usersn;
            }
            set
            {
                this._usersn = value;
            }
        }

        [ProtoMember(4, IsRequired=true, Name="inRoom", DataFormat=DataFormat.Default)]
        public bool inRoom
        {
            get
            {
                return this._inRoom;
            }
            set
            {
                this._inRoom = value;
            }
        }

        /// <summary>
        /// Repeated and not required: an empty list adds no bytes, and each PacketSlotUserInfo is
        /// written as a length-prefixed tag-5 sub-message in list order.
        /// </summary>
        [ProtoMember(5, Name="userinfo", DataFormat=DataFormat.Default)]
        public List<PacketSlotUserInfo> userinfo
        {
            get
            {
                return this._userinfo;
            }
        }

        /// <summary>
        /// Lazily gives the extension store that holds tags this contract does not declare;
        /// createIfMissing false may return null while none exists.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
