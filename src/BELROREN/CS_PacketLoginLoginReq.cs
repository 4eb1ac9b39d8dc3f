/*
 * Defines a protobuf-net request message with two packet identifiers, required username, passwd
 * and ver strings, and an optional json string. The constructor and every property body first
 * check a static xLua hotfix delegate. When that delegate is set, the call is forwarded along with
 * the instance's Lua state table; otherwise the private field is used. The constructor gives only
 * json a starting value, so the three required strings stay null until a caller assigns them.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace BELROREN
{
    [Serializable, ProtoContract(Name="CS_PacketLoginLoginReq")]
    public class CS_PacketLoginLoginReq : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// No initializer, so this is null until set, unlike _json.
        /// </summary>
        private string _username;
        private string _passwd;
        private string _ver;
        /// <summary>
        /// Starts as string.Empty to agree with its DefaultValue("").
        /// </summary>
        private string _json;
        private IExtension extensionObject;
        private XLua.LuaTable __Hotfix_xluaStateTable;
        /// <summary>
        /// Constructor hook: receives the new object and returns the Lua table that every later
        /// hook of this instance gets.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_username;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_username;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_passwd;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_passwd;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_ver;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_ver;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_json;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_json;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
        public CS_PacketLoginLoginReq()
        {
            this._json = string.Empty;
            // Runs after _json is set, so a constructor hook observing the object sees json as
            // empty.
            if (CS_PacketLoginLoginReq._c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = CS_PacketLoginLoginReq._c__Hotfix0_ctor.Invoke(this);
            }
        }

        /// <summary>
        /// The id pair occupies tags 1 and 2, the same slots as in the other login messages of this
        /// namespace.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                // The check happens on every call, so a hook installed while the object is alive
                // takes effect on the next read.
                if (CS_PacketLoginLoginReq.__Hotfix0_get_id1 != null)
                {
                    return CS_PacketLoginLoginReq.__Hotfix0_get_id1.Invoke(this.__Hotfix_xluaStateTable);
                }
                return this._id1;
            }
            set
            {
                if (CS_PacketLoginLoginReq.__Hotfix0_set_id1 != null)
                {
                    CS_PacketLoginLoginReq.__Hotfix0_set_id1.Invoke(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._id1 = value;
                }
            }
        }

        [ProtoMember(2, IsRequired=true, Name="id2", DataFormat=DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                if (CS_PacketLoginLoginReq.__Hotfix0_get_id2 != null)
                {
                    return CS_PacketLoginLoginReq.__Hotfix0_get_id2.Invoke(this.__Hotfix_xluaStateTable);
                }
                return this._id2;
            }
            set
            {
                if (CS_PacketLoginLoginReq.__Hotfix0_set_id2 != null)
                {
                    CS_PacketLoginLoginReq.__Hotfix0_set_id2.Invoke(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._id2 = value;
                }
            }
        }

        /// <summary>
        /// Required tags 3 to 5 carry no DefaultValue, so protobuf-net emits them on every
        /// serialization, even when empty.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="username", DataFormat=DataFormat.Default)]
        public string username
        {
            get
            {
                if (CS_PacketLoginLoginReq.__Hotfix0_get_username != null)
                {
                    return CS_PacketLoginLoginReq.__Hotfix0_get_username.Invoke(this.__Hotfix_xluaStateTable);
                }
                return this._username;
            }
            set
            {
                // The hook replaces the assignment entirely; _username keeps its old value.
                if (CS_PacketLoginLoginReq.__Hotfix0_set_username != null)
                {
                    CS_PacketLoginLoginReq.__Hotfix0_set_username.Invoke(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._username = value;
                }
            }
        }

        [ProtoMember(4, IsRequired=true, Name="passwd", DataFormat=DataFormat.Default)]
        public string passwd
        {
            get
            {
                if (CS_PacketLoginLoginReq.__Hotfix0_get_passwd != null)
                {
                    return CS_PacketLoginLoginReq.__Hotfix0_get_passwd.Invoke(this.__Hotfix_xluaStateTable);
                }
                return this._passwd;
            }
            set
            {
                if (CS_PacketLoginLoginReq.__Hotfix0_set_passwd != null)
                {
                    CS_PacketLoginLoginReq.__Hotfix0_set_passwd.Invoke(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._passwd = value;
                }
            }
        }

        [ProtoMember(5, IsRequired=true, Name="ver", DataFormat=DataFormat.Default)]
        public string ver
        {
            get
            {
                if (CS_PacketLoginLoginReq.__Hotfix0_get_ver != null)
                {
                    return CS_PacketLoginLoginReq.__Hotfix0_get_ver.Invoke(this.__Hotfix_xluaStateTable);
                }
                return this._ver;
            }
            set
            {
                if (CS_PacketLoginLoginReq.__Hotfix0_set_ver != null)
                {
                    CS_PacketLoginLoginReq.__Hotfix0_set_ver.Invoke(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._ver = value;
                }
            }
        }

        /// <summary>
        /// Optional tag 6: an empty json is omitted on the wire, and when tag 6 is absent on decode
        /// the constructor's empty string remains.
        /// </summary>
        [ProtoMember(6, IsRequired=false, Name="json", DataFormat=DataFormat.Default), DefaultValue("")]
        public string json
        {
            get
            {
                if (CS_PacketLoginLoginReq.__Hotfix0_get_json != null)
                {
                    return CS_PacketLoginLoginReq.__Hotfix0_get_json.Invoke(this.__Hotfix_xluaStateTable);
                }
                return this._json;
            }
            set
            {
                if (CS_PacketLoginLoginReq.__Hotfix0_set_json != null)
                {
                    CS_PacketLoginLoginReq.__Hotfix0_set_json.Invoke(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._json = value;
                }
            }
        }

        /// <summary>
        /// Falls back to protobuf-net's Extensible helper, which stores unknown fields in
        /// extensionObject and allocates it only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (CS_PacketLoginLoginReq.__Hotfix0_GetExtensionObject != null)
            {
                return CS_PacketLoginLoginReq.__Hotfix0_GetExtensionObject.Invoke(this.__Hotfix_xluaStateTable, createIfMissing);
            }
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
