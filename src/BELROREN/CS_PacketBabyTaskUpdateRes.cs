/*
 * A protobuf-net message with only id1 and id2, both required, at tags 1 and 2. Each accessor and
 * GetExtensionObject call a static xLua delegate when it is set, passing the Lua table made by the
 * constructor hook. Otherwise they use the backing field.
 */
using System;
using ProtoBuf;


namespace BELROREN
{
    /// <summary>
    /// With only two required fields, a serialized body is those two varints plus any extension
    /// data kept through GetExtensionObject.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_PacketBabyTaskUpdateRes")]
    public class CS_PacketBabyTaskUpdateRes : IExtensible
    {
        private XLua.LuaTable __Hotfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        /// <summary>
        /// Static and shared by every instance; when it is left null, the accessors fall back to
        /// the fields.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        public CS_PacketBabyTaskUpdateRes()
        {
            if (_c__Hotfix0_ctor != null)
            {
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
            }
        }

        private PacketID _id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                if (__Hotfix0_get_id1 != null)
                {
                    return __Hotfix0_get_id1.Invoke(__Hotfix_xluaStateTable);
                }
                return _id1;
            }
            set
            {
                if (__Hotfix0_set_id1 != null)
                {
                    __Hotfix0_set_id1.Invoke(__Hotfix_xluaStateTable, value);
                    return;
                }
                _id1 = value;
            }
        }

        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                if (__Hotfix0_get_id2 != null)
                {
                    return __Hotfix0_get_id2.Invoke(__Hotfix_xluaStateTable);
                }
                return _id2;
            }
            set
            {
                if (__Hotfix0_set_id2 != null)
                {
                    __Hotfix0_set_id2.Invoke(__Hotfix_xluaStateTable, value);
                    // The early return keeps _id2 as it was, so the plain getter would still
                    // report the old value.
                    return;
                }
                _id2 = value;
            }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing);
            }
            // The extension store is created on first demand, and only when createIfMissing is
            // true.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }

}
