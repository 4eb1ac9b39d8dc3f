/*
 * Declares two protobuf-net message contracts: a media record carrying its owner's profile and
 * counters, and a user's current status and room. The serializer reads and writes both through
 * their numbered properties. Every property and the extension lookup first check a matching static
 * XLua hook delegate. When the hook is null, the private backing field or protobuf-net's extension
 * store is used; otherwise the call goes to the hook together with the instance's Lua state table.
 * Each constructor fills defaults, then lets an installed constructor hook create that table, so
 * an instance built while that hook was null carries a null table into every later hook call.
 */
namespace BELROREN
{
	/// <summary>
	/// The contract name and the tag numbers 1 to 22 below define the wire format, so renaming a
	/// property leaves messages compatible but renumbering or reusing a tag does not.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MEDIA_INFO")]
	public class MEDIA_INFO : global::ProtoBuf.IExtensible
	{
        /// <summary>
        /// Backing fields hold the values only while the matching hook is null; once a hook is
        /// installed, reads and writes of that member bypass its field entirely.
        /// </summary>
        private int _usersn;
        private string _nick;
        private GENDER _gender;
        private int _level;
        private int _headicon;
        private string _head_url;
        private string _head_md5;
        private MEDIA_TYPE _type;
        private ulong _mediaid;
        private string _md5;
        private string _url;
        private string _name;
        private string _date;
        private int _praise;
        private int _comments;
        private int _flowers;
        private int _eggs;
        private int _plays;
        private int _goals;
        private bool _ispraise;
        private bool _commentlimit;
        private GAMEMODE _gamemode;
        /// <summary>
        /// Extension storage that protobuf-net keeps for unrecognised fields, created lazily by
        /// Extensible.GetExtensionObject and null until first requested with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

