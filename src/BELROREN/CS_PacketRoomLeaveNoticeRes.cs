/*
 * Defines a protobuf-net message with the two identifier values, a slot number and a nickname, all
 * four marked required at tags 1 to 4.
 */
using System;
using ProtoBuf;

namespace BELROREN
{
    [Serializable, ProtoContract(Name = @"CS_PacketRoomLeaveNoticeRes")]
    public class CS_PacketRoomLeaveNoticeRes : IExtensible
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
        /// The slot is written as a TwosComplement varint, so a negative slot is encoded in ten
        /// bytes.
        /// </summary>
        private int _slot;
        [ProtoMember(3, IsRequired = true, Name = @"slot", DataFormat = DataFormat.TwosComplement)]
        public int slot
        {
            get { return this._slot; }
            set { this._slot = value; }
        }
        /// <summary>
        /// nick has no initializer and starts as null, so a newly built message has no nickname
        /// until one is assigned.
        /// </summary>
        private string _nick;
        [ProtoMember(4, IsRequired = true, Name = @"nick", DataFormat = DataFormat.Default)]
        public string nick
        {
            get { return this._nick; }
            set { this._nick = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
}
