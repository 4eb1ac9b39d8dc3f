/*
 * Describes one record as a protobuf-net contract with sixteen required fields on tags 1 through
 * 16. Twelve are varint-encoded ints and four are length-prefixed strings. Because every member is
 * required, each is written on every serialization, zeros included. XlsPetDetail holds a list of
 * these records under its tag 1. Unknown tags met while reading are kept in the extension object,
 * so they are written back out unchanged.
 */
namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PetDetail")]
    public class PetDetail : global::ProtoBuf.IExtensible
    {
        public PetDetail() {}
        
        private int _itemcode;
        /// <summary>
        /// Each tag number here is the field's wire identity. Renumbering or reusing any tag in
        /// this class makes previously serialized data decode into the wrong properties.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemcode
        {
            get { return _itemcode; }
            set { _itemcode = value; }
        }
        private string _name;
        /// <summary>
        /// DataFormat.Default for a string means UTF-8 bytes behind a length prefix. The backing
        /// field starts as null, while the int fields start at 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private int _type;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _quality;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int quality
        {
            get { return _quality; }
            set { _quality = value; }
        }
        private int _charm;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"charm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int charm
        {
            get { return _charm; }
            set { _charm = value; }
        }
        private string _icon;
        /// <summary>
        /// This icon is a string, while GuildOperLog's icon is an int. The two are separate
        /// contracts with different wire types, so one cannot be read as the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        private string _model;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"model", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string model
        {
            get { return _model; }
            set { _model = value; }
        }
        private int _maxlevel;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"maxlevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int maxlevel
        {
            get { return _maxlevel; }
            set { _maxlevel = value; }
        }
        private int _skill;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"skill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int skill
        {
            get { return _skill; }
            set { _skill = value; }
        }
        private string _skillinfo;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"skillinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string skillinfo
        {
            get { return _skillinfo; }
            set { _skillinfo = value; }
        }
        private int _basicrate;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"basicrate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int basicrate
        {
            get { return _basicrate; }
            set { _basicrate = value; }
        }
        private int _lvuprate;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"lvuprate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int lvuprate
        {
            get { return _lvuprate; }
            set { _lvuprate = value; }
        }
        private int _skillbasic;
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"skillbasic", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int skillbasic
        {
            get { return _skillbasic; }
            set { _skillbasic = value; }
        }
        private int _skilllvup;
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"skilllvup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int skilllvup
        {
            get { return _skilllvup; }
            set { _skilllvup = value; }
        }
        private int _retcode;
        /// <summary>
        /// Tags 15 and 16 end the contiguous run. A new field should take tag 17 or higher so that
        /// existing data still decodes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"retcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int retcode
        {
            get { return _retcode; }
            set { _retcode = value; }
        }
        private int _num;
        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }
        /// <summary>
        /// Holds fields whose tags this contract does not declare, which keeps data from a wider
        /// schema intact across a round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This is an explicit interface implementation, reachable only through an IExtensible
        /// reference. Extensible.GetExtensionObject allocates the store into the ref field on first
        /// request when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