		public MEDIA_INFO()
		{
			// Optional strings start as "" to match their DefaultValue(""), so a message lacking
			// them reads back as empty rather than null; the required md5 and url are not set here
			// and start null.
			_nick = string.Empty;
			_gender = GENDER.GENDER_MALE;
			_head_url = string.Empty;
			_head_md5 = string.Empty;
			_name = string.Empty;
			_date = string.Empty;
			// These values equal the DefaultValue attributes on gender and gamemode. protobuf-net
			// skips writing a non-required member equal to its default, and keeps the constructor
			// value when the field is absent. So a gamemode of SINGLE_GAMEMODE_CLASSIC is not sent
			// and still reads back as SINGLE_GAMEMODE_CLASSIC; the two must be changed together.
			_gamemode = GAMEMODE.SINGLE_GAMEMODE_CLASSIC;
            // The hook runs after the defaults so it sees an initialised object, and its returned
            // table is what every other hook of this instance receives.
            if (_c__Hotfix0_ctor != null) {
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
		}
        /// <summary>
        /// Static, so one installed constructor hook applies to every MEDIA_INFO created
        /// afterwards; nothing in this class assigns it.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        /// <summary>
        /// Per-instance state passed to every hook; it stays null when no constructor hook was
        /// installed at construction time.
        /// </summary>
        private XLua.LuaTable __Hotfix_xluaStateTable;
        /// <summary>
        /// Required tag 1; TwosComplement writes a plain varint, so small positive ids take one or
        /// two bytes while any negative value takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int usersn
        {
            // Returns the field unless the get hook is set, in which case the hook's result is
            // returned and _usersn is ignored.
            get { return __Hotfix0_get_usersn == null?_usersn:__Hotfix0_get_usersn(__Hotfix_xluaStateTable);}
            // With a set hook the field is not written. Getter and setter hooks are checked
            // separately, so with only the set hook installed, usersn = 5 goes to the hook while
            // the getter still returns the old _usersn.
            set { if (__Hotfix0_set_usersn==null){_usersn = value;}else{__Hotfix0_set_usersn(__Hotfix_xluaStateTable,value);;}}
        }
         /// <summary>
         /// The same pair of delegate types recurs for every int member below; being static, a hook
         /// here affects usersn on all instances at once.
         /// </summary>
         private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_usersn;
         private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_usersn;


        /// <summary>
        /// Optional tag 2; an empty nick equals its DefaultValue and is left out of the encoded
        /// message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string nick
        {
            get { return __Hotfix0_get_nick == null?_nick:__Hotfix0_get_nick(__Hotfix_xluaStateTable);}
            set { if (__Hotfix0_set_nick==null){_nick = value;}else{__Hotfix0_set_nick(__Hotfix_xluaStateTable,value);;}}
        }
         private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_nick;
         private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_nick;


        /// <summary>
        /// Optional tag 3, encoded as the enum's integer value in a varint.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(GENDER.GENDER_MALE)]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public GENDER gender
        {
            get { return __Hotfix0_get_gender == null?_gender:__Hotfix0_get_gender(__Hotfix_xluaStateTable);}
            set { if (__Hotfix0_set_gender==null){_gender = value;}else{__Hotfix0_set_gender(__Hotfix_xluaStateTable,value);;}}
        }
         private static XLua.__Gen_Hotfix_Delegate1105 __Hotfix0_get_gender;
         private static XLua.__Gen_Hotfix_Delegate668 __Hotfix0_set_gender;


        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int level
        {
            get { return __Hotfix0_get_level == null?_level:__Hotfix0_get_level(__Hotfix_xluaStateTable);}
            set { if (__Hotfix0_set_level==null){_level = value;}else{__Hotfix0_set_level(__Hotfix_xluaStateTable,value);;}}
        }
         private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_level;
         private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_level;


        /// <summary>
        /// Optional tag 5; zero is the default and is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"headicon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int headicon
        {
            get { return __Hotfix0_get_headicon == null?_headicon:__Hotfix0_get_headicon(__Hotfix_xluaStateTable);}
            set { if (__Hotfix0_set_headicon==null){_headicon = value;}else{__Hotfix0_set_headicon(__Hotfix_xluaStateTable,value);;}}
        }
         private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_headicon;
         private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_headicon;


        /// <summary>
        /// Optional tags 6 and 7 carry the head image location and its md5 as separate strings from
        /// the media's own url and md5.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"head_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string head_url
        {
            get { return __Hotfix0_get_head_url == null?_head_url:__Hotfix0_get_head_url(__Hotfix_xluaStateTable);}
            set { if (__Hotfix0_set_head_url==null){_head_url = value;}else{__Hotfix0_set_head_url(__Hotfix_xluaStateTable,value);;}}
        }
         private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_head_url;
         private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_head_url;


        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"head_md5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string head_md5
        {
            get { return __Hotfix0_get_head_md5 == null?_head_md5:__Hotfix0_get_head_md5(__Hotfix_xluaStateTable);}
            set { if (__Hotfix0_set_head_md5==null){_head_md5 = value;}else{__Hotfix0_set_head_md5(__Hotfix_xluaStateTable,value);;}}
        }
         private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_head_md5;
         private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_head_md5;


        /// <summary>
        /// The DefaultValue is MEDIA_HEADICON, but the constructor does not set _type, so a new
        /// instance starts at the enum's zero value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(MEDIA_TYPE.MEDIA_HEADICON)]
        public MEDIA_TYPE type
        {
            get { return __Hotfix0_get_type == null?_type:__Hotfix0_get_type(__Hotfix_xluaStateTable);}
            set { if (__Hotfix0_set_type==null){_type = value;}else{__Hotfix0_set_type(__Hotfix_xluaStateTable,value);;}}
        }
         private static XLua.__Gen_Hotfix_Delegate1014 __Hotfix0_get_type;
         private static XLua.__Gen_Hotfix_Delegate1029 __Hotfix0_set_type;


        /// <summary>
        /// Required tag 9. For ulong, TwosComplement is an unsigned varint, so every value up to
        /// 18446744073709551615 round-trips.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"mediaid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong mediaid
        {
            get { return __Hotfix0_get_mediaid == null?_mediaid:__Hotfix0_get_mediaid(__Hotfix_xluaStateTable);}
            set { if (__Hotfix0_set_mediaid==null){_mediaid = value;}else{__Hotfix0_set_mediaid(__Hotfix_xluaStateTable,value);;}}
        }
         private static XLua.__Gen_Hotfix_Delegate315 __Hotfix0_get_mediaid;
         private static XLua.__Gen_Hotfix_Delegate316 __Hotfix0_set_mediaid;


        /// <summary>
        /// Required tag 10; it has no constructor default, so it is null until assigned or read
        /// from a message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"md5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string md5
        {
            get { return __Hotfix0_get_md5 == null?_md5:__Hotfix0_get_md5(__Hotfix_xluaStateTable);}
            set { if (__Hotfix0_set_md5==null){_md5 = value;}else{__Hotfix0_set_md5(__Hotfix_xluaStateTable,value);;}}
        }
         private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_md5;
         private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_md5;


        /// <summary>
        /// Required tag 11, like md5 left null by the constructor.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"url", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string url
        {
            get { return __Hotfix0_get_url == null?_url:__Hotfix0_get_url(__Hotfix_xluaStateTable);}
            set { if (__Hotfix0_set_url==null){_url = value;}else{__Hotfix0_set_url(__Hotfix_xluaStateTable,value);;}}
        }
         private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_url;
         private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_url;


        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return __Hotfix0_get_name == null?_name:__Hotfix0_get_name(__Hotfix_xluaStateTable);}
            set { if (__Hotfix0_set_name==null){_name = value;}else{__Hotfix0_set_name(__Hotfix_xluaStateTable,value);;}}
        }
         private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_name;
         private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_name;


