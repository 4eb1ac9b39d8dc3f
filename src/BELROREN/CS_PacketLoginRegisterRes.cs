/*
 * Defines a protobuf-net registration response with two packet identifiers, a required
 * ret_error_code result under tag 3, and optional username and passwd strings under tags 4 and 5.
 * As in the sibling messages, the constructor and every property consult a static xLua hotfix
 * delegate first and otherwise use a private field. The constructor hook's Lua table is passed to
 * all later hooks of the instance. Here the two strings are the optional fields, so they start as
 * empty, while res starts at its type's default value.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace BELROREN
{
    [Serializable, ProtoContract(Name="CS_PacketLoginRegisterRes")]
    public class CS_PacketLoginRegisterRes : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// Holds the default value of ret_error_code until set or decoded; because the field is
        /// required, it is always serialized.
        /// </summary>
        private ret_error_code _res;
        private string _username;
        private string _passwd;
        private IExtension extensionObject;
        private XLua.LuaTable __Hotfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        /// <summary>
        /// This message has its own delegate pair for the result field; the id and string hooks
        /// reuse the types from the request messages.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1184 __Hotfix0_get_res;
        private static XLua.__Gen_Hotfix_Delegate1185 __Hotfix0_set_res;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_username;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_username;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_passwd;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_passwd;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
        public CS_PacketLoginRegisterRes()
        {
            // Both strings begin empty to match their DefaultValue(""), so a response without tag
            // 4 or 5 decodes to empty strings.
            this._username = string.Empty;
            this._passwd = string.Empty;
            if (CS_PacketLoginRegisterRes._c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = CS_PacketLoginRegisterRes._c__Hotfix0_ctor.Invoke(this);
            }
        }

        [ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                if (CS_PacketLoginRegisterRes.__Hotfix0_get_id1 != null)
                {
                    return CS_PacketLoginRegisterRes.__Hotfix0_get_id1.Invoke(this.__Hotfix_xluaStateTable);
                }
                return this._id1;
            }
            set
            {
                if (CS_PacketLoginRegisterRes.__Hotfix0_set_id1 != null)
                {
                    CS_PacketLoginRegisterRes.__Hotfix0_set_id1.Invoke(this.__Hotfix_xluaStateTable, value);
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
                if (CS_PacketLoginRegisterRes.__Hotfix0_get_id2 != null)
                {
                    return CS_PacketLoginRegisterRes.__Hotfix0_get_id2.Invoke(this.__Hotfix_xluaStateTable);
                }
                return this._id2;
            }
            set
            {
                if (CS_PacketLoginRegisterRes.__Hotfix0_set_id2 != null)
                {
                    CS_PacketLoginRegisterRes.__Hotfix0_set_id2.Invoke(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._id2 = value;
                }
            }
        }

        /// <summary>
        /// TwosComplement writes the result as a plain varint under tag 3.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="res", DataFormat=DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get
            {
                if (CS_PacketLoginRegisterRes.__Hotfix0_get_res != null)
                {
                    return CS_PacketLoginRegisterRes.__Hotfix0_get_res.Invoke(this.__Hotfix_xluaStateTable);
                }
                return this._res;
            }
            set
            {
                // When hooked, the value is given only to the hook and _res is not updated.
                if (CS_PacketLoginRegisterRes.__Hotfix0_set_res != null)
                {
                    CS_PacketLoginRegisterRes.__Hotfix0_set_res.Invoke(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._res = value;
                }
            }
        }

        /// <summary>
        /// Optional: an empty username is left off the wire.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="username", DataFormat=DataFormat.Default), DefaultValue("")]
        public string username
        {
            get
            {
                if (CS_PacketLoginRegisterRes.__Hotfix0_get_username != null)
                {
                    return CS_PacketLoginRegisterRes.__Hotfix0_get_username.Invoke(this.__Hotfix_xluaStateTable);
                }
                return this._username;
            }
            set
            {
                if (CS_PacketLoginRegisterRes.__Hotfix0_set_username != null)
                {
                    CS_PacketLoginRegisterRes.__Hotfix0_set_username.Invoke(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._username = value;
                }
            }
        }

        /// <summary>
        /// The same rule applies to passwd at tag 5: a non-empty value is written and an empty one
        /// is omitted.
        /// </summary>
        [DefaultValue(""), ProtoMember(5, IsRequired=false, Name="passwd", DataFormat=DataFormat.Default)]
        public string passwd
        {
            get
            {
                if (CS_PacketLoginRegisterRes.__Hotfix0_get_passwd != null)
                {
                    return CS_PacketLoginRegisterRes.__Hotfix0_get_passwd.Invoke(this.__Hotfix_xluaStateTable);
                }
                return this._passwd;
            }
            set
            {
                if (CS_PacketLoginRegisterRes.__Hotfix0_set_passwd != null)
                {
                    CS_PacketLoginRegisterRes.__Hotfix0_set_passwd.Invoke(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._passwd = value;
                }
            }
        }

        /// <summary>
        /// Fields with tags this class does not declare are kept in extensionObject and written
        /// back out on re-encode.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (CS_PacketLoginRegisterRes.__Hotfix0_GetExtensionObject != null)
            {
                return CS_PacketLoginRegisterRes.__Hotfix0_GetExtensionObject.Invoke(this.__Hotfix_xluaStateTable, createIfMissing);
            }
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
