/*
 * Defines protobuf-net contracts for one invite-code task record and for a container that carries
 * a list of such records. Each record field maps to a fixed proto tag from 1 to 9. Serializing the
 * container writes every record under its repeated tag 1, in list order. Both classes keep a
 * lazily created extension object, so tags that this code does not declare survive a
 * read-then-write round trip.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using D = global::ProtoBuf.ProtoContractAttribute;
using E = global::ProtoBuf.DataFormat;

namespace BELROREN
{
    /// <summary>
    /// 邀请码任务数据
    /// </summary>
    [global::System.Serializable, D(Name = "InviteTaskInfo")]
    public class InviteTaskInfo : global::ProtoBuf.IExtensible
    {
        private int _id;
        /// <summary>
        /// Tag numbers identify fields on the wire, so renumbering this or any other tag stops the
        /// code from reading data written with the old numbers. IsRequired makes protobuf-net write
        /// the value even when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = E.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"type", DataFormat = E.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        private int _preid;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"preid", DataFormat = E.TwosComplement)]
        public int preid
        {
            get { return _preid; }
            set { _preid = value; }
        }

        private int _needlevel;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"needlevel", DataFormat = E.TwosComplement)]
        public int needlevel
        {
            get { return _needlevel; }
            set { _needlevel = value; }
        }

        private int _val1;
        /// <summary>
        /// TwosComplement encodes as a plain varint. Small positive values take few bytes, but a
        /// negative value is sign-extended and takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"val1", DataFormat = E.TwosComplement)]
        public int val1
        {
            get { return _val1; }
            set { _val1 = value; }
        }

        private int _val2;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"val2", DataFormat = E.TwosComplement)]
        public int val2
        {
            get { return _val2; }
            set { _val2 = value; }
        }

        private int _val3;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"val3", DataFormat = E.TwosComplement)]
        public int val3
        {
            get { return _val3; }
            set { _val3 = value; }
        }

        private string _content;
        /// <summary>
        /// The only string member. E.Default encodes it as length-prefixed UTF-8.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"content", DataFormat = E.Default)]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }

        private int _giftid;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"giftid", DataFormat = E.TwosComplement)]
        public int giftid
        {
            get { return _giftid; }
            set { _giftid = value; }
        }
        /// <summary>
        /// Holds fields read from the wire whose tags are not declared here. GetExtensionObject
        /// creates it only when createIfMissing is true, so a record with no unknown tags carries
        /// no extra storage.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// 邀请码任务数据
    /// </summary>
    [global::System.Serializable, D(Name = "XlsInviteTaskInfo")]
    public class XlsInviteTaskInfo : global::ProtoBuf.IExtensible
    {
        public XlsInviteTaskInfo()
        {
        }

        /// <summary>
        /// The field is readonly and the property has only a getter, so protobuf-net fills this
        /// existing list by adding items instead of replacing it. Deserializing into an instance
        /// that already holds items appends to them. Without IsRequired, an empty list writes no
        /// bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<InviteTaskInfo> _datas = new global::System.Collections.Generic.List<InviteTaskInfo>();
        [global::ProtoBuf.ProtoMember(1, Name = @"datas", DataFormat = E.Default)]
        public global::System.Collections.Generic.List<InviteTaskInfo> datas
        {
            get { return _datas; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
