/*
 * A protobuf-net message with required id1 and id2 and an optional babyid at tag 3. Each accessor
 * and GetExtensionObject defer to a static xLua delegate when it is set, passing the per-instance
 * Lua table from the constructor hook. Otherwise they read or write the backing field.
 */
using System;
using ProtoBuf;


namespace BELROREN
{
    [Serializable, ProtoContract(Name = @"CS_PacketBabyUpdateRes")]
    public class CS_PacketBabyUpdateRes : IExtensible
    {
        private XLua.LuaTable __Hotfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_babyid;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_babyid;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        public CS_PacketBabyUpdateRes()
        {
            if (_c__Hotfix0_ctor != null)
            {
                // Runs with the object before any of its fields are assigned, so the hook sees
                // only default values.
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
                    return;
                }
                _id2 = value;
            }
        }

        private int _babyid;
        /// <summary>
        /// A DefaultValue of 0 with IsRequired false lets protobuf-net omit babyid when it equals
        /// 0, so a receiver cannot tell a sent 0 from an absent field: both read back as 0. For a
        /// babyid of 7, the field is written as a one-byte key plus one varint byte; for 0, nothing
        /// is written.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"babyid", DataFormat = DataFormat.TwosComplement)]
        public int babyid
        {
            get
            {
                if (__Hotfix0_get_babyid != null)
                {
                    // This hook also governs what the serializer reads, since protobuf-net reads
                    // the member through this property.
                    return __Hotfix0_get_babyid.Invoke(__Hotfix_xluaStateTable);
                }
                return _babyid;
            }
            set
            {
                if (__Hotfix0_set_babyid != null)
                {
                    __Hotfix0_set_babyid.Invoke(__Hotfix_xluaStateTable, value);
                    return;
                }
                _babyid = value;
            }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                // The hook's output replaces the local lookup, and extensionObject stays
                // untouched.
                return __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing);
            }
            // With createIfMissing false and no store yet, this returns null rather than
            // allocating.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }

}
