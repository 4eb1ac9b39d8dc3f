/*
 * Holds one protobuf-net message with an int ID and three strings. Each property first checks a
 * static XLua hook delegate. If the delegate is set, the call goes to it along with this
 * instance's Lua state table; otherwise the property uses its backing field. Because the hooks are
 * static, setting one reroutes that member for every instance at once. The state table is per
 * instance, and only the constructor captures it.
 */
namespace BELROREN {
    using global::System;
    using global::XLua;
    using global::System.ComponentModel;
    using global::ProtoBuf;
    
    
    [Serializable()]
    [ProtoContract(Name="BabyAvatarConfig")]
    public class BabyAvatarConfig : IExtensible {
        private int _ID;
        private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_ID;
        private static global::XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_ID;
        
        /// <summary>
        /// This table is what the constructor hook returns, and it is passed as the first argument
        /// to every other hook. It stays null for instances built while _c__Hotfix0_ctor was null.
        /// </summary>
        private LuaTable __Hotfix_xluaStateTable;
        
        private string _AvatarLevel1;
        private static global::XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_AvatarLevel1;
        
        private static global::XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_AvatarLevel1;
        
        private string _AvatarLevel2;
        private static global::XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_AvatarLevel2;
        
        private static global::XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_AvatarLevel2;
        
        private string _AvatarLevel3;
        private static global::XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_AvatarLevel3;
        
        private static global::XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_AvatarLevel3;
        
        private IExtension extensionObject;
        
        private static global::XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
        
        /// <summary>
        /// The strings start as string.Empty rather than null, matching DefaultValue(""), so a
        /// message that omits a string field still reads back as empty.
        /// </summary>
        public BabyAvatarConfig() {
            this._AvatarLevel1 = string.Empty;
            this._AvatarLevel2 = string.Empty;
            this._AvatarLevel3 = string.Empty;
            if ((BELROREN.BabyAvatarConfig._c__Hotfix0_ctor != null)) {
                this.__Hotfix_xluaStateTable = BELROREN.BabyAvatarConfig._c__Hotfix0_ctor(this);
            }
        }
        
        /// <summary>
        /// TwosComplement writes the int as a plain varint, so a negative ID takes ten bytes on the
        /// wire rather than the zigzag form.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="ID", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int ID {
            get {
                if ((BELROREN.BabyAvatarConfig.__Hotfix0_get_ID != null)) {
                    return BELROREN.BabyAvatarConfig.__Hotfix0_get_ID(this.__Hotfix_xluaStateTable);
                }
                return this._ID;
            }
            // When __Hotfix0_set_ID is set, the value goes only to the hook and _ID stays
            // unchanged. The getter's hook is checked separately, so with only the setter hook
            // set, reads keep returning the old field value.
            set {
                if ((BELROREN.BabyAvatarConfig.__Hotfix0_set_ID != null)) {
                    BELROREN.BabyAvatarConfig.__Hotfix0_set_ID(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                this._ID = value;
            }
        }
        
        /// <summary>
        /// Tags 2 to 4 carry the strings in declaration order. Since IsRequired is false, an empty
        /// string equals the declared default and is not written.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="AvatarLevel1", DataFormat=DataFormat.Default)]
        [DefaultValue("")]
        public string AvatarLevel1 {
            get {
                if ((BELROREN.BabyAvatarConfig.__Hotfix0_get_AvatarLevel1 != null)) {
                    return BELROREN.BabyAvatarConfig.__Hotfix0_get_AvatarLevel1(this.__Hotfix_xluaStateTable);
                }
                return this._AvatarLevel1;
            }
            set {
                if ((BELROREN.BabyAvatarConfig.__Hotfix0_set_AvatarLevel1 != null)) {
                    BELROREN.BabyAvatarConfig.__Hotfix0_set_AvatarLevel1(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                this._AvatarLevel1 = value;
            }
        }
        
        [ProtoMember(3, IsRequired=false, Name="AvatarLevel2", DataFormat=DataFormat.Default)]
        [DefaultValue("")]
        public string AvatarLevel2 {
            get {
                if ((BELROREN.BabyAvatarConfig.__Hotfix0_get_AvatarLevel2 != null)) {
                    return BELROREN.BabyAvatarConfig.__Hotfix0_get_AvatarLevel2(this.__Hotfix_xluaStateTable);
                }
                return this._AvatarLevel2;
            }
            set {
                if ((BELROREN.BabyAvatarConfig.__Hotfix0_set_AvatarLevel2 != null)) {
                    BELROREN.BabyAvatarConfig.__Hotfix0_set_AvatarLevel2(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                this._AvatarLevel2 = value;
            }
        }
        
        [ProtoMember(4, IsRequired=false, Name="AvatarLevel3", DataFormat=DataFormat.Default)]
        [DefaultValue("")]
        public string AvatarLevel3 {
            get {
                if ((BELROREN.BabyAvatarConfig.__Hotfix0_get_AvatarLevel3 != null)) {
                    return BELROREN.BabyAvatarConfig.__Hotfix0_get_AvatarLevel3(this.__Hotfix_xluaStateTable);
                }
                return this._AvatarLevel3;
            }
            set {
                if ((BELROREN.BabyAvatarConfig.__Hotfix0_set_AvatarLevel3 != null)) {
                    BELROREN.BabyAvatarConfig.__Hotfix0_set_AvatarLevel3(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                this._AvatarLevel3 = value;
            }
        }
        
        /// <summary>
        /// This is an explicit interface implementation, so it is reachable only through an
        /// IExtensible reference, which is how protobuf-net calls it.
        /// </summary>
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            if ((BELROREN.BabyAvatarConfig.__Hotfix0_GetExtensionObject != null)) {
                return BELROREN.BabyAvatarConfig.__Hotfix0_GetExtensionObject(this.__Hotfix_xluaStateTable, createIfMissing);
            }
            // Extensible.GetExtensionObject creates the store through the ref argument when
            // createIfMissing is true and the field is null. Otherwise it returns the current
            // field, which may still be null.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
