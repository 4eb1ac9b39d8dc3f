/*
 * Carries a media search request: two packet identifiers, a search text, a MEDIA_INFO_MODE and a
 * MEDIA_TYPE, each required. Properties go through a static XLua hotfix delegate with the
 * per-instance Lua table when one is set, and through the private fields otherwise. The search
 * reply carries the same content, mode and type, but at tags 4 to 6 instead of 3 to 5.
 */
using System;
using XLua;
namespace BELROREN
{
    using ProtoBuf;

    [System.Serializable]
    [ProtoContract(Name = "CS_PacketSearchMediaReq")]
    public class CS_PacketSearchMediaReq : IExtensible {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// Unlike content in the evaluation reply, this field is not initialised, so it stays null
        /// until assigned.
        /// </summary>
        private string _content;
        /// <summary>
        /// Enum fields start at the enum's zero value until set.
        /// </summary>
        private MEDIA_INFO_MODE _mode;
        private MEDIA_TYPE _type;
        private IExtension extensionObject;
        private XLua.LuaTable __Hotfix_xluaStateTable;
        static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_content;
        static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_content;
        static XLua.__Gen_Hotfix_Delegate1213 __Hotfix0_get_mode;
        static XLua.__Gen_Hotfix_Delegate1214 __Hotfix0_set_mode;
        static XLua.__Gen_Hotfix_Delegate1014 __Hotfix0_get_type;
        static XLua.__Gen_Hotfix_Delegate1029 __Hotfix0_set_type;
        static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
        /// <summary>
        /// The constructor hook's returned table is stored once and shared by every property hook
        /// call on this instance.
        /// </summary>
        public CS_PacketSearchMediaReq() {
            if (_c__Hotfix0_ctor != null) {
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }
        
        [ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1 {
            get {
                if (__Hotfix0_get_id1 != null) {
                    return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
                } else {
                    return this._id1;
                }
            }
            set {
                if (__Hotfix0_set_id1 != null) {
                    __Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
                } else {
                    this._id1 = value;
                }
            }
        }
        
        [ProtoMember(2, IsRequired = true, Name = "id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2 {
            get {
                if (__Hotfix0_get_id2 != null) {
                    return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
                } else {
                    return this._id2;
                }
            }
            set {
                if (__Hotfix0_set_id2 != null) {
                    __Hotfix0_set_id2(__Hotfix_xluaStateTable, value);
                } else {
                    this._id2 = value;
                }
            }
        }
        
        /// <summary>
        /// Required string at tag 3, written length-prefixed under key byte 0x1A. It has no
        /// DefaultValue, unlike the optional content of the evaluation reply.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = "content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string content {
            get {
                if (__Hotfix0_get_content != null) {
                    return __Hotfix0_get_content(__Hotfix_xluaStateTable);
                } else {
                    return this._content;
                }
            }
            set {
                if (__Hotfix0_set_content != null) {
                    __Hotfix0_set_content(__Hotfix_xluaStateTable, value);
                } else {
                    this._content = value;
                }
            }
        }
        
        /// <summary>
        /// mode and type are enums written as varints at tags 4 and 5, with key bytes 0x20 and
        /// 0x28.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = "mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public MEDIA_INFO_MODE mode {
            get {
                if (__Hotfix0_get_mode != null) {
                    return __Hotfix0_get_mode(__Hotfix_xluaStateTable);
                } else {
                    return this._mode;
                }
            }
            set {
                if (__Hotfix0_set_mode != null) {
                    __Hotfix0_set_mode(__Hotfix_xluaStateTable, value);
                } else {
                    this._mode = value;
                }
            }
        }
        
        /// <summary>
        /// The same MEDIA_TYPE is named type here and media_type in the evaluation reply. Only tags
        /// matter on the wire, so the names can differ.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = "type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public MEDIA_TYPE type {
            get {
                if (__Hotfix0_get_type != null) {
                    return __Hotfix0_get_type(__Hotfix_xluaStateTable);
                } else {
                    return this._type;
                }
            }
            set {
                if (__Hotfix0_set_type != null) {
                    // With a setter hook installed, _type is not updated, so a fallback read after
                    // the hook is removed returns the older value.
                    __Hotfix0_set_type(__Hotfix_xluaStateTable, value);
                } else {
                    this._type = value;
                }
            }
        }
        
        /// <summary>
        /// Explicit IExtensible implementation. Without a hook, unknown fields are stored in and
        /// replayed from extensionObject.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
            }
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
}