        /// <summary>
        /// The date travels as free text; nothing here parses or checks its format.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"date", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string date
        {
            get { return __Hotfix0_get_date == null?_date:__Hotfix0_get_date(__Hotfix_xluaStateTable);}
            set { if (__Hotfix0_set_date==null){_date = value;}else{__Hotfix0_set_date(__Hotfix_xluaStateTable,value);;}}
        }
         private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_date;
         private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_date;


        /// <summary>
        /// Tags 14 to 19 are optional counters defaulting to 0, so a zero count costs no bytes on
        /// the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"praise", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int praise
        {
            get { return __Hotfix0_get_praise == null?_praise:__Hotfix0_get_praise(__Hotfix_xluaStateTable);}
            set { if (__Hotfix0_set_praise==null){_praise = value;}else{__Hotfix0_set_praise(__Hotfix_xluaStateTable,value);;}}
        }
         private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_praise;
         private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_praise;


        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"comments", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int comments
        {
            get { return __Hotfix0_get_comments == null?_comments:__Hotfix0_get_comments(__Hotfix_xluaStateTable);}
            set { if (__Hotfix0_set_comments==null){_comments = value;}else{__Hotfix0_set_comments(__Hotfix_xluaStateTable,value);;}}
        }
         private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_comments;
         private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_comments;


        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"flowers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int flowers
        {
            get { return __Hotfix0_get_flowers == null?_flowers:__Hotfix0_get_flowers(__Hotfix_xluaStateTable);}
            set { if (__Hotfix0_set_flowers==null){_flowers = value;}else{__Hotfix0_set_flowers(__Hotfix_xluaStateTable,value);;}}
        }
         private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_flowers;
         private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_flowers;


        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"eggs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int eggs
        {
            get { return __Hotfix0_get_eggs == null?_eggs:__Hotfix0_get_eggs(__Hotfix_xluaStateTable);}
            set { if (__Hotfix0_set_eggs==null){_eggs = value;}else{__Hotfix0_set_eggs(__Hotfix_xluaStateTable,value);;}}
        }
         private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_eggs;
         private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_eggs;


        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"plays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int plays
        {
            get { return __Hotfix0_get_plays == null?_plays:__Hotfix0_get_plays(__Hotfix_xluaStateTable);}
            set { if (__Hotfix0_set_plays==null){_plays = value;}else{__Hotfix0_set_plays(__Hotfix_xluaStateTable,value);;}}
        }
         private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_plays;
         private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_plays;


        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"goals", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int goals
        {
            get { return __Hotfix0_get_goals == null?_goals:__Hotfix0_get_goals(__Hotfix_xluaStateTable);}
            set { if (__Hotfix0_set_goals==null){_goals = value;}else{__Hotfix0_set_goals(__Hotfix_xluaStateTable,value);;}}
        }
         private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_goals;
         private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_goals;


