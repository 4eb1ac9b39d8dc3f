/*
 * Describes a protobuf-net message with three required enum-typed fields: two at tags 1 and 2 and
 * a GlobalConfigEnum named point at tag 3. Each field is always written, even at its default
 * value.
 */
using System;

namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketPointRewardGetReq")]
    public class CS_PacketPointRewardGetReq : global::ProtoBuf.IExtensible
    {
        public CS_PacketPointRewardGetReq() {
        }
        
        private PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }
        private GlobalConfigEnum _point;
        /// <summary>
        /// Point is written as its enum's integer value in varint form; a value of 5, for example,
        /// takes one byte, and any negative value takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public GlobalConfigEnum point
        {
            get { return _point; }
            set { _point = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Fields with tags not declared in this class are held in this store, so they are not lost
        /// when the object is written back out.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
