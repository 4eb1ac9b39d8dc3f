/*
 * Defines protobuf-net contracts for picture-puzzle tasks: a progress pair holding a task id and a
 * process value, a task definition record, and a container whose repeated tag 1 holds definition
 * records in list order. The progress type and the definition share no field or reference here.
 * Because taskid is a plain int, any link to a definition's id is left to callers. Every scalar
 * field is required, so each one is written even when it is zero. Each class keeps its own lazily
 * created extension object, so undeclared tags are kept across a round trip.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using D = global::ProtoBuf.ProtoContractAttribute;
using E = global::ProtoBuf.DataFormat;

namespace BELROREN
{
    /// <summary>
    /// 图片拼图任务进度
    /// </summary>
    [global::System.Serializable, D(Name = "PicTaskProcess")]
    public class PicTaskProcess : global::ProtoBuf.IExtensible
    {
        private int _taskid;
        /// <summary>
        /// Tags 1 and 2 are the wire identity of these two values. Keeping them stable is what lets
        /// stored progress be read back.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"taskid", DataFormat = E.TwosComplement)]
        public int taskid
        {
            get { return _taskid; }
            set { _taskid = value; }
        }

        private int _process;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"process", DataFormat = E.TwosComplement)]
        public int process
        {
            get { return _process; }
            set { _process = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// 图片拼图任务数据
    /// </summary>
    [global::System.Serializable, D(Name = "PicTaskInfo")]
    public class PicTaskInfo : global::ProtoBuf.IExtensible
    {
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = E.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _puznum;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"puznum", DataFormat = E.TwosComplement)]
        public int puznum
        {
            get { return _puznum; }
            set { _puznum = value; }
        }

        private int _task_type;
        /// <summary>
        /// Name sets the field name protobuf-net uses in generated .proto schemas. On the binary
        /// wire, only tag 3 identifies the field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"task_type", DataFormat = E.TwosComplement)]
        public int task_type
        {
            get { return _task_type; }
            set { _task_type = value; }
        }

        private string _task_name;
        /// <summary>
        /// One of two strings in this record, sent length-prefixed. Fields are matched by tag and
        /// not by position, so string and integer tags can be interleaved freely.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"task_name", DataFormat = E.Default)]
        public string task_name
        {
            get { return _task_name; }
            set { _task_name = value; }
        }

        private int _values1;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"values1", DataFormat = E.TwosComplement)]
        public int values1
        {
            get { return _values1; }
            set { _values1 = value; }
        }

        private int _values2;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"values2", DataFormat = E.TwosComplement)]
        public int values2
        {
            get { return _values2; }
            set { _values2 = value; }
        }

        private string _pic_puz;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"pic_puz", DataFormat = E.Default)]
        public string pic_puz
        {
            get { return _pic_puz; }
            set { _pic_puz = value; }
        }

        private int _giftid;
        /// <summary>
        /// giftid is tag 8 here but tag 9 in InviteTaskInfo. Tags belong to each message
        /// separately, so bytes written for one record type do not read correctly as the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"giftid", DataFormat = E.TwosComplement)]
        public int giftid
        {
            get { return _giftid; }
            set { _giftid = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// 图片拼图任务数据
    /// </summary>
    [global::System.Serializable, D(Name = "XlsPicTaskInfo")]
    public class XlsPicTaskInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The empty public constructor gives protobuf-net a parameterless way to create the
        /// container before it fills datas.
        /// </summary>
        public XlsPicTaskInfo()
        {
        }

        /// <summary>
        /// As with the invite container, deserialization adds items to this existing list. Reusing
        /// an instance therefore appends to its list instead of replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PicTaskInfo> _datas = new global::System.Collections.Generic.List<PicTaskInfo>();
        [global::ProtoBuf.ProtoMember(1, Name = @"datas", DataFormat = E.Default)]
        public global::System.Collections.Generic.List<PicTaskInfo> datas
        {
            get { return _datas; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
