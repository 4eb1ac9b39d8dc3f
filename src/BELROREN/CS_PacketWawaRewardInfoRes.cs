/*
 * Defines a protobuf-net response message with two required packet id fields, a required int
 * dcashconsumed and a repeated int getid list under tags 1 to 4. Each accessor first consults its
 * static XLua hotfix delegate with the per-instance state table. Without a delegate, it falls back
 * to the backing fields. The list is created before the constructor hook runs and has no setter,
 * so deserialization appends into it.
 */
namespace BELROREN
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;

    [Serializable, ProtoContract(Name="CS_PacketWawaRewardInfoRes")]
    public class CS_PacketWawaRewardInfoRes : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private int _dcashconsumed;
        /// <summary>
        /// Readonly and never reassigned, so without a hook the getid property always returns this
        /// same list instance.
        /// </summary>
        private readonly List<int> _getid;
        private IExtension extensionObject;
        private XLua.LuaTable __Hotfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_dcashconsumed;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_dcashconsumed;
        private static XLua.__Gen_Hotfix_Delegate252 __Hotfix0_get_getid;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        public CS_PacketWawaRewardInfoRes()
        {
            // The list is created before the constructor hook so that Lua code run from the hook
            // sees an empty, non-null list.
            this._getid = new List<int>();
            if (_c__Hotfix0_ctor != null)
            {
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
            }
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
        /// Required, so dcashconsumed is written even when it is 0. A negative value would take ten
        /// varint bytes.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="dcashconsumed", DataFormat=DataFormat.TwosComplement)]
        public int dcashconsumed
        {
            get
            {
                if (__Hotfix0_get_dcashconsumed != null)
                {
                    return __Hotfix0_get_dcashconsumed(__Hotfix_xluaStateTable);
                }
                return this._dcashconsumed;
            }
            set
            {
                if (__Hotfix0_set_dcashconsumed != null)
                {
                    __Hotfix0_set_dcashconsumed(__Hotfix_xluaStateTable, value);
                    return;
                }
                this._dcashconsumed = value;
            }
        }

        /// <summary>
        /// Repeated, not packed and not required. An empty list writes nothing, and a list like {7,
        /// 9} writes two separate tag-4 varints. When reading, protobuf-net adds each value to the
        /// list this getter returns.
        /// </summary>
        [ProtoMember(4, Name="getid", DataFormat=DataFormat.TwosComplement)]
        public List<int> getid
        {
            get
            {
                if (__Hotfix0_get_getid != null)
                {
                    // While this hook is set, deserialization appends to the list it returns, and
                    // _getid stays unchanged.
                    return __Hotfix0_get_getid(__Hotfix_xluaStateTable);
                }
                return this._getid;
            }
        }
    }
}
