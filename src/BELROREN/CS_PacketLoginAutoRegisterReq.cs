/*
 * Defines a protobuf-net message with two required packet identifiers and optional phone and mac
 * strings, and routes the constructor and every accessor through optional xLua hotfix hooks. Each
 * static hook field, when non-null, replaces the C# body of one member and receives the
 * per-instance Lua table that the constructor hook returned. When a hook is null, the member reads
 * or writes its private backing field instead. The ProtoMember attributes sit on the public
 * properties, so installed hooks also decide what protobuf-net writes and reads.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace BELROREN
{
    [Serializable, ProtoContract(Name="CS_PacketLoginAutoRegisterReq")]
    public class CS_PacketLoginAutoRegisterReq : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private string _phone;
        private string _mac;
        /// <summary>
        /// Holds fields with tags this class does not declare; stays null until GetExtensionObject
        /// is asked to create it.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Per-instance state returned by the constructor hook; stays null when no constructor hook
        /// is installed, and is handed to every other hook of this instance.
        /// </summary>
        private XLua.LuaTable __Hotfix_xluaStateTable;
        /// <summary>
        /// Hook fields are static, so installing one changes the behaviour of all existing and
        /// future instances at once.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_phone;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_phone;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_mac;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_mac;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
        public CS_PacketLoginAutoRegisterReq()
        {
            // Starting both strings empty matches their DefaultValue(""), so a message decoded
            // without tag 3 or 4 reads back as empty rather than null.
            this._phone = string.Empty;
            this._mac = string.Empty;
            // The hook runs after the defaults are set, so it sees an initialized object.
            if (CS_PacketLoginAutoRegisterReq._c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = CS_PacketLoginAutoRegisterReq._c__Hotfix0_ctor.Invoke(this);
            }
        }

        /// <summary>
        /// Required tag 1, written as a varint on every serialization.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                if (CS_PacketLoginAutoRegisterReq.__Hotfix0_get_id1 != null)
                {
                    return CS_PacketLoginAutoRegisterReq.__Hotfix0_get_id1.Invoke(this.__Hotfix_xluaStateTable);
                }
                return this._id1;
            }
            set
            {
                // With a setter hook installed the value goes only to the hook and _id1 is left
                // untouched, so an unhooked read later returns whatever _id1 held before.
                if (CS_PacketLoginAutoRegisterReq.__Hotfix0_set_id1 != null)
                {
                    CS_PacketLoginAutoRegisterReq.__Hotfix0_set_id1.Invoke(this.__Hotfix_xluaStateTable, value);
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
                if (CS_PacketLoginAutoRegisterReq.__Hotfix0_get_id2 != null)
                {
                    return CS_PacketLoginAutoRegisterReq.__Hotfix0_get_id2.Invoke(this.__Hotfix_xluaStateTable);
                }
                return this._id2;
            }
            set
            {
                if (CS_PacketLoginAutoRegisterReq.__Hotfix0_set_id2 != null)
                {
                    CS_PacketLoginAutoRegisterReq.__Hotfix0_set_id2.Invoke(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._id2 = value;
                }
            }
        }

        /// <summary>
        /// Optional tag 3: protobuf-net skips writing it when the value equals the default "", so
        /// an empty phone is not sent.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="phone", DataFormat=DataFormat.Default), DefaultValue("")]
        public string phone
        {
            get
            {
                if (CS_PacketLoginAutoRegisterReq.__Hotfix0_get_phone != null)
                {
                    return CS_PacketLoginAutoRegisterReq.__Hotfix0_get_phone.Invoke(this.__Hotfix_xluaStateTable);
                }
                return this._phone;
            }
            set
            {
                if (CS_PacketLoginAutoRegisterReq.__Hotfix0_set_phone != null)
                {
                    CS_PacketLoginAutoRegisterReq.__Hotfix0_set_phone.Invoke(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._phone = value;
                }
            }
        }

        [ProtoMember(4, IsRequired=false, Name="mac", DataFormat=DataFormat.Default), DefaultValue("")]
        public string mac
        {
            get
            {
                if (CS_PacketLoginAutoRegisterReq.__Hotfix0_get_mac != null)
                {
                    return CS_PacketLoginAutoRegisterReq.__Hotfix0_get_mac.Invoke(this.__Hotfix_xluaStateTable);
                }
                return this._mac;
            }
            set
            {
                if (CS_PacketLoginAutoRegisterReq.__Hotfix0_set_mac != null)
                {
                    CS_PacketLoginAutoRegisterReq.__Hotfix0_set_mac.Invoke(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._mac = value;
                }
            }
        }

        /// <summary>
        /// With createIfMissing true the protobuf-net helper allocates extensionObject on first
        /// use; with false it returns the current one, which may be null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (CS_PacketLoginAutoRegisterReq.__Hotfix0_GetExtensionObject != null)
            {
                return CS_PacketLoginAutoRegisterReq.__Hotfix0_GetExtensionObject.Invoke(this.__Hotfix_xluaStateTable, createIfMissing);
            }
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
