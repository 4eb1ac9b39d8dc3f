/*
 * Carries a media search reply: two packet identifiers, a repeated MEDIA_INFO list, the content,
 * mode and type of the search, and a result code. Scalar properties read or write private fields
 * unless a static XLua hotfix delegate is installed; in that case the call and the per-instance
 * Lua table go to that delegate. The list is get-only and is created in the constructor, so
 * deserialisation adds to it. Compared with the request, the shared fields move up one tag because
 * info takes tag 3.
 */
using System;
using System.Collections.Generic;
using XLua;
namespace BELROREN
{
    using System.Collections.Generic;
    using ProtoBuf;

    [System.Serializable]
    [ProtoContract(Name = "CS_PacketSearchMediaRes")]
    public class CS_PacketSearchMediaRes : IExtensible {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// Readonly: the list object is fixed per message, and only its contents change.
        /// </summary>
        private readonly System.Collections.Generic.List<MEDIA_INFO> _info;
        /// <summary>
        /// Not initialised, so content stays null until deserialisation or a caller sets it.
        /// </summary>
        private string _content;
        private MEDIA_INFO_MODE _mode;
        private MEDIA_TYPE _type;
        private ret_error_code _res;
        private IExtension extensionObject;
        private XLua.LuaTable __Hotfix_xluaStateTable;
        static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        static XLua.__Gen_Hotfix_Delegate1215 __Hotfix0_get_info;
        static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_content;
        static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_content;
        static XLua.__Gen_Hotfix_Delegate1213 __Hotfix0_get_mode;
        static XLua.__Gen_Hotfix_Delegate1214 __Hotfix0_set_mode;
        static XLua.__Gen_Hotfix_Delegate1014 __Hotfix0_get_type;
        static XLua.__Gen_Hotfix_Delegate1029 __Hotfix0_set_type;
        static XLua.__Gen_Hotfix_Delegate1184 __Hotfix0_get_res;
        static XLua.__Gen_Hotfix_Delegate1185 __Hotfix0_set_res;
        static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
        public CS_PacketSearchMediaRes() {
            // Built before the constructor hook runs, so the fallback getter always returns a
            // non-null list.
            _info = new System.Collections.Generic.List<MEDIA_INFO>();
            // The hook's result is stored as this object's state table and passed to every later
            // property hook.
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
        /// Repeated and not required. An empty list writes nothing, and each entry becomes its own
        /// length-delimited record under key byte 0x1A.
        /// </summary>
        [ProtoMember(3, Name = "info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<MEDIA_INFO> info {
            get {
                // A getter hook replaces _info entirely, so entries protobuf-net adds while the
                // hook is set go to the Lua-supplied list.
                if (__Hotfix0_get_info != null) {
                    return __Hotfix0_get_info(__Hotfix_xluaStateTable);
                } else {
                    return this._info;
                }
            }
        }

        
        /// <summary>
        /// Required string at tag 4, key byte 0x22. It holds the reply's copy of the search text.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = "content", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
        /// Required enum at tag 5, key byte 0x28, one tag higher than in the request.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = "mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        /// Required enum at tag 6, key byte 0x30.
        /// </summary>
        [ProtoMember(6, IsRequired = true, Name = "type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
                    __Hotfix0_set_type(__Hotfix_xluaStateTable, value);
                } else {
                    this._type = value;
                }
            }
        }
        
        /// <summary>
        /// Result code at tag 7 and the last field in this reply. Any tag above 7 from the sender
        /// lands in the extension object.
        /// </summary>
        [ProtoMember(7, IsRequired = true, Name = "res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res {
            get {
                if (__Hotfix0_get_res != null) {
                    return __Hotfix0_get_res(__Hotfix_xluaStateTable);
                } else {
                    return this._res;
                }
            }
            set {
                if (__Hotfix0_set_res != null) {
                    __Hotfix0_set_res(__Hotfix_xluaStateTable, value);
                } else {
                    this._res = value;
                }
            }
        }
        
        /// <summary>
        /// Lets protobuf-net keep and rewrite unrecognised fields. A hook, when installed, takes
        /// over this lookup too, with the same state table.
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
