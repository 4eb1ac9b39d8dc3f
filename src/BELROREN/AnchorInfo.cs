/*
 * Defines four protobuf-net message classes (anchor details, an anchor's song, a seat's
 * score-and-speed entry and a friend's point entry) that carry data to and from the wire, with
 * every member routed through optional xLua hooks. Each class has one static delegate per
 * accessor, shared by all its instances. When a delegate is non-null, the call goes to Lua instead
 * of the backing field. The constructor hook runs first and returns a per-instance LuaTable, and
 * every later getter, setter and extension call is handed that table rather than `this`. When no
 * hooks are set, the classes behave as plain serializable property bags.
 */
namespace BELROREN
{
    /// <summary>
    /// 主播相关信息
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AnchorInfo")]
    public class AnchorInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Runs on every construction, including instances protobuf-net creates while
        /// deserializing, so the Lua side gets a chance to build its state before any property is
        /// touched.
        /// </summary>
        public AnchorInfo(){
		    // Without a constructor hook, __Hotfix_xluaStateTable stays null. Any accessor hook
		    // installed later is then invoked with a null table for this instance.
		    if (_c__Hotfix0_ctor != null)
		    {
		        // The hook receives the new object itself and returns the table that all of this
		        // instance's other hooks will receive. Because the hook delegates are static, this
		        // table is the only thing that lets Lua tell one instance from another.
		        __Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
		    }
        }

