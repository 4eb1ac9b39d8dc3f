/*
 * Defines a protobuf-net response message with two packet id fields, an int getid and a
 * ret_error_code res under tags 1 to 4, each marked required. Every accessor checks its static
 * XLua hotfix delegate first and, when one is set, passes the per-instance state table to it.
 * Otherwise it reads or writes the backing field. That state table is set only by the constructor
 * hook, which runs once when the object is created.
 */
namespace BELROREN
{
    using ProtoBuf;
    using System;

    [Serializable, ProtoContract(Name="CS_PacketWawaRewardGetRes")]
    public class CS_PacketWawaRewardGetRes : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private int _getid;
        private ret_error_code _res;
        private IExtension extensionObject;
        /// <summary>
        /// Per-instance Lua state returned by the constructor hook. Every other hook receives it,
        /// and it is null when the object was built without a constructor hook.
        /// </summary>
        private XLua.LuaTable __Hotfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_getid;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_getid;
        private static XLua.__Gen_Hotfix_Delegate1184 __Hotfix0_get_res;
        private static XLua.__Gen_Hotfix_Delegate1185 __Hotfix0_set_res;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        public CS_PacketWawaRewardGetRes()
        {
            if (_c__Hotfix0_ctor != null)
            {
                // The hook is invoked with the new object, and the table it returns is stored for
                // this instance.
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
            }
            // Without a hook, protobuf-net stores unknown tags in extensionObject and creates that
            // store only when createIfMissing is true.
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
        /// getid uses the same tag number, 3, and the same varint encoding as in the matching
        /// request message.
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
                    return;
                }
                this._getid = value;
            }
        }

        /// <summary>
        /// The enum value is sent as a two's-complement varint under tag 4. Because it is required,
        /// it is written even when res holds its default value.
        /// </summary>
        [ProtoMember(4, IsRequired=true, Name="res", DataFormat=DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get
            {
                if (__Hotfix0_get_res != null)
                {
                    return __Hotfix0_get_res(__Hotfix_xluaStateTable);
                }
                return this._res;
            }
            set
            {
                if (__Hotfix0_set_res != null)
                {
                    // With a setter hook installed, the value goes only to Lua and _res keeps its
                    // earlier contents, which the unhooked getter would return.
                    __Hotfix0_set_res(__Hotfix_xluaStateTable, value);
                    return;
                }
                this._res = value;
            }
        }
    }
}
