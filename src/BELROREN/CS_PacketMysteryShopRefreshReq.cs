/*
 * Defines the smallest message in this set. It is a protobuf-net request that carries only the
 * required id1 and id2 fields under tags 1 and 2. Each accessor and the extension lookup check a
 * static delegate first and pass it the Lua table produced by the constructor delegate. Otherwise
 * they use the private fields or protobuf-net's extension store.
 */
namespace BELROREN
{
    using ProtoBuf;
    using System;
    using XLua;

    [Serializable, ProtoContract(Name="CS_PacketMysteryShopRefreshReq")]
    public class CS_PacketMysteryShopRefreshReq : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// Lazily filled by Extensible.GetExtensionObject the first time an unknown field needs to
        /// be kept, so it stays null for messages that contain only tags 1 and 2.
        /// </summary>
        private IExtension extensionObject;
        private LuaTable __Hotfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        /// <summary>
        /// With no constructor delegate assigned, the object starts with both ids at their enum
        /// zero values and a null Lua table.
        /// </summary>
        public CS_PacketMysteryShopRefreshReq()
        {
            if (_c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject(this.__Hotfix_xluaStateTable, createIfMissing);
            }
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Even if id1 is zero, tag 1 is written, because IsRequired is true.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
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
                    // If this delegate stores the value only on the Lua side, the serializer still
                    // reads id1 through the getter, so the getter delegate has to return it.
                    __Hotfix0_set_id1(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._id1 = value;
                }
            }
        }

        /// <summary>
        /// Tag 2 is the last field in this message. Any higher tag on the wire goes to the
        /// extension store instead.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="id2", DataFormat=DataFormat.TwosComplement)]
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
                }
                else
                {
                    this._id2 = value;
                }
            }
        }
    }
}
