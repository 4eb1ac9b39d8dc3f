/*
 * Defines a protobuf-net reply with the two identifier values and a result code at tags 1 to 3.
 * All three are marked required, so each is written even at its default value.
 */
using System;
using ProtoBuf;

namespace BELROREN
{
    [Serializable, ProtoContract(Name = @"CS_PacketRoomLeaveRes")]
    public class CS_PacketRoomLeaveRes : IExtensible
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
        private ret_error_code _res;
        [ProtoMember(3, IsRequired = true, Name = @"res", DataFormat = DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { return this._res; }
            set { this._res = value; }
        }
        /// <summary>
        /// Holds fields read from the wire that this class does not declare, so they can be written
        /// back out. It stays null until GetExtensionObject is called with createIfMissing true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
}
