/*
 * Defines protobuf-net message classes for baby records, baby avatar and task entries, and reward
 * rows, plus a list wrapper that holds the reward rows. Each class is wired for XLua hotfix
 * redirection. Every property accessor, constructor and extension-object method first checks a
 * static delegate field of its class. When that field is assigned, the call goes to the delegate
 * along with the instance's LuaTable, and the C# body is skipped. Otherwise the accessor reads or
 * writes a private backing field, which protobuf-net serializes under the tag number on its
 * ProtoMember attribute. The per-instance Lua table is only captured in the constructor.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using XLua;

namespace BELROREN
{
    /// <summary>
    /// The contract name is the message name protobuf-net uses. Fields are matched by the tag
    /// numbers below, not by the C# property names. Renaming a property therefore leaves the wire
    /// format unchanged, while changing a tag number breaks compatibility with data already
    /// encoded.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BabyInfo")]
    public class BabyInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Per-instance Lua state, passed as the first argument to every hook delegate. It stays
        /// null unless the constructor hook was assigned when this object was built, so hooks
        /// installed later receive null for instances created before them.
        /// </summary>
        private LuaTable __Hotfix_xluaStateTable;
        /// <summary>
        /// Hook fields are static, so assigning one redirects that member for all BabyInfo
        /// instances at once. Accessors of the same shape share a delegate type; for example, every
        /// int getter in this class uses __Gen_Hotfix_Delegate78.
        /// </summary>
        private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_id;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_id;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_coupleid;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_coupleid;
        private static __Gen_Hotfix_Delegate48 __Hotfix0_get_name;
        private static __Gen_Hotfix_Delegate51 __Hotfix0_set_name;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_usersn;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_usersn;
        private static __Gen_Hotfix_Delegate1105 __Hotfix0_get_gender;
        private static __Gen_Hotfix_Delegate668 __Hotfix0_set_gender;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_evol;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_evol;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_level;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_level;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_exp;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_exp;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_feed;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_feed;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_happy;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_happy;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_activity;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_activity;
        private static __Gen_Hotfix_Delegate49 __Hotfix0_get_firstname;
        private static __Gen_Hotfix_Delegate50 __Hotfix0_set_firstname;
        private static __Gen_Hotfix_Delegate252 __Hotfix0_get_avatarid;
        private static __Gen_Hotfix_Delegate252 __Hotfix0_get_defaultavatar;
        private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        public BabyInfo() {
            // Both lists are created before the constructor hook runs, so a Lua constructor sees
            // non-null collections. The fields are readonly, and protobuf-net fills get-only lists
            // in place during deserialization instead of replacing them.
            _avatarid = new List<int>();
            _defaultavatar = new List<int>();
                        // When the hook is present, the table it returns becomes this instance's
                        // Lua state. The C# initialization above still runs first, unlike the
                        // property hooks, which replace the C# body entirely.
                        if (_c__Hotfix0_ctor != null) {
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
                    }
        
        private int _id;
        /// <summary>
        /// TwosComplement writes the int as a plain varint. With id 300, the tag-1 key byte 0x08 is
        /// followed by 0xAC 0x02. A negative id such as -1 takes ten bytes because it is
        /// sign-extended to 64 bits. IsRequired makes protobuf-net emit the field even when it is
        /// zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            // With a getter hook installed, the backing field is ignored and the value comes from
            // Lua using the instance's state table.
            get { if (__Hotfix0_get_id != null) { return __Hotfix0_get_id(__Hotfix_xluaStateTable); } return _id; }
            // A setter hook returns before _id is assigned. If a setter hook is installed without
            // the matching getter hook, reads keep returning the old backing value.
            set { if (__Hotfix0_set_id != null) { __Hotfix0_set_id(__Hotfix_xluaStateTable, value); return; } _id = value; }
        }
        private int _coupleid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"coupleid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int coupleid
        {
            get { if (__Hotfix0_get_coupleid != null) { return __Hotfix0_get_coupleid(__Hotfix_xluaStateTable); } return _coupleid; }
            set { if (__Hotfix0_set_coupleid != null) { __Hotfix0_set_coupleid(__Hotfix_xluaStateTable, value); return; } _coupleid = value; }
        }
        private string _name;
        /// <summary>
        /// Strings with the Default format are written as length-prefixed UTF-8 under key byte
        /// 0x1A, which is tag 3 with wire type 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { if (__Hotfix0_get_name != null) { return __Hotfix0_get_name(__Hotfix_xluaStateTable); } return _name; }
            set { if (__Hotfix0_set_name != null) { __Hotfix0_set_name(__Hotfix_xluaStateTable, value); return; } _name = value; }
        }
        private int _usersn;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int usersn
        {
            get { if (__Hotfix0_get_usersn != null) { return __Hotfix0_get_usersn(__Hotfix_xluaStateTable); } return _usersn; }
            set { if (__Hotfix0_set_usersn != null) { __Hotfix0_set_usersn(__Hotfix_xluaStateTable, value); return; } _usersn = value; }
        }
        private GENDER _gender;
        /// <summary>
        /// The GENDER enum is written as the varint of its numeric value under tag 5. Renumbering
        /// GENDER members changes what already-encoded data decodes to.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public GENDER gender
        {
            get { if (__Hotfix0_get_gender != null) { return __Hotfix0_get_gender(__Hotfix_xluaStateTable); } return _gender; }
            set { if (__Hotfix0_set_gender != null) { __Hotfix0_set_gender(__Hotfix_xluaStateTable, value); return; } _gender = value; }
        }
        private int _evol;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"evol", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int evol
        {
            get { if (__Hotfix0_get_evol != null) { return __Hotfix0_get_evol(__Hotfix_xluaStateTable); } return _evol; }
            set { if (__Hotfix0_set_evol != null) { __Hotfix0_set_evol(__Hotfix_xluaStateTable, value); return; } _evol = value; }
        }
        private int _level;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            get { if (__Hotfix0_get_level != null) { return __Hotfix0_get_level(__Hotfix_xluaStateTable); } return _level; }
            set { if (__Hotfix0_set_level != null) { __Hotfix0_set_level(__Hotfix_xluaStateTable, value); return; } _level = value; }
        }
        private int _exp;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int exp
        {
            get { if (__Hotfix0_get_exp != null) { return __Hotfix0_get_exp(__Hotfix_xluaStateTable); } return _exp; }
            set { if (__Hotfix0_set_exp != null) { __Hotfix0_set_exp(__Hotfix_xluaStateTable, value); return; } _exp = value; }
        }
        private int _feed;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"feed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int feed
        {
            get { if (__Hotfix0_get_feed != null) { return __Hotfix0_get_feed(__Hotfix_xluaStateTable); } return _feed; }
            set { if (__Hotfix0_set_feed != null) { __Hotfix0_set_feed(__Hotfix_xluaStateTable, value); return; } _feed = value; }
        }
        private int _happy;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"happy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int happy
        {
            get { if (__Hotfix0_get_happy != null) { return __Hotfix0_get_happy(__Hotfix_xluaStateTable); } return _happy; }
            set { if (__Hotfix0_set_happy != null) { __Hotfix0_set_happy(__Hotfix_xluaStateTable, value); return; } _happy = value; }
        }
        private int _activity;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"activity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int activity
        {
            get { if (__Hotfix0_get_activity != null) { return __Hotfix0_get_activity(__Hotfix_xluaStateTable); } return _activity; }
            set { if (__Hotfix0_set_activity != null) { __Hotfix0_set_activity(__Hotfix_xluaStateTable, value); return; } _activity = value; }
        }
        private bool _firstname;
        /// <summary>
        /// A bool with the Default format is a varint of 0 or 1. With tag 12 the key byte is 0x60,
        /// and because the field is required, false is still written as 0x60 0x00.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"firstname", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool firstname
        {
            get { if (__Hotfix0_get_firstname != null) { return __Hotfix0_get_firstname(__Hotfix_xluaStateTable); } return _firstname; }
            set { if (__Hotfix0_set_firstname != null) { __Hotfix0_set_firstname(__Hotfix_xluaStateTable, value); return; } _firstname = value; }
        }
        private readonly List<int> _avatarid;
        /// <summary>
        /// There is no IsRequired and no packing option, so each element is written with its own
        /// key. An avatarid of [5, 7] under tag 13 becomes 0x68 0x05 0x68 0x07, and an empty list
        /// writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, Name=@"avatarid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> avatarid {
            // Only a getter exists. A getter hook that returns a different list changes which list
            // callers and the serializer see, and leaves _avatarid untouched.
            get { if (__Hotfix0_get_avatarid != null) { return __Hotfix0_get_avatarid(__Hotfix_xluaStateTable); } return _avatarid; }
        }

        /// <summary>
        /// Same layout as avatarid but under tag 14, key byte 0x70. The list is created in the
        /// constructor, so the backing list is never null.
        /// </summary>
        private readonly List<int> _defaultavatar;
        [global::ProtoBuf.ProtoMember(14, Name=@"defaultavatar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> defaultavatar {
            get { if (__Hotfix0_get_defaultavatar != null) { return __Hotfix0_get_defaultavatar(__Hotfix_xluaStateTable); } return _defaultavatar; }
        }

        /// <summary>
        /// Holds fields read during deserialization whose tags this contract does not declare, so
        /// they can survive a round trip. It stays null until it is requested with createIfMissing
        /// set to true.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, reachable only through an IExtensible reference.
        /// Extensible.GetExtensionObject creates the store lazily when createIfMissing is true;
        /// otherwise it returns the existing store, which may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { if (__Hotfix0_GetExtensionObject != null) { return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing); } return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// BabyAvatar carries four required int fields on tags 1 to 4 and no collections.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BabyAvatar")]
    public class BabyAvatar : global::ProtoBuf.IExtensible
    {
        private LuaTable __Hotfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_buyersn;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_buyersn;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_itemcode;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_itemcode;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_babyid;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_babyid;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_sec;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_sec;
        private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        /// <summary>
        /// There are no collections to prepare, so the constructor only captures Lua state. The
        /// backing fields start at zero until a setter or deserialization fills them.
        /// </summary>
        public BabyAvatar() {
                        if (_c__Hotfix0_ctor != null) {
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
                    }
        
        /// <summary>
        /// Example: buyersn 1, itemcode 2, babyid 3 and sec 4 encode as 08 01 10 02 18 03 20 04,
        /// eight bytes in total, one key byte and one value byte per field.
        /// </summary>
        private int _buyersn;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"buyersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int buyersn
        {
            get { if (__Hotfix0_get_buyersn != null) { return __Hotfix0_get_buyersn(__Hotfix_xluaStateTable); } return _buyersn; }
            set { if (__Hotfix0_set_buyersn != null) { __Hotfix0_set_buyersn(__Hotfix_xluaStateTable, value); return; } _buyersn = value; }
        }
        private int _itemcode;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemcode
        {
            get { if (__Hotfix0_get_itemcode != null) { return __Hotfix0_get_itemcode(__Hotfix_xluaStateTable); } return _itemcode; }
            set { if (__Hotfix0_set_itemcode != null) { __Hotfix0_set_itemcode(__Hotfix_xluaStateTable, value); return; } _itemcode = value; }
        }
        private int _babyid;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"babyid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int babyid
        {
            get { if (__Hotfix0_get_babyid != null) { return __Hotfix0_get_babyid(__Hotfix_xluaStateTable); } return _babyid; }
            set { if (__Hotfix0_set_babyid != null) { __Hotfix0_set_babyid(__Hotfix_xluaStateTable, value); return; } _babyid = value; }
        }
        private int _sec;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"sec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sec
        {
            get { if (__Hotfix0_get_sec != null) { return __Hotfix0_get_sec(__Hotfix_xluaStateTable); } return _sec; }
            set { if (__Hotfix0_set_sec != null) { __Hotfix0_set_sec(__Hotfix_xluaStateTable, value); return; } _sec = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { if (__Hotfix0_GetExtensionObject != null) { return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing); } return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Reward row with a wcash value and separate male and female reward ids, all required ints.
    /// Rows are nested inside XlsWawaRewardInfo.datas.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WawaRewardInfo")]
    public class WawaRewardInfo : global::ProtoBuf.IExtensible
    {
        private LuaTable __Hotfix_xluaStateTable;
        /// <summary>
        /// Static hooks are per class. This constructor hook and the one in BabyInfo are separate
        /// fields, even though both use __Gen_Hotfix_Delegate47.
        /// </summary>
        private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_wcash;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_wcash;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_malerewardid;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_malerewardid;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_femalerewardid;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_femalerewardid;
        private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        public WawaRewardInfo() {
                        if (_c__Hotfix0_ctor != null) {
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
                    }
        
        /// <summary>
        /// Example: wcash 100, malerewardid 3 and femalerewardid 4 encode as 08 64 10 03 18 04.
        /// XlsWawaRewardInfo wraps these six bytes with a length prefix.
        /// </summary>
        private int _wcash;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"wcash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int wcash
        {
            get { if (__Hotfix0_get_wcash != null) { return __Hotfix0_get_wcash(__Hotfix_xluaStateTable); } return _wcash; }
            set { if (__Hotfix0_set_wcash != null) { __Hotfix0_set_wcash(__Hotfix_xluaStateTable, value); return; } _wcash = value; }
        }
        /// <summary>
        /// Stored independently of femalerewardid. Nothing in this class links either id to a
        /// GENDER value.
        /// </summary>
        private int _malerewardid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"malerewardid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int malerewardid
        {
            get { if (__Hotfix0_get_malerewardid != null) { return __Hotfix0_get_malerewardid(__Hotfix_xluaStateTable); } return _malerewardid; }
            set { if (__Hotfix0_set_malerewardid != null) { __Hotfix0_set_malerewardid(__Hotfix_xluaStateTable, value); return; } _malerewardid = value; }
        }
        private int _femalerewardid;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"femalerewardid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int femalerewardid
        {
            get { if (__Hotfix0_get_femalerewardid != null) { return __Hotfix0_get_femalerewardid(__Hotfix_xluaStateTable); } return _femalerewardid; }
            set { if (__Hotfix0_set_femalerewardid != null) { __Hotfix0_set_femalerewardid(__Hotfix_xluaStateTable, value); return; } _femalerewardid = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { if (__Hotfix0_GetExtensionObject != null) { return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing); } return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Wrapper message whose only content is the repeated datas field, giving a single protobuf
    /// payload for a whole list of reward rows.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"XlsWawaRewardInfo")]
    public class XlsWawaRewardInfo : global::ProtoBuf.IExtensible
    {
        private LuaTable __Hotfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        /// <summary>
        /// The list getter has its own delegate type. There is no setter hook because datas has no
        /// setter.
        /// </summary>
        private static __Gen_Hotfix_Delegate1173 __Hotfix0_get_datas;
        private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        public XlsWawaRewardInfo() {
            // Created before the constructor hook for the same reason as in BabyInfo: both the
            // hook and protobuf-net work on an existing list instance.
            _datas = new List<WawaRewardInfo>();
                        if (_c__Hotfix0_ctor != null) {
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
                    }
        
        private readonly List<WawaRewardInfo> _datas;
        /// <summary>
        /// The Default format on a message type writes each row as a length-delimited submessage.
        /// The six-byte row above appears as 0A 06 08 64 10 03 18 04, and rows come back in the
        /// order they were written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"datas", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<WawaRewardInfo> datas {
            // Callers add or remove rows through this list. If a hook is installed, it decides
            // which list that is.
            get { if (__Hotfix0_get_datas != null) { return __Hotfix0_get_datas(__Hotfix_xluaStateTable); } return _datas; }
        }

        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { if (__Hotfix0_GetExtensionObject != null) { return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing); } return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Task entry linking a taskid to a babyid together with sec and star values, all required ints
    /// on tags 1 to 4.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BabyTaskObj")]
    public class BabyTaskObj : global::ProtoBuf.IExtensible
    {
        private LuaTable __Hotfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_taskid;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_taskid;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_babyid;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_babyid;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_sec;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_sec;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_star;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_star;
        private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        public BabyTaskObj() {
                        if (_c__Hotfix0_ctor != null) {
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
                    }
        
        /// <summary>
        /// taskid is tag 1, so its key byte is 0x08. A taskid of 0 is still encoded as 0x08 0x00
        /// because the field is required.
        /// </summary>
        private int _taskid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"taskid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int taskid
        {
            get { if (__Hotfix0_get_taskid != null) { return __Hotfix0_get_taskid(__Hotfix_xluaStateTable); } return _taskid; }
            set { if (__Hotfix0_set_taskid != null) { __Hotfix0_set_taskid(__Hotfix_xluaStateTable, value); return; } _taskid = value; }
        }
        private int _babyid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"babyid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int babyid
        {
            get { if (__Hotfix0_get_babyid != null) { return __Hotfix0_get_babyid(__Hotfix_xluaStateTable); } return _babyid; }
            set { if (__Hotfix0_set_babyid != null) { __Hotfix0_set_babyid(__Hotfix_xluaStateTable, value); return; } _babyid = value; }
        }
        private int _sec;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"sec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sec
        {
            get { if (__Hotfix0_get_sec != null) { return __Hotfix0_get_sec(__Hotfix_xluaStateTable); } return _sec; }
            set { if (__Hotfix0_set_sec != null) { __Hotfix0_set_sec(__Hotfix_xluaStateTable, value); return; } _sec = value; }
        }
        /// <summary>
        /// star is tag 4, key byte 0x20. Like the other required ints, zero is still written, as
        /// 0x20 0x00.
        /// </summary>
        private int _star;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int star
        {
            get { if (__Hotfix0_get_star != null) { return __Hotfix0_get_star(__Hotfix_xluaStateTable); } return _star; }
            set { if (__Hotfix0_set_star != null) { __Hotfix0_set_star(__Hotfix_xluaStateTable, value); return; } _star = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Each class keeps its own static hook and per-instance extension store. Hooking
        /// BabyTaskObj therefore does not affect BabyAvatar, even though both classes have babyid
        /// and sec fields.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { if (__Hotfix0_GetExtensionObject != null) { return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing); } return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
