/*
 * Defines the wire message for an item-exchange request: two packet header values and an
 * exchange-shop id, serialized by protobuf-net with every field required. Fields this contract
 * does not know are kept in the extension store, so they survive a read-then-write round trip.
 */
namespace BELROREN
{
    using ProtoBuf;
    using System;

    [Serializable, ProtoContract(Name="CS_PacketItemExchangeReq")]
    public class CS_PacketItemExchangeReq : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// Written as a plain varint, so a negative id costs ten bytes on the wire.
        /// </summary>
        private int _exchangeshopid;
        private IExtension extensionObject;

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

        [ProtoMember(3, IsRequired=true, Name="exchangeshopid", DataFormat=DataFormat.TwosComplement)]
        public int exchangeshopid
        {
            get
            {
                return this._exchangeshopid;
            }
            set
            {
                this._exchangeshopid = value;
            }
        }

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

        /// <summary>
        /// Creates the store for unread fields on first request when createIfMissing is true;
        /// otherwise it returns whatever store exists.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
