/*
 * Defines a protobuf-net message with the two identifier values and a ready flag, all required at
 * tags 1 to 3.
 */
using System;
using ProtoBuf;

namespace BELROREN
{
    [Serializable, ProtoContract(Name = @"CS_PacketRoomReadyReq")]
    public class CS_PacketRoomReadyReq : IExtensible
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
        private bool _ready;
        /// <summary>
        /// Because it is required, false is still written instead of being dropped as a default. A
        /// bool goes out as a one-byte varint, either 0 or 1, and a new message starts with ready
        /// false.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"ready", DataFormat = DataFormat.Default)]
        public bool ready
        {
            get { return this._ready; }
            set { this._ready = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
}
