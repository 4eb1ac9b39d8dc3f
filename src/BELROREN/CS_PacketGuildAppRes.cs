/*
 * Defines a protobuf-net reply message with two required packet identifiers, a required error code
 * and an optional nested guild object. The getters and setters hand off to static hook delegates
 * when they are set, passing this instance's Lua table. Otherwise they use the private fields. The
 * nested object is written only when it is non-null.
 */
namespace BELROREN
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Runtime.CompilerServices;
    using XLua;
    using ProtoBuf;

    [ProtoContract(Name=@"CS_PacketGuildAppRes")]
    [Serializable]
    public class CS_PacketGuildAppRes : IExtensible
    {
        private PacketID _id1;
        [ProtoMember(1, IsRequired=true, Name=@"id1", DataFormat=DataFormat.TwosComplement)]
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
                    return;
                }
                this._id1 = value;
            }
        }
        
        private PacketID2 _id2;
        [ProtoMember(2, IsRequired=true, Name=@"id2", DataFormat=DataFormat.TwosComplement)]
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
                    return;
                }
                this._id2 = value;
            }
        }
        
        private ret_error_code _res;
        /// <summary>
        /// The error code is required, so it is sent even when it holds the enum's zero value. Its
        /// integer value is encoded as a plain varint.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name=@"res", DataFormat=DataFormat.TwosComplement)]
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
                    return;
                }
                this._res = value;
            }
        }
        
        private PacketGuildInfo _guildinfo = null;
        /// <summary>
        /// Because it is optional with a default of null, a null guildinfo is omitted from the
        /// output, and a reply that lacks field 4 leaves the property null. A non-null object is
        /// written as a length-prefixed nested message.
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(4, IsRequired=false, Name=@"guildinfo", DataFormat=DataFormat.Default)]
        public PacketGuildInfo guildinfo
        {
            get
            {
                if (__Hotfix0_get_guildinfo != null)
                {
                    return __Hotfix0_get_guildinfo(this.__Hotfix_xluaStateTable);
                }
                return this._guildinfo;
            }
            set
            {
                if (__Hotfix0_set_guildinfo != null)
                {
                    // When this hook is set, _guildinfo is not assigned. Code that later reads
                    // through the plain path therefore gets the value from before the hook.
                    __Hotfix0_set_guildinfo(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                this._guildinfo = value;
            }
        }
        
        private IExtension extensionObject;
        /// <summary>
        /// When no hook is set, unknown fields are kept in extensionObject. It is created on the
        /// first call that passes createIfMissing true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject(this.__Hotfix_xluaStateTable, createIfMissing);
            }
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
        
        private LuaTable __Hotfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        
        /// <summary>
        /// The constructor leaves __Hotfix_xluaStateTable null unless the constructor hook is set
        /// at this moment. In that case the hook receives the new object and returns the table.
        /// </summary>
        public CS_PacketGuildAppRes()
        {
            if (_c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }
        /// <summary>
        /// These static slots are read on every property access, so setting or clearing one changes
        /// behaviour for all live instances immediately.
        /// </summary>
        private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static __Gen_Hotfix_Delegate1184 __Hotfix0_get_res;
        private static __Gen_Hotfix_Delegate1185 __Hotfix0_set_res;
        private static __Gen_Hotfix_Delegate689 __Hotfix0_get_guildinfo;
        private static __Gen_Hotfix_Delegate51 __Hotfix0_set_guildinfo;
        private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
    }
}