        private int _id;
        /// <summary>
        /// Field 1 is written as a plain varint because of TwosComplement. For example, id = 150
        /// encodes as tag 0x08 followed by 0x96 0x01, while a negative id such as -1 takes ten
        /// varint bytes, since no zigzag step is applied.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get
            {
                // Each accessor checks its own static hook on every call, so installing or
                // clearing a hook changes the behaviour of all existing instances at once.
                if (__Hotfix0_get_id != null)
		        {
		            // When hooked, the value comes wholly from Lua and _id is not read, so the
		            // field and the reported value can drift apart.
		            return __Hotfix0_get_id.Invoke(__Hotfix_xluaStateTable);
		        }
		        return _id;
            }
            set
            {
                if (__Hotfix0_set_id != null)
		        {
		            // A hooked setter returns before the assignment below, so _id keeps its old
		            // value. If the hook is cleared later, the getter falls back to whatever was
		            // stored before hooking. Getter and setter hooks are independent: hooking only
		            // the setter makes later reads return the stale field.
		            __Hotfix0_set_id.Invoke(__Hotfix_xluaStateTable, value);
		            return;
		        }
		        _id = value;
            }
        }

        private int _usersn;
        /// <summary>
        /// Field number 2 with varint wire type gives tag byte 0x10. Field numbers, not declaration
        /// order, identify members on the wire, so renumbering breaks compatibility with the other
        /// side.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int usersn
        {
            get
            {
                if (__Hotfix0_get_usersn != null)
		        {
		            return __Hotfix0_get_usersn.Invoke(__Hotfix_xluaStateTable);
		        }
		        return _usersn;
            }
            set
            {
                if (__Hotfix0_set_usersn != null)
		        {
		            __Hotfix0_set_usersn.Invoke(__Hotfix_xluaStateTable, value);
		            return;
		        }
		        _usersn = value;
            }
        }

        private int _icon;
        /// <summary>
        /// Tag byte 0x18 (field 3, varint). The value is an integer code whose meaning is decided
        /// by its users, not by this class.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int icon
        {
            get
            {
                if (__Hotfix0_get_icon != null)
		        {
		            return __Hotfix0_get_icon.Invoke(__Hotfix_xluaStateTable);
		        }
		        return _icon;
            }
            set
            {
                if (__Hotfix0_set_icon != null)
		        {
		            __Hotfix0_set_icon.Invoke(__Hotfix_xluaStateTable, value);
		            return;
		        }
		        _icon = value;
            }
        }

        /// <summary>
        /// Reference-typed members start as null until set or deserialized, unlike realroomname
        /// below, which starts empty.
        /// </summary>
        private string _head_url;
        /// <summary>
        /// Strings use length-delimited wire type 2. With field 4 the tag is 0x22, so "abc" encodes
        /// as 22 03 61 62 63. The length counts UTF-8 bytes, not characters, so a two-character
        /// Chinese string has length 6.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"head_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string head_url
        {
            get
            {
                if (__Hotfix0_get_head_url != null)
		        {
		            return __Hotfix0_get_head_url.Invoke(__Hotfix_xluaStateTable);
		        }
		        return _head_url;
            }
            set
            {
                if (__Hotfix0_set_head_url != null)
		        {
		            __Hotfix0_set_head_url.Invoke(__Hotfix_xluaStateTable, value);
		            return;
		        }
		        _head_url = value;
            }
        }

        private string _head_md5;
        /// <summary>
        /// Tag 0x2A (field 5, length-delimited). Stored and sent as an ordinary string; nothing
        /// here checks its format or compares it with head_url.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"head_md5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string head_md5
        {
            get
            {
                if (__Hotfix0_get_head_md5 != null)
		        {
		            return __Hotfix0_get_head_md5.Invoke(__Hotfix_xluaStateTable);
		        }
		        return _head_md5;
            }
            set
            {
                if (__Hotfix0_set_head_md5 != null)
		        {
		            __Hotfix0_set_head_md5.Invoke(__Hotfix_xluaStateTable, value);
		            return;
		        }
		        _head_md5 = value;
            }
        }

        private int _poplevel;
        /// <summary>
        /// Tag 0x30. Like every int member here, the value is stored as given, with no range check
        /// on either the get or the set path.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"poplevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int poplevel
        {
            get
            {
                if (__Hotfix0_get_poplevel != null)
		        {
		            return __Hotfix0_get_poplevel.Invoke(__Hotfix_xluaStateTable);
		        }
		        return _poplevel;
            }
            set
            {
                if (__Hotfix0_set_poplevel != null)
		        {
		            __Hotfix0_set_poplevel.Invoke(__Hotfix_xluaStateTable, value);
		            return;
		        }
		        _poplevel = value;
            }
        }

        private int _popexp;
        /// <summary>
        /// Tag 0x38 (field 7, varint). No link to poplevel is enforced; setting one never changes
        /// the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"popexp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int popexp
        {
            get
            {
                if (__Hotfix0_get_popexp != null)
		        {
		            return __Hotfix0_get_popexp.Invoke(__Hotfix_xluaStateTable);
		        }
		        return _popexp;
            }
            set
            {
                if (__Hotfix0_set_popexp != null)
		        {
		            __Hotfix0_set_popexp.Invoke(__Hotfix_xluaStateTable, value);
		            return;
		        }
		        _popexp = value;
            }
        }

        private int _viplevel;
        /// <summary>
        /// Tag 0x40. This field and the other members each have their own pair of hooks, so hooking
        /// one member leaves the others on their backing fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"viplevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int viplevel
        {
            get
            {
                if (__Hotfix0_get_viplevel != null)
		        {
		            return __Hotfix0_get_viplevel.Invoke(__Hotfix_xluaStateTable);
		        }
		        return _viplevel;
            }
            set
            {
                if (__Hotfix0_set_viplevel != null)
		        {
		            __Hotfix0_set_viplevel.Invoke(__Hotfix_xluaStateTable, value);
		            return;
		        }
		        _viplevel = value;
            }
        }

        private string _roomname;
        /// <summary>
        /// Tag 0x4A (field 9, length-delimited). This is a separate member from realroomname (field
        /// 18); the two are never copied into each other here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"roomname", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string roomname
        {
            get
            {
                if (__Hotfix0_get_roomname != null)
		        {
		            return __Hotfix0_get_roomname.Invoke(__Hotfix_xluaStateTable);
		        }
		        return _roomname;
            }
            set
            {
                if (__Hotfix0_set_roomname != null)
		        {
		            __Hotfix0_set_roomname.Invoke(__Hotfix_xluaStateTable, value);
		            return;
		        }
		        _roomname = value;
            }
        }

        private int _stage;
        /// <summary>
        /// Tag 0x50 (field 10, varint). Value is an opaque integer to this class.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"stage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int stage
        {
            get
            {
                if (__Hotfix0_get_stage != null)
		        {
		            return __Hotfix0_get_stage.Invoke(__Hotfix_xluaStateTable);
		        }
		        return _stage;
            }
            set
            {
                if (__Hotfix0_set_stage != null)
		        {
		            __Hotfix0_set_stage.Invoke(__Hotfix_xluaStateTable, value);
		            return;
		        }
		        _stage = value;
            }
        }

        private int _level;
        /// <summary>
        /// Tag 0x58 (field 11, varint).
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            get
            {
                if (__Hotfix0_get_level != null)
		        {
		            return __Hotfix0_get_level.Invoke(__Hotfix_xluaStateTable);
		        }
		        return _level;
            }
            set
            {
                if (__Hotfix0_set_level != null)
		        {
		            __Hotfix0_set_level.Invoke(__Hotfix_xluaStateTable, value);
		            return;
		        }
		        _level = value;
            }
        }

        private int _mcash;
        /// <summary>
        /// Tag 0x60 (field 12, varint). This field is entirely independent of AnchorSong.mcash,
        /// which has its own backing field and hooks.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"mcash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mcash
        {
            get
            {
                if (__Hotfix0_get_mcash != null)
		        {
		            return __Hotfix0_get_mcash.Invoke(__Hotfix_xluaStateTable);
		        }
		        return _mcash;
            }
            set
            {
                if (__Hotfix0_set_mcash != null)
		        {
		            __Hotfix0_set_mcash.Invoke(__Hotfix_xluaStateTable, value);
		            return;
		        }
		        _mcash = value;
            }
        }

        private bool _ismaster;
        /// <summary>
        /// A bool is sent as a varint 0 or 1. With field 13 the tag is 0x68, so true encodes as 68
        /// 01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"ismaster", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool ismaster
        {
            get
            {
                if (__Hotfix0_get_ismaster != null)
		        {
		            return __Hotfix0_get_ismaster.Invoke(__Hotfix_xluaStateTable);
		        }
		        return _ismaster;
            }
            set
            {
                if (__Hotfix0_set_ismaster != null)
		        {
		            __Hotfix0_set_ismaster.Invoke(__Hotfix_xluaStateTable, value);
		            return;
		        }
		        _ismaster = value;
            }
        }

        private int _curuser;
        /// <summary>
        /// Tag 0x70. Nothing here checks that curuser stays at or below maxuser; the two fields are
        /// set independently.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"curuser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int curuser
        {
            get
            {
                if (__Hotfix0_get_curuser != null)
		        {
		            return __Hotfix0_get_curuser.Invoke(__Hotfix_xluaStateTable);
		        }
		        return _curuser;
            }
            set
            {
                if (__Hotfix0_set_curuser != null)
		        {
		            __Hotfix0_set_curuser.Invoke(__Hotfix_xluaStateTable, value);
		            return;
		        }
		        _curuser = value;
            }
        }

        private int _maxuser;
        /// <summary>
        /// Field 15 is the last field number whose varint tag fits in one byte: (15 &lt;&lt; 3) | 0
        /// = 0x78.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"maxuser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int maxuser
        {
            get
            {
                if (__Hotfix0_get_maxuser != null)
		        {
		            return __Hotfix0_get_maxuser.Invoke(__Hotfix_xluaStateTable);
		        }
		        return _maxuser;
            }
            set
            {
                if (__Hotfix0_set_maxuser != null)
		        {
		            __Hotfix0_set_maxuser.Invoke(__Hotfix_xluaStateTable, value);
		            return;
		        }
		        _maxuser = value;
            }
        }

        private int _channelno;
        /// <summary>
        /// From field 16 up, tags need two bytes: (16 &lt;&lt; 3) | 0 = 128 encodes as 0x80 0x01.
        /// This member is optional, and the declared default of 0 is the value protobuf-net treats
        /// an absent field as standing for.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"channelno", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int channelno
        {
            get
            {
                if (__Hotfix0_get_channelno != null)
		        {
		            return __Hotfix0_get_channelno.Invoke(__Hotfix_xluaStateTable);
		        }
		        return _channelno;
            }
            set
            {
                if (__Hotfix0_set_channelno != null)
		        {
		            __Hotfix0_set_channelno.Invoke(__Hotfix_xluaStateTable, value);
		            return;
		        }
		        _channelno = value;
            }
        }

        private int _roomno;
        /// <summary>
        /// Optional like channelno. Its tag is (17 &lt;&lt; 3) | 0 = 136, encoded as 0x88 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"roomno", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int roomno
        {
            get
            {
                if (__Hotfix0_get_roomno != null)
		        {
		            return __Hotfix0_get_roomno.Invoke(__Hotfix_xluaStateTable);
		        }
		        return _roomno;
            }
            set
            {
                if (__Hotfix0_set_roomno != null)
		        {
		            __Hotfix0_set_roomno.Invoke(__Hotfix_xluaStateTable, value);
		            return;
		        }
		        _roomno = value;
            }
        }

        /// <summary>
        /// Starts as string.Empty to match the DefaultValue("") below, so a freshly constructed
        /// instance already holds the value that an absent field 18 stands for. Its tag is (18
        /// &lt;&lt; 3) | 2 = 146, encoded as 0x92 0x01.
        /// </summary>
        private string _realroomname = string.Empty;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"realroomname", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string realroomname
        {
            get
            {
                if (__Hotfix0_get_realroomname != null)
		        {
		            return __Hotfix0_get_realroomname.Invoke(__Hotfix_xluaStateTable);
		        }
		        return _realroomname;
            }
            set
            {
                if (__Hotfix0_set_realroomname != null)
		        {
		            // A hooked set leaves _realroomname at its previous value, initially the empty
		            // string.
		            __Hotfix0_set_realroomname.Invoke(__Hotfix_xluaStateTable, value);
		            return;
		        }
		        _realroomname = value;
            }
        }

        /// <summary>
        /// Created lazily by protobuf-net and held per instance. It keeps fields the contract does
        /// not declare, so they can be written back on reserialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, reachable only through an IExtensible reference.
        /// protobuf-net calls it with createIfMissing true when it meets an unknown field.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // A hooked call bypasses extensionObject entirely, so any extension data already
            // stored in the field is not seen by callers while the hook is set.
            if (__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing);
            }
            // Passes the field by ref so the library can allocate the extension store into it on
            // first demand. With createIfMissing false and nothing stored yet, no store is
            // created.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        /// <summary>
        /// Per-instance table produced by the constructor hook. It is the first argument of every
        /// accessor hook and is never reassigned after construction.
        /// </summary>
        private XLua.LuaTable __Hotfix_xluaStateTable;
        /// <summary>
        /// Static, so one hook serves every AnchorInfo. It is read only in the constructor; setting
        /// it after an object is built has no effect on that object's table.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        /// <summary>
        /// Delegate types are shared by signature, as the calls show: Delegate78 takes the table
        /// and returns an int, and Delegate99 takes the table and an int. Every int member reuses
        /// the same pair.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_id;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_id;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_usersn;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_usersn;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_icon;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_icon;
        /// <summary>
        /// Delegate48 and Delegate51 are the string read and write shapes, used by every string
        /// member of these classes.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_head_url;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_head_url;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_head_md5;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_head_md5;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_poplevel;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_poplevel;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_popexp;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_popexp;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_viplevel;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_viplevel;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_roomname;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_roomname;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_stage;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_stage;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_level;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_level;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_mcash;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_mcash;
        /// <summary>
        /// Delegate49 and Delegate50 are the bool read and write shapes, used only by ismaster.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_ismaster;
        private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_ismaster;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_curuser;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_curuser;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_maxuser;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_maxuser;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_channelno;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_channelno;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_roomno;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_roomno;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_realroomname;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_realroomname;
        /// <summary>
        /// Delegate1072 takes the table and the createIfMissing flag and returns an IExtension. All
        /// four classes use this same shape for their extension hook.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
    }

    /// <summary>
    /// 主播演奏歌曲信息
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AnchorSong")]
    public class AnchorSong : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same construction protocol as AnchorInfo, but with this class's own static hook. A hook
        /// installed on one class does not affect the others.
        /// </summary>
        public AnchorSong() {
		    if (_c__Hotfix0_ctor != null)
		    {
		        __Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
		    }
        }
        
        private int _musicid;
        /// <summary>
        /// Tag 0x08 (field 1, varint). AnchorSong numbers its fields from 1 independently, so its
        /// field 2 has nothing to do with AnchorInfo's field 2 even though both are usersn.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"musicid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int musicid
        {
            get
            {
                if (__Hotfix0_get_musicid != null)
		        {
		            return __Hotfix0_get_musicid.Invoke(__Hotfix_xluaStateTable);
		        }
		        return _musicid;
            }
            set
            {
                if (__Hotfix0_set_musicid != null)
		        {
		            __Hotfix0_set_musicid.Invoke(__Hotfix_xluaStateTable, value);
		            return;
		        }
		        _musicid = value;
            }
        }
        
        private int _usersn;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int usersn
        {
            get
            {
                if (__Hotfix0_get_usersn != null)
		        {
		            return __Hotfix0_get_usersn.Invoke(__Hotfix_xluaStateTable);
		        }
		        return _usersn;
            }
            set
            {
                if (__Hotfix0_set_usersn != null)
		        {
		            // The hooked setter skips _usersn, as in the other classes.
		            __Hotfix0_set_usersn.Invoke(__Hotfix_xluaStateTable, value);
		            return;
		        }
		        _usersn = value;
            }
        }
        
        private string _nick;
        /// <summary>
        /// Tag 0x1A (field 3, length-delimited). Starts null until set or deserialized.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string nick
        {
            get
            {
                if (__Hotfix0_get_nick != null)
		        {
		            return __Hotfix0_get_nick.Invoke(__Hotfix_xluaStateTable);
		        }
		        return _nick;
            }
            set
            {
                if (__Hotfix0_set_nick != null)
		        {
		            __Hotfix0_set_nick.Invoke(__Hotfix_xluaStateTable, value);
		            return;
		        }
		        _nick = value;
            }
        }
        
        private int _sec;
        /// <summary>
        /// Tag 0x20 (field 4, varint). A negative value is accepted and would take ten bytes on the
        /// wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"sec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sec
        {
            get
            {
                if (__Hotfix0_get_sec != null)
		        {
		            return __Hotfix0_get_sec.Invoke(__Hotfix_xluaStateTable);
		        }
		        return _sec;
            }
            set
            {
                if (__Hotfix0_set_sec != null)
		        {
		            __Hotfix0_set_sec.Invoke(__Hotfix_xluaStateTable, value);
		            return;
		        }
		        _sec = value;
            }
        }
        
        private int _mcash;
        /// <summary>
        /// Tag 0x28 (field 5, varint).
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"mcash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mcash
        {
            get
            {
                if (__Hotfix0_get_mcash != null)
		        {
		            return __Hotfix0_get_mcash.Invoke(__Hotfix_xluaStateTable);
		        }
		        return _mcash;
            }
            set
            {
                if (__Hotfix0_set_mcash != null)
		        {
		            __Hotfix0_set_mcash.Invoke(__Hotfix_xluaStateTable, value);
		            return;
		        }
		        _mcash = value;
            }
        }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Same lazy extension handling as AnchorInfo, backed by this instance's own
        /// extensionObject.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing);
            }
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        /// <summary>
        /// Only null when no constructor hook was present at construction time.
        /// </summary>
        private XLua.LuaTable __Hotfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        /// <summary>
        /// Static hooks for AnchorSong are separate fields from AnchorInfo's, even where the member
        /// names match, so each class is hooked on its own.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_musicid;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_musicid;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_usersn;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_usersn;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_nick;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_nick;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_sec;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_sec;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_mcash;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_mcash;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
    }

    /// <summary>
    /// 飘分信息
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"sPosSpeed")]
    public class sPosSpeed : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Constructor hook as in the classes above, with sPosSpeed's own static delegate.
        /// </summary>
        public sPosSpeed() {
		    if (_c__Hotfix0_ctor != null)
		    {
		        __Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
		    }
        }
        
        private SOCIAL_ROOM_POS _pos;
        /// <summary>
        /// An enum member sent as a varint of its integer value under tag 0x08. Its default is the
        /// enum's zero value, since the field has no initializer.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public SOCIAL_ROOM_POS pos
        {
            get
            {
                if (__Hotfix0_get_pos != null)
		        {
		            // Delegate1112 and Delegate1113 are the enum-typed read and write shapes,
		            // distinct from the int ones.
		            return __Hotfix0_get_pos.Invoke(__Hotfix_xluaStateTable);
		        }
		        return _pos;
            }
            set
            {
                if (__Hotfix0_set_pos != null)
		        {
		            __Hotfix0_set_pos.Invoke(__Hotfix_xluaStateTable, value);
		            return;
		        }
		        _pos = value;
            }
        }
        
        private int _point;
        /// <summary>
        /// Tag 0x10 (field 2, varint). There is no coupling with speed; each is stored and sent on
        /// its own.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int point
        {
            get
            {
                if (__Hotfix0_get_point != null)
		        {
		            return __Hotfix0_get_point.Invoke(__Hotfix_xluaStateTable);
		        }
		        return _point;
            }
            set
            {
                if (__Hotfix0_set_point != null)
		        {
		            __Hotfix0_set_point.Invoke(__Hotfix_xluaStateTable, value);
		            return;
		        }
		        _point = value;
            }
        }
        
        private int _speed;
        /// <summary>
        /// Tag 0x18 (field 3, varint).
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int speed
        {
            get
            {
                if (__Hotfix0_get_speed != null)
		        {
		            return __Hotfix0_get_speed.Invoke(__Hotfix_xluaStateTable);
		        }
		        return _speed;
            }
            set
            {
                if (__Hotfix0_set_speed != null)
		        {
		            __Hotfix0_set_speed.Invoke(__Hotfix_xluaStateTable, value);
		            return;
		        }
		        _speed = value;
            }
        }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Same lazy extension handling as the other classes, backed by this instance's own
        /// extensionObject.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing);
            }
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        /// <summary>
        /// Per-instance state handed to the pos, point and speed hooks below.
        /// </summary>
        private XLua.LuaTable __Hotfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        /// <summary>
        /// The SOCIAL_ROOM_POS-typed hooks. A set through this path leaves _pos untouched.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1112 __Hotfix0_get_pos;
        private static XLua.__Gen_Hotfix_Delegate1113 __Hotfix0_set_pos;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_point;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_point;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_speed;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_speed;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
    }

    /// <summary>
    /// 好友魅力值信息
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FriendPointInfo")]
    public class FriendPointInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Constructor hook as in the other classes, with FriendPointInfo's own static delegate.
        /// </summary>
        public FriendPointInfo() {
		    if (_c__Hotfix0_ctor != null)
		    {
		        __Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
		    }
        }
        
        private int _usersn;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int usersn
        {
            get
            {
                if (__Hotfix0_get_usersn != null)
		        {
		            return __Hotfix0_get_usersn.Invoke(__Hotfix_xluaStateTable);
		        }
		        return _usersn;
            }
            set
            {
                if (__Hotfix0_set_usersn != null)
		        {
		            __Hotfix0_set_usersn.Invoke(__Hotfix_xluaStateTable, value);
		            return;
		        }
		        _usersn = value;
            }
        }
        
        private string _nick;
        /// <summary>
        /// Tag 0x12 (field 2, length-delimited).
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string nick
        {
            get
            {
                if (__Hotfix0_get_nick != null)
		        {
		            return __Hotfix0_get_nick.Invoke(__Hotfix_xluaStateTable);
		        }
		        return _nick;
            }
            set
            {
                if (__Hotfix0_set_nick != null)
		        {
		            __Hotfix0_set_nick.Invoke(__Hotfix_xluaStateTable, value);
		            return;
		        }
		        _nick = value;
            }
        }
        
        private GENDER _gender;
        /// <summary>
        /// Another enum member sent as a varint under tag 0x18, with its own enum-typed hooks
        /// (Delegate1105 for reads and Delegate668 for writes).
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public GENDER gender
        {
            get
            {
                if (__Hotfix0_get_gender != null)
		        {
		            return __Hotfix0_get_gender.Invoke(__Hotfix_xluaStateTable);
		        }
		        return _gender;
            }
            set
            {
                if (__Hotfix0_set_gender != null)
		        {
		            __Hotfix0_set_gender.Invoke(__Hotfix_xluaStateTable, value);
		            return;
		        }
		        _gender = value;
            }
        }
        
        private int _level;
        /// <summary>
        /// Tag 0x20 (field 4, varint).
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            get
            {
                if (__Hotfix0_get_level != null)
		        {
		            return __Hotfix0_get_level.Invoke(__Hotfix_xluaStateTable);
		        }
		        return _level;
            }
            set
            {
                if (__Hotfix0_set_level != null)
		        {
		            __Hotfix0_set_level.Invoke(__Hotfix_xluaStateTable, value);
		            return;
		        }
		        _level = value;
            }
        }
        
        private int _viplevel;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"viplevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int viplevel
        {
            get
            {
                if (__Hotfix0_get_viplevel != null)
		        {
		            return __Hotfix0_get_viplevel.Invoke(__Hotfix_xluaStateTable);
		        }
		        return _viplevel;
            }
            set
            {
                if (__Hotfix0_set_viplevel != null)
		        {
		            __Hotfix0_set_viplevel.Invoke(__Hotfix_xluaStateTable, value);
		            return;
		        }
		        _viplevel = value;
            }
        }
        
        private int _icon;
        /// <summary>
        /// Tag 0x30 (field 6). Field number 7 is not declared in this class, so the next member
        /// jumps to 8. A field 7 arriving on the wire would go to the extension store rather than
        /// to any property.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int icon
        {
            get
            {
                if (__Hotfix0_get_icon != null)
		        {
		            return __Hotfix0_get_icon.Invoke(__Hotfix_xluaStateTable);
		        }
		        return _icon;
            }
            set
            {
                if (__Hotfix0_set_icon != null)
		        {
		            __Hotfix0_set_icon.Invoke(__Hotfix_xluaStateTable, value);
		            return;
		        }
		        _icon = value;
            }
        }
        
        private string _head_url;
        /// <summary>
        /// Tag 0x42 (field 8, length-delimited), so "abc" encodes as 42 03 61 62 63.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"head_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string head_url
        {
            get
            {
                if (__Hotfix0_get_head_url != null)
		        {
		            return __Hotfix0_get_head_url.Invoke(__Hotfix_xluaStateTable);
		        }
		        return _head_url;
            }
            set
            {
                if (__Hotfix0_set_head_url != null)
		        {
		            __Hotfix0_set_head_url.Invoke(__Hotfix_xluaStateTable, value);
		            return;
		        }
		        _head_url = value;
            }
        }
        
        private string _head_md5;
        /// <summary>
        /// Tag 0x4A (field 9, length-delimited).
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"head_md5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string head_md5
        {
            get
            {
                if (__Hotfix0_get_head_md5 != null)
		        {
		            return __Hotfix0_get_head_md5.Invoke(__Hotfix_xluaStateTable);
		        }
		        return _head_md5;
            }
            set
            {
                if (__Hotfix0_set_head_md5 != null)
		        {
		            __Hotfix0_set_head_md5.Invoke(__Hotfix_xluaStateTable, value);
		            return;
		        }
		        _head_md5 = value;
            }
        }
        
        private int _point;
        /// <summary>
        /// Tag 0x50 (field 10, varint). This class and sPosSpeed each have a point member, but they
        /// are unrelated fields with separate hooks.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int point
        {
            get
            {
                if (__Hotfix0_get_point != null)
		        {
		            return __Hotfix0_get_point.Invoke(__Hotfix_xluaStateTable);
		        }
		        return _point;
            }
            set
            {
                if (__Hotfix0_set_point != null)
		        {
		            __Hotfix0_set_point.Invoke(__Hotfix_xluaStateTable, value);
		            return;
		        }
		        _point = value;
            }
        }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Same lazy extension handling as the other classes; it also stores the unknown field 7
        /// described above.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing);
            }
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        /// <summary>
        /// Set once in the constructor and passed to every hook below.
        /// </summary>
        private XLua.LuaTable __Hotfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_usersn;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_usersn;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_nick;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_nick;
        /// <summary>
        /// Gender hooks use their own enum-typed delegates. All other members reuse the shared int,
        /// string and extension shapes.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1105 __Hotfix0_get_gender;
        private static XLua.__Gen_Hotfix_Delegate668 __Hotfix0_set_gender;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_level;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_level;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_viplevel;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_viplevel;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_icon;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_icon;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_head_url;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_head_url;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_head_md5;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_head_md5;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_point;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_point;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
    }
}
