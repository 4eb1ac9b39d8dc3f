/*
 * Defines protobuf-net message classes for table rows, an Android restart call, and a reader that
 * serves Lua script bytes from a zip package. Every constructor, property and method first checks
 * a static xLua hotfix delegate. When that delegate is assigned, it replaces the C# body and
 * receives the per-instance LuaTable that the constructor hook returned. LuaReader's constructor
 * calls Init, which opens the package and fills a map from each normalized entry name to its zip
 * index. GetLuaFile then looks names up in that map and decrypts the entry in memory.
 */
using XLua;
using System.Collections.Generic;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using System;

namespace BELROREN
{
    /// <summary>
    /// The contract name and the ProtoMember tags (1–6) define the wire format, so renumbering a
    /// tag breaks data that was written with the old numbers.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NickName")]
    public class NickName : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Each string field starts as "" to match its DefaultValue(""). protobuf-net omits a
        /// member that equals its declared default, so a field that was never read back still shows
        /// "" and not null.
        /// </summary>
        public NickName() {
            
			
            this._male_1 = "";
			
            this._male_2 = "";
			
            this._female_1 = "";
			
            this._female_2 = "";
			
            this._character = "";
            // The constructor hook runs last, after the fields are initialized. The LuaTable it
            // returns becomes this instance's state, and every other hook of this object receives
            // it. With no hook, the state stays null.
            if (_c__Hotfix0_ctor != null) __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
        }

        /// <summary>
        /// These are the backing fields for the properties below. Code that writes them directly
        /// bypasses any assigned set hook.
        /// </summary>
        private int _id;
        
        private string _male_1;
        
        private string _male_2;
        
        private string _female_1;
        
        private string _female_2;
        
        private string _character;

        /// <summary>
        /// This is protobuf-net's store for fields with unknown tags. It stays null until
        /// GetExtensionObject creates it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

