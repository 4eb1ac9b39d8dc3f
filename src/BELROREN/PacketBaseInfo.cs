/*
 * Defines a protobuf-net message made of ints, uints, strings, bools, one enum, two repeated int
 * lists and three nested messages, each bound to a fixed field tag on the wire. Every accessor
 * reads or writes its private backing field unless the static xLua hook delegate for that accessor
 * is non-null; in that case the call goes to the hook with the instance's Lua state table, and the
 * backing field is not touched. The constructor first fills in the non-zero and non-null defaults
 * and only then runs the constructor hook, whose returned table is what every later hooked
 * accessor receives. Tags not declared here are kept through the IExtensible extension object, so
 * they survive a read followed by a write.
 */
namespace BELROREN
{
    /// <summary>
    /// The explicit Name fixes the protobuf contract name apart from the C# type name, so renaming
    /// the class does not change the schema name.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PacketBaseInfo")]
    public class PacketBaseInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The values set here must equal each property's DefaultValue. protobuf-net does not write
        /// a value equal to its declared default, so a reader that finds the field absent keeps
        /// whatever this constructor assigned.
        /// </summary>
        public PacketBaseInfo() 
        {
                // Strings start as empty rather than null, so an absent field reads back as "".
                // For example, a sender whose username is "" writes nothing for tag 3, and the
                // receiver's username stays "" from this line.
                this._username = "";
            this._gender = GENDER.GENDER_MALE;
            this._nick = "";
            // level, charmlevel, popularlevel and consumelevel start at 1 to match their
            // DefaultValue(1). A sender at level 1 omits tag 7, and the receiver, built through
            // this constructor, reads 1; if this line set 0 instead, that same message would
            // decode as level 0.
            this._level = 1;
            this._location = "";
            this._sign = "";
            // 80 mirrors DefaultValue(80) on baglimit, and the two must change together. If only
            // this line became 100, a sender holding 80 would omit tag 16 and the receiver would
            // read 100, because the writer compares against the attribute while the reader falls
            // back on this assignment.
            this._baglimit = 80;
            this._charmlevel = 1;
            this._popularlevel = 1;
            this._consumelevel = 1;
            // tili begins at 15 for the same reason, matching its DefaultValue(15), so a fresh
            // instance and a decoded message without tag 23 agree.
            this._tili = 15;
            // The repeated fields are readonly and have no setter, so the lists must exist before
            // deserialization. protobuf-net adds decoded elements to the list returned by the
            // getter, and an empty list writes no bytes for tag 27.
            this._defaultavatar = new global::System.Collections.Generic.List<int>();
            this._headurl = "";
            this._headmd5 = "";
            // Same requirement for tag 35. A message read into a fresh instance starts from this
            // empty list, whereas merging into an existing instance adds to the elements already
            // present.
            this._badgeid = new global::System.Collections.Generic.List<int>();
            // The hook runs last, when every backing field already holds its default, and its
            // return value becomes this instance's state table. When the hook is null the table
            // stays null, and accessor hooks installed later still receive null for instances
            // built before then.
            if (_c__Hotfix0_ctor != null) this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
        }

        /// <summary>
        /// Backing store for tag 1. It is bypassed whenever the matching get or set hook is
        /// non-null, so it can hold an older value while a hook is active.
        /// </summary>
        private int      _accidx;
        /// <summary>
        /// TwosComplement sends the int as a plain varint. 0 is omitted because it is the default,
        /// 300 takes two bytes, and any negative value such as -1 takes ten bytes because it is
        /// sign-extended to 64 bits.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"accidx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int accidx
        {
            // The getter checks the hook on every call rather than caching it, so setting or
            // clearing the static delegate takes effect at once for all instances. With the hook
            // present, the result comes from the delegate given the state table, not from _accidx.
            get { return __Hotfix0_get_accidx != null ? __Hotfix0_get_accidx(__Hotfix_xluaStateTable): this._accidx; }
            // With a set hook present, the value goes only to the delegate and _accidx keeps its
            // previous value. A read after the hook is cleared therefore returns that earlier
            // value, not the one last assigned.
            set { if (__Hotfix0_set_accidx != null) __Hotfix0_set_accidx(__Hotfix_xluaStateTable, value); else this._accidx = value; }
        }

