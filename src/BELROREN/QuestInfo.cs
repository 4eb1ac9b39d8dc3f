/*
 * Describes one quest as a protobuf-net message of twenty-two required fields, tagged 1 to 22 in
 * declaration order. Each property is a bare get/set over its backing field with no validation, so
 * ranges and consistency between fields are not enforced here. Because every field is required,
 * the serializer writes each one even when it holds its default of 0 or false. Ints use varints,
 * the single bool uses 0 or 1, and six fields are length-prefixed strings. Tags this class does
 * not declare are kept in the extension object, so they survive a round trip.
 */
using System;
using ProtoBuf;
namespace BELROREN
{
    /// <summary>
    /// The contract name and the tag numbers below define the binary layout, so renumbering a
    /// member or giving two members one tag breaks decoding of existing data.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="QuestInfo")]
    public class QuestInfo : IExtensible
    {
        /// <summary>
        /// protobuf-net creates the instance through this parameterless constructor and then
        /// assigns each decoded field through its setter.
        /// </summary>
        public QuestInfo()
        {
        }
        
        private int _id;
        /// <summary>
        /// TwosComplement writes the int as a standard varint, so small non-negative values take
        /// one or two bytes while any negative value takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _isdaily;
        /// <summary>
        /// isdaily is an int rather than a bool, so any value, not just 0 or 1, round-trips
        /// unchanged; nothing here restricts it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="isdaily", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int isdaily
        {
            get { return _isdaily; }
            set { _isdaily = value; }
        }
        private int _rewardtype;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="rewardtype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rewardtype
        {
            get { return _rewardtype; }
            set { _rewardtype = value; }
        }
        private int _preid;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="preid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int preid
        {
            get { return _preid; }
            set { _preid = value; }
        }
        private int _level;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name="level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private int _val1;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name="val1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int val1
        {
            get { return _val1; }
            set { _val1 = value; }
        }
        private int _val2;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name="val2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int val2
        {
            get { return _val2; }
            set { _val2 = value; }
        }
        private int _val3;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name="val3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int val3
        {
            get { return _val3; }
            set { _val3 = value; }
        }
        private bool _isinherit;
        /// <summary>
        /// The only bool in the message, written as a varint of 0 or 1 and, being required, written
        /// even when false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name="isinherit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isinherit
        {
            get { return _isinherit; }
            set { _isinherit = value; }
        }
        private string _title;
        /// <summary>
        /// Strings use protobuf's length-prefixed UTF-8 encoding, so the field's size on the wire
        /// grows with the text's encoded byte length rather than its character count.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name="title", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }
        private string _content;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name="content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }
        private string _gcash;
        /// <summary>
        /// gcash, mcash, exp and heartpoint are declared as strings rather than numbers. They
        /// travel as UTF-8 text, and this class does no conversion or check on their contents.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name="gcash", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string gcash
        {
            get { return _gcash; }
            set { _gcash = value; }
        }
        private string _mcash;
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name="mcash", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string mcash
        {
            get { return _mcash; }
            set { _mcash = value; }
        }
        private string _exp;
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name="exp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string exp
        {
            get { return _exp; }
            set { _exp = value; }
        }
        private string _heartpoint;
        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name="heartpoint", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string heartpoint
        {
            get { return _heartpoint; }
            set { _heartpoint = value; }
        }
        private int _pointreward;
        /// <summary>
        /// From tag 17 onward the fields are ints again, using the same TwosComplement varint
        /// encoding as tags 1 to 9.
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name="pointreward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pointreward
        {
            get { return _pointreward; }
            set { _pointreward = value; }
        }
        private int _badgeid;
        [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name="badgeid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int badgeid
        {
            get { return _badgeid; }
            set { _badgeid = value; }
        }
        private int _malecode;
        [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name="malecode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int malecode
        {
            get { return _malecode; }
            set { _malecode = value; }
        }
        private int _femalecode;
        [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name="femalecode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int femalecode
        {
            get { return _femalecode; }
            set { _femalecode = value; }
        }
        private int _itemcnt;
        [global::ProtoBuf.ProtoMember(21, IsRequired = true, Name="itemcnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemcnt
        {
            get { return _itemcnt; }
            set { _itemcnt = value; }
        }
        private int _traceid;
        /// <summary>
        /// The highest tag in use is 22, so a new member needs a tag not already taken, such as 23,
        /// for old and new data to keep decoding the same way.
        /// </summary>
        [global::ProtoBuf.ProtoMember(22, IsRequired = true, Name="traceid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int traceid
        {
            get { return _traceid; }
            set { _traceid = value; }
        }
        /// <summary>
        /// Stores wire fields with tags not declared above, so a message from a writer with more
        /// fields keeps them when this class reads and re-serializes it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
