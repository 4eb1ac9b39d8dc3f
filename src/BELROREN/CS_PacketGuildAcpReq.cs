/*
 * Defines a protobuf-net message with four required members: two packet identifiers, an int target
 * and a bool flag, carried as fields 1 to 4 on the wire. Each property accessor and the extension
 * accessor first checks a static delegate. When that delegate is set, the call goes to it with
 * this instance's Lua state table, and the backing field is neither read nor written. Otherwise
 * the field is used directly. The constructor is where that state table is obtained, so it must
 * run before any hook can see per-instance state.
 */
namespace BELROREN
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Runtime.CompilerServices;
    using XLua;
    using ProtoBuf;

    [ProtoContract(Name=@"CS_PacketGuildAcpReq")]
    [Serializable]
    public class CS_PacketGuildAcpReq : IExtensible
    {
        private PacketID _id1;
        /// <summary>
        /// Because the member is required, protobuf-net writes it even at its default, so an id1
        /// that was never set still goes out as field 1 with its zero enum value. TwosComplement
        /// encodes the value as a plain varint.
        /// </summary>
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
                    // Returning here skips the assignment below, so _id1 keeps whatever it held
                    // before the hook was installed. If the hook is later cleared, the getter
                    // falls back to that older value.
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
        
        private int _targetsn = default(int);
        /// <summary>
        /// This is a plain varint of the int: 300 takes two bytes, while a negative value such as
        /// -1 is sign-extended to 64 bits and takes ten.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name=@"targetsn", DataFormat=DataFormat.TwosComplement)]
        public int targetsn
        {
            get
            {
                if (__Hotfix0_get_targetsn != null)
                {
                    return __Hotfix0_get_targetsn(this.__Hotfix_xluaStateTable);
                }
                return this._targetsn;
            }
            set
            {
                if (__Hotfix0_set_targetsn != null)
                {
                    __Hotfix0_set_targetsn(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                this._targetsn = value;
            }
        }
        
        private bool _acp = default(bool);
        /// <summary>
        /// The bool is required, so false is still serialized as field 4 with value 0 rather than
        /// being dropped.
        /// </summary>
        [ProtoMember(4, IsRequired=true, Name=@"acp", DataFormat=DataFormat.Default)]
        public bool acp
        {
            get
            {
                if (__Hotfix0_get_acp != null)
                {
                    return __Hotfix0_get_acp(this.__Hotfix_xluaStateTable);
                }
                return this._acp;
            }
            set
            {
                if (__Hotfix0_set_acp != null)
                {
                    __Hotfix0_set_acp(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                this._acp = value;
            }
        }
        
        private IExtension extensionObject;
        /// <summary>
        /// protobuf-net calls this to hold fields it does not recognise when reading and to write
        /// them back out. Extensible.GetExtensionObject creates the store lazily, and only when
        /// createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject(this.__Hotfix_xluaStateTable, createIfMissing);
            }
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
        
        /// <summary>
        /// This table is passed to every hook on this instance. It stays null unless the
        /// constructor hook was installed when the object was built.
        /// </summary>
        private LuaTable __Hotfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        
        public CS_PacketGuildAcpReq()
        {
            if (_c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }
        /// <summary>
        /// These delegates are static, so assigning one reroutes that accessor for every instance
        /// of the class at once, including objects that already exist.
        /// </summary>
        private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_targetsn;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_targetsn;
        private static __Gen_Hotfix_Delegate49 __Hotfix0_get_acp;
        private static __Gen_Hotfix_Delegate50 __Hotfix0_set_acp;
        private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
    }
}