		private LuaTable __Hotfix_xluaStateTable = null;

		
		/// <summary>
		/// All of these delegates are static and null until assigned. Assigning one reroutes its
		/// member for every instance at once, and the rerouted member works with the instance's
		/// stored LuaTable rather than with the backing field.
		/// </summary>
		static global::XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_id;
		static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_id;
		static global::XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_male_1;
		static global::XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_male_1;
		static global::XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_male_2;
		static global::XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_male_2;
		static global::XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_female_1;
		static global::XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_female_1;
		static global::XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_female_2;
		static global::XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_female_2;
		static global::XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_character;
		static global::XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_character;
		static global::XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
		/// <summary>
		/// TwosComplement writes the int as a plain varint. A negative id therefore takes ten bytes
		/// on the wire, not the short form that ZigZag encoding would give.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id {
            // When a set hook is assigned, the value never reaches _id. A later get with no get
            // hook then returns the old field value, so get and set hooks should be assigned
            // together.
            get { return __Hotfix0_get_id != null ? __Hotfix0_get_id(__Hotfix_xluaStateTable) : _id; } set { if (__Hotfix0_set_id != null) __Hotfix0_set_id(__Hotfix_xluaStateTable, value); else _id = value; }
        }
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"male_1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string male_1 {
            get { return __Hotfix0_get_male_1 != null ? __Hotfix0_get_male_1(__Hotfix_xluaStateTable) : _male_1; } set { if (__Hotfix0_set_male_1 != null) __Hotfix0_set_male_1(__Hotfix_xluaStateTable, value); else _male_1 = value; }
        }
		
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"male_2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string male_2 {
            get { return __Hotfix0_get_male_2 != null ? __Hotfix0_get_male_2(__Hotfix_xluaStateTable) : _male_2; } set { if (__Hotfix0_set_male_2 != null) __Hotfix0_set_male_2(__Hotfix_xluaStateTable, value); else _male_2 = value; }
        }
		
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"female_1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string female_1 {
            get { return __Hotfix0_get_female_1 != null ? __Hotfix0_get_female_1(__Hotfix_xluaStateTable) : _female_1; } set { if (__Hotfix0_set_female_1 != null) __Hotfix0_set_female_1(__Hotfix_xluaStateTable, value); else _female_1 = value; }
        }
		
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"female_2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string female_2 {
            get { return __Hotfix0_get_female_2 != null ? __Hotfix0_get_female_2(__Hotfix_xluaStateTable) : _female_2; } set { if (__Hotfix0_set_female_2 != null) __Hotfix0_set_female_2(__Hotfix_xluaStateTable, value); else _female_2 = value; }
        }
		
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"character", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string character {
            get { return __Hotfix0_get_character != null ? __Hotfix0_get_character(__Hotfix_xluaStateTable) : _character; } set { if (__Hotfix0_set_character != null) __Hotfix0_set_character(__Hotfix_xluaStateTable, value); else _character = value; }
        }
		
		/// <summary>
		/// This explicit interface implementation is how protobuf-net reaches unknown fields.
		/// Without a hook, Extensible.GetExtensionObject returns the stored extension, creating it
		/// through the ref field only when createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            if (__Hotfix0_GetExtensionObject != null) return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing); else
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
		
    }

    /// <summary>
    /// This message has two members: an integer tag 1 and a string tag 2. The constructor, hooks
    /// and extension handling follow the same pattern as NickName.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PersonalBoard")]
    public class PersonalBoard : global::ProtoBuf.IExtensible
    {
        public PersonalBoard() {
            
			
            this._prefabName = "";
            // The hook runs after _prefabName is set to "", so a constructor hook that reads
            // prefabName without a get hook sees "" and not null.
            if (_c__Hotfix0_ctor != null) __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
        }

        /// <summary>
        /// _ID is never assigned in the constructor and keeps the int default 0, which equals its
        /// DefaultValue, so a zero ID is not written when serializing.
        /// </summary>
        private int _ID;
        
        private string _prefabName;

        private global::ProtoBuf.IExtension extensionObject;

		private LuaTable __Hotfix_xluaStateTable = null;

		
		static global::XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_ID;
		static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_ID;
		static global::XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_prefabName;
		static global::XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_prefabName;
		static global::XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ID {
            // The same routing as NickName.id applies. A set hook leaves _ID untouched.
            get { return __Hotfix0_get_ID != null ? __Hotfix0_get_ID(__Hotfix_xluaStateTable) : _ID; } set { if (__Hotfix0_set_ID != null) __Hotfix0_set_ID(__Hotfix_xluaStateTable, value); else _ID = value; }
        }
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"prefabName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string prefabName {
            get { return __Hotfix0_get_prefabName != null ? __Hotfix0_get_prefabName(__Hotfix_xluaStateTable) : _prefabName; } set { if (__Hotfix0_set_prefabName != null) __Hotfix0_set_prefabName(__Hotfix_xluaStateTable, value); else _prefabName = value; }
        }
		
		/// <summary>
		/// This is the unknown-field store for PersonalBoard. The behaviour is the same as
		/// NickName's, including lazy creation only when createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            if (__Hotfix0_GetExtensionObject != null) return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing); else
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
		
    }

    /// <summary>
    /// Eleven string members carry tags 1 through 11 in declaration order. The unsuffixed
    /// TextrueName is tag 1, and the names ending 0–9 are tags 2–11, so TextrueName5 is tag 7.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkinColor")]
    public class SkinColor : global::ProtoBuf.IExtensible
    {
        public SkinColor() {
            
			
            this._TextrueName = "";
			
            this._TextrueName0 = "";
			
            this._TextrueName1 = "";
			
            this._TextrueName2 = "";
			
            this._TextrueName3 = "";
			
            this._TextrueName4 = "";
			
            this._TextrueName5 = "";
			
            this._TextrueName6 = "";
			
            this._TextrueName7 = "";
			
            this._TextrueName8 = "";
			
            this._TextrueName9 = "";
            // All eleven strings are set to "" before the hook runs, so none of them is null
            // unless a setter later assigns null.
            if (_c__Hotfix0_ctor != null) __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
        }

        private string _TextrueName;
        
        private string _TextrueName0;
        
        private string _TextrueName1;
        
        private string _TextrueName2;
        
        private string _TextrueName3;
        
        private string _TextrueName4;
        
        private string _TextrueName5;
        
        private string _TextrueName6;
        
        private string _TextrueName7;
        
        private string _TextrueName8;
        
        private string _TextrueName9;

        private global::ProtoBuf.IExtension extensionObject;

		private LuaTable __Hotfix_xluaStateTable = null;

		
		/// <summary>
		/// There are 23 hook slots: one constructor, one get/set pair for each of the eleven
		/// strings, and one for GetExtensionObject. The getters share one delegate type and the
		/// setters share another, so a patch must be registered under the exact member it is meant
		/// for.
		/// </summary>
		static global::XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		static global::XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_TextrueName;
		static global::XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_TextrueName;
		static global::XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_TextrueName0;
		static global::XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_TextrueName0;
		static global::XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_TextrueName1;
		static global::XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_TextrueName1;
		static global::XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_TextrueName2;
		static global::XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_TextrueName2;
		static global::XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_TextrueName3;
		static global::XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_TextrueName3;
		static global::XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_TextrueName4;
		static global::XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_TextrueName4;
		static global::XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_TextrueName5;
		static global::XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_TextrueName5;
		static global::XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_TextrueName6;
		static global::XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_TextrueName6;
		static global::XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_TextrueName7;
		static global::XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_TextrueName7;
		static global::XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_TextrueName8;
		static global::XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_TextrueName8;
		static global::XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_TextrueName9;
		static global::XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_TextrueName9;
		static global::XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
		/// <summary>
		/// protobuf-net reads and writes through these properties, so any assigned get or set hook
		/// also decides what is serialized and where a deserialized value lands.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"TextrueName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string TextrueName {
            get { return __Hotfix0_get_TextrueName != null ? __Hotfix0_get_TextrueName(__Hotfix_xluaStateTable) : _TextrueName; } set { if (__Hotfix0_set_TextrueName != null) __Hotfix0_set_TextrueName(__Hotfix_xluaStateTable, value); else _TextrueName = value; }
        }
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"TextrueName0", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string TextrueName0 {
            get { return __Hotfix0_get_TextrueName0 != null ? __Hotfix0_get_TextrueName0(__Hotfix_xluaStateTable) : _TextrueName0; } set { if (__Hotfix0_set_TextrueName0 != null) __Hotfix0_set_TextrueName0(__Hotfix_xluaStateTable, value); else _TextrueName0 = value; }
        }
		
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"TextrueName1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string TextrueName1 {
            get { return __Hotfix0_get_TextrueName1 != null ? __Hotfix0_get_TextrueName1(__Hotfix_xluaStateTable) : _TextrueName1; } set { if (__Hotfix0_set_TextrueName1 != null) __Hotfix0_set_TextrueName1(__Hotfix_xluaStateTable, value); else _TextrueName1 = value; }
        }
		
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"TextrueName2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string TextrueName2 {
            get { return __Hotfix0_get_TextrueName2 != null ? __Hotfix0_get_TextrueName2(__Hotfix_xluaStateTable) : _TextrueName2; } set { if (__Hotfix0_set_TextrueName2 != null) __Hotfix0_set_TextrueName2(__Hotfix_xluaStateTable, value); else _TextrueName2 = value; }
        }
		
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"TextrueName3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string TextrueName3 {
            get { return __Hotfix0_get_TextrueName3 != null ? __Hotfix0_get_TextrueName3(__Hotfix_xluaStateTable) : _TextrueName3; } set { if (__Hotfix0_set_TextrueName3 != null) __Hotfix0_set_TextrueName3(__Hotfix_xluaStateTable, value); else _TextrueName3 = value; }
        }
		
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"TextrueName4", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string TextrueName4 {
            get { return __Hotfix0_get_TextrueName4 != null ? __Hotfix0_get_TextrueName4(__Hotfix_xluaStateTable) : _TextrueName4; } set { if (__Hotfix0_set_TextrueName4 != null) __Hotfix0_set_TextrueName4(__Hotfix_xluaStateTable, value); else _TextrueName4 = value; }
        }
		
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"TextrueName5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string TextrueName5 {
            get { return __Hotfix0_get_TextrueName5 != null ? __Hotfix0_get_TextrueName5(__Hotfix_xluaStateTable) : _TextrueName5; } set { if (__Hotfix0_set_TextrueName5 != null) __Hotfix0_set_TextrueName5(__Hotfix_xluaStateTable, value); else _TextrueName5 = value; }
        }
		
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"TextrueName6", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string TextrueName6 {
            get { return __Hotfix0_get_TextrueName6 != null ? __Hotfix0_get_TextrueName6(__Hotfix_xluaStateTable) : _TextrueName6; } set { if (__Hotfix0_set_TextrueName6 != null) __Hotfix0_set_TextrueName6(__Hotfix_xluaStateTable, value); else _TextrueName6 = value; }
        }
		
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"TextrueName7", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string TextrueName7 {
            get { return __Hotfix0_get_TextrueName7 != null ? __Hotfix0_get_TextrueName7(__Hotfix_xluaStateTable) : _TextrueName7; } set { if (__Hotfix0_set_TextrueName7 != null) __Hotfix0_set_TextrueName7(__Hotfix_xluaStateTable, value); else _TextrueName7 = value; }
        }
		
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"TextrueName8", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string TextrueName8 {
            get { return __Hotfix0_get_TextrueName8 != null ? __Hotfix0_get_TextrueName8(__Hotfix_xluaStateTable) : _TextrueName8; } set { if (__Hotfix0_set_TextrueName8 != null) __Hotfix0_set_TextrueName8(__Hotfix_xluaStateTable, value); else _TextrueName8 = value; }
        }
		
		/// <summary>
		/// Tag 11 is the last member. A new member needs a tag that is not already used here.
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"TextrueName9", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string TextrueName9 {
            get { return __Hotfix0_get_TextrueName9 != null ? __Hotfix0_get_TextrueName9(__Hotfix_xluaStateTable) : _TextrueName9; } set { if (__Hotfix0_set_TextrueName9 != null) __Hotfix0_set_TextrueName9(__Hotfix_xluaStateTable, value); else _TextrueName9 = value; }
        }
		
		/// <summary>
		/// This is the unknown-field store for SkinColor, with the same lazy creation rule as the
		/// other messages.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            if (__Hotfix0_GetExtensionObject != null) return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing); else
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
		
    }

    /// <summary>
    /// Two ints (tags 1 and 3) surround a string (tag 2). Only _description gets an explicit "" in
    /// the constructor. Both ints start at 0, which equals their DefaultValue.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Tracert")]
    public class Tracert : global::ProtoBuf.IExtensible
    {
        public Tracert() {
            
			
            this._description = "";
            if (_c__Hotfix0_ctor != null) __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
        }

        private int _id;
        
        private string _description;
        
        /// <summary>
        /// _scene is an int with TwosComplement encoding, like _id. Zero is treated as the default
        /// and is not written.
        /// </summary>
        private int _scene;

        private global::ProtoBuf.IExtension extensionObject;

		private LuaTable __Hotfix_xluaStateTable = null;

		
		static global::XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_id;
		static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_id;
		static global::XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_description;
		static global::XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_description;
		static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_scene;
		static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_scene;
		static global::XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id {
            get { return __Hotfix0_get_id != null ? __Hotfix0_get_id(__Hotfix_xluaStateTable) : _id; } set { if (__Hotfix0_set_id != null) __Hotfix0_set_id(__Hotfix_xluaStateTable, value); else _id = value; }
        }
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string description {
            get { return __Hotfix0_get_description != null ? __Hotfix0_get_description(__Hotfix_xluaStateTable) : _description; } set { if (__Hotfix0_set_description != null) __Hotfix0_set_description(__Hotfix_xluaStateTable, value); else _description = value; }
        }
		
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"scene", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int scene {
            // Reads and writes route through the scene hooks when they are assigned. Otherwise
            // they go to _scene directly.
            get { return __Hotfix0_get_scene != null ? __Hotfix0_get_scene(__Hotfix_xluaStateTable) : _scene; } set { if (__Hotfix0_set_scene != null) __Hotfix0_set_scene(__Hotfix_xluaStateTable, value); else _scene = value; }
        }
		
		/// <summary>
		/// This is the unknown-field store for Tracert, following the same pattern as the classes
		/// above.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            if (__Hotfix0_GetExtensionObject != null) return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing); else
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
		
    }
}
/// <summary>
/// Restart is static and independent of any instance. Instances exist only to carry the hook state
/// that the constructor hook returns.
/// </summary>
public class RestartGame
{
	/// <summary>
	/// Restart never reads this table, because Restart is static and its hook takes no arguments.
	/// </summary>
	private LuaTable __Hotfix_xluaStateTable = null;
	
