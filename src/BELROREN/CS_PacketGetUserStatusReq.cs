/*
 * Defines a protobuf-net message with the two packet identifier enums at tags 1 and 2 and a
 * repeated int list at tag 3. Each accessor routes to a static xLua hotfix delegate when one is
 * set, passing the per-instance Lua table from the constructor hotfix, and falls back to the
 * private fields otherwise.
 */
namespace BELROREN
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using XLua;

    [ProtoContract(Name="CS_PacketGetUserStatusReq"), Serializable]
    public class CS_PacketGetUserStatusReq : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// Readonly and created in the constructor, so the list reference never changes; callers
        /// and the deserializer fill it in place through the getter.
        /// </summary>
        private readonly List<int> _usersn;
        private IExtension extensionObject;
        private LuaTable __Hotfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static __Gen_Hotfix_Delegate252 __Hotfix0_get_usersn;
        private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        public CS_PacketGetUserStatusReq()
        {
            // The list is built before the constructor hotfix runs, so Lua code given this
            // instance already sees an empty list rather than null.
            this._usersn = new List<int>();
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

        [ProtoMember(2, Name="id2", IsRequired=true, DataFormat=DataFormat.TwosComplement)]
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

        [ProtoMember(1, Name="id1", IsRequired=true, DataFormat=DataFormat.TwosComplement)]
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
                }
                else
                {
                    this._id1 = value;
                }
            }
        }

        /// <summary>
        /// A repeated field with no setter: protobuf-net adds decoded items to the list the getter
        /// returns. The field is not packed, so three entries produce three separate tag-3 values,
        /// and an empty list writes no tag 3 at all.
        /// </summary>
        [ProtoMember(3, Name="usersn", DataFormat=DataFormat.TwosComplement)]
        public List<int> usersn
        {
            get
            {
                // With a getter hotfix installed, serialization reads and fills whatever list Lua
                // returns instead of _usersn.
                if (__Hotfix0_get_usersn != null)
                {
                    return __Hotfix0_get_usersn(this.__Hotfix_xluaStateTable);
                }
                return this._usersn;
            }
        }
    }
}
