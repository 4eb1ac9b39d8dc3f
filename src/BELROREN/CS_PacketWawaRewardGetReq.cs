/*
 * Defines a protobuf-net request message with two packet id fields and an int getid under tags 1
 * to 3, all marked required. Each property and the extension lookup first checks a static XLua
 * hotfix delegate. When one is present, the call is forwarded with the per-instance state table
 * that the constructor hook returned. Otherwise the private backing field is used.
 */
namespace BELROREN
{
    using ProtoBuf;
    using System;

    [Serializable, ProtoContract(Name="CS_PacketWawaRewardGetReq")]
    public class CS_PacketWawaRewardGetReq : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private int _getid;
        private IExtension extensionObject;
        /// <summary>
        /// Filled only by the constructor hook and shared with every other hook on this instance.
        /// It is null if no constructor hook was set when the object was built.
        /// </summary>
        private XLua.LuaTable __Hotfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_getid;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_getid;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        public CS_PacketWawaRewardGetReq()
        {
            if (_c__Hotfix0_ctor != null)
            {
                // The constructor hook runs once per instance, and its returned table becomes that
                // instance's state.
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
            }
            // By default, unknown fields go to extensionObject, which is created only when
            // createIfMissing is true. This keeps unrecognised tags when a message is
            // re-serialized.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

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

        /// <summary>
        /// Required, so getid is written even when it is 0. TwosComplement makes negative values
        /// take ten varint bytes.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="getid", DataFormat=DataFormat.TwosComplement)]
        public int getid
        {
            get
            {
                if (__Hotfix0_get_getid != null)
                {
                    return __Hotfix0_get_getid(__Hotfix_xluaStateTable);
                }
                return this._getid;
            }
            set
            {
                if (__Hotfix0_set_getid != null)
                {
                    __Hotfix0_set_getid(__Hotfix_xluaStateTable, value);
                    // While the setter hook is present, _getid is never written. Once the hook is
                    // removed, the getter returns the field's earlier value.
                    return;
                }
                this._getid = value;
            }
        }
    }
}