	static global::XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
	static global::XLua.__Gen_Hotfix_Delegate121 __Hotfix0_Restart;

	public RestartGame()
	{
		if (_c__Hotfix0_ctor != null) __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
	}

	/// <summary>
	/// When a Restart hook is assigned, it replaces the whole Android call chain.
	/// </summary>
	public static void Restart()
	{
		if (__Hotfix0_Restart != null)
		{
			__Hotfix0_Restart();
			return;
		}
		// AndroidJavaClass reaches the Java VM, so this path only works in an Android player. On
		// other platforms the Unity call does not reach a Java class.
		UnityEngine.AndroidJavaClass unityPlayer = new UnityEngine.AndroidJavaClass("com.unity3d.player.UnityPlayer");
		// The current activity is read from the UnityPlayer class's static currentActivity field.
		// It is then passed to the Java side so that the restart can act on the running activity.
		UnityEngine.AndroidJavaObject activity = unityPlayer.GetStatic<UnityEngine.AndroidJavaObject>("currentActivity");
		UnityEngine.AndroidJavaClass restarter = new UnityEngine.AndroidJavaClass("com.cwtext.tool.RestartGame");
		// This calls the Java static method Restart with the activity as its single argument. Any
		// error raised by the Java side is not caught here.
		restarter.CallStatic("Restart", activity);
	}
}
/// <summary>
/// The reader keeps one open ZipFile and an index of its file entries. GetLuaFile depends on Init
/// having filled both.
/// </summary>
public class LuaReader : Singleton<LuaReader> {
	private ZipFile _zipFile;
	/// <summary>
	/// This maps each lowercased, forward-slash entry name to the entry's ZipFileIndex. Only file
	/// entries are included; directory entries are skipped.
	/// </summary>
	private Dictionary<string, long> _zipEntrys;
	private LuaTable __Hotfix_xluaStateTable = null;
	
