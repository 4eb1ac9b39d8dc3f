/*
 * Defines a protobuf-net reply message with two required packet identifiers and an optional int
 * amount. Every accessor checks a static hook delegate and, when it is set, calls it with this
 * instance's Lua state table. Otherwise it uses the private field. The constructor provides that
 * table through its own hook.
 */
namespace BELROREN
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Runtime.CompilerServices;
    using XLua;
    using ProtoBuf;

    [ProtoContract(Name=@"CS_PacketRankRewardRes")]
    [Serializable]
    public class CS_PacketRankRewardRes : IExtensible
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
        
        private int _mcash = default(int);
        /// <summary>
        /// With a default of 0 and IsRequired false, a zero mcash is not written, and a reply
        /// without field 3 reads back as 0. A sent 0 and an absent field therefore look the same.
        /// As an example, 50 is written as field 3 with a one-byte varint.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired=false, Name=@"mcash", DataFormat=DataFormat.TwosComplement)]
        public int mcash
        {
            get
            {
                if (__Hotfix0_get_mcash != null)
                {
                    return __Hotfix0_get_mcash(this.__Hotfix_xluaStateTable);
                }
                return this._mcash;
            }
            set
            {
                if (__Hotfix0_set_mcash != null)
                {
                    __Hotfix0_set_mcash(this.__Hotfix_xluaStateTable, value);
                    // _mcash is not assigned while this hook is set.
                    return;
                }
                this._mcash = value;
            }
        }
        
        private IExtension extensionObject;
        /// <summary>
        /// The extension store keeps fields this class does not declare, so that they survive a
        /// round trip. It is created only when createIfMissing is true.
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
        /// The constructor hook, if set, receives the new instance and returns the Lua table used
        /// by all later hooks on it. If the hook is unset, the table stays null.
        /// </summary>
        public CS_PacketRankRewardRes()
        {
            if (_c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }
        /// <summary>
        /// These static delegate slots apply to every instance and are checked on each access, so
        /// changes take effect at once.
        /// </summary>
        private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_mcash;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_mcash;
        private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
    }
}
