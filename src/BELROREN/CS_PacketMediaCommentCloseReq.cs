/*
 * Describes a protobuf-net message with four required fields: two enum-typed values at tags 1 and
 * 2, a 64-bit number at tag 3 and a flag at tag 4. Because every member is marked IsRequired, each
 * one is written on the wire even when it holds its default value, so a false flag or a zero id is
 * still sent.
 */
using System;

namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketMediaCommentCloseReq")]
    public class CS_PacketMediaCommentCloseReq : global::ProtoBuf.IExtensible
    {
        public CS_PacketMediaCommentCloseReq() {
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
        /// TwosComplement is plain varint coding, so a small non-negative id such as 42 takes one
        /// byte, while any negative value takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long id
        {
            get { return _id; }
            set { _id = value; }
        }
        private bool _closed;
        /// <summary>
        /// The Default format for a bool writes a single varint of 0 or 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"closed", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool closed
        {
            get { return _closed; }
            set { _closed = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// protobuf-net keeps fields with unknown tags in this store, so they survive a read
        /// followed by a rewrite.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