	static global::XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
	static global::XLua.__Gen_Hotfix_Delegate46 __Hotfix0_Init;
	static global::XLua.__Gen_Hotfix_Delegate46 __Hotfix0_InitFileList;
	static global::XLua.__Gen_Hotfix_Delegate1496 __Hotfix0_GetLuaFile;

	/// <summary>
	/// The dictionary must exist before Init, because Init clears it and InitFileList adds to it.
	/// </summary>
	public LuaReader() {
		_zipEntrys = new Dictionary<string, long>();
		// Init runs before the constructor hook has stored a state table. An Init hook called
		// during construction therefore receives null as its state.
		Init();
		if (_c__Hotfix0_ctor != null) __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
	}

	/// <summary>
	/// Init can be called again to reload. It first closes any open package and empties the index,
	/// because InitFileList's Add would throw on names that are already present.
	/// </summary>
	public void Init() {
		if (__Hotfix0_Init != null) {
			__Hotfix0_Init(__Hotfix_xluaStateTable);
			return;
		}
		if (_zipFile != null) {
			_zipFile.Close();
			_zipFile = null;
		}
		_zipEntrys.Clear();
		// The package path is resolved by ResourceManager from a relative name. The same path is
		// later used for the existence check and for any deletion.
		string packagePath = Common.ResourceManager.GetFilePath("Install/UnPackage/Lua.bin");
		try {
			// A package that exists on disk is opened directly. Otherwise the ZipFile is built
			// from whatever GetStreamingOrObbFile returns for the same path, and no deletion can
			// then follow, because File.Exists stays false for that path.
			if (File.Exists(packagePath))
				_zipFile = new ZipFile(packagePath);
			else
				_zipFile = new ZipFile(Common.ResourceManager.GetStreamingOrObbFile(packagePath));
			// Indexing happens inside the try block, so a failure while enumerating entries, such
			// as a duplicate name, lands in the catch below.
			InitFileList();
			// An archive that opens but holds no file entries is treated as broken. The code logs
			// an error, sets the CHECK_RESOURCE preference to 0 and closes the archive.
			if (_zipEntrys.Count == 0) {
				Debugger.LogError("Lua file count == 0");
				UnityEngine.PlayerPrefs.SetInt("CHECK_RESOURCE", 0);
				if (_zipFile != null) {
					_zipFile.Close();
					_zipFile = null;
				}
				// The retry depends only on whether the on-disk package was actually removed.
				bool deleted = false;
				try {
					if (File.Exists(packagePath)) {
						File.Delete(packagePath);
						deleted = true;
					}
				} catch (Exception deleteError) {
					Debugger.LogError(deleteError);
				}
				// The thread pauses for one millisecond before any retry. This blocks the calling
				// thread.
				System.Threading.Thread.Sleep(1);
				// At most one retry happens. After deletion File.Exists is false, so the recursive
				// Init opens the GetStreamingOrObbFile source and cannot delete again. If that
				// source is also empty, Init returns with _zipFile null.
				if (deleted)
					Init();
			}
		} catch (Exception loadError) {
			// Any exception from opening or indexing takes the same recovery path as an empty
			// archive: the preference is reset, the archive is closed, the on-disk copy is deleted
			// if present, and one retry follows.
			UnityEngine.PlayerPrefs.SetInt("CHECK_RESOURCE", 0);
			Debugger.LogError(loadError);
			if (_zipFile != null) {
				_zipFile.Close();
				_zipFile = null;
			}
			bool deleted = false;
			try {
				if (File.Exists(packagePath)) {
					File.Delete(packagePath);
					deleted = true;
				}
			} catch (Exception deleteError) {
				Debugger.LogError(deleteError);
			}
			System.Threading.Thread.Sleep(1);
			// For example, a corrupt on-disk package is deleted and Init runs once more against
			// the other source. If that source also throws, the second pass finds no file to
			// delete and returns without retrying.
			if (deleted)
				Init();
		}
	}