        private int      _usersn;
        /// <summary>
        /// Tag numbers identify fields on the wire, so changing or reusing one would make readers
        /// on either side decode the value into a different property.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int usersn
        {
            get { return __Hotfix0_get_usersn != null ? __Hotfix0_get_usersn(__Hotfix_xluaStateTable): this._usersn; }
            set { if (__Hotfix0_set_usersn != null) __Hotfix0_set_usersn(__Hotfix_xluaStateTable, value); else this._usersn = value; }
        }

        private string _username;
        /// <summary>
        /// DataFormat.Default writes a string as length-prefixed UTF-8. An empty string equals the
        /// DefaultValue and is skipped, and a null string is skipped as well, so a null username
        /// reads back as "" after a round trip through this constructor.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"username", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string username
        {
            get { return __Hotfix0_get_username != null ? __Hotfix0_get_username(__Hotfix_xluaStateTable): this._username; }
            set { if (__Hotfix0_set_username != null) __Hotfix0_set_username(__Hotfix_xluaStateTable, value); else this._username = value; }
        }

        private BELROREN.GENDER _gender;
        /// <summary>
        /// The enum is written as its underlying integer in a varint. GENDER_MALE is the declared
        /// default, so a record holding it omits tag 4 and the constructor's assignment supplies it
        /// on read.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(GENDER.GENDER_MALE)]
        public BELROREN.GENDER gender
        {
            get { return __Hotfix0_get_gender != null ? __Hotfix0_get_gender(__Hotfix_xluaStateTable): this._gender; }
            set { if (__Hotfix0_set_gender != null) __Hotfix0_set_gender(__Hotfix_xluaStateTable, value); else this._gender = value; }
        }

        private int      _icon;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int icon
        {
            get { return __Hotfix0_get_icon != null ? __Hotfix0_get_icon(__Hotfix_xluaStateTable): this._icon; }
            set { if (__Hotfix0_set_icon != null) __Hotfix0_set_icon(__Hotfix_xluaStateTable, value); else this._icon = value; }
        }

        private string _nick;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string nick
        {
            get { return __Hotfix0_get_nick != null ? __Hotfix0_get_nick(__Hotfix_xluaStateTable): this._nick; }
            set { if (__Hotfix0_set_nick != null) __Hotfix0_set_nick(__Hotfix_xluaStateTable, value); else this._nick = value; }
        }

