/*
 * Describes a protobuf-net message with three required fields: two enum-typed values at tags 1 and
 * 2 and a 64-bit id at tag 3. Every field is always written, so a zero id still appears on the
 * wire.
 */
using System;

namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketMediaRecordDelReq")]
    public class CS_PacketMediaRecordDelReq : global::ProtoBuf.IExtensible
    {
        public CS_PacketMediaRecordDelReq() {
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
        private long _id;
        /// <summary>
        /// As a long, the id can hold values beyond the int range, and varint coding keeps small
        /// ones short; 300, for example, takes two bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long id
        {
            get { return _id; }
            set { _id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This holds fields whose tags this class does not declare, so they are kept through a
        /// round trip.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
