/*
 * A protobuf-net message carrying id1, id2, babyid, name, res and usersn at tags 1 to 6, all
 * required. Each accessor and the extension lookup route through a static xLua delegate when one
 * is set, passing the instance's Lua table and skipping the backing field; otherwise they use the
 * field directly. The table comes from the constructor hook and stays null if that hook was absent
 * when the object was built.
 */
using System;
using ProtoBuf;


namespace BELROREN
{
    [Serializable, ProtoContract(Name = @"CS_PacketBabyRenameRes")]
    public class CS_PacketBabyRenameRes : IExtensible
    {
        /// <summary>
        /// Set only in the constructor; every hook below receives it as its first argument.
        /// </summary>
        private XLua.LuaTable __Hotfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_babyid;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_babyid;
        /// <summary>
        /// name is the only string member, so its hooks use their own delegate types rather than
        /// the int ones used for babyid and usersn.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_name;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_name;
        private static XLua.__Gen_Hotfix_Delegate1184 __Hotfix0_get_res;
        private static XLua.__Gen_Hotfix_Delegate1185 __Hotfix0_set_res;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_usersn;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_usersn;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        public CS_PacketBabyRenameRes()
        {
            if (_c__Hotfix0_ctor != null)
            {
                // The hook is invoked with the new object before any property can be set from
                // outside, so it can keep this reference for later calls.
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
        [ProtoMember(3, IsRequired = true, Name = @"babyid", DataFormat = DataFormat.TwosComplement)]
        public int babyid
        {
            get
            {
                if (__Hotfix0_get_babyid != null)
                {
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

        private string _name;
        /// <summary>
        /// A required string, written length-prefixed in UTF-8; it uses tag 4 here, while res holds
        /// tag 4 in the callback response.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get
            {
                if (__Hotfix0_get_name != null)
                {
                    // When this hook is set, _name is never read, so a value assigned before the
                    // hook was installed is hidden.
                    return __Hotfix0_get_name.Invoke(__Hotfix_xluaStateTable);
                }
                return _name;
            }
            set
            {
                if (__Hotfix0_set_name != null)
                {
                    __Hotfix0_set_name.Invoke(__Hotfix_xluaStateTable, value);
                    return;
                }
                _name = value;
            }
        }

        private ret_error_code _res;
        /// <summary>
        /// res sits at tag 5 here, not tag 4 as in the callback response, so readers must match on
        /// the property rather than on a shared tag number.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = @"res", DataFormat = DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get
            {
                if (__Hotfix0_get_res != null)
                {
                    return __Hotfix0_get_res.Invoke(__Hotfix_xluaStateTable);
                }
                return _res;
            }
            set
            {
                if (__Hotfix0_set_res != null)
                {
                    __Hotfix0_set_res.Invoke(__Hotfix_xluaStateTable, value);
                    return;
                }
                _res = value;
            }
        }

        private int _usersn;
        /// <summary>
        /// usersn is a required varint at tag 6; a negative value costs ten bytes, as with any
        /// TwosComplement int.
        /// </summary>
        [ProtoMember(6, IsRequired = true, Name = @"usersn", DataFormat = DataFormat.TwosComplement)]
        public int usersn
        {
            get
            {
                if (__Hotfix0_get_usersn != null)
                {
                    return __Hotfix0_get_usersn.Invoke(__Hotfix_xluaStateTable);
                }
                return _usersn;
            }
            set
            {
                if (__Hotfix0_set_usersn != null)
                {
                    // The hook receives the new value and owns it from here; _usersn keeps its
                    // previous contents.
                    __Hotfix0_set_usersn.Invoke(__Hotfix_xluaStateTable, value);
                    return;
                }
                _usersn = value;
            }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                // createIfMissing is passed through unchanged, and the hook alone decides whether
                // a store is created.
                return __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing);
            }
            // Lazily creates the store in extensionObject when createIfMissing is true and reuses
            // it on later calls.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }

}