        private int      _level;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)1)]
        public int level
        {
            get { return __Hotfix0_get_level != null ? __Hotfix0_get_level(__Hotfix_xluaStateTable): this._level; }
            // No range is enforced: 0 or negative values are stored and serialized as given, and a
            // negative level costs ten bytes on the wire. Setting level does not update exp or any
            // other field.
            set { if (__Hotfix0_set_level != null) __Hotfix0_set_level(__Hotfix_xluaStateTable, value); else this._level = value; }
        }

        private int      _exp;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int exp
        {
            get { return __Hotfix0_get_exp != null ? __Hotfix0_get_exp(__Hotfix_xluaStateTable): this._exp; }
            set { if (__Hotfix0_set_exp != null) __Hotfix0_set_exp(__Hotfix_xluaStateTable, value); else this._exp = value; }
        }

        private int      _mcash;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"mcash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int mcash
        {
            get { return __Hotfix0_get_mcash != null ? __Hotfix0_get_mcash(__Hotfix_xluaStateTable): this._mcash; }
            set { if (__Hotfix0_set_mcash != null) __Hotfix0_set_mcash(__Hotfix_xluaStateTable, value); else this._mcash = value; }
        }

        private int      _gcash;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"gcash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int gcash
        {
            get { return __Hotfix0_get_gcash != null ? __Hotfix0_get_gcash(__Hotfix_xluaStateTable): this._gcash; }
            set { if (__Hotfix0_set_gcash != null) __Hotfix0_set_gcash(__Hotfix_xluaStateTable, value); else this._gcash = value; }
        }

        private int      _vip;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"vip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int vip
        {
            get { return __Hotfix0_get_vip != null ? __Hotfix0_get_vip(__Hotfix_xluaStateTable): this._vip; }
            set { if (__Hotfix0_set_vip != null) __Hotfix0_set_vip(__Hotfix_xluaStateTable, value); else this._vip = value; }
        }

        private int      _birthday;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"birthday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int birthday
        {
            get { return __Hotfix0_get_birthday != null ? __Hotfix0_get_birthday(__Hotfix_xluaStateTable): this._birthday; }
            set { if (__Hotfix0_set_birthday != null) __Hotfix0_set_birthday(__Hotfix_xluaStateTable, value); else this._birthday = value; }
        }

        private int      _costellation;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"costellation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int costellation
        {
            get { return __Hotfix0_get_costellation != null ? __Hotfix0_get_costellation(__Hotfix_xluaStateTable): this._costellation; }
            set { if (__Hotfix0_set_costellation != null) __Hotfix0_set_costellation(__Hotfix_xluaStateTable, value); else this._costellation = value; }
        }

        private string _location;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"location", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string location
        {
            get { return __Hotfix0_get_location != null ? __Hotfix0_get_location(__Hotfix_xluaStateTable): this._location; }
            set { if (__Hotfix0_set_location != null) __Hotfix0_set_location(__Hotfix_xluaStateTable, value); else this._location = value; }
        }

        private string _sign;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"sign", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string sign
        {
            get { return __Hotfix0_get_sign != null ? __Hotfix0_get_sign(__Hotfix_xluaStateTable): this._sign; }
            set { if (__Hotfix0_set_sign != null) __Hotfix0_set_sign(__Hotfix_xluaStateTable, value); else this._sign = value; }
        }

        private int      _baglimit;
        /// <summary>
        /// With DefaultValue(80), a baglimit of exactly 80 produces no bytes for tag 16, while any
        /// other value, including 0, is written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"baglimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)80)]
        public int baglimit
        {
            get { return __Hotfix0_get_baglimit != null ? __Hotfix0_get_baglimit(__Hotfix_xluaStateTable): this._baglimit; }
            set { if (__Hotfix0_set_baglimit != null) __Hotfix0_set_baglimit(__Hotfix_xluaStateTable, value); else this._baglimit = value; }
        }

        private int      _charmlevel;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"charmlevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)1)]
        public int charmlevel
        {
            get { return __Hotfix0_get_charmlevel != null ? __Hotfix0_get_charmlevel(__Hotfix_xluaStateTable): this._charmlevel; }
            set { if (__Hotfix0_set_charmlevel != null) __Hotfix0_set_charmlevel(__Hotfix_xluaStateTable, value); else this._charmlevel = value; }
        }

        private int      _charmexp;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"charmexp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int charmexp
        {
            get { return __Hotfix0_get_charmexp != null ? __Hotfix0_get_charmexp(__Hotfix_xluaStateTable): this._charmexp; }
            set { if (__Hotfix0_set_charmexp != null) __Hotfix0_set_charmexp(__Hotfix_xluaStateTable, value); else this._charmexp = value; }
        }

        private int      _popularlevel;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"popularlevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)1)]
        public int popularlevel
        {
            get { return __Hotfix0_get_popularlevel != null ? __Hotfix0_get_popularlevel(__Hotfix_xluaStateTable): this._popularlevel; }
            set { if (__Hotfix0_set_popularlevel != null) __Hotfix0_set_popularlevel(__Hotfix_xluaStateTable, value); else this._popularlevel = value; }
        }

        private int      _popularexp;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"popularexp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int popularexp
        {
            get { return __Hotfix0_get_popularexp != null ? __Hotfix0_get_popularexp(__Hotfix_xluaStateTable): this._popularexp; }
            set { if (__Hotfix0_set_popularexp != null) __Hotfix0_set_popularexp(__Hotfix_xluaStateTable, value); else this._popularexp = value; }
        }

        private int      _consumelevel;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"consumelevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)1)]
        public int consumelevel
        {
            get { return __Hotfix0_get_consumelevel != null ? __Hotfix0_get_consumelevel(__Hotfix_xluaStateTable): this._consumelevel; }
            set { if (__Hotfix0_set_consumelevel != null) __Hotfix0_set_consumelevel(__Hotfix_xluaStateTable, value); else this._consumelevel = value; }
        }

        private int      _consumeexp;
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"consumeexp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int consumeexp
        {
            get { return __Hotfix0_get_consumeexp != null ? __Hotfix0_get_consumeexp(__Hotfix_xluaStateTable): this._consumeexp; }
            set { if (__Hotfix0_set_consumeexp != null) __Hotfix0_set_consumeexp(__Hotfix_xluaStateTable, value); else this._consumeexp = value; }
        }

        private int      _tili;
        /// <summary>
        /// Here the omitted value is 15 rather than 0, so a stored 0 is written explicitly as the
        /// tag followed by a one-byte varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"tili", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)15)]
        public int tili
        {
            get { return __Hotfix0_get_tili != null ? __Hotfix0_get_tili(__Hotfix_xluaStateTable): this._tili; }
            set { if (__Hotfix0_set_tili != null) __Hotfix0_set_tili(__Hotfix_xluaStateTable, value); else this._tili = value; }
        }

        private int      _nexttili;
        /// <summary>
        /// Its default is 0, unlike tili's 15, so a fresh instance holds tili 15 and nexttili 0,
        /// and each is omitted under a different condition.
        /// </summary>
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"nexttili", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int nexttili
        {
            get { return __Hotfix0_get_nexttili != null ? __Hotfix0_get_nexttili(__Hotfix_xluaStateTable): this._nexttili; }
            set { if (__Hotfix0_set_nexttili != null) __Hotfix0_set_nexttili(__Hotfix_xluaStateTable, value); else this._nexttili = value; }
        }

        private int      _lottery;
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"lottery", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int lottery
        {
            get { return __Hotfix0_get_lottery != null ? __Hotfix0_get_lottery(__Hotfix_xluaStateTable): this._lottery; }
            set { if (__Hotfix0_set_lottery != null) __Hotfix0_set_lottery(__Hotfix_xluaStateTable, value); else this._lottery = value; }
        }

        /// <summary>
        /// The readonly field keeps the same list object for the life of the instance, with only
        /// its contents changing. Code holding a reference to it sees later additions made through
        /// the property.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _defaultavatar;
        /// <summary>
        /// Repeated tag 27 has no IsRequired or DefaultValue. IsPacked is not set, so each element
        /// is written with its own tag as a varint, and elements are read back in the order they
        /// were written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(27, Name=@"defaultavatar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> defaultavatar
        {
            // Only a get hook exists for this list. If it returns a different list, serialization
            // reads from that list and deserialization adds into it, leaving _defaultavatar
            // unchanged.
            get { return __Hotfix0_get_defaultavatar != null ? __Hotfix0_get_defaultavatar(__Hotfix_xluaStateTable): this._defaultavatar; }
        }

        private CoupleInfoLite _coupleinfo;
        /// <summary>
        /// Nested message, written length-delimited when non-null. DefaultValue(null) and no
        /// constructor assignment mean a record without tag 28 decodes with coupleinfo null, so
        /// readers must check it before dereferencing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"coupleinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CoupleInfoLite coupleinfo
        {
            get { return __Hotfix0_get_coupleinfo != null ? __Hotfix0_get_coupleinfo(__Hotfix_xluaStateTable): this._coupleinfo; }
            set { if (__Hotfix0_set_coupleinfo != null) __Hotfix0_set_coupleinfo(__Hotfix_xluaStateTable, value); else this._coupleinfo = value; }
        }

        private string _headurl;
        /// <summary>
        /// Like the other strings, an empty headurl is omitted. Nothing here checks headurl against
        /// headmd5; each is stored and sent on its own.
        /// </summary>
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"headurl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string headurl
        {
            get { return __Hotfix0_get_headurl != null ? __Hotfix0_get_headurl(__Hotfix_xluaStateTable): this._headurl; }
            set { if (__Hotfix0_set_headurl != null) __Hotfix0_set_headurl(__Hotfix_xluaStateTable, value); else this._headurl = value; }
        }

        private string _headmd5;
        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"headmd5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string headmd5
        {
            get { return __Hotfix0_get_headmd5 != null ? __Hotfix0_get_headmd5(__Hotfix_xluaStateTable): this._headmd5; }
            set { if (__Hotfix0_set_headmd5 != null) __Hotfix0_set_headmd5(__Hotfix_xluaStateTable, value); else this._headmd5 = value; }
        }

        private bool     _acceptbill;
        /// <summary>
        /// A bool is a one-byte varint. false equals default(bool) and is not written, so only true
        /// values take space on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"acceptbill", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool acceptbill
        {
            get { return __Hotfix0_get_acceptbill != null ? __Hotfix0_get_acceptbill(__Hotfix_xluaStateTable): this._acceptbill; }
            set { if (__Hotfix0_set_acceptbill != null) __Hotfix0_set_acceptbill(__Hotfix_xluaStateTable, value); else this._acceptbill = value; }
        }

        private bool     _acceptconfess;
        [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"acceptconfess", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool acceptconfess
        {
            get { return __Hotfix0_get_acceptconfess != null ? __Hotfix0_get_acceptconfess(__Hotfix_xluaStateTable): this._acceptconfess; }
            set { if (__Hotfix0_set_acceptconfess != null) __Hotfix0_set_acceptconfess(__Hotfix_xluaStateTable, value); else this._acceptconfess = value; }
        }

        private uint     _bantalk;
        /// <summary>
        /// An unsigned field under TwosComplement is a plain varint with no sign extension, so any
        /// uint fits in at most five bytes. 0 is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"bantalk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((uint)0)]
        public uint bantalk
        {
            get { return __Hotfix0_get_bantalk != null ? __Hotfix0_get_bantalk(__Hotfix_xluaStateTable): this._bantalk; }
            set { if (__Hotfix0_set_bantalk != null) __Hotfix0_set_bantalk(__Hotfix_xluaStateTable, value); else this._bantalk = value; }
        }

        private bool     _inLobby;
        [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"inLobby", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool inLobby
        {
            get { return __Hotfix0_get_inLobby != null ? __Hotfix0_get_inLobby(__Hotfix_xluaStateTable): this._inLobby; }
            set { if (__Hotfix0_set_inLobby != null) __Hotfix0_set_inLobby(__Hotfix_xluaStateTable, value); else this._inLobby = value; }
        }

        private readonly global::System.Collections.Generic.List<int> _badgeid;
        [global::ProtoBuf.ProtoMember(35, Name=@"badgeid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> badgeid
        {
            // As with defaultavatar, a get hook redirects both reads and deserialization away from
            // _badgeid.
            get { return __Hotfix0_get_badgeid != null ? __Hotfix0_get_badgeid(__Hotfix_xluaStateTable): this._badgeid; }
        }

        private int      _photos;
        [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"photos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int photos
        {
            get { return __Hotfix0_get_photos != null ? __Hotfix0_get_photos(__Hotfix_xluaStateTable): this._photos; }
            set { if (__Hotfix0_set_photos != null) __Hotfix0_set_photos(__Hotfix_xluaStateTable, value); else this._photos = value; }
        }

        private int      _medias;
        [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"medias", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int medias
        {
            get { return __Hotfix0_get_medias != null ? __Hotfix0_get_medias(__Hotfix_xluaStateTable): this._medias; }
            set { if (__Hotfix0_set_medias != null) __Hotfix0_set_medias(__Hotfix_xluaStateTable, value); else this._medias = value; }
        }

        private uint     _buildsec;
        [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"buildsec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((uint)0)]
        public uint buildsec
        {
            get { return __Hotfix0_get_buildsec != null ? __Hotfix0_get_buildsec(__Hotfix_xluaStateTable): this._buildsec; }
            set { if (__Hotfix0_set_buildsec != null) __Hotfix0_set_buildsec(__Hotfix_xluaStateTable, value); else this._buildsec = value; }
        }

        private PetInfo _petinfo;
        /// <summary>
        /// The same null-default rule as coupleinfo applies here. Assigning null through the setter
        /// removes tag 39 from the next serialized output.
        /// </summary>
        [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"petinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PetInfo petinfo
        {
            get { return __Hotfix0_get_petinfo != null ? __Hotfix0_get_petinfo(__Hotfix_xluaStateTable): this._petinfo; }
            set { if (__Hotfix0_set_petinfo != null) __Hotfix0_set_petinfo(__Hotfix_xluaStateTable, value); else this._petinfo = value; }
        }

        private int      _myfan_cnt;
        [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"myfan_cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int myfan_cnt
        {
            get { return __Hotfix0_get_myfan_cnt != null ? __Hotfix0_get_myfan_cnt(__Hotfix_xluaStateTable): this._myfan_cnt; }
            set { if (__Hotfix0_set_myfan_cnt != null) __Hotfix0_set_myfan_cnt(__Hotfix_xluaStateTable, value); else this._myfan_cnt = value; }
        }

        private int      _ifan_cnt;
        [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"ifan_cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int ifan_cnt
        {
            get { return __Hotfix0_get_ifan_cnt != null ? __Hotfix0_get_ifan_cnt(__Hotfix_xluaStateTable): this._ifan_cnt; }
            set { if (__Hotfix0_set_ifan_cnt != null) __Hotfix0_set_ifan_cnt(__Hotfix_xluaStateTable, value); else this._ifan_cnt = value; }
        }

        private int      _dcash;
        [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"dcash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int dcash
        {
            get { return __Hotfix0_get_dcash != null ? __Hotfix0_get_dcash(__Hotfix_xluaStateTable): this._dcash; }
            set { if (__Hotfix0_set_dcash != null) __Hotfix0_set_dcash(__Hotfix_xluaStateTable, value); else this._dcash = value; }
        }

        private int      _wcash;
        [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"wcash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int wcash
        {
            get { return __Hotfix0_get_wcash != null ? __Hotfix0_get_wcash(__Hotfix_xluaStateTable): this._wcash; }
            set { if (__Hotfix0_set_wcash != null) __Hotfix0_set_wcash(__Hotfix_xluaStateTable, value); else this._wcash = value; }
        }

        private int      _ladderpoint;
        [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"ladderpoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int ladderpoint
        {
            get { return __Hotfix0_get_ladderpoint != null ? __Hotfix0_get_ladderpoint(__Hotfix_xluaStateTable): this._ladderpoint; }
            set { if (__Hotfix0_set_ladderpoint != null) __Hotfix0_set_ladderpoint(__Hotfix_xluaStateTable, value); else this._ladderpoint = value; }
        }

        private bool     _mobile;
        [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"mobile", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool mobile
        {
            get { return __Hotfix0_get_mobile != null ? __Hotfix0_get_mobile(__Hotfix_xluaStateTable): this._mobile; }
            set { if (__Hotfix0_set_mobile != null) __Hotfix0_set_mobile(__Hotfix_xluaStateTable, value); else this._mobile = value; }
        }

        private int      _gameround;
        [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"gameround", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int gameround
        {
            get { return __Hotfix0_get_gameround != null ? __Hotfix0_get_gameround(__Hotfix_xluaStateTable): this._gameround; }
            set { if (__Hotfix0_set_gameround != null) __Hotfix0_set_gameround(__Hotfix_xluaStateTable, value); else this._gameround = value; }
        }

        private int      _roomtopcode;
        [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"roomtopcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int roomtopcode
        {
            get { return __Hotfix0_get_roomtopcode != null ? __Hotfix0_get_roomtopcode(__Hotfix_xluaStateTable): this._roomtopcode; }
            set { if (__Hotfix0_set_roomtopcode != null) __Hotfix0_set_roomtopcode(__Hotfix_xluaStateTable, value); else this._roomtopcode = value; }
        }

        private int      _roomtopsec;
        [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"roomtopsec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int roomtopsec
        {
            get { return __Hotfix0_get_roomtopsec != null ? __Hotfix0_get_roomtopsec(__Hotfix_xluaStateTable): this._roomtopsec; }
            set { if (__Hotfix0_set_roomtopsec != null) __Hotfix0_set_roomtopsec(__Hotfix_xluaStateTable, value); else this._roomtopsec = value; }
        }

        private int      _defaultskin;
        [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"defaultskin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int defaultskin
        {
            get { return __Hotfix0_get_defaultskin != null ? __Hotfix0_get_defaultskin(__Hotfix_xluaStateTable): this._defaultskin; }
            set { if (__Hotfix0_set_defaultskin != null) __Hotfix0_set_defaultskin(__Hotfix_xluaStateTable, value); else this._defaultskin = value; }
        }

        private BabyInfo _babyinfo;
        /// <summary>
        /// Tag 52 follows 49, with 50 and 51 not declared here, just as 26 is skipped. Data
        /// carrying any of those tags maps to no property, so its bytes go to the extension object
        /// instead.
        /// </summary>
        [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"babyinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BabyInfo babyinfo
        {
            get { return __Hotfix0_get_babyinfo != null ? __Hotfix0_get_babyinfo(__Hotfix_xluaStateTable): this._babyinfo; }
            set { if (__Hotfix0_set_babyinfo != null) __Hotfix0_set_babyinfo(__Hotfix_xluaStateTable, value); else this._babyinfo = value; }
        }

        private bool     _bFirstS;
        [global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"bFirstS", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool bFirstS
        {
            get { return __Hotfix0_get_bFirstS != null ? __Hotfix0_get_bFirstS(__Hotfix_xluaStateTable): this._bFirstS; }
            set { if (__Hotfix0_set_bFirstS != null) __Hotfix0_set_bFirstS(__Hotfix_xluaStateTable, value); else this._bFirstS = value; }
        }

        private bool     _accept_invite_hide;
        [global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"accept_invite_hide", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool accept_invite_hide
        {
            get { return __Hotfix0_get_accept_invite_hide != null ? __Hotfix0_get_accept_invite_hide(__Hotfix_xluaStateTable): this._accept_invite_hide; }
            set { if (__Hotfix0_set_accept_invite_hide != null) __Hotfix0_set_accept_invite_hide(__Hotfix_xluaStateTable, value); else this._accept_invite_hide = value; }
        }

        private bool     _need_invite_tohide;
        [global::ProtoBuf.ProtoMember(55, IsRequired = false, Name=@"need_invite_tohide", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool need_invite_tohide
        {
            get { return __Hotfix0_get_need_invite_tohide != null ? __Hotfix0_get_need_invite_tohide(__Hotfix_xluaStateTable): this._need_invite_tohide; }
            set { if (__Hotfix0_set_need_invite_tohide != null) __Hotfix0_set_need_invite_tohide(__Hotfix_xluaStateTable, value); else this._need_invite_tohide = value; }
        }

        private int      _bdw_cnt;
        [global::ProtoBuf.ProtoMember(56, IsRequired = false, Name=@"bdw_cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int bdw_cnt
        {
            get { return __Hotfix0_get_bdw_cnt != null ? __Hotfix0_get_bdw_cnt(__Hotfix_xluaStateTable): this._bdw_cnt; }
            set { if (__Hotfix0_set_bdw_cnt != null) __Hotfix0_set_bdw_cnt(__Hotfix_xluaStateTable, value); else this._bdw_cnt = value; }
        }

        private int      _bdw_time;
        /// <summary>
        /// 57 is the highest declared tag. Any higher tag in incoming data is retained through the
        /// extension object, as the gaps are.
        /// </summary>
        [global::ProtoBuf.ProtoMember(57, IsRequired = false, Name=@"bdw_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int bdw_time
        {
            get { return __Hotfix0_get_bdw_time != null ? __Hotfix0_get_bdw_time(__Hotfix_xluaStateTable): this._bdw_time; }
            set { if (__Hotfix0_set_bdw_time != null) __Hotfix0_set_bdw_time(__Hotfix_xluaStateTable, value); else this._bdw_time = value; }
        }

        /// <summary>
        /// protobuf-net calls this on reading a tag with no matching member and on writing, to
        /// fetch stored unknown fields. Without a hook it defers to Extensible.GetExtensionObject,
        /// which creates the extension in extensionObject through the ref parameter when
        /// createIfMissing is true and otherwise returns what is already there.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return __Hotfix0_GetExtensionObject != null ? __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing) : global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
        /// <summary>
        /// Null until an unknown tag arrives or an extension is requested with createIfMissing.
        /// After a read it holds those field bytes, so a later write reproduces them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        

/// <summary>
/// Per-instance table returned by the constructor hook. It is the only state the accessor hooks
/// receive, since they are never passed this instance, so any per-object data a hook needs must be
/// reachable from this table.
/// </summary>
private XLua.LuaTable __Hotfix_xluaStateTable;

/// <summary>
/// Static and shared by every instance. Once set, each following construction calls it with the new
/// object, while instances built while it was null keep a null state table.
/// </summary>
private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
/// <summary>
/// Each property has one static hook per accessor, and delegate types are shared by signature.
/// Every int getter uses Delegate78 and every int setter Delegate99, while the bool pairs use
/// Delegate49 and Delegate50 and the uint pairs use Delegate251 and Delegate250.
/// </summary>
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_accidx;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_accidx;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_usersn;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_usersn;
/// <summary>
/// String getters use Delegate48. The string setters use Delegate51, which is also the type of the
/// setters for coupleinfo, petinfo and babyinfo.
/// </summary>
private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_username;
private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_username;
private static XLua.__Gen_Hotfix_Delegate1105 __Hotfix0_get_gender;
private static XLua.__Gen_Hotfix_Delegate668 __Hotfix0_set_gender;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_icon;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_icon;
private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_nick;
private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_nick;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_level;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_level;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_exp;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_exp;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_mcash;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_mcash;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_gcash;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_gcash;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_vip;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_vip;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_birthday;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_birthday;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_costellation;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_costellation;
private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_location;
private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_location;
private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_sign;
private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_sign;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_baglimit;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_baglimit;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_charmlevel;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_charmlevel;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_charmexp;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_charmexp;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_popularlevel;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_popularlevel;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_popularexp;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_popularexp;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_consumelevel;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_consumelevel;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_consumeexp;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_consumeexp;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_tili;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_tili;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_nexttili;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_nexttili;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_lottery;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_lottery;
/// <summary>
/// Both list properties use Delegate252 for their getters and have no set hook, which matches the
/// lack of a property setter.
/// </summary>
private static XLua.__Gen_Hotfix_Delegate252 __Hotfix0_get_defaultavatar;
/// <summary>
/// The three nested-message getters each have a distinct delegate type: Delegate1106, Delegate703
/// and Delegate704.
/// </summary>
private static XLua.__Gen_Hotfix_Delegate1106 __Hotfix0_get_coupleinfo;
private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_coupleinfo;
private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_headurl;
private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_headurl;
private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_headmd5;
private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_headmd5;
private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_acceptbill;
private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_acceptbill;
private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_acceptconfess;
private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_acceptconfess;
private static XLua.__Gen_Hotfix_Delegate251 __Hotfix0_get_bantalk;
private static XLua.__Gen_Hotfix_Delegate250 __Hotfix0_set_bantalk;
private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_inLobby;
private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_inLobby;
private static XLua.__Gen_Hotfix_Delegate252 __Hotfix0_get_badgeid;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_photos;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_photos;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_medias;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_medias;
private static XLua.__Gen_Hotfix_Delegate251 __Hotfix0_get_buildsec;
private static XLua.__Gen_Hotfix_Delegate250 __Hotfix0_set_buildsec;
private static XLua.__Gen_Hotfix_Delegate703 __Hotfix0_get_petinfo;
private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_petinfo;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_myfan_cnt;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_myfan_cnt;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_ifan_cnt;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_ifan_cnt;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_dcash;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_dcash;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_wcash;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_wcash;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_ladderpoint;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_ladderpoint;
private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_mobile;
private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_mobile;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_gameround;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_gameround;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_roomtopcode;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_roomtopcode;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_roomtopsec;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_roomtopsec;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_defaultskin;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_defaultskin;
private static XLua.__Gen_Hotfix_Delegate704 __Hotfix0_get_babyinfo;
private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_babyinfo;
private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_bFirstS;
private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_bFirstS;
private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_accept_invite_hide;
private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_accept_invite_hide;
private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_need_invite_tohide;
private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_need_invite_tohide;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_bdw_cnt;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_bdw_cnt;
private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_bdw_time;
private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_bdw_time;
/// <summary>
/// When set, this replaces the whole extension lookup. It receives the state table and
/// createIfMissing, and extensionObject is not consulted, so unknown fields read while the hook is
/// active are kept wherever the hook stores them.
/// </summary>
private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
    }
    
}