        /// <summary>
        /// Optional bools default to false and are written only when true.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"ispraise", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool ispraise
        {
            get { return __Hotfix0_get_ispraise == null?_ispraise:__Hotfix0_get_ispraise(__Hotfix_xluaStateTable);}
            set { if (__Hotfix0_set_ispraise==null){_ispraise = value;}else{__Hotfix0_set_ispraise(__Hotfix_xluaStateTable,value);;}}
        }
         private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_ispraise;
         private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_ispraise;


        /// <summary>
        /// Tag 21 follows the same rule: false is omitted and an absent field reads as false.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"commentlimit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool commentlimit
        {
            get { return __Hotfix0_get_commentlimit == null?_commentlimit:__Hotfix0_get_commentlimit(__Hotfix_xluaStateTable);}
            set { if (__Hotfix0_set_commentlimit==null){_commentlimit = value;}else{__Hotfix0_set_commentlimit(__Hotfix_xluaStateTable,value);;}}
        }
         private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_commentlimit;
         private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_commentlimit;


        /// <summary>
        /// Optional tag 22, paired with the constructor default above.
        /// </summary>
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"gamemode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(GAMEMODE.SINGLE_GAMEMODE_CLASSIC)]
        public GAMEMODE gamemode
        {
            get { return __Hotfix0_get_gamemode == null?_gamemode:__Hotfix0_get_gamemode(__Hotfix_xluaStateTable);}
            set { if (__Hotfix0_set_gamemode==null){_gamemode = value;}else{__Hotfix0_set_gamemode(__Hotfix_xluaStateTable,value);;}}
        }
         private static XLua.__Gen_Hotfix_Delegate1015 __Hotfix0_get_gamemode;
         private static XLua.__Gen_Hotfix_Delegate1098 __Hotfix0_set_gamemode;


