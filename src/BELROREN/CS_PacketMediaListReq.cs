/*
 * Carries a media list request as a protobuf-net message with two packet identifiers and an int
 * usersn, all three required. Each property and the extension lookup first check a static XLua
 * hotfix delegate; if one is set, the call and the per-instance Lua table go to it. Otherwise they
 * use the private fields. The constructor stores that table, so hooks see only state created at
 * construction.
 */
using System;
using XLua;
namespace BELROREN
{
    using ProtoBuf;

    [System.Serializable]
    [ProtoContract(Name = "CS_PacketMediaListReq")]
    public class CS_PacketMediaListReq : IExtensible {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// usersn sits at tag 3 in this request but at tag 4 in the list reply, because tags are
        /// numbered separately in each message.
        /// </summary>
        private int _usersn;
        private IExtension extensionObject;
        private XLua.LuaTable __Hotfix_xluaStateTable;
        static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_usersn;
        static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_usersn;
        static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
        public CS_PacketMediaListReq() {
            // Without a constructor hook the state table stays null, and any property hook
            // installed later is passed null.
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
        /// As an int with TwosComplement, values 0 to 127 fit in one varint byte, while any
        /// negative value takes ten.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = "usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        /// Unknown fields read from the wire are parked in the extension object so they can be
        /// written back out unchanged.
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
