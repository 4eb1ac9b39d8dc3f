/*
 * Holds one protobuf-net message of eight fields: an int ID, three avatar strings each followed by
 * an int needlevel field, and an isinitial flag. Every property routes through a static XLua hook
 * delegate when that delegate is set, passing the instance's Lua state table; otherwise it reads
 * or writes its private backing field. The tags interleave the pairs, so AvatarLevel1 is 2 and
 * needlevel1 is 3, continuing to needlevel3 at 7 and isinitial at 8. Unknown wire fields are
 * retained in an extension object reached through IExtensible.
 */
namespace BELROREN {
    using global::System;
    using global::XLua;
    using global::System.ComponentModel;
    using global::ProtoBuf;
    
    
    [Serializable()]
    [ProtoContract(Name="BabyAvatarList")]
    public class BabyAvatarList : IExtensible {
        private int _ID;
        /// <summary>
        /// The hook fields are static, so assigning one changes that member's behaviour for all
        /// instances, including ones already built. The int members share one getter delegate type
        /// and one setter delegate type, and the string members share another pair.
        /// </summary>
        private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_ID;
        private static global::XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_ID;
        
        /// <summary>
        /// Each instance holds its own table, and every hook call receives it as its first
        /// argument. That is the only per-instance link between the C# object and its script-side
        /// state.
        /// </summary>
        private LuaTable __Hotfix_xluaStateTable;
        
        private string _AvatarLevel1;
        private static global::XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_AvatarLevel1;
        
        private static global::XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_AvatarLevel1;
        
        /// <summary>
        /// The needlevel ints have no constructor initializer, so they start at 0, which equals
        /// their DefaultValue(0). An omitted needlevel field therefore reads back as 0.
        /// </summary>
        private int _needlevel1;
        private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_needlevel1;
        
        private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_needlevel1;
        
        private string _AvatarLevel2;
        private static global::XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_AvatarLevel2;
        
        private static global::XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_AvatarLevel2;
        
        private int _needlevel2;
        private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_needlevel2;
        
        private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_needlevel2;
        
        private string _AvatarLevel3;
        private static global::XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_AvatarLevel3;
        
        private static global::XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_AvatarLevel3;
        
        private int _needlevel3;
        private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_needlevel3;
        
        private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_needlevel3;
        
        /// <summary>
        /// This field starts false, matching DefaultValue(false). With IsRequired false, a false
        /// value is treated as the default and is not written, so only true appears on the wire.
        /// </summary>
        private bool _isinitial;
        private static global::XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_isinitial;
        
        private static global::XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_isinitial;
        
        /// <summary>
        /// This field stays null until GetExtensionObject is asked to create it or the serializer
        /// stores unknown fields here.
        /// </summary>
        private IExtension extensionObject;
        
        private static global::XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
        
        /// <summary>
        /// The strings are assigned before the constructor hook, so a script hook sees them already
        /// initialized. The state table is captured only if _c__Hotfix0_ctor was set when this
        /// instance was built. Instances created before that get a null table passed to later
        /// hooks.
        /// </summary>
        public BabyAvatarList() {
            this._AvatarLevel1 = string.Empty;
            this._AvatarLevel2 = string.Empty;
            this._AvatarLevel3 = string.Empty;
            if ((BELROREN.BabyAvatarList._c__Hotfix0_ctor != null)) {
                this.__Hotfix_xluaStateTable = BELROREN.BabyAvatarList._c__Hotfix0_ctor(this);
            }
        }
        
