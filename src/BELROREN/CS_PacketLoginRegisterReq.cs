/*
 * Defines a protobuf-net registration request with two packet identifiers, required username and
 * passwd strings, and optional phone and mac strings. Each member checks its static xLua hotfix
 * delegate before falling back to a private field. All hooks of one instance share the Lua table
 * created by the constructor hook. The layout matches CS_PacketLoginAutoRegisterReq with username
 * and passwd inserted at tags 3 and 4, which moves phone and mac to tags 5 and 6.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace BELROREN
{
    [Serializable, ProtoContract(Name="CS_PacketLoginRegisterReq")]
    public class CS_PacketLoginRegisterReq : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// No initializer: username and passwd start null, while phone and mac start empty.
        /// </summary>
        private string _username;
        private string _passwd;
        private string _phone;
        private string _mac;
        private IExtension extensionObject;
        private XLua.LuaTable __Hotfix_xluaStateTable;
        /// <summary>
        /// One delegate type serves the getters of all four string properties here, and another
        /// serves their setters.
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
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_phone;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_phone;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_mac;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_mac;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
        public CS_PacketLoginRegisterReq()
        {
            // These empty values agree with the DefaultValue("") on phone and mac, so an absent
            // tag 5 or 6 decodes to empty.
            this._phone = string.Empty;
            this._mac = string.Empty;
            // Without a constructor hook the state table stays null, and any hook installed later
            // receives null.
            if (CS_PacketLoginRegisterReq._c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = CS_PacketLoginRegisterReq._c__Hotfix0_ctor.Invoke(this);
            }
        }

        /// <summary>
        /// Required tag 1, emitted as a varint even when it holds the default value.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                if (CS_PacketLoginRegisterReq.__Hotfix0_get_id1 != null)
                {
                    return CS_PacketLoginRegisterReq.__Hotfix0_get_id1.Invoke(this.__Hotfix_xluaStateTable);
                }
                return this._id1;
            }
            set
            {
                // A hooked setter bypasses _id1 completely.
                if (CS_PacketLoginRegisterReq.__Hotfix0_set_id1 != null)
                {
                    CS_PacketLoginRegisterReq.__Hotfix0_set_id1.Invoke(this.__Hotfix_xluaStateTable, value);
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
                if (CS_PacketLoginRegisterReq.__Hotfix0_get_id2 != null)
                {
                    return CS_PacketLoginRegisterReq.__Hotfix0_get_id2.Invoke(this.__Hotfix_xluaStateTable);
                }
                return this._id2;
            }
            set
            {
                if (CS_PacketLoginRegisterReq.__Hotfix0_set_id2 != null)
                {
                    CS_PacketLoginRegisterReq.__Hotfix0_set_id2.Invoke(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._id2 = value;
                }
            }
        }

        /// <summary>
        /// Required string tags have no default, so protobuf-net writes them on every
        /// serialization.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="username", DataFormat=DataFormat.Default)]
        public string username
        {
            get
            {
                if (CS_PacketLoginRegisterReq.__Hotfix0_get_username != null)
                {
                    return CS_PacketLoginRegisterReq.__Hotfix0_get_username.Invoke(this.__Hotfix_xluaStateTable);
                }
                return this._username;
            }
            set
            {
                if (CS_PacketLoginRegisterReq.__Hotfix0_set_username != null)
                {
                    CS_PacketLoginRegisterReq.__Hotfix0_set_username.Invoke(this.__Hotfix_xluaStateTable, value);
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
                if (CS_PacketLoginRegisterReq.__Hotfix0_get_passwd != null)
                {
                    return CS_PacketLoginRegisterReq.__Hotfix0_get_passwd.Invoke(this.__Hotfix_xluaStateTable);
                }
                return this._passwd;
            }
            set
            {
                if (CS_PacketLoginRegisterReq.__Hotfix0_set_passwd != null)
                {
                    CS_PacketLoginRegisterReq.__Hotfix0_set_passwd.Invoke(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._passwd = value;
                }
            }
        }

        /// <summary>
        /// Attribute order differs from the auto-register message, but the meaning is the same:
        /// optional, default empty, skipped when empty.
        /// </summary>
        [DefaultValue(""), ProtoMember(5, IsRequired=false, Name="phone", DataFormat=DataFormat.Default)]
        public string phone
        {
            get
            {
                if (CS_PacketLoginRegisterReq.__Hotfix0_get_phone != null)
                {
                    return CS_PacketLoginRegisterReq.__Hotfix0_get_phone.Invoke(this.__Hotfix_xluaStateTable);
                }
                return this._phone;
            }
            set
            {
                // When hooked, the value never reaches _phone.
                if (CS_PacketLoginRegisterReq.__Hotfix0_set_phone != null)
                {
                    CS_PacketLoginRegisterReq.__Hotfix0_set_phone.Invoke(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._phone = value;
                }
            }
        }

        [DefaultValue(""), ProtoMember(6, IsRequired=false, Name="mac", DataFormat=DataFormat.Default)]
        public string mac
        {
            get
            {
                if (CS_PacketLoginRegisterReq.__Hotfix0_get_mac != null)
                {
                    return CS_PacketLoginRegisterReq.__Hotfix0_get_mac.Invoke(this.__Hotfix_xluaStateTable);
                }
                return this._mac;
            }
            set
            {
                if (CS_PacketLoginRegisterReq.__Hotfix0_set_mac != null)
                {
                    CS_PacketLoginRegisterReq.__Hotfix0_set_mac.Invoke(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._mac = value;
                }
            }
        }

        /// <summary>
        /// A hooked version may return any extension object; the fallback creates one only on
        /// demand.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (CS_PacketLoginRegisterReq.__Hotfix0_GetExtensionObject != null)
            {
                return CS_PacketLoginRegisterReq.__Hotfix0_GetExtensionObject.Invoke(this.__Hotfix_xluaStateTable, createIfMissing);
            }
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
