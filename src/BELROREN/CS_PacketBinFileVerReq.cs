/*
 * Describes a protobuf-net request message that carries only the two identifier enums. Each enum
 * is encoded as a plain varint under tag 1 and tag 2.
 */
namespace BELROREN
{
    using ProtoBuf;
    using System;

    [ProtoContract(Name="CS_PacketBinFileVerReq"), Serializable]
    public class CS_PacketBinFileVerReq : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return this._id1; }
            set { this._id1 = value; }
        }

        [ProtoMember(2, IsRequired=true, Name="id2", DataFormat=DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return this._id2; }
            set { this._id2 = value; }
        }

        /// <summary>
        /// Returns the store that protobuf-net creates on demand for unknown fields. When
        /// createIfMissing is false and nothing has been stored yet, it returns null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
