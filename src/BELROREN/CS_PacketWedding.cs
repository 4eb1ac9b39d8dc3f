/*
 * Defines protobuf-net message contracts for a wedding room-list request, its response and a
 * room-update response. All three share the required id1/id2 header as fields 1 and 2, and only
 * the room-list response adds a payload. Each class keeps unknown fields through an IExtensible
 * extension object, and the XLua Hotfix attribute lets their members be patched from Lua.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;
using XLua;

namespace BELROREN {
    [Hotfix]
    [global::System.Serializable, ProtoContract(Name = @"CS_PacketWeddingRoomlistReq")]
    public class CS_PacketWeddingRoomlistReq : IExtensible {
        /// <summary>
        /// Required, so it is always written even at its default value. The same holds for id2.
        /// </summary>
        private PacketID _id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1 {
            get { return _id1; }
            set { _id1 = value; }
        }
        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2 {
            get { return _id2; }
            set { _id2 = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}

namespace BELROREN {
    [Hotfix]
    [global::System.Serializable, ProtoContract(Name = @"CS_PacketWeddingRoomlistRes")]
    public class CS_PacketWeddingRoomlistRes : IExtensible {
        private PacketID _id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1 {
            get { return _id1; }
            set { _id1 = value; }
        }
        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2 {
            get { return _id2; }
            set { _id2 = value; }
        }
        /// <summary>
        /// Repeated field 3 with a getter only. protobuf-net adds each decoded room to this list,
        /// so an empty room list sends nothing and reads back as an empty list, never null.
        /// </summary>
        private readonly List<PacketWeddingRoomInfo> _roominfo = new List<PacketWeddingRoomInfo>();
        [ProtoMember(3, Name = @"roominfo", DataFormat = DataFormat.Default)]
        public List<PacketWeddingRoomInfo> roominfo {
            get { return _roominfo; }
        }
  
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}

namespace BELROREN {
    /// <summary>
    /// This response has only the id1/id2 header and no payload, so the header alone tells the
    /// receiver what happened.
    /// </summary>
    [Hotfix]
    [global::System.Serializable, ProtoContract(Name = @"CS_PacketWeddingRoomUpdateRes")]
    public class CS_PacketWeddingRoomUpdateRes : IExtensible {
        private PacketID _id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1 {
            get { return _id1; }
            set { _id1 = value; }
        }
        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2 {
            get { return _id2; }
            set { _id2 = value; }
        }
        /// <summary>
        /// Created on demand by Extensible.GetExtensionObject through the ref parameter. It holds
        /// fields this contract does not define so that they can survive a read and re-write.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
