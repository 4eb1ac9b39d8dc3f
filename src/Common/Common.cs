#pragma warning disable 1591

namespace Common
{
    /// <summary>
    /// Top-level wrapper whose only contract member is a repeated list of NewResourceData,
    /// serialized as field 1; an empty list writes no bytes for that field.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NewResourceDatas")]
    public class NewResourceDatas : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is created once and is never replaced because it is readonly; with no getter
        /// hook installed, deserializing appends each decoded entry to this instance, so reading
        /// into an object that already holds entries adds to them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<NewResourceData> _resources = new global::System.Collections.Generic.List<NewResourceData>();
        /// <summary>
        /// There is no setter, so the serializer must fill the list returned by the getter rather
        /// than assign a new one; renumbering tag 1 would make earlier encoded data unreadable.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"resources", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<NewResourceData> Resources
        {
            // When the getter hook is set, the list comes from the hook, and the serializer then
            // reads into and writes from whatever list it returns instead of _resources.
            get { if (__Hotfix0_get_Resources != null) return __Hotfix0_get_Resources(this.__Hotfix_xluaStateTable);
                return _resources; }
        }
        /// <summary>
        /// Holds wire fields that the contract does not declare, created on demand by
        /// Extensible.GetExtensionObject, so they can be written back out unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Per-instance Lua state, null unless the constructor hook supplied one; each property
        /// hook receives this value, so hooks see null when no constructor hook ran.
        /// </summary>
        private XLua.LuaTable __Hotfix_xluaStateTable = null;
        /// <summary>
        /// Static hook fields are shared by all instances of this class, so assigning one changes
        /// behaviour for every existing and future object at once.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
        private static XLua.__Gen_Hotfix_Delegate1073 __Hotfix0_get_Resources = null;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
        /// <summary>
        /// When the constructor hook is present it runs against the new instance, and its return
        /// value becomes the state table passed to every later hook call on this object.
        /// </summary>
        public NewResourceDatas() {
            if (_c__Hotfix0_ctor != null) {
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }
        /// <summary>
        /// Implemented explicitly, so it is reachable only through the IExtensible interface that
        /// protobuf-net uses to store and fetch unknown fields.
        /// </summary>
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { if(__Hotfix0_GetExtensionObject!=null)return __Hotfix0_GetExtensionObject(this.__Hotfix_xluaStateTable, createIfMissing);
            // With createIfMissing false the stored extension is returned as is, possibly null;
            // with true it is created and stored in extensionObject through the ref argument
            // before it is returned.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        
    }
    
    /// <summary>
    /// One resource entry with twelve optional fields numbered 1 to 12; fields whose value equals
    /// their DefaultValue are left out on write and keep their initializer value on read.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NewResourceData")]
    public class NewResourceData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// String fields start as empty rather than null, which matches their DefaultValue(""), so
        /// a message that omits them decodes to the same value that an empty string would have
        /// encoded to.
        /// </summary>
        private string _key = string.Empty;
        /// <summary>
        /// Numeric and bool fields start at their type defaults, matching the DefaultValue
        /// attributes, so a zero or false value is not written and decodes back as zero or false.
        /// </summary>
        private uint _crc = default(uint);
        private int _size = default(int);
        private int _type = default(int);
        private string _path = string.Empty;
        /// <summary>
        /// Readonly list of strings filled by the serializer through the getter; each decoded
        /// string is appended in wire order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _depends = new global::System.Collections.Generic.List<string>();
        private int _reference = default(int);
        private string _suffix = string.Empty;
        private int _startpos = default(int);
        private int _endpos = default(int);
        private bool _bigfile = default(bool);
        private string _rootname = string.Empty;
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Shared with all hooks for this instance; stays null when _c__Hotfix0_ctor is null at
        /// construction time.
        /// </summary>
        private XLua.LuaTable __Hotfix_xluaStateTable = null;
        /// <summary>
        /// Every static hook here starts as null, so until something assigns it each accessor uses
        /// its backing field directly.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_key = null;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_key = null;
        private static XLua.__Gen_Hotfix_Delegate251 __Hotfix0_get_crc = null;
        private static XLua.__Gen_Hotfix_Delegate250 __Hotfix0_set_crc = null;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_size = null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_size = null;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_type = null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_type = null;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_path = null;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_path = null;
        private static XLua.__Gen_Hotfix_Delegate933 __Hotfix0_get_depends = null;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_reference = null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_reference = null;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_suffix = null;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_suffix = null;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_startpos = null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_startpos = null;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_endpos = null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_endpos = null;
        private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_bigfile = null;
        private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_bigfile = null;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_rootname = null;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_rootname = null;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
        public NewResourceData() {
            if (_c__Hotfix0_ctor != null) {
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }
        /// <summary>
        /// Field 1, written as a length-delimited string; an empty key is omitted because it equals
        /// the default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string key
        {
            // The getter hook result is returned directly; _key is only read when no getter hook
            // is installed.
            get { if (__Hotfix0_get_key != null) return __Hotfix0_get_key(this.__Hotfix_xluaStateTable);
                return _key; }
            // When the setter hook exists it takes the value and the method returns without
            // touching _key, so with only a setter hook installed the plain getter keeps returning
            // the previous _key.
            set { if (__Hotfix0_set_key != null) { __Hotfix0_set_key(this.__Hotfix_xluaStateTable, value); return; }
                _key = value; }
        }
        /// <summary>
        /// Field 2 as an unsigned varint: the value 300 is written as two bytes, 0xAC 0x02, and a
        /// crc of 0 is not written at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"crc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0L)]
        public uint crc
        {
            get { if (__Hotfix0_get_crc != null) return __Hotfix0_get_crc(this.__Hotfix_xluaStateTable);
                return _crc; }
            set { if (__Hotfix0_set_crc != null) { __Hotfix0_set_crc(this.__Hotfix_xluaStateTable, value); return; }
                _crc = value; }
        }
        /// <summary>
        /// Field 3 with TwosComplement encoding: a value such as 5 takes one byte, but any negative
        /// size is sign-extended and takes ten bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"size", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int size
        {
            // Same hook rule as every property: a non-null getter delegate fully replaces the
            // field read.
            get { if (__Hotfix0_get_size != null) return __Hotfix0_get_size(this.__Hotfix_xluaStateTable);
                return _size; }
            set { if (__Hotfix0_set_size != null) { __Hotfix0_set_size(this.__Hotfix_xluaStateTable, value); return; }
                _size = value; }
        }
        /// <summary>
        /// Field 4 is an int carried as a plain varint, so the same size rules as field 3 apply;
        /// the default 0 is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int type
        {
            get { if (__Hotfix0_get_type != null) return __Hotfix0_get_type(this.__Hotfix_xluaStateTable);
                return _type; }
            set { if (__Hotfix0_set_type != null) { __Hotfix0_set_type(this.__Hotfix_xluaStateTable, value); return; }
                _type = value; }
        }
        /// <summary>
        /// Field 5, a string that defaults to empty and is omitted from output when empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"path", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string path
        {
            get { if (__Hotfix0_get_path != null) return __Hotfix0_get_path(this.__Hotfix_xluaStateTable);
                return _path; }
            set { if (__Hotfix0_set_path != null) { __Hotfix0_set_path(this.__Hotfix_xluaStateTable, value); return; }
                _path = value; }
        }
        /// <summary>
        /// Field 6 is repeated and has no IsRequired or DefaultValue, because a list has no single
        /// default; each string is written as its own field-6 entry.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name=@"depends", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> depends
        {
            // A getter hook may return a different list, and the serializer then fills or reads
            // that list instead of _depends.
            get { if (__Hotfix0_get_depends != null) return __Hotfix0_get_depends(this.__Hotfix_xluaStateTable);
                return _depends; }
        }
        /// <summary>
        /// Field 7, a varint int defaulting to 0; negative values cost ten bytes for the same
        /// reason as size.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"reference", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int reference
        {
            get { if (__Hotfix0_get_reference != null) return __Hotfix0_get_reference(this.__Hotfix_xluaStateTable);
                return _reference; }
            set { if (__Hotfix0_set_reference != null) { __Hotfix0_set_reference(this.__Hotfix_xluaStateTable, value); return; }
                _reference = value; }
        }
        /// <summary>
        /// Field 8, an optional string defaulting to empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"suffix", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string suffix
        {
            get { if (__Hotfix0_get_suffix != null) return __Hotfix0_get_suffix(this.__Hotfix_xluaStateTable);
                return _suffix; }
            set { if (__Hotfix0_set_suffix != null) { __Hotfix0_set_suffix(this.__Hotfix_xluaStateTable, value); return; }
                _suffix = value; }
        }
        /// <summary>
        /// Field 9, a varint int; it and field 10 are separate, independent ints, and nothing in
        /// this class relates their values or checks their order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"startpos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int startpos
        {
            get { if (__Hotfix0_get_startpos != null) return __Hotfix0_get_startpos(this.__Hotfix_xluaStateTable);
                return _startpos; }
            set { if (__Hotfix0_set_startpos != null) { __Hotfix0_set_startpos(this.__Hotfix_xluaStateTable, value); return; }
                _startpos = value; }
        }
        /// <summary>
        /// Field 10, a varint int; 0 is omitted on write and restored as 0 on read.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"endpos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int endpos
        {
            get { if (__Hotfix0_get_endpos != null) return __Hotfix0_get_endpos(this.__Hotfix_xluaStateTable);
                return _endpos; }
            set { if (__Hotfix0_set_endpos != null) { __Hotfix0_set_endpos(this.__Hotfix_xluaStateTable, value); return; }
                _endpos = value; }
        }
        /// <summary>
        /// Field 11, a bool written as varint 1 when true; false matches the default and is not
        /// written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"bigfile", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool bigfile
        {
            get { if (__Hotfix0_get_bigfile != null) return __Hotfix0_get_bigfile(this.__Hotfix_xluaStateTable);
                return _bigfile; }
            set { if (__Hotfix0_set_bigfile != null) { __Hotfix0_set_bigfile(this.__Hotfix_xluaStateTable, value); return; }
                _bigfile = value; }
        }
        /// <summary>
        /// Field 12, an optional string defaulting to empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"rootname", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string rootname
        {
            get { if (__Hotfix0_get_rootname != null) return __Hotfix0_get_rootname(this.__Hotfix_xluaStateTable);
                return _rootname; }
            set { if (__Hotfix0_set_rootname != null) { __Hotfix0_set_rootname(this.__Hotfix_xluaStateTable, value); return; }
                _rootname = value; }
        }
        /// <summary>
        /// Same extension lookup as in the other classes, routed to the shared GetExtensionObject
        /// hook when that hook is set.
        /// </summary>
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { if(__Hotfix0_GetExtensionObject!=null)return __Hotfix0_GetExtensionObject(this.__Hotfix_xluaStateTable, createIfMissing);
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        
    }
    
    /// <summary>
    /// One channel entry inside a BuildGroup, with three string fields and five bool fields
    /// numbered 1 to 8, all optional with false or empty defaults.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuildChannel")]
    public class BuildChannel : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// All five bool fields start false, matching DefaultValue(false), so a freshly constructed
        /// channel serializes to an empty message apart from any non-empty strings.
        /// </summary>
        private bool _active = default(bool);
        private string _channelName = string.Empty;
        private string _pluginsPath = string.Empty;
        private bool _buildAll = default(bool);
        private bool _buildMini = default(bool);
        private bool _showSelectIp = default(bool);
        private bool _debug = default(bool);
        private string _uploadLogUrl = string.Empty;
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Lua state for this instance, assigned only by the constructor hook.
        /// </summary>
        private XLua.LuaTable __Hotfix_xluaStateTable = null;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
        private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_active = null;
        private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_active = null;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_channelName = null;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_channelName = null;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_pluginsPath = null;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_pluginsPath = null;
        private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_buildAll = null;
        private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_buildAll = null;
        private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_buildMini = null;
        private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_buildMini = null;
        private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_showSelectIp = null;
        private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_showSelectIp = null;
        private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_debug = null;
        private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_debug = null;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_uploadLogUrl = null;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_uploadLogUrl = null;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
        /// <summary>
        /// Runs on every construction, including objects the serializer creates while decoding a
        /// BuildGroup's channel list.
        /// </summary>
        public BuildChannel() {
            if (_c__Hotfix0_ctor != null) {
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }
        /// <summary>
        /// Field 1; because false equals the default, an inactive channel writes no bytes for this
        /// field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"active", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool active
        {
            get { if (__Hotfix0_get_active != null) return __Hotfix0_get_active(this.__Hotfix_xluaStateTable);
                return _active; }
            set { if (__Hotfix0_set_active != null) { __Hotfix0_set_active(this.__Hotfix_xluaStateTable, value); return; }
                _active = value; }
        }
        /// <summary>
        /// Field 2, a string; empty is the default and is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"channelName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string channelName
        {
            get { if (__Hotfix0_get_channelName != null) return __Hotfix0_get_channelName(this.__Hotfix_xluaStateTable);
                return _channelName; }
            set { if (__Hotfix0_set_channelName != null) { __Hotfix0_set_channelName(this.__Hotfix_xluaStateTable, value); return; }
                _channelName = value; }
        }
        /// <summary>
        /// Field 3, an optional string defaulting to empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pluginsPath", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string pluginsPath
        {
            get { if (__Hotfix0_get_pluginsPath != null) return __Hotfix0_get_pluginsPath(this.__Hotfix_xluaStateTable);
                return _pluginsPath; }
            set { if (__Hotfix0_set_pluginsPath != null) { __Hotfix0_set_pluginsPath(this.__Hotfix_xluaStateTable, value); return; }
                _pluginsPath = value; }
        }
        /// <summary>
        /// Fields 4 to 7 are independent bools; nothing here enforces any relation between buildAll
        /// and buildMini.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"buildAll", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool buildAll
        {
            get { if (__Hotfix0_get_buildAll != null) return __Hotfix0_get_buildAll(this.__Hotfix_xluaStateTable);
                return _buildAll; }
            set { if (__Hotfix0_set_buildAll != null) { __Hotfix0_set_buildAll(this.__Hotfix_xluaStateTable, value); return; }
                _buildAll = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"buildMini", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool buildMini
        {
            get { if (__Hotfix0_get_buildMini != null) return __Hotfix0_get_buildMini(this.__Hotfix_xluaStateTable);
                return _buildMini; }
            set { if (__Hotfix0_set_buildMini != null) { __Hotfix0_set_buildMini(this.__Hotfix_xluaStateTable, value); return; }
                _buildMini = value; }
        }
        /// <summary>
        /// Field 6, a bool defaulting to false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"showSelectIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool showSelectIp
        {
            get { if (__Hotfix0_get_showSelectIp != null) return __Hotfix0_get_showSelectIp(this.__Hotfix_xluaStateTable);
                return _showSelectIp; }
            set { if (__Hotfix0_set_showSelectIp != null) { __Hotfix0_set_showSelectIp(this.__Hotfix_xluaStateTable, value); return; }
                _showSelectIp = value; }
        }
        /// <summary>
        /// Field 7, a bool defaulting to false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"debug", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool debug
        {
            get { if (__Hotfix0_get_debug != null) return __Hotfix0_get_debug(this.__Hotfix_xluaStateTable);
                return _debug; }
            set { if (__Hotfix0_set_debug != null) { __Hotfix0_set_debug(this.__Hotfix_xluaStateTable, value); return; }
                _debug = value; }
        }
        /// <summary>
        /// Field 8, an optional string defaulting to empty; the class stores it without checking
        /// its format.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"uploadLogUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string uploadLogUrl
        {
            get { if (__Hotfix0_get_uploadLogUrl != null) return __Hotfix0_get_uploadLogUrl(this.__Hotfix_xluaStateTable);
                return _uploadLogUrl; }
            set { if (__Hotfix0_set_uploadLogUrl != null) { __Hotfix0_set_uploadLogUrl(this.__Hotfix_xluaStateTable, value); return; }
                _uploadLogUrl = value; }
        }
        /// <summary>
        /// Explicit IExtensible member; unknown fields read into a BuildChannel are kept in
        /// extensionObject.
        /// </summary>
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { if(__Hotfix0_GetExtensionObject!=null)return __Hotfix0_GetExtensionObject(this.__Hotfix_xluaStateTable, createIfMissing);
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        
    }
    
    /// <summary>
    /// Groups channels under one platform value and an active flag; the channels list is field 3
    /// and holds nested BuildChannel messages.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuildGroup")]
    public class BuildGroup : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The initializer matches the DefaultValue below, so a message without field 1 decodes to
        /// Android, and a platform equal to Android is never written.
        /// </summary>
        private global::Common.BuildPlatform _platform = global::Common.BuildPlatform.Android;
        private bool _active = default(bool);
        /// <summary>
        /// Readonly list; decoded BuildChannel messages are appended to it through the getter.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BuildChannel> _channels = new global::System.Collections.Generic.List<BuildChannel>();
        private global::ProtoBuf.IExtension extensionObject;
        private XLua.LuaTable __Hotfix_xluaStateTable = null;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
        private static XLua.__Gen_Hotfix_Delegate1074 __Hotfix0_get_platform = null;
        private static XLua.__Gen_Hotfix_Delegate1075 __Hotfix0_set_platform = null;
        private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_active = null;
        private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_active = null;
        private static XLua.__Gen_Hotfix_Delegate1076 __Hotfix0_get_channels = null;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
        /// <summary>
        /// The constructor hook, when set, supplies the state table that the platform, active and
        /// channels hooks receive.
        /// </summary>
        public BuildGroup() {
            if (_c__Hotfix0_ctor != null) {
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }
        /// <summary>
        /// Field 1 is written as the varint of the enum's underlying value, using the same
        /// TwosComplement format as the int fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"platform", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(global::Common.BuildPlatform.Android)]
        public global::Common.BuildPlatform platform
        {
            // A platform getter hook bypasses _platform entirely, so the serializer also writes
            // whatever value that hook returns.
            get { if (__Hotfix0_get_platform != null) return __Hotfix0_get_platform(this.__Hotfix_xluaStateTable);
                return _platform; }
            set { if (__Hotfix0_set_platform != null) { __Hotfix0_set_platform(this.__Hotfix_xluaStateTable, value); return; }
                _platform = value; }
        }
        /// <summary>
        /// Field 2, a bool defaulting to false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"active", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool active
        {
            get { if (__Hotfix0_get_active != null) return __Hotfix0_get_active(this.__Hotfix_xluaStateTable);
                return _active; }
            set { if (__Hotfix0_set_active != null) { __Hotfix0_set_active(this.__Hotfix_xluaStateTable, value); return; }
                _active = value; }
        }
        /// <summary>
        /// Field 3, a repeated nested message; each BuildChannel is written as its own
        /// length-prefixed entry.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"channels", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BuildChannel> channels
        {
            // Returns the hook's list when the hook is installed; otherwise the readonly _channels
            // instance.
            get { if (__Hotfix0_get_channels != null) return __Hotfix0_get_channels(this.__Hotfix_xluaStateTable);
                return _channels; }
        }
        /// <summary>
        /// Unknown fields of a BuildGroup are kept in its own extensionObject, separate from those
        /// of its channels.
        /// </summary>
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { if(__Hotfix0_GetExtensionObject!=null)return __Hotfix0_GetExtensionObject(this.__Hotfix_xluaStateTable, createIfMissing);
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        
    }
    
    /// <summary>
    /// A record with a time string, two bool flags and two lists of strings, fields 1 to 5.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuildLog")]
    public class BuildLog : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The time is stored as an uncontrolled string; no parsing or format check happens in this
        /// class.
        /// </summary>
        private string _time = string.Empty;
        private bool _export = default(bool);
        /// <summary>
        /// Filled by appending during deserialization; the list is never replaced.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _exportTargets = new global::System.Collections.Generic.List<string>();
        private bool _build = default(bool);
        /// <summary>
        /// Same append-only pattern as _exportTargets, for field 5.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _buildChannels = new global::System.Collections.Generic.List<string>();
        private global::ProtoBuf.IExtension extensionObject;
        private XLua.LuaTable __Hotfix_xluaStateTable = null;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_time = null;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_time = null;
        private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_export = null;
        private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_export = null;
        private static XLua.__Gen_Hotfix_Delegate933 __Hotfix0_get_exportTargets = null;
        private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_build = null;
        private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_build = null;
        private static XLua.__Gen_Hotfix_Delegate933 __Hotfix0_get_buildChannels = null;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
        /// <summary>
        /// When set, the constructor hook runs for each BuildLog, including each one the serializer
        /// creates while reading BuildSettings.logs.
        /// </summary>
        public BuildLog() {
            if (_c__Hotfix0_ctor != null) {
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }
        /// <summary>
        /// Field 1, a string that defaults to empty and is omitted when empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string time
        {
            get { if (__Hotfix0_get_time != null) return __Hotfix0_get_time(this.__Hotfix_xluaStateTable);
                return _time; }
            set { if (__Hotfix0_set_time != null) { __Hotfix0_set_time(this.__Hotfix_xluaStateTable, value); return; }
                _time = value; }
        }
        /// <summary>
        /// Field 2, a bool defaulting to false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"export", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool export
        {
            get { if (__Hotfix0_get_export != null) return __Hotfix0_get_export(this.__Hotfix_xluaStateTable);
                return _export; }
            set { if (__Hotfix0_set_export != null) { __Hotfix0_set_export(this.__Hotfix_xluaStateTable, value); return; }
                _export = value; }
        }
        /// <summary>
        /// Field 3, repeated strings with one wire entry per item, in list order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"exportTargets", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> exportTargets
        {
            get { if (__Hotfix0_get_exportTargets != null) return __Hotfix0_get_exportTargets(this.__Hotfix_xluaStateTable);
                return _exportTargets; }
        }
        /// <summary>
        /// Field 4, a bool defaulting to false; it is independent of the buildChannels list, and
        /// nothing here keeps the two consistent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"build", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool build
        {
            get { if (__Hotfix0_get_build != null) return __Hotfix0_get_build(this.__Hotfix_xluaStateTable);
                return _build; }
            set { if (__Hotfix0_set_build != null) { __Hotfix0_set_build(this.__Hotfix_xluaStateTable, value); return; }
                _build = value; }
        }
        /// <summary>
        /// Field 5, repeated strings, read and written through the getter like exportTargets.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name=@"buildChannels", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> buildChannels
        {
            get { if (__Hotfix0_get_buildChannels != null) return __Hotfix0_get_buildChannels(this.__Hotfix_xluaStateTable);
                return _buildChannels; }
        }
        /// <summary>
        /// Returns or lazily creates this log's extension holder, unless the GetExtensionObject
        /// hook takes over.
        /// </summary>
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { if(__Hotfix0_GetExtensionObject!=null)return __Hotfix0_GetExtensionObject(this.__Hotfix_xluaStateTable, createIfMissing);
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Root settings message: two bool flags plus lists of BuildGroup and BuildLog, so decoding one
    /// BuildSettings builds the whole nested tree of groups, channels and logs.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuildSettings")]
    public class BuildSettings : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Both flags start false to match their DefaultValue, so an all-default settings object
        /// encodes only its non-empty lists.
        /// </summary>
        private bool _exportResource = default(bool);
        private bool _buildProject = default(bool);
        /// <summary>
        /// Readonly list of nested groups; each decoded BuildGroup is appended.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BuildGroup> _buildGroups = new global::System.Collections.Generic.List<BuildGroup>();
        /// <summary>
        /// Readonly list of log records, appended to in wire order during deserialization.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BuildLog> _logs = new global::System.Collections.Generic.List<BuildLog>();
        private global::ProtoBuf.IExtension extensionObject;
        private XLua.LuaTable __Hotfix_xluaStateTable = null;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
        private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_exportResource = null;
        private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_exportResource = null;
        private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_buildProject = null;
        private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_buildProject = null;
        private static XLua.__Gen_Hotfix_Delegate1077 __Hotfix0_get_buildGroups = null;
        private static XLua.__Gen_Hotfix_Delegate1078 __Hotfix0_get_logs = null;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
        /// <summary>
        /// When set, the constructor hook supplies the state table that every hook on this settings
        /// object receives.
        /// </summary>
        public BuildSettings() {
            if (_c__Hotfix0_ctor != null) {
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }
        /// <summary>
        /// Field 1, a bool defaulting to false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"exportResource", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool exportResource
        {
            get { if (__Hotfix0_get_exportResource != null) return __Hotfix0_get_exportResource(this.__Hotfix_xluaStateTable);
                return _exportResource; }
            set { if (__Hotfix0_set_exportResource != null) { __Hotfix0_set_exportResource(this.__Hotfix_xluaStateTable, value); return; }
                _exportResource = value; }
        }
        /// <summary>
        /// Field 2, a bool defaulting to false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"buildProject", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool buildProject
        {
            get { if (__Hotfix0_get_buildProject != null) return __Hotfix0_get_buildProject(this.__Hotfix_xluaStateTable);
                return _buildProject; }
            set { if (__Hotfix0_set_buildProject != null) { __Hotfix0_set_buildProject(this.__Hotfix_xluaStateTable, value); return; }
                _buildProject = value; }
        }
        /// <summary>
        /// Field 3, repeated BuildGroup messages, each length-prefixed and decoded into a new
        /// BuildGroup.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"buildGroups", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BuildGroup> buildGroups
        {
            // With a getter hook installed, the serializer reads and writes the hook's list rather
            // than _buildGroups.
            get { if (__Hotfix0_get_buildGroups != null) return __Hotfix0_get_buildGroups(this.__Hotfix_xluaStateTable);
                return _buildGroups; }
        }
        /// <summary>
        /// Field 4, repeated BuildLog messages; since the list only grows through the getter,
        /// decoding into an existing object keeps its earlier logs.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"logs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BuildLog> logs
        {
            get { if (__Hotfix0_get_logs != null) return __Hotfix0_get_logs(this.__Hotfix_xluaStateTable);
                return _logs; }
        }
        /// <summary>
        /// Explicit IExtensible member for the root message; unknown top-level fields are kept here
        /// and written back out.
        /// </summary>
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { if(__Hotfix0_GetExtensionObject!=null)return __Hotfix0_GetExtensionObject(this.__Hotfix_xluaStateTable, createIfMissing);
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

#pragma warning restore 1591
