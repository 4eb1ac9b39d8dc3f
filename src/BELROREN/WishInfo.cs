/*
 * Defines the protobuf-net contract for the WishInfo message. It combines twelve required members
 * on tags 1 to 12 with four optional members on tags 13 to 16. Required members are written on
 * every serialization. An optional member is left out whenever it equals its DefaultValue. The
 * serializer does not assign that default when a tag is absent, so the constructor and the
 * DefaultValue attributes must agree for an absent field to read back correctly.
 */
#pragma warning disable CS1591, CS0612, NV1006
namespace BELROREN
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WishInfo")]
    public partial class WishInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// payernick starts as string.Empty to match its DefaultValue(""). An empty payernick is
        /// not written, so a reader depends on this line to see "" rather than null when tag 14 is
        /// absent.
        /// </summary>
        public WishInfo() { _payernick = string.Empty; OnConstructor(); }
        partial void OnConstructor();

        private int _id;
        private int _usersn;
        private string _nick;
        private int _icon;
        private int _level;
        private string _url;
        private string _md5;
        private string _title;
        private int _lastsec;
        private int _remainsec;
        private ShopBatch _shopbatch;
        private int _payersn;
        private string _payernick;
        private int _paysec;
        private bool _online;
        private bool _top;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int usersn
        {
            get { return _usersn; }
            set { _usersn = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string nick
        {
            get { return _nick; }
            set { _nick = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"url", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string url
        {
            get { return _url; }
            set { _url = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"md5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string md5
        {
            get { return _md5; }
            set { _md5 = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"lastsec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int lastsec
        {
            get { return _lastsec; }
            set { _lastsec = value; }
        }

        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"remainsec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int remainsec
        {
            get { return _remainsec; }
            set { _remainsec = value; }
        }

        /// <summary>
        /// top is declared after remainsec in this class, but its field is declared last and its
        /// tag is 11. The wire follows tag numbers, so moving the property or field leaves the
        /// encoding unchanged, while changing 11 does not.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"top", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool top
        {
            get { return _top; }
            set { _top = value; }
        }

        /// <summary>
        /// shopbatch is required, so its tag is written on every serialization. How its contents
        /// are encoded is decided by the ShopBatch type under the default format.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"shopbatch", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ShopBatch shopbatch
        {
            get { return _shopbatch; }
            set { _shopbatch = value; }
        }

        /// <summary>
        /// With IsRequired false and a default of 0, a payersn of 0 is never written. The reader
        /// then finds no tag 13 and keeps the field at 0, so a value of 0 and an unset value look
        /// the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"payersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int payersn
        {
            get { return _payersn; }
            set { _payersn = value; }
        }

        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"payernick", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string payernick
        {
            get { return _payernick; }
            set { _payernick = value; }
        }

        /// <summary>
        /// paysec follows the same rule as payersn. A value of 0 is skipped on write and reads back
        /// as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"paysec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int paysec
        {
            get { return _paysec; }
            set { _paysec = value; }
        }

        /// <summary>
        /// online is written only when true. A false value and an absent tag 16 both read back as
        /// false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"online", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool online
        {
            get { return _online; }
            set { _online = value; }
        }

        /// <summary>
        /// Stores fields with tags outside 1 to 16 so they survive a read and a later write of this
        /// object. The store is created lazily by GetExtensionObject.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

#pragma warning restore CS1591, CS0612, NV1006
