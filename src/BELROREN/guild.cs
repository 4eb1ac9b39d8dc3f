/*
 * Defines three protobuf-net message records for guild data: a short summary (GuildLiteInfo), a
 * fuller view (GuildInfoDetail) and one entry per member (GuildMemberInfo). Each serialized member
 * is a property over a private field, and every accessor first checks a static xLua hook delegate.
 * When that hook is set, the read or write goes to the hook, with the instance's Lua state table
 * as its argument, instead of the field. The constructor seeds string and enum fields to match
 * their DefaultValue attributes and then runs the constructor hook, whose returned table is kept
 * for every later hook call on that instance. Because protobuf-net reads and writes through these
 * properties, the hooks also change what gets encoded and what decoding stores.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace BELROREN
{

    /// <summary>
    /// Name fixes the message name protobuf-net uses for this contract, whatever the C# class is
    /// called. The numbers in the ProtoMember attributes below, not the order of the properties,
    /// define the wire layout, so renumbering any of them makes data already encoded decode into
    /// the wrong members.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuildLiteInfo")]
    public class GuildLiteInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The contract does not skip construction, so protobuf-net runs this parameterless
        /// constructor when it decodes a GuildLiteInfo. Decoded records and locally built ones
        /// therefore get the same initialization and the same hook call.
        /// </summary>
        public GuildLiteInfo() {
            _name = string.Empty;
            _shaikhnick = string.Empty;
            // The hook runs after the strings are seeded, so it sees name and shaikhnick as empty
            // strings rather than null. The table it returns becomes this instance's state for
            // every other hook; with no hook, the state field keeps its null initializer.
            if (_c__Hotfix0_ctor != null) __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
        }
    
        /// <summary>
        /// Plain backing store, read and written only while the matching get or set hook is null.
        /// </summary>
        private int _guildid;
        /// <summary>
        /// Tag 1 with varint wire type gives the key byte (1 &lt;&lt; 3) | 0 = 0x08, so a guildid
        /// of 300 is written as 0x08 0xAC 0x02. With IsRequired false and DefaultValue 0,
        /// protobuf-net leaves the member out when it is 0, and a missing field leaves the
        /// constructor's value in place.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guildid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int guildid {
            // The getter prefers the hook: while __Hotfix0_get_guildid is set, _guildid is not
            // read at all, so its value is invisible to callers and to serialization.
            get { return __Hotfix0_get_guildid != null ? __Hotfix0_get_guildid(__Hotfix_xluaStateTable) : _guildid; }
            // With a set hook present the value goes only to the hook and _guildid is left
            // unchanged. If the hook is cleared later, the getter falls back to whatever was
            // stored before the hook was assigned.
            set { if (__Hotfix0_set_guildid != null) __Hotfix0_set_guildid(__Hotfix_xluaStateTable, value); else _guildid = value; }
        }
        private string _name;
        /// <summary>
        /// Strings use length-delimited wire type 2, so tag 2 gives key byte 0x12 followed by the
        /// UTF-8 byte count and the bytes. A name of "ab" encodes as 0x12 0x02 0x61 0x62, and an
        /// empty name is skipped because it equals the DefaultValue.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name {
            get { return __Hotfix0_get_name != null ? __Hotfix0_get_name(__Hotfix_xluaStateTable) : _name; }
            set { if (__Hotfix0_set_name != null) __Hotfix0_set_name(__Hotfix_xluaStateTable, value); else _name = value; }
        }
        private string _shaikhnick;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"shaikhnick", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string shaikhnick {
            get { return __Hotfix0_get_shaikhnick != null ? __Hotfix0_get_shaikhnick(__Hotfix_xluaStateTable) : _shaikhnick; }
            set { if (__Hotfix0_set_shaikhnick != null) __Hotfix0_set_shaikhnick(__Hotfix_xluaStateTable, value); else _shaikhnick = value; }
        }
        private int _maxuser;
        /// <summary>
        /// TwosComplement writes the int as a plain varint. A small non-negative count takes one or
        /// two bytes, but any negative value takes ten bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"maxuser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int maxuser {
            get { return __Hotfix0_get_maxuser != null ? __Hotfix0_get_maxuser(__Hotfix_xluaStateTable) : _maxuser; }
            set { if (__Hotfix0_set_maxuser != null) __Hotfix0_set_maxuser(__Hotfix_xluaStateTable, value); else _maxuser = value; }
        }
        private int _curuser;
        /// <summary>
        /// Nothing in this type relates curuser to maxuser, so it enforces no bound between them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"curuser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int curuser {
            get { return __Hotfix0_get_curuser != null ? __Hotfix0_get_curuser(__Hotfix_xluaStateTable) : _curuser; }
            set { if (__Hotfix0_set_curuser != null) __Hotfix0_set_curuser(__Hotfix_xluaStateTable, value); else _curuser = value; }
        }
        private int _level;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level {
            get { return __Hotfix0_get_level != null ? __Hotfix0_get_level(__Hotfix_xluaStateTable) : _level; }
            set { if (__Hotfix0_set_level != null) __Hotfix0_set_level(__Hotfix_xluaStateTable, value); else _level = value; }
        }
        private int _icon;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int icon {
            get { return __Hotfix0_get_icon != null ? __Hotfix0_get_icon(__Hotfix_xluaStateTable) : _icon; }
            set { if (__Hotfix0_set_icon != null) __Hotfix0_set_icon(__Hotfix_xluaStateTable, value); else _icon = value; }
        }
        private bool _needacp;
        /// <summary>
        /// Bools are written as a varint 0 or 1 under tag 8, key byte 0x40. A false value matches
        /// DefaultValue(false) and is omitted, so a reader cannot tell false apart from absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"needacp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool needacp {
            get { return __Hotfix0_get_needacp != null ? __Hotfix0_get_needacp(__Hotfix_xluaStateTable) : _needacp; }
            set { if (__Hotfix0_set_needacp != null) __Hotfix0_set_needacp(__Hotfix_xluaStateTable, value); else _needacp = value; }
        }
        /// <summary>
        /// Holds fields that arrived with tags this contract does not declare, so a record that is
        /// decoded and then re-encoded keeps them. It stays null until protobuf-net asks for it
        /// with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// All hook fields are static, so assigning one redirects that member for every instance of
        /// this type at once, including records already created, while __Hotfix_xluaStateTable only
        /// exists for instances built after the constructor hook was set.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
        /// <summary>
        /// Get and set hooks are separate delegates, so assigning only one of them splits the
        /// property. Reads can go to Lua while writes still land in _guildid, or the reverse.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_guildid = null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_guildid = null;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_name = null;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_name = null;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_shaikhnick = null;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_shaikhnick = null;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_maxuser = null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_maxuser = null;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_curuser = null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_curuser = null;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_level = null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_level = null;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_icon = null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_icon = null;
        private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_needacp = null;
        private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_needacp = null;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
        /// <summary>
        /// Passed as the first argument to every hook call on this object. It has no ProtoMember
        /// attribute, so it never goes on the wire, and a decoded copy gets its own table from the
        /// constructor hook rather than the sender's.
        /// </summary>
        private XLua.LuaTable __Hotfix_xluaStateTable = null;
    
        /// <summary>
        /// protobuf-net calls this to read or store unknown fields. Without a hook,
        /// Extensible.GetExtensionObject returns extensionObject and creates it on first use when
        /// createIfMissing is true. With the hook set, the Lua side supplies the extension and
        /// extensionObject is bypassed.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => __Hotfix0_GetExtensionObject == null ? global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing) :  __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
    }

    /// <summary>
    /// Uses the same accessor and hook pattern as GuildLiteInfo but its own tag numbering: icon is
    /// tag 4 here and tag 7 there, and maxuser is 9 here and 4 there. Decoding bytes of one message
    /// as the other would put values in the wrong members; only guildid, name and needacp share
    /// tags.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuildInfoDetail")]
    public class GuildInfoDetail : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// All four strings are set to empty before the hook runs, so they agree with
        /// DefaultValue(""). A decoded message missing any of them reads back an empty string, not
        /// null.
        /// </summary>
        public GuildInfoDetail() {
            _name = string.Empty;
            _notice = string.Empty;
            _shaikhnick = string.Empty;
            _createdate = string.Empty;
            // Stores the table from this class's own constructor hook. GuildLiteInfo's hook fields
            // are separate statics, so hooking one class does not touch the other.
            if (_c__Hotfix0_ctor != null) __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
        }
    
        private int _guildid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guildid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int guildid {
            get { return __Hotfix0_get_guildid != null ? __Hotfix0_get_guildid(__Hotfix_xluaStateTable) : _guildid; }
            set { if (__Hotfix0_set_guildid != null) __Hotfix0_set_guildid(__Hotfix_xluaStateTable, value); else _guildid = value; }
        }
        private string _name;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name {
            get { return __Hotfix0_get_name != null ? __Hotfix0_get_name(__Hotfix_xluaStateTable) : _name; }
            set { if (__Hotfix0_set_name != null) __Hotfix0_set_name(__Hotfix_xluaStateTable, value); else _name = value; }
        }
        private string _notice;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"notice", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string notice {
            get { return __Hotfix0_get_notice != null ? __Hotfix0_get_notice(__Hotfix_xluaStateTable) : _notice; }
            set { if (__Hotfix0_set_notice != null) __Hotfix0_set_notice(__Hotfix_xluaStateTable, value); else _notice = value; }
        }
        private int _icon;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int icon {
            get { return __Hotfix0_get_icon != null ? __Hotfix0_get_icon(__Hotfix_xluaStateTable) : _icon; }
            set { if (__Hotfix0_set_icon != null) __Hotfix0_set_icon(__Hotfix_xluaStateTable, value); else _icon = value; }
        }
        private int _level;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level {
            get { return __Hotfix0_get_level != null ? __Hotfix0_get_level(__Hotfix_xluaStateTable) : _level; }
            set { if (__Hotfix0_set_level != null) __Hotfix0_set_level(__Hotfix_xluaStateTable, value); else _level = value; }
        }
        private int _exp;
        /// <summary>
        /// Tag 6. exp and level are independent fields, and nothing in this type recomputes one
        /// from the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int exp {
            get { return __Hotfix0_get_exp != null ? __Hotfix0_get_exp(__Hotfix_xluaStateTable) : _exp; }
            set { if (__Hotfix0_set_exp != null) __Hotfix0_set_exp(__Hotfix_xluaStateTable, value); else _exp = value; }
        }
        private string _shaikhnick;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"shaikhnick", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string shaikhnick {
            get { return __Hotfix0_get_shaikhnick != null ? __Hotfix0_get_shaikhnick(__Hotfix_xluaStateTable) : _shaikhnick; }
            set { if (__Hotfix0_set_shaikhnick != null) __Hotfix0_set_shaikhnick(__Hotfix_xluaStateTable, value); else _shaikhnick = value; }
        }
        private bool _needacp;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"needacp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool needacp {
            get { return __Hotfix0_get_needacp != null ? __Hotfix0_get_needacp(__Hotfix_xluaStateTable) : _needacp; }
            set { if (__Hotfix0_set_needacp != null) __Hotfix0_set_needacp(__Hotfix_xluaStateTable, value); else _needacp = value; }
        }
        private int _maxuser;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"maxuser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int maxuser {
            get { return __Hotfix0_get_maxuser != null ? __Hotfix0_get_maxuser(__Hotfix_xluaStateTable) : _maxuser; }
            set { if (__Hotfix0_set_maxuser != null) __Hotfix0_set_maxuser(__Hotfix_xluaStateTable, value); else _maxuser = value; }
        }
        private int _curuser;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"curuser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int curuser {
            get { return __Hotfix0_get_curuser != null ? __Hotfix0_get_curuser(__Hotfix_xluaStateTable) : _curuser; }
            set { if (__Hotfix0_set_curuser != null) __Hotfix0_set_curuser(__Hotfix_xluaStateTable, value); else _curuser = value; }
        }
        private string _createdate;
        /// <summary>
        /// Carried as text rather than a numeric time, so this type does no parsing or checking.
        /// Whatever string is set is written as it stands under tag 11, key byte (11 &lt;&lt; 3) |
        /// 2 = 0x5A.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"createdate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string createdate {
            get { return __Hotfix0_get_createdate != null ? __Hotfix0_get_createdate(__Hotfix_xluaStateTable) : _createdate; }
            set { if (__Hotfix0_set_createdate != null) __Hotfix0_set_createdate(__Hotfix_xluaStateTable, value); else _createdate = value; }
        }
        private int _point_canuse;
        /// <summary>
        /// Tag 12 gives key byte (12 &lt;&lt; 3) | 0 = 0x60. A negative point_canuse is accepted
        /// and, being TwosComplement, costs ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"point_canuse", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int point_canuse {
            get { return __Hotfix0_get_point_canuse != null ? __Hotfix0_get_point_canuse(__Hotfix_xluaStateTable) : _point_canuse; }
            set { if (__Hotfix0_set_point_canuse != null) __Hotfix0_set_point_canuse(__Hotfix_xluaStateTable, value); else _point_canuse = value; }
        }
        /// <summary>
        /// Separate from GuildLiteInfo's extension store; it keeps only unknown fields seen while
        /// decoding a GuildInfoDetail.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// All string getter hooks share one delegate type and all int getter hooks share another,
        /// so one Lua function could be assigned to several members. Since each call passes only
        /// the instance table, that function would get identical arguments for, say, name and
        /// notice.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_guildid = null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_guildid = null;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_name = null;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_name = null;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_notice = null;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_notice = null;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_icon = null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_icon = null;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_level = null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_level = null;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_exp = null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_exp = null;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_shaikhnick = null;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_shaikhnick = null;
        private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_needacp = null;
        private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_needacp = null;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_maxuser = null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_maxuser = null;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_curuser = null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_curuser = null;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_createdate = null;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_createdate = null;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_point_canuse = null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_point_canuse = null;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
        private XLua.LuaTable __Hotfix_xluaStateTable = null;
    
        /// <summary>
        /// Same fallback as in GuildLiteInfo, driven by this class's own hook and extensionObject.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => __Hotfix0_GetExtensionObject == null ? global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing) :  __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
    }

    /// <summary>
    /// Unlike the other two records, this one has enum-typed members, gender and duty, which
    /// protobuf-net writes as the varint of their numeric value under tags 4 and 9.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuildMemberInfo")]
    public class GuildMemberInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Besides the strings, only _gender is seeded. _duty is left at its enum's zero value, and
        /// the int and bool fields start at 0 and false.
        /// </summary>
        public GuildMemberInfo() {
            _nick = string.Empty;
            // Matches DefaultValue(GENDER.GENDER_MALE) on the property. A member with GENDER_MALE
            // is therefore omitted from the encoded bytes, and a message without tag 4 decodes
            // back to GENDER_MALE.
            _gender = GENDER.GENDER_MALE;
            _url = string.Empty;
            _urlmd5 = string.Empty;
            if (_c__Hotfix0_ctor != null) __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
        }
    
        private int _accidx;
        /// <summary>
        /// accidx and usersn are two separate ints under tags 1 and 2. This type checks neither for
        /// uniqueness nor for range.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"accidx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int accidx {
            get { return __Hotfix0_get_accidx != null ? __Hotfix0_get_accidx(__Hotfix_xluaStateTable) : _accidx; }
            set { if (__Hotfix0_set_accidx != null) __Hotfix0_set_accidx(__Hotfix_xluaStateTable, value); else _accidx = value; }
        }
        private int _usersn;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int usersn {
            get { return __Hotfix0_get_usersn != null ? __Hotfix0_get_usersn(__Hotfix_xluaStateTable) : _usersn; }
            set { if (__Hotfix0_set_usersn != null) __Hotfix0_set_usersn(__Hotfix_xluaStateTable, value); else _usersn = value; }
        }
        private string _nick;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string nick {
            get { return __Hotfix0_get_nick != null ? __Hotfix0_get_nick(__Hotfix_xluaStateTable) : _nick; }
            set { if (__Hotfix0_set_nick != null) __Hotfix0_set_nick(__Hotfix_xluaStateTable, value); else _nick = value; }
        }
        private GENDER _gender;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(GENDER.GENDER_MALE)]
        public GENDER gender {
            get { return __Hotfix0_get_gender != null ? __Hotfix0_get_gender(__Hotfix_xluaStateTable) : _gender; }
            set { if (__Hotfix0_set_gender != null) __Hotfix0_set_gender(__Hotfix_xluaStateTable, value); else _gender = value; }
        }
        private int _icon;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int icon {
            get { return __Hotfix0_get_icon != null ? __Hotfix0_get_icon(__Hotfix_xluaStateTable) : _icon; }
            set { if (__Hotfix0_set_icon != null) __Hotfix0_set_icon(__Hotfix_xluaStateTable, value); else _icon = value; }
        }
        private string _url;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"url", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string url {
            get { return __Hotfix0_get_url != null ? __Hotfix0_get_url(__Hotfix_xluaStateTable) : _url; }
            set { if (__Hotfix0_set_url != null) __Hotfix0_set_url(__Hotfix_xluaStateTable, value); else _url = value; }
        }
        private string _urlmd5;
        /// <summary>
        /// url and urlmd5 are independent strings; nothing here computes or checks the second from
        /// the first.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"urlmd5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string urlmd5 {
            get { return __Hotfix0_get_urlmd5 != null ? __Hotfix0_get_urlmd5(__Hotfix_xluaStateTable) : _urlmd5; }
            set { if (__Hotfix0_set_urlmd5 != null) __Hotfix0_set_urlmd5(__Hotfix_xluaStateTable, value); else _urlmd5 = value; }
        }
        private int _level;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level {
            get { return __Hotfix0_get_level != null ? __Hotfix0_get_level(__Hotfix_xluaStateTable) : _level; }
            set { if (__Hotfix0_set_level != null) __Hotfix0_set_level(__Hotfix_xluaStateTable, value); else _level = value; }
        }
        /// <summary>
        /// Not assigned in the constructor, so a new member, or a decoded one without tag 9, holds
        /// default(GUILDDUTY), the enum's zero value.
        /// </summary>
        private GUILDDUTY _duty;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"duty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(GUILDDUTY.GUILD_DUTY_NONE)]
        public GUILDDUTY duty {
            get { return __Hotfix0_get_duty != null ? __Hotfix0_get_duty(__Hotfix_xluaStateTable) : _duty; }
            set { if (__Hotfix0_set_duty != null) __Hotfix0_set_duty(__Hotfix_xluaStateTable, value); else _duty = value; }
        }
        private int _contribute_level;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"contribute_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int contribute_level {
            get { return __Hotfix0_get_contribute_level != null ? __Hotfix0_get_contribute_level(__Hotfix_xluaStateTable) : _contribute_level; }
            set { if (__Hotfix0_set_contribute_level != null) __Hotfix0_set_contribute_level(__Hotfix_xluaStateTable, value); else _contribute_level = value; }
        }
        private int _contribute_point;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"contribute_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int contribute_point {
            get { return __Hotfix0_get_contribute_point != null ? __Hotfix0_get_contribute_point(__Hotfix_xluaStateTable) : _contribute_point; }
            set { if (__Hotfix0_set_contribute_point != null) __Hotfix0_set_contribute_point(__Hotfix_xluaStateTable, value); else _contribute_point = value; }
        }
        private bool _isonline;
        /// <summary>
        /// Tag 12 again, but tags are scoped per message, so it does not clash with point_canuse in
        /// GuildInfoDetail.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"isonline", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool isonline {
            get { return __Hotfix0_get_isonline != null ? __Hotfix0_get_isonline(__Hotfix_xluaStateTable) : _isonline; }
            set { if (__Hotfix0_set_isonline != null) __Hotfix0_set_isonline(__Hotfix_xluaStateTable, value); else _isonline = value; }
        }
        private int _offlinesec;
        /// <summary>
        /// A separate field from isonline; this type does not clear or zero it when isonline is
        /// true.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"offlinesec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int offlinesec {
            get { return __Hotfix0_get_offlinesec != null ? __Hotfix0_get_offlinesec(__Hotfix_xluaStateTable) : _offlinesec; }
            set { if (__Hotfix0_set_offlinesec != null) __Hotfix0_set_offlinesec(__Hotfix_xluaStateTable, value); else _offlinesec = value; }
        }
        private int _contribute_here;
        /// <summary>
        /// Tag 14 is the highest here and still fits a one-byte key, (14 &lt;&lt; 3) | 0 = 0x70.
        /// Tags 1 to 15 all do, while a field numbered 16 or above would need a two-byte key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"contribute_here", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int contribute_here {
            get { return __Hotfix0_get_contribute_here != null ? __Hotfix0_get_contribute_here(__Hotfix_xluaStateTable) : _contribute_here; }
            set { if (__Hotfix0_set_contribute_here != null) __Hotfix0_set_contribute_here(__Hotfix_xluaStateTable, value); else _contribute_here = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;

        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_accidx = null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_accidx = null;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_usersn = null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_usersn = null;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_nick = null;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_nick = null;
        /// <summary>
        /// The gender and duty hooks have their own delegate types because their accessors pass and
        /// return the enum types directly rather than int.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1105 __Hotfix0_get_gender = null;
        private static XLua.__Gen_Hotfix_Delegate668 __Hotfix0_set_gender = null;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_icon = null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_icon = null;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_url = null;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_url = null;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_urlmd5 = null;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_urlmd5 = null;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_level = null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_level = null;
        private static XLua.__Gen_Hotfix_Delegate374 __Hotfix0_get_duty = null;
        private static XLua.__Gen_Hotfix_Delegate375 __Hotfix0_set_duty = null;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_contribute_level = null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_contribute_level = null;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_contribute_point = null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_contribute_point = null;
        private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_isonline = null;
        private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_isonline = null;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_offlinesec = null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_offlinesec = null;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_contribute_here = null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_contribute_here = null;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
        private XLua.LuaTable __Hotfix_xluaStateTable = null;
    
        /// <summary>
        /// Any field tag outside 1 to 14 that arrives while decoding a GuildMemberInfo is kept
        /// through this method, either in extensionObject or wherever the hook places it.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => __Hotfix0_GetExtensionObject == null ? global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing) :  __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
    }
}
#pragma warning restore CS1591, CS0612, CS3021
