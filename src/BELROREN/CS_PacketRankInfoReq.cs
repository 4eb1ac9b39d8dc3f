namespace BELROREN
{
    using ProtoBuf;
    using System;
    using System.Runtime.CompilerServices;
    using XLua;

    /// <summary>
    /// Request for a ranking list. Which ranking is selected comes from the type field alone.
    /// </summary>
    [Serializable, ProtoContract(Name="CS_PacketRankInfoReq")]
    public class CS_PacketRankInfoReq : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// Defaults to the RANK_TYPE member with value 0 until it is set. Because the field is
        /// required, that value is sent rather than omitted.
        /// </summary>
        private RANK_TYPE _type;
        private IExtension extensionObject;
        private LuaTable __Hitfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate47 _c__Hitfix0_ctor;
        private static __Gen_Hotfix_Delegate1180 __Hitfix0_get_id1;
        private static __Gen_Hotfix_Delegate1181 __Hitfix0_set_id1;
        private static __Gen_Hotfix_Delegate1182 __Hitfix0_get_id2;
        private static __Gen_Hotfix_Delegate1183 __Hitfix0_set_id2;
        private static __Gen_Hotfix_Delegate1199 __Hitfix0_get_type;
        private static __Gen_Hotfix_Delegate1041 __Hitfix0_set_type;
        private static __Gen_Hotfix_Delegate1072 __Hitfix0_GetExtensionObject;

        public CS_PacketRankInfoReq()
        {
            if (_c__Hitfix0_ctor != null)
            {
                // The table is stored per instance and never refreshed. Hooks installed after
                // construction still receive a null table for this object.
                this.__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hitfix0_GetExtensionObject != null)
            {
                return __Hitfix0_GetExtensionObject(this.__Hitfix_xluaStateTable, createIfMissing);
            }
            // Without a hook, unknown fields read from the wire are kept here and written back out
            // when the message is serialized again.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        [ProtoMember(2, Name="id2", IsRequired=true, DataFormat=DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                if (__Hitfix0_get_id2 != null)
                {
                    return __Hitfix0_get_id2(this.__Hitfix_xluaStateTable);
                }
                return this._id2;
            }
            set
            {
                if (__Hitfix0_set_id2 != null)
                {
                    __Hitfix0_set_id2(this.__Hitfix_xluaStateTable, value);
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
                if (__Hitfix0_get_id1 != null)
                {
                    return __Hitfix0_get_id1(this.__Hitfix_xluaStateTable);
                }
                return this._id1;
            }
            set
            {
                if (__Hitfix0_set_id1 != null)
                {
                    __Hitfix0_set_id1(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._id1 = value;
                }
            }
        }

        /// <summary>
        /// Tag 3, written as a two's-complement varint. A negative enum value would therefore take
        /// the full ten bytes on the wire.
        /// </summary>
        [ProtoMember(3, Name="type", IsRequired=true, DataFormat=DataFormat.TwosComplement)]
        public RANK_TYPE type
        {
            get
            {
                if (__Hitfix0_get_type != null)
                {
                    return __Hitfix0_get_type(this.__Hitfix_xluaStateTable);
                }
                return this._type;
            }
            set
            {
                if (__Hitfix0_set_type != null)
                {
                    // The new value goes only to the Lua side while this hook is set, and _type
                    // keeps whatever it held before.
                    __Hitfix0_set_type(this.__Hitfix_xluaStateTable, value);
                }
                else
                {
                    this._type = value;
                }
            }
        }
    }
}