        /// <summary>
        /// ID is tag 1 and encoded with TwosComplement. A plain varint is used, so negative values
        /// cost ten bytes; for example, -1 is written as ten bytes, while 1 takes one.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="ID", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int ID {
            get {
                if ((BELROREN.BabyAvatarList.__Hotfix0_get_ID != null)) {
                    return BELROREN.BabyAvatarList.__Hotfix0_get_ID(this.__Hotfix_xluaStateTable);
                }
                return this._ID;
            }
            // Once the setter hook is present, _ID is never written by this setter. A later read
            // returns the hook's answer only if __Hotfix0_get_ID is also set; otherwise it returns
            // whatever _ID held before.
            set {
                if ((BELROREN.BabyAvatarList.__Hotfix0_set_ID != null)) {
                    BELROREN.BabyAvatarList.__Hotfix0_set_ID(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                this._ID = value;
            }
        }
        
        /// <summary>
        /// AvatarLevel1 is tag 2. An empty string equals DefaultValue("") and is skipped on write.
        /// Assigning null here stores null in the field, not string.Empty.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="AvatarLevel1", DataFormat=DataFormat.Default)]
        [DefaultValue("")]
        public string AvatarLevel1 {
            get {
                if ((BELROREN.BabyAvatarList.__Hotfix0_get_AvatarLevel1 != null)) {
                    return BELROREN.BabyAvatarList.__Hotfix0_get_AvatarLevel1(this.__Hotfix_xluaStateTable);
                }
                return this._AvatarLevel1;
            }
            set {
                if ((BELROREN.BabyAvatarList.__Hotfix0_set_AvatarLevel1 != null)) {
                    BELROREN.BabyAvatarList.__Hotfix0_set_AvatarLevel1(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                this._AvatarLevel1 = value;
            }
        }
        
        /// <summary>
        /// needlevel1 is tag 3, written right after its avatar string. A value of 0 is skipped on
        /// write because it matches the default.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="needlevel1", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int needlevel1 {
            get {
                if ((BELROREN.BabyAvatarList.__Hotfix0_get_needlevel1 != null)) {
                    return BELROREN.BabyAvatarList.__Hotfix0_get_needlevel1(this.__Hotfix_xluaStateTable);
                }
                return this._needlevel1;
            }
            set {
                if ((BELROREN.BabyAvatarList.__Hotfix0_set_needlevel1 != null)) {
                    BELROREN.BabyAvatarList.__Hotfix0_set_needlevel1(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                this._needlevel1 = value;
            }
        }
        
        [ProtoMember(4, IsRequired=false, Name="AvatarLevel2", DataFormat=DataFormat.Default)]
        [DefaultValue("")]
        public string AvatarLevel2 {
            get {
                if ((BELROREN.BabyAvatarList.__Hotfix0_get_AvatarLevel2 != null)) {
                    return BELROREN.BabyAvatarList.__Hotfix0_get_AvatarLevel2(this.__Hotfix_xluaStateTable);
                }
                return this._AvatarLevel2;
            }
            set {
                if ((BELROREN.BabyAvatarList.__Hotfix0_set_AvatarLevel2 != null)) {
                    BELROREN.BabyAvatarList.__Hotfix0_set_AvatarLevel2(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                this._AvatarLevel2 = value;
            }
        }
        
        /// <summary>
        /// needlevel2 is tag 5, and it follows the same pattern as needlevel1: a TwosComplement
        /// varint that is omitted when it is 0.
        /// </summary>
        [ProtoMember(5, IsRequired=false, Name="needlevel2", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int needlevel2 {
            get {
                if ((BELROREN.BabyAvatarList.__Hotfix0_get_needlevel2 != null)) {
                    return BELROREN.BabyAvatarList.__Hotfix0_get_needlevel2(this.__Hotfix_xluaStateTable);
                }
                return this._needlevel2;
            }
            set {
                if ((BELROREN.BabyAvatarList.__Hotfix0_set_needlevel2 != null)) {
                    BELROREN.BabyAvatarList.__Hotfix0_set_needlevel2(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                this._needlevel2 = value;
            }
        }
        
        /// <summary>
        /// AvatarLevel3 is tag 6. Like the other strings, an empty value is skipped on write.
        /// </summary>
        [ProtoMember(6, IsRequired=false, Name="AvatarLevel3", DataFormat=DataFormat.Default)]
        [DefaultValue("")]
        public string AvatarLevel3 {
            get {
                if ((BELROREN.BabyAvatarList.__Hotfix0_get_AvatarLevel3 != null)) {
                    return BELROREN.BabyAvatarList.__Hotfix0_get_AvatarLevel3(this.__Hotfix_xluaStateTable);
                }
                return this._AvatarLevel3;
            }
            set {
                if ((BELROREN.BabyAvatarList.__Hotfix0_set_AvatarLevel3 != null)) {
                    BELROREN.BabyAvatarList.__Hotfix0_set_AvatarLevel3(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                this._AvatarLevel3 = value;
            }
        }
        
        /// <summary>
        /// needlevel3 is tag 7, the last int of the three pairs. Reordering or renumbering any of
        /// these tags changes how existing serialized data is read.
        /// </summary>
        [ProtoMember(7, IsRequired=false, Name="needlevel3", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int needlevel3 {
            get {
                if ((BELROREN.BabyAvatarList.__Hotfix0_get_needlevel3 != null)) {
                    return BELROREN.BabyAvatarList.__Hotfix0_get_needlevel3(this.__Hotfix_xluaStateTable);
                }
                return this._needlevel3;
            }
            set {
                if ((BELROREN.BabyAvatarList.__Hotfix0_set_needlevel3 != null)) {
                    BELROREN.BabyAvatarList.__Hotfix0_set_needlevel3(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                this._needlevel3 = value;
            }
        }
        
        /// <summary>
        /// isinitial is tag 8 and uses DataFormat.Default, which writes a bool as a one-byte varint
        /// of 0 or 1.
        /// </summary>
        [ProtoMember(8, IsRequired=false, Name="isinitial", DataFormat=DataFormat.Default)]
        [DefaultValue(false)]
        public bool isinitial {
            get {
                if ((BELROREN.BabyAvatarList.__Hotfix0_get_isinitial != null)) {
                    return BELROREN.BabyAvatarList.__Hotfix0_get_isinitial(this.__Hotfix_xluaStateTable);
                }
                return this._isinitial;
            }
            // When the setter hook is set, _isinitial is left untouched, so the field keeps its
            // previous value for any path that reads it directly.
            set {
                if ((BELROREN.BabyAvatarList.__Hotfix0_set_isinitial != null)) {
                    BELROREN.BabyAvatarList.__Hotfix0_set_isinitial(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                this._isinitial = value;
            }
        }
        
        /// <summary>
        /// This is reachable only through an IExtensible reference. When the hook is set, it
        /// replaces the extension lookup entirely, including creation when createIfMissing is true.
        /// </summary>
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            if ((BELROREN.BabyAvatarList.__Hotfix0_GetExtensionObject != null)) {
                return BELROREN.BabyAvatarList.__Hotfix0_GetExtensionObject(this.__Hotfix_xluaStateTable, createIfMissing);
            }
            // The extension store is created only when createIfMissing is true and the field is
            // still null. A call with false on a fresh instance returns null.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
