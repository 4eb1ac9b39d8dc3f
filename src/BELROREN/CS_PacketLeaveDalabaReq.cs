/*
 * Defines a protobuf-net message holding only the two required identifiers id1 and id2, with the
 * same XLua hotfix routing as the chat responses: each property forwards to its static hook when
 * one is set and uses the private field otherwise. The constructor has no defaults to set and only
 * asks the constructor hook for the per-instance Lua table.
 */
namespace BELROREN
{
    using ProtoBuf;
    using System;
    using XLua;

    /// <summary>
    /// IExtensible lets unknown tags survive a read into extensionObject.
    /// </summary>
    [ProtoContract(Name="CS_PacketLeaveDalabaReq"), Serializable]
    public class CS_PacketLeaveDalabaReq : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private IExtension extensionObject;
        /// <summary>
        /// Set only when the constructor hook exists at construction; otherwise hooks receive null.
        /// </summary>
        private LuaTable __Hotfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
        /// <summary>
        /// With no optional members, construction only consults the hook.
        /// </summary>
        public CS_PacketLeaveDalabaReq()
        {
            if (_c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
            }
        }

        /// <summary>
        /// Both tags are required, so protobuf-net writes them even when zero.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                if (__Hotfix0_get_id1 != null)
                {
                    return __Hotfix0_get_id1.Invoke(this.__Hotfix_xluaStateTable);
                }
                return this._id1;
            }
            set
            {
                if (__Hotfix0_set_id1 != null)
                {
                    __Hotfix0_set_id1.Invoke(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                this._id1 = value;
            }
        }

        [ProtoMember(2, IsRequired=true, Name="id2", DataFormat=DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                if (__Hotfix0_get_id2 != null)
                {
                    return __Hotfix0_get_id2.Invoke(this.__Hotfix_xluaStateTable);
                }
                return this._id2;
            }
            set
            {
                if (__Hotfix0_set_id2 != null)
                {
                    // Returning after the hook leaves _id2 unchanged.
                    __Hotfix0_set_id2.Invoke(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                this._id2 = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject.Invoke(this.__Hotfix_xluaStateTable, createIfMissing);
            }
            // Creates extension storage only when createIfMissing is true.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
