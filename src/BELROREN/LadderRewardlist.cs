/*
 * Maps a ladder reward table for protobuf-net. LadderRewardlist is one row of six integers and one
 * string, and XlsLadderRewardlist carries the rows as repeated field 1. Every row field is
 * required, so each one is written on serialization even when it is zero. Unknown wire fields are
 * kept in each object's extension object, so they pass through unchanged.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace BELROREN
{
    [Serializable, ProtoContract(Name = @"LadderRewardlist")]
    public partial class LadderRewardlist : IExtensible
    {
        private int _id;
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _desc;
        /// <summary>
        /// The string is written length-prefixed in UTF-8 as field 2.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"desc", DataFormat = DataFormat.Default)]
        public string desc
        {
            get { return _desc; }
            set { _desc = value; }
        }
        private int _star;
        [ProtoMember(3, IsRequired = true, Name = @"star", DataFormat = DataFormat.TwosComplement)]
        public int star
        {
            get { return _star; }
            set { _star = value; }
        }
        private int _needpoint;
        [ProtoMember(4, IsRequired = true, Name = @"needpoint", DataFormat = DataFormat.TwosComplement)]
        public int needpoint
        {
            get { return _needpoint; }
            set { _needpoint = value; }
        }
        private int _rank;
        [ProtoMember(5, IsRequired = true, Name = @"rank", DataFormat = DataFormat.TwosComplement)]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        private int _malerewardid;
        /// <summary>
        /// malerewardid and femalerewardid are independent fields 6 and 7, and each is written even
        /// when it is 0.
        /// </summary>
        [ProtoMember(6, IsRequired = true, Name = @"malerewardid", DataFormat = DataFormat.TwosComplement)]
        public int malerewardid
        {
            get { return _malerewardid; }
            set { _malerewardid = value; }
        }
        private int _femalerewardid;
        [ProtoMember(7, IsRequired = true, Name = @"femalerewardid", DataFormat = DataFormat.TwosComplement)]
        public int femalerewardid
        {
            get { return _femalerewardid; }
            set { _femalerewardid = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The extension storage is created only when requested with createIfMissing true.
        /// </summary>
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, ProtoContract(Name = @"XlsLadderRewardlist")]
    public partial class XlsLadderRewardlist : IExtensible
    {
        /// <summary>
        /// Because this list has no setter, protobuf-net deserializes by appending to it, so rows
        /// keep their wire order.
        /// </summary>
        private readonly List<LadderRewardlist> _datas = new List<LadderRewardlist>();
        [ProtoMember(1, Name = @"datas", DataFormat = DataFormat.Default)]
        public List<LadderRewardlist> datas
        {
            get { return _datas; }
        }
        private ProtoBuf.IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
