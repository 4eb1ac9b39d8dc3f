/*
 * Defines a protobuf-net message with the two packet identifier enums (tags 1 and 2), a required
 * ret_error_code (tag 3) and an optional nested FriendInfo message (tag 4). Every accessor, and
 * GetExtensionObject, first checks its static xLua hotfix delegate and forwards the call with the
 * per-instance Lua state table from the constructor hotfix. When no delegate is set, the private
 * field is used. Unlike the list-based messages, info has a setter and starts null.
 */
namespace BELROREN
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using XLua;

    [ProtoContract(Name="CS_PacketSearchUserRes"), Serializable]
    public class CS_PacketSearchUserRes : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private ret_error_code _res;
        /// <summary>
        /// Stays null unless it is assigned or filled by deserialization; nothing in this class
        /// creates a FriendInfo.
        /// </summary>
        private FriendInfo _info;
        private IExtension extensionObject;
        private LuaTable __Hotfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static __Gen_Hotfix_Delegate1184 __Hotfix0_get_res;
        private static __Gen_Hotfix_Delegate1185 __Hotfix0_set_res;
        private static __Gen_Hotfix_Delegate1197 __Hotfix0_get_info;
        private static __Gen_Hotfix_Delegate51 __Hotfix0_set_info;
        private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        public CS_PacketSearchUserRes()
        {
            if (_c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }

        /// <summary>
        /// Unknown fields read from the wire are kept in extensionObject only when this call falls
        /// through to Extensible; with the hotfix installed, Lua returns the extension store
        /// instead.
        /// </summary>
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
        /// Not required, with a null default. A null info writes no tag 4, and a reader that finds
        /// no tag 4 leaves info null, so callers must check for null before using it.
        /// </summary>
        [ProtoMember(4, Name="info", IsRequired=false, DataFormat=DataFormat.Default), DefaultValue((string) null)]
        public FriendInfo info
        {
            get
            {
                if (__Hotfix0_get_info != null)
                {
                    return __Hotfix0_get_info(this.__Hotfix_xluaStateTable);
                }
                return this._info;
            }
            set
            {
                if (__Hotfix0_set_info != null)
                {
                    // With this hotfix set, the assignment goes to Lua only and _info is not
                    // changed.
                    __Hotfix0_set_info(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._info = value;
                }
            }
        }

        /// <summary>
        /// Required, so res is written on every serialize, even at the enum's zero value, as a
        /// plain varint of the enum number.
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
