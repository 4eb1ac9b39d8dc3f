/*
 * Maps a ladder level table for protobuf-net. Each LadderLevellist row carries ten columns: seven
 * integers encoded as signed varints and three length-prefixed strings. XlsLadderLevellist holds
 * the rows as repeated field 1, so one message carries the whole table. Every row field is marked
 * required, so serialization writes all ten even when an integer is 0. Unrecognised wire fields
 * are kept in each object's extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace BELROREN
{
    [Serializable, ProtoContract(Name = @"LadderLevellist")]
    public partial class LadderLevellist : IExtensible
    {
        private int _level;
        /// <summary>
        /// Field numbers fix the wire layout. Renumbering or reusing any of 1 to 10 breaks reading
        /// of data written with the old numbers.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private int _needpoint1;
        [ProtoMember(2, IsRequired = true, Name = @"needpoint1", DataFormat = DataFormat.TwosComplement)]
        public int needpoint1
        {
            get { return _needpoint1; }
            set { _needpoint1 = value; }
        }
        private int _needpoint2;
        [ProtoMember(3, IsRequired = true, Name = @"needpoint2", DataFormat = DataFormat.TwosComplement)]
        public int needpoint2
        {
            get { return _needpoint2; }
            set { _needpoint2 = value; }
        }
        private string _name;
        /// <summary>
        /// Strings use DataFormat.Default, which protobuf encodes as length-prefixed UTF-8.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private int _pointincrease;
        /// <summary>
        /// pointincrease and pointreduce are both plain signed varints, and nothing in this class
        /// limits their sign or range.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = @"pointincrease", DataFormat = DataFormat.TwosComplement)]
        public int pointincrease
        {
            get { return _pointincrease; }
            set { _pointincrease = value; }
        }
        private int _pointreduce;
        [ProtoMember(6, IsRequired = true, Name = @"pointreduce", DataFormat = DataFormat.TwosComplement)]
        public int pointreduce
        {
            get { return _pointreduce; }
            set { _pointreduce = value; }
        }
        private string _diff;
        [ProtoMember(7, IsRequired = true, Name = @"diff", DataFormat = DataFormat.Default)]
        public string diff
        {
            get { return _diff; }
            set { _diff = value; }
        }
        private string _battebage;
        /// <summary>
        /// battebage is a string column, while battebagefx is a separate integer field 9.
        /// </summary>
        [ProtoMember(8, IsRequired = true, Name = @"battebage", DataFormat = DataFormat.Default)]
        public string battebage
        {
            get { return _battebage; }
            set { _battebage = value; }
        }
        private int _battebagefx;
        [ProtoMember(9, IsRequired = true, Name = @"battebagefx", DataFormat = DataFormat.TwosComplement)]
        public int battebagefx
        {
            get { return _battebagefx; }
            set { _battebagefx = value; }
        }
        private int _star;
        /// <summary>
        /// This is the highest field number in the row, so a new column needs a number not yet
        /// used, such as 11.
        /// </summary>
        [ProtoMember(10, IsRequired = true, Name = @"star", DataFormat = DataFormat.TwosComplement)]
        public int star
        {
            get { return _star; }
            set { _star = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, ProtoContract(Name = @"XlsLadderLevellist")]
    public partial class XlsLadderLevellist : IExtensible
    {
        /// <summary>
        /// This list is read-only. protobuf-net appends each decoded row to it in wire order.
        /// </summary>
        private readonly List<LadderLevellist> _datas = new List<LadderLevellist>();
        [ProtoMember(1, Name = @"datas", DataFormat = DataFormat.Default)]
        public List<LadderLevellist> datas
        {
            get { return _datas; }
        }
        private ProtoBuf.IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
