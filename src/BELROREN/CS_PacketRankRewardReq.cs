/*
 * Defines a protobuf-net request message with two required packet identifiers and a required
 * rank-type enum. Its properties either forward to static hook delegates with this instance's Lua
 * table or fall back to the private fields. The constructor obtains that table from an optional
 * constructor hook.
 */
namespace BELROREN
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Runtime.CompilerServices;
    using XLua;
    using ProtoBuf;

    [ProtoContract(Name=@"CS_PacketRankRewardReq")]
    [Serializable]
    public class CS_PacketRankRewardReq : IExtensible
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
        
        private RANK_TYPE _type;
        /// <summary>
        /// The rank type is required, so it is sent even when it is the enum's zero value. Its
        /// integer value is written as a plain varint in field 3.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name=@"type", DataFormat=DataFormat.TwosComplement)]
        public RANK_TYPE type
        {
            get
            {
                if (__Hotfix0_get_type != null)
                {
                    return __Hotfix0_get_type(this.__Hotfix_xluaStateTable);
                }
                return this._type;
            }
            set
            {
                if (__Hotfix0_set_type != null)
                {
                    // The hook takes the value, and _type is left unchanged.
                    __Hotfix0_set_type(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                this._type = value;
            }
        }
        
        private IExtension extensionObject;
        /// <summary>
        /// When no hook is set, unknown fields from incoming data are kept in extensionObject. It
        /// is created only if createIfMissing is true.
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
        /// The state table is set only when the constructor hook exists at the moment of
        /// construction.
        /// </summary>
        public CS_PacketRankRewardReq()
        {
            if (_c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }
        private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        /// <summary>
        /// These slots are static, so installing one changes rank-type access on every instance of
        /// this class.
        /// </summary>
        private static __Gen_Hotfix_Delegate1199 __Hotfix0_get_type;
        private static __Gen_Hotfix_Delegate1041 __Hotfix0_set_type;
        private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
    }
}