        /// <summary>
        /// protobuf-net calls this explicit interface member for extension data. Without a hook, it
        /// allocates extensionObject only when createIfMissing is true and otherwise returns the
        /// current value, possibly null. With a hook, the field is never read or written.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { 
            return __Hotfix0_GetExtensionObject == null ? global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing) : __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing); 
        }
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
	}

	/// <summary>
	/// Separate contract whose tags restart at 1; its hooks are separate static fields from
	/// MEDIA_INFO's even where the delegate types match.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserStatusInfo")]
	public class UserStatusInfo : global::ProtoBuf.IExtensible
	{
        /// <summary>
        /// As in MEDIA_INFO, these fields back the properties only while the corresponding hook is
        /// null.
        /// </summary>
        private int _usersn;
        private USER_STATUS _status;
        private int _channelno;
        private int _roomno;
        private ROOMKIND _roomkind;
        private string _roomname;
        private int _remainsec;
        private int _roommusicid;
        private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// Only roomname gets a non-zero default here; the other members start at their type's zero
		/// value.
		/// </summary>
		public UserStatusInfo()
		{
			// Matches DefaultValue("") on roomname, so an absent room name reads back as "".
			_roomname = string.Empty;
            // Runs after the default so the hook sees roomname already set; a null hook leaves the
            // state table null.
            if (_c__Hotfix0_ctor != null) {
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
		}
        /// <summary>
        /// Belongs to UserStatusInfo alone, so installing MEDIA_INFO's constructor hook does not
        /// affect this type.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private XLua.LuaTable __Hotfix_xluaStateTable;
        /// <summary>
        /// Required tag 1, always written, including when it is zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int usersn
        {
            get { return __Hotfix0_get_usersn == null?_usersn:__Hotfix0_get_usersn(__Hotfix_xluaStateTable);}
            set { if (__Hotfix0_set_usersn==null){_usersn = value;}else{__Hotfix0_set_usersn(__Hotfix_xluaStateTable,value);;}}
        }
         private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_usersn;
         private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_usersn;


        /// <summary>
        /// Required tag 2; the enum is sent as its integer value whatever it is, since required
        /// members are not skipped at their default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public USER_STATUS status
        {
            get { return __Hotfix0_get_status == null?_status:__Hotfix0_get_status(__Hotfix_xluaStateTable);}
            set { if (__Hotfix0_set_status==null){_status = value;}else{__Hotfix0_set_status(__Hotfix_xluaStateTable,value);;}}
        }
         private static XLua.__Gen_Hotfix_Delegate1140 __Hotfix0_get_status;
         private static XLua.__Gen_Hotfix_Delegate1141 __Hotfix0_set_status;


        /// <summary>
        /// Optional tags 3 and 4 default to 0 and are omitted when zero.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"channelno", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int channelno
        {
            get { return __Hotfix0_get_channelno == null?_channelno:__Hotfix0_get_channelno(__Hotfix_xluaStateTable);}
            set { if (__Hotfix0_set_channelno==null){_channelno = value;}else{__Hotfix0_set_channelno(__Hotfix_xluaStateTable,value);;}}
        }
         private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_channelno;
         private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_channelno;


        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"roomno", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int roomno
        {
            get { return __Hotfix0_get_roomno == null?_roomno:__Hotfix0_get_roomno(__Hotfix_xluaStateTable);}
            set { if (__Hotfix0_set_roomno==null){_roomno = value;}else{__Hotfix0_set_roomno(__Hotfix_xluaStateTable,value);;}}
        }
         private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_roomno;
         private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_roomno;


        /// <summary>
        /// The DefaultValue is ROOMKIND_NORMAL, but the constructor leaves _roomkind at the enum's
        /// zero value.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(ROOMKIND.ROOMKIND_NORMAL)]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"roomkind", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ROOMKIND roomkind
        {
            get { return __Hotfix0_get_roomkind == null?_roomkind:__Hotfix0_get_roomkind(__Hotfix_xluaStateTable);}
            set { if (__Hotfix0_set_roomkind==null){_roomkind = value;}else{__Hotfix0_set_roomkind(__Hotfix_xluaStateTable,value);;}}
        }
         private static XLua.__Gen_Hotfix_Delegate1097 __Hotfix0_get_roomkind;
         private static XLua.__Gen_Hotfix_Delegate989 __Hotfix0_set_roomkind;


        /// <summary>
        /// Optional tag 6; an empty name equals its default and is not sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"roomname", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string roomname
        {
            get { return __Hotfix0_get_roomname == null?_roomname:__Hotfix0_get_roomname(__Hotfix_xluaStateTable);}
            set { if (__Hotfix0_set_roomname==null){_roomname = value;}else{__Hotfix0_set_roomname(__Hotfix_xluaStateTable,value);;}}
        }
         private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_roomname;
         private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_roomname;


        /// <summary>
        /// Optional tag 7; a zero value is omitted, and a negative one would take ten bytes under
        /// TwosComplement.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"remainsec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int remainsec
        {
            get { return __Hotfix0_get_remainsec == null?_remainsec:__Hotfix0_get_remainsec(__Hotfix_xluaStateTable);}
            set { if (__Hotfix0_set_remainsec==null){_remainsec = value;}else{__Hotfix0_set_remainsec(__Hotfix_xluaStateTable,value);;}}
        }
         private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_remainsec;
         private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_remainsec;


        /// <summary>
        /// Optional tag 8; zero is the default and is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"roommusicid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int roommusicid
        {
            get { return __Hotfix0_get_roommusicid == null?_roommusicid:__Hotfix0_get_roommusicid(__Hotfix_xluaStateTable);}
            set { if (__Hotfix0_set_roommusicid==null){_roommusicid = value;}else{__Hotfix0_set_roommusicid(__Hotfix_xluaStateTable,value);;}}
        }
         private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_roommusicid;
         private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_roommusicid;


        /// <summary>
        /// Same lazy extension lookup as MEDIA_INFO's, using this instance's own extensionObject
        /// and a separate static hook.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { 
            return __Hotfix0_GetExtensionObject == null ? global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing) : __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing); 
        }
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
	}

}
