/*
 * Carries the reply to a media list request: two packet identifiers, a repeated list of MEDIA_INFO
 * entries, the usersn it answers and a result code. Scalar properties read or write their fields
 * unless a static XLua hotfix delegate takes over with the per-instance Lua table. The list has
 * only a getter, so deserialisation fills the list the constructor created instead of replacing
 * it. Field tags run 1 to 5 and must match the sender's schema.
 */
using System;
using System.Collections.Generic;
using XLua;
namespace BELROREN
{
    using System.Collections.Generic;
    using ProtoBuf;

    [System.Serializable]
    [ProtoContract(Name = "CS_PacketMediaListRes")]
    public class CS_PacketMediaListRes : IExtensible {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// Readonly, so the list object is fixed for the life of the message and callers can change
        /// only its contents.
        /// </summary>
        private readonly System.Collections.Generic.List<MEDIA_INFO> _info;
        private int _usersn;
        private ret_error_code _res;
        private IExtension extensionObject;
        private XLua.LuaTable __Hotfix_xluaStateTable;
        static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        /// <summary>
        /// No setter hook exists for info because the property itself has no setter.
        /// </summary>
        static XLua.__Gen_Hotfix_Delegate1215 __Hotfix0_get_info;
        static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_usersn;
        static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_usersn;
        static XLua.__Gen_Hotfix_Delegate1184 __Hotfix0_get_res;
        static XLua.__Gen_Hotfix_Delegate1185 __Hotfix0_set_res;
        static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
        public CS_PacketMediaListRes() {
            // Created before the constructor hook runs, so Lua code and protobuf-net find a
            // non-null list on the fallback path.
            _info = new System.Collections.Generic.List<MEDIA_INFO>();
            // Whatever table the hook returns is kept for this instance and passed to every later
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
        /// info is repeated and not required, so an empty list writes nothing. Each MEDIA_INFO is
        /// written as its own length-delimited record under tag 3, so three entries give three
        /// tag-3 records.
        /// </summary>
        [ProtoMember(3, Name = "info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<MEDIA_INFO> info {
            get {
                if (__Hotfix0_get_info != null) {
                    // With a hook installed, the list returned is whatever Lua supplies rather
                    // than _info, so items added through it need not appear in _info.
                    return __Hotfix0_get_info(__Hotfix_xluaStateTable);
                } else {
                    return this._info;
                }
            }
        }
        
        /// <summary>
        /// Required int at tag 4, key byte 0x20. A negative value is written as a ten-byte varint.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = "usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int usersn {
            get {
                if (__Hotfix0_get_usersn != null) {
                    return __Hotfix0_get_usersn(__Hotfix_xluaStateTable);
                } else {
                    return this._usersn;
                }
            }
            set {
                if (__Hotfix0_set_usersn != null) {
                    __Hotfix0_set_usersn(__Hotfix_xluaStateTable, value);
                } else {
                    this._usersn = value;
                }
            }
        }
        
        /// <summary>
        /// Required enum at tag 5, written as a plain varint like the other enum fields.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = "res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        /// Lets protobuf-net keep fields it does not recognise in this reply and write them back
        /// out.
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
