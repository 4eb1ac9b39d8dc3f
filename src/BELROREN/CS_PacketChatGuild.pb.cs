/*
 * Defines the guild chat response message that protobuf-net reads and writes, with sixteen
 * numbered fields covering packet ids, a result code, sender details, chat content and timing
 * values. Each property first checks a static Lua hook delegate for its getter or setter. When a
 * hook is set, the property hands the call to Lua along with this instance's state table;
 * otherwise it uses its backing field. The state table comes only from the constructor hook, so
 * hooks must be installed before an object is built for that table to be non-null. protobuf-net
 * serializes through the properties, so installed hooks also change what is written and read.
 */
using global::System;
using global::System.Collections.Generic;
using global::ProtoBuf;
using XLua;

namespace BELROREN
{
    /// <summary>
    /// The contract name sets the message name protobuf-net reports for this type, but fields are
    /// matched on the wire by their ProtoMember tag numbers. Renaming a property leaves the
    /// encoding unchanged, while changing a tag breaks reading data written under the old number.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketChatGuildRes")]
    public class CS_PacketChatGuildRes : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// When the constructor hook is set, Lua receives the new object and returns the state
        /// table that every property hook later gets as its first argument. With no hook, the table
        /// stays null and all properties fall back to their fields. The static hook is read only
        /// here, so installing it after construction leaves existing objects without a table.
        /// </summary>
        public CS_PacketChatGuildRes() {if(_c__Hotfix0_ctor != null){ __Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);}}
        
        /// <summary>
        /// A backing field is used only while its matching get or set hook is null. A value written
        /// through a set hook never reaches the field, so with a set hook but no get hook the
        /// getter keeps returning the old field value.
        /// </summary>
        private PacketID _id1;
        /// <summary>
        /// Tags 1 to 3 are required, so protobuf-net writes them even when they hold the enum's
        /// zero value. TwosComplement is a plain varint, so a negative value takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            // Every getter follows this pattern: a non-null static get hook replaces the field
            // read entirely. It receives this object's state table, which is null if the
            // constructor hook was absent when the object was created.
            get { if(__Hotfix0_get_id1 != null){ return __Hotfix0_get_id1(__Hotfix_xluaStateTable);}
            return _id1; }
            // The early return after a set hook means the backing field is left untouched whenever
            // Lua handles the write.
            set { if(__Hotfix0_set_id1 != null){__Hotfix0_set_id1(__Hotfix_xluaStateTable, value); return;}
            _id1 = value;}
        }
        
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { if(__Hotfix0_get_id2 != null){ return __Hotfix0_get_id2(__Hotfix_xluaStateTable);}
            return _id2; }
            set { if(__Hotfix0_set_id2 != null){__Hotfix0_set_id2(__Hotfix_xluaStateTable, value); return;}
            _id2 = value;}
        }
        
        private ret_error_code _res;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { if(__Hotfix0_get_res != null){ return __Hotfix0_get_res(__Hotfix_xluaStateTable);}
            return _res; }
            set { if(__Hotfix0_set_res != null){__Hotfix0_set_res(__Hotfix_xluaStateTable, value); return;}
            _res = value;}
        }
        
        private int _sourcesn;
        /// <summary>
        /// Optional fields carry a DefaultValue equal to their initializer. protobuf-net skips
        /// writing a field that still holds that value, and a message lacking the tag leaves the
        /// initializer in place; for sourcesn that value is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sourcesn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int sourcesn
        {
            get { if(__Hotfix0_get_sourcesn != null){ return __Hotfix0_get_sourcesn(__Hotfix_xluaStateTable);}
            return _sourcesn; }
            set { if(__Hotfix0_set_sourcesn != null){__Hotfix0_set_sourcesn(__Hotfix_xluaStateTable, value); return;}
            _sourcesn = value;}
        }
        
        /// <summary>
        /// Strings start as empty rather than null, matching their DefaultValue of "". An unset
        /// nickname is therefore omitted on write and reads back as empty.
        /// </summary>
        private string _sourcenick = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"sourcenick", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string sourcenick
        {
            get { if(__Hotfix0_get_sourcenick != null){ return __Hotfix0_get_sourcenick(__Hotfix_xluaStateTable);}
            return _sourcenick; }
            set { if(__Hotfix0_set_sourcenick != null){__Hotfix0_set_sourcenick(__Hotfix_xluaStateTable, value); return;}
            _sourcenick = value;}
        }
        
        /// <summary>
        /// Gender defaults to GENDER_MALE both here and in DefaultValue. A message that omits tag 6
        /// reads back as GENDER_MALE, and a GENDER_MALE value is never written out.
        /// </summary>
        private GENDER _gender = GENDER.GENDER_MALE;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(GENDER.GENDER_MALE)]
        public GENDER gender
        {
            get { if(__Hotfix0_get_gender != null){ return __Hotfix0_get_gender(__Hotfix_xluaStateTable);}
            return _gender; }
            set { if(__Hotfix0_set_gender != null){__Hotfix0_set_gender(__Hotfix_xluaStateTable, value); return;}
            _gender = value;}
        }
        
        private int _level;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { if(__Hotfix0_get_level != null){ return __Hotfix0_get_level(__Hotfix_xluaStateTable);}
            return _level; }
            set { if(__Hotfix0_set_level != null){__Hotfix0_set_level(__Hotfix_xluaStateTable, value); return;}
            _level = value;}
        }
        
        private int _icon;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int icon
        {
            get { if(__Hotfix0_get_icon != null){ return __Hotfix0_get_icon(__Hotfix_xluaStateTable);}
            return _icon; }
            set { if(__Hotfix0_set_icon != null){__Hotfix0_set_icon(__Hotfix_xluaStateTable, value); return;}
            _icon = value;}
        }
        
        private string _url = "";
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"url", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string url
        {
            get { if(__Hotfix0_get_url != null){ return __Hotfix0_get_url(__Hotfix_xluaStateTable);}
            return _url; }
            set { if(__Hotfix0_set_url != null){__Hotfix0_set_url(__Hotfix_xluaStateTable, value); return;}
            _url = value;}
        }
        
        private string _urlmd5 = "";
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"urlmd5", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string urlmd5
        {
            get { if(__Hotfix0_get_urlmd5 != null){ return __Hotfix0_get_urlmd5(__Hotfix_xluaStateTable);}
            return _urlmd5; }
            set { if(__Hotfix0_set_urlmd5 != null){__Hotfix0_set_urlmd5(__Hotfix_xluaStateTable, value); return;}
            _urlmd5 = value;}
        }
        
        private string _content = "";
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string content
        {
            get { if(__Hotfix0_get_content != null){ return __Hotfix0_get_content(__Hotfix_xluaStateTable);}
            return _content; }
            set { if(__Hotfix0_set_content != null){__Hotfix0_set_content(__Hotfix_xluaStateTable, value); return;}
            _content = value;}
        }
        
        /// <summary>
        /// The initializer and DefaultValue are both 10001 and must change together. protobuf-net
        /// skips writing a value equal to DefaultValue, and a missing tag keeps the initializer. If
        /// the two differed, a stored 10001 would be dropped on write and read back as whatever the
        /// initializer holds.
        /// </summary>
        private int _pencode = (int)10001;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"pencode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)10001)]
        public int pencode
        {
            get { if(__Hotfix0_get_pencode != null){ return __Hotfix0_get_pencode(__Hotfix_xluaStateTable);}
            return _pencode; }
            set { if(__Hotfix0_set_pencode != null){__Hotfix0_set_pencode(__Hotfix_xluaStateTable, value); return;}
            _pencode = value;}
        }
        
        /// <summary>
        /// This follows the same pairing as pencode, with 20001 as the shared default for tag 13.
        /// </summary>
        private int _bgcode = (int)20001;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"bgcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)20001)]
        public int bgcode
        {
            get { if(__Hotfix0_get_bgcode != null){ return __Hotfix0_get_bgcode(__Hotfix_xluaStateTable);}
            return _bgcode; }
            set { if(__Hotfix0_set_bgcode != null){__Hotfix0_set_bgcode(__Hotfix_xluaStateTable, value); return;}
            _bgcode = value;}
        }
        
        private int _viplevel;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"viplevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int viplevel
        {
            get { if(__Hotfix0_get_viplevel != null){ return __Hotfix0_get_viplevel(__Hotfix_xluaStateTable);}
            return _viplevel; }
            set { if(__Hotfix0_set_viplevel != null){__Hotfix0_set_viplevel(__Hotfix_xluaStateTable, value); return;}
            _viplevel = value;}
        }
        
        private int _type;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { if(__Hotfix0_get_type != null){ return __Hotfix0_get_type(__Hotfix_xluaStateTable);}
            return _type; }
            set { if(__Hotfix0_set_type != null){__Hotfix0_set_type(__Hotfix_xluaStateTable, value); return;}
            _type = value;}
        }
        
        /// <summary>
        /// Tag 16 is the highest in use, so a new field needs tag 17 or above, plus its own get and
        /// set hook fields below.
        /// </summary>
        private int _remainsec;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"remainsec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int remainsec
        {
            get { if(__Hotfix0_get_remainsec != null){ return __Hotfix0_get_remainsec(__Hotfix_xluaStateTable);}
            return _remainsec; }
            set { if(__Hotfix0_set_remainsec != null){__Hotfix0_set_remainsec(__Hotfix_xluaStateTable, value); return;}
            _remainsec = value;}
        }
        
        /// <summary>
        /// This field holds unknown or extension data that protobuf-net meets while reading. It
        /// stays null until something asks for it with createIfMissing set to true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { 
            // When a hook is installed, Lua supplies the extension object and the local field is
            // bypassed. Otherwise protobuf-net's helper returns the stored object, creating and
            // storing one only when createIfMissing is true.
            if (__Hotfix0_GetExtensionObject != null) return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing); else
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        /// <summary>
        /// This per-instance Lua state is set only by the constructor hook and is passed as the
        /// first argument to every other hook.
        /// </summary>
        private XLua.LuaTable __Hotfix_xluaStateTable;
        /// <summary>
        /// Hook delegates are static, so assigning one reroutes that member for every instance of
        /// this class at once. Members with the same signature share a delegate type; for example,
        /// every int getter below uses Delegate78 and every string getter uses Delegate48.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2 = null;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2 = null;
        private static XLua.__Gen_Hotfix_Delegate1184 __Hotfix0_get_res = null;
        private static XLua.__Gen_Hotfix_Delegate1185 __Hotfix0_set_res = null;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_sourcesn = null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_sourcesn = null;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_sourcenick = null;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_sourcenick = null;
        /// <summary>
        /// Gender's get and set hooks use delegate types of their own, since their signatures carry
        /// GENDER rather than int or string.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1105 __Hotfix0_get_gender = null;
        private static XLua.__Gen_Hotfix_Delegate668 __Hotfix0_set_gender = null;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_level = null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_level = null;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_icon = null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_icon = null;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_url = null;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_url = null;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_urlmd5 = null;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_urlmd5 = null;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_content = null;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_content = null;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_pencode = null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_pencode = null;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_bgcode = null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_bgcode = null;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_viplevel = null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_viplevel = null;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_type = null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_type = null;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_remainsec = null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_remainsec = null;
        /// <summary>
        /// The extension hook receives the state table and createIfMissing, and its return value is
        /// used directly as the extension object.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
    }
    
}
