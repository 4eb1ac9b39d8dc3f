/*
 * Describes one lottery entry as a protobuf-net message, with twelve required fields under tags 1
 * to 12 and one optional flag under tag 13. Each property only reads and writes its backing field,
 * so values are stored exactly as set and no range is checked. The tag numbers, not the property
 * names, fix the wire layout. XlsLotteryInfo carries lists of these entries.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace BELROREN
{
    /// <summary>
    /// The contract name and the ProtoMember tags define the binary format, so renumbering or
    /// reusing a tag makes data written under the old numbers decode into the wrong properties.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="LotteryInfo")]
    public class LotteryInfo : IExtensible
    {
        /// <summary>
        /// protobuf-net uses this parameterless constructor to create the instance before it fills
        /// the fields from the wire.
        /// </summary>
        public LotteryInfo()
        {
        }
        
        private int _poolid;
        /// <summary>
        /// IsRequired = true makes the serializer write this field even when it holds 0, so every
        /// entry carries it explicitly. TwosComplement encodes it as a plain varint, where a
        /// negative value costs ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="poolid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int poolid
        {
            get { return _poolid; }
            set { _poolid = value; }
        }
        private GENDER _gender;
        /// <summary>
        /// The enum travels as a varint of its underlying numeric value, so changing the numbers
        /// behind GENDER's members changes what stored data means.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public GENDER gender
        {
            get { return _gender; }
            set { _gender = value; }
        }
        private int _id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _itemcode;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemcode
        {
            get { return _itemcode; }
            set { _itemcode = value; }
        }
        private int _itemcnt;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="itemcnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemcnt
        {
            get { return _itemcnt; }
            set { _itemcnt = value; }
        }
        private int _per;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name="per", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int per
        {
            get { return _per; }
            set { _per = value; }
        }
        private int _vipper;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name="vipper", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int vipper
        {
            get { return _vipper; }
            set { _vipper = value; }
        }
        private bool _always;
        /// <summary>
        /// Bools use the default varint encoding, 0 for false and 1 for true. Because the field is
        /// required, false is still written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name="always", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool always
        {
            get { return _always; }
            set { _always = value; }
        }
        private int _level;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name="level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private int _viplevel;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name="viplevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int viplevel
        {
            get { return _viplevel; }
            set { _viplevel = value; }
        }
        private int _consumelevel;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name="consumelevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int consumelevel
        {
            get { return _consumelevel; }
            set { _consumelevel = value; }
        }
        private string _name;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name="name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// The initializer and the DefaultValue attribute must agree. With IsRequired false,
        /// protobuf-net omits the field while it equals false, and a reader that finds no tag 13
        /// keeps this initial false.
        /// </summary>
        private bool _try_on = (bool)false;
        [global::System.ComponentModel.DefaultValue((bool)false)]
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name="try_on", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool try_on
        {
            get { return _try_on; }
            set { _try_on = value; }
        }
        /// <summary>
        /// Holds fields read from the wire whose tags this class does not declare, so they are
        /// written back out and survive a read-then-write round trip. GetExtensionObject creates it
        /// lazily, and only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
