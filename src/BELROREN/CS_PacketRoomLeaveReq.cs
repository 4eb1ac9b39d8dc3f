/*
 * Defines a protobuf-net message that holds only the two required identifier values at tags 1 and
 * 2. It has no other payload beyond any undeclared fields kept by the IExtensible store.
 */
using System;
using ProtoBuf;

namespace BELROREN
{
    [Serializable, ProtoContract(Name = @"CS_PacketRoomLeaveReq")]
    public class CS_PacketRoomLeaveReq : IExtensible
    {
        private PacketID _id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return this._id1; }
            set { this._id1 = value; }
        }
        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return this._id2; }
            set { this._id2 = value; }
        }
        /// <summary>
        /// Extensible.GetExtensionObject fills this field lazily, only when it is called with
        /// createIfMissing true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
}
