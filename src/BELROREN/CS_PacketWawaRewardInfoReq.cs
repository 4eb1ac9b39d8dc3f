/*
 * Defines a protobuf-net request message that carries only the two required packet id fields under
 * tags 1 and 2. Each accessor and the extension lookup first check a static XLua hotfix delegate
 * and pass it the per-instance state table when present. Otherwise they fall back to the private
 * fields. The state table is set only by the constructor hook.
 */
namespace BELROREN
{
    using ProtoBuf;
    using System;

    [Serializable, ProtoContract(Name="CS_PacketWawaRewardInfoReq")]
    public class CS_PacketWawaRewardInfoReq : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private IExtension extensionObject;
        private XLua.LuaTable __Hotfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        public CS_PacketWawaRewardInfoReq()
        {
            if (_c__Hotfix0_ctor != null)
            {
                // The table returned here is the state every later hook on this instance receives.
                // It stays null if no constructor hook existed at construction time.
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
            }
            // Unknown tags from the wire are kept in extensionObject, which is created only when
            // createIfMissing is true.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Both id fields are required, so protobuf-net writes them even at default values.
        /// Unhooked, a serialized message holds exactly these two varints plus any preserved
        /// unknown fields.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                if (__Hotfix0_get_id1 != null)
                {
                    return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
                }
                return this._id1;
            }
            set
            {
                if (__Hotfix0_set_id1 != null)
                {
                    __Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
                    // This return skips the backing field, so a value set through the hook is not
                    // visible to the unhooked getter.
                    return;
                }
                this._id1 = value;
            }
        }

        [ProtoMember(2, IsRequired=true, Name="id2", DataFormat=DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                if (__Hotfix0_get_id2 != null)
                {
                    return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
                }
                return this._id2;
            }
            set
            {
                if (__Hotfix0_set_id2 != null)
                {
                    __Hotfix0_set_id2(__Hotfix_xluaStateTable, value);
                    return;
                }
                this._id2 = value;
            }
        }
    }
}
