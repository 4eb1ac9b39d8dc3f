/*
 * Defines a protobuf-net message holding the two packet identifier enums (tags 1 and 2), a
 * required ret_error_code (tag 3) and a repeated list of UserStatusInfo sub-messages (tag 4). Each
 * accessor and GetExtensionObject check a static xLua hotfix delegate first and hand it the
 * instance's Lua state table; without one they read or write the private fields. The list is
 * created once and exposed only through a getter, so its contents change but the reference does
 * not.
 */
namespace BELROREN
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using XLua;

    [ProtoContract(Name="CS_PacketGetUserStatusRes"), Serializable]
    public class CS_PacketGetUserStatusRes : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private ret_error_code _res;
        /// <summary>
        /// Each element is encoded as a nested message under tag 4, one record per element, so two
        /// infos yield two tag-4 records.
        /// </summary>
        private readonly List<UserStatusInfo> _info;
        private IExtension extensionObject;
        private LuaTable __Hotfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static __Gen_Hotfix_Delegate1184 __Hotfix0_get_res;
        private static __Gen_Hotfix_Delegate1185 __Hotfix0_set_res;
        private static __Gen_Hotfix_Delegate1198 __Hotfix0_get_info;
        private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        public CS_PacketGetUserStatusRes()
        {
            // Created before the constructor hotfix so that the hotfix sees an empty list rather
            // than null.
            this._info = new List<UserStatusInfo>();
            if (_c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject(this.__Hotfix_xluaStateTable, createIfMissing);
            }
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        [ProtoMember(2, Name="id2", IsRequired=true, DataFormat=DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                if (__Hotfix0_get_id2 != null)
                {
                    return __Hotfix0_get_id2(this.__Hotfix_xluaStateTable);
                }
                return this._id2;
            }
            set
            {
                if (__Hotfix0_set_id2 != null)
                {
                    __Hotfix0_set_id2(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._id2 = value;
                }
            }
        }

        [ProtoMember(1, Name="id1", IsRequired=true, DataFormat=DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                if (__Hotfix0_get_id1 != null)
                {
                    return __Hotfix0_get_id1(this.__Hotfix_xluaStateTable);
                }
                return this._id1;
            }
            set
            {
                if (__Hotfix0_set_id1 != null)
                {
                    __Hotfix0_set_id1(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._id1 = value;
                }
            }
        }

        /// <summary>
        /// An empty list writes nothing. On read, protobuf-net appends to the list returned here,
        /// so merging into an existing instance adds to its entries rather than replacing them.
        /// </summary>
        [ProtoMember(4, Name="info", DataFormat=DataFormat.Default)]
        public List<UserStatusInfo> info
        {
            get
            {
                if (__Hotfix0_get_info != null)
                {
                    return __Hotfix0_get_info(this.__Hotfix_xluaStateTable);
                }
                return this._info;
            }
        }

        /// <summary>
        /// Required, so protobuf-net writes res even when it holds the enum's zero value.
        /// </summary>
        [ProtoMember(3, Name="res", IsRequired=true, DataFormat=DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get
            {
                if (__Hotfix0_get_res != null)
                {
                    return __Hotfix0_get_res(this.__Hotfix_xluaStateTable);
                }
                return this._res;
            }
            set
            {
                if (__Hotfix0_set_res != null)
                {
                    __Hotfix0_set_res(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._res = value;
                }
            }
        }
    }
}
