/*
 * Defines the reply to an item-exchange request as required protobuf-net fields: the same two
 * header values and exchange-shop id, plus a result code. Because res takes tag 3, exchangeshopid
 * moves to tag 4 here. The request and reply bytes therefore cannot be read with each other's
 * contract.
 */
namespace BELROREN
{
    using ProtoBuf;
    using System;

    [Serializable, ProtoContract(Name="CS_PacketItemExchangeRes")]
    public class CS_PacketItemExchangeRes : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// Encoded at tag 3 as a varint of the enum's numeric value.
        /// </summary>
        private ret_error_code _res;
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

        /// <summary>
        /// This is tag 4 here but tag 3 in the request. Keep both numbers unchanged, or existing
        /// peers will read the id from the wrong field.
        /// </summary>
        [ProtoMember(4, IsRequired=true, Name="exchangeshopid", DataFormat=DataFormat.TwosComplement)]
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

        [ProtoMember(3, IsRequired=true, Name="res", DataFormat=DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get
            {
                return this._res;
            }
            set
            {
                this._res = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