	/// <summary>
	/// This fills _zipEntrys from the currently open _zipFile. Init must have opened the archive
	/// and cleared the map first.
	/// </summary>
	private void InitFileList() {
		if (__Hotfix0_InitFileList != null) {
			__Hotfix0_InitFileList(__Hotfix_xluaStateTable);
			return;
		}
		foreach (object item in _zipFile) {
			ZipEntry entry = item as ZipEntry;
			if (!entry.IsFile)
				continue;
			// The name is lowercased and backslashes become forward slashes. For example,
			// "Scripts\Game.LUA" is stored as "scripts/game.lua".
			string entryName = entry.Name.ToLower().Replace("\\", "/");
			// Dictionary.Add throws ArgumentException when two entries normalize to the same name,
			// for example "A.lua" and "a.lua". Init's catch then handles it as a failed load.
			_zipEntrys.Add(entryName, entry.ZipFileIndex);
		}
	}

	/// <summary>
	/// The method returns the decrypted bytes of one entry, or null when the name is not indexed.
	/// </summary>
	public byte[] GetLuaFile(string file) {
		if (__Hotfix0_GetLuaFile != null)
			return __Hotfix0_GetLuaFile(__Hotfix_xluaStateTable, file);
		long entryIndex = -1L;
		// Only ToLower is applied to the request, with no slash conversion. "UI/Main.lua" finds
		// "ui/main.lua", but "UI\Main.lua" is not found.
		if (!_zipEntrys.TryGetValue(file.ToLower(), out entryIndex)) {
			Debugger.LogError(string.Format("file: {0} not find!", file));
			return null;
		}
		// The entry is opened by the ZipFileIndex stored during indexing, so this index is only
		// valid for the archive that built the map.
		Stream input = _zipFile.GetInputStream(entryIndex);
		// The buffer is sized from the stream's Length, which here is the entry's uncompressed
		// size.
		byte[] content = new byte[input.Length];
		input.Read(content, 0, content.Length);
		// The buffer is passed as both the input and the output of the RC4 routine with the shared
		// Rc4.key. The bytes are transformed in place before they are returned.
		Rc4.rc4_go(ref content, content, content.Length, Rc4.key, Rc4.key.Length, 1);
		return content;
	}
}
