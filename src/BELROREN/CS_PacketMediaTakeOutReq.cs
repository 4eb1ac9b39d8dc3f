/*
 * Carries a take-out request for one media item as a protobuf-net message of two packet
 * identifiers and a signed 64-bit mediaid, all required. Each accessor defers to a static XLua
 * hotfix delegate when one is installed, passing the Lua table the constructor stored; otherwise
 * it uses the private field.
 */
using System;
using XLua;
namespace BELROREN
{
    using ProtoBuf;

    [System.Serializable]
    [ProtoContract(Name = "CS_PacketMediaTakeOutReq")]
    public class CS_PacketMediaTakeOutReq : IExtensible {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// Signed here, while the evaluation reply's mediaid is unsigned. Both are plain varints of
        /// the same 64 bits, so an unsigned value above 9223372036854775807 reads here as negative.
        /// </summary>
        private long _mediaid;
        private IExtension extensionObject;
        private XLua.LuaTable __Hotfix_xluaStateTable;
        static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        static XLua.__Gen_Hotfix_Delegate429 __Hotfix0_get_mediaid;
        static XLua.__Gen_Hotfix_Delegate430 __Hotfix0_set_mediaid;
        static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
        /// <summary>
        /// The constructor hook runs once per instance, and its returned table is what every
        /// property hook on this object receives.
        /// </summary>
        public CS_PacketMediaTakeOutReq() {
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
        /// Required at tag 3, key byte 0x18. A negative id is written as a ten-byte varint.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = "mediaid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long mediaid {
            get {
                // When a getter hook is installed, _mediaid is never read, so whatever Lua returns
                // is what gets serialised.
                if (__Hotfix0_get_mediaid != null) {
                    return __Hotfix0_get_mediaid(__Hotfix_xluaStateTable);
                } else {
                    return this._mediaid;
                }
            }
            set {
                if (__Hotfix0_set_mediaid != null) {
                    __Hotfix0_set_mediaid(__Hotfix_xluaStateTable, value);
                } else {
                    this._mediaid = value;
                }
            }
        }
        
        /// <summary>
        /// Unknown fields are kept in extensionObject, created only when createIfMissing is true
        /// and no hook is set.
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
