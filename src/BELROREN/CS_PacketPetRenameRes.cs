/*
 * Defines a protobuf-net message with five required fields. These are id1 and id2 at tags 1 and 2,
 * res at tag 3, petuid at tag 4 and name at tag 5. Each accessor checks its own static xLua hotfix
 * delegate first and otherwise reads or writes the private backing field. The constructor is the
 * only place that fills the per-instance Lua state table passed to those delegates. Fields not in
 * the contract are kept through the IExtensible extension store.
 */
using System;
using ProtoBuf;
namespace BELROREN
{
    [Serializable, ProtoContract(Name = @"CS_PacketPetRenameRes")]
    public class CS_PacketPetRenameRes : IExtensible
    {
        /// <summary>
        /// Filled only by the ctor hook's return value. Each later hook call receives it, and it is
        /// null if no ctor hook ran.
        /// </summary>
        private XLua.LuaTable __Hotfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static XLua.__Gen_Hotfix_Delegate1184 __Hotfix0_get_res;
        private static XLua.__Gen_Hotfix_Delegate1185 __Hotfix0_set_res;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_petuid;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_petuid;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_name;
        /// <summary>
        /// The name hooks use their own delegate types because they carry a string rather than an
        /// int.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_name;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        public CS_PacketPetRenameRes()
        {
            // Copying the static slot first keeps the null check and the call on one delegate.
            var func=_c__Hotfix0_ctor;
            if (func!= null)
            {
                __Hotfix_xluaStateTable = func(this);
            }
        }

        private PacketID _id1;
        /// <summary>
        /// Tag 1 is always written because of IsRequired, as a varint after key 0x08.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                var func=__Hotfix0_get_id1;
                if (func!= null)
                {
                    return func(__Hotfix_xluaStateTable);
                }
                return _id1;
            }
            set
            {
                var action=__Hotfix0_set_id1;
                if (action!= null)
                {
                    action(__Hotfix_xluaStateTable,value);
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
                var func=__Hotfix0_get_id2;
                if (func!= null)
                {
                    return func(__Hotfix_xluaStateTable);
                }
                return _id2;
            }
            set
            {
                var action=__Hotfix0_set_id2;
                if (action!= null)
                {
                    action(__Hotfix_xluaStateTable,value);
                    return;
                }
                _id2 = value;
            }
        }
        
        private ret_error_code _res;
        /// <summary>
        /// res is written as a two's-complement varint at tag 3 (key 0x18), the same way as the
        /// ids, and is written even at its default value.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"res", DataFormat = DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get
            {
                var func=__Hotfix0_get_res;
                if (func!= null)
                {
                    // A getter hook returns Lua's value directly, and _res is then ignored.
                    return func(__Hotfix_xluaStateTable);
                }
                return _res;
            }
            set
            {
                var action=__Hotfix0_set_res;
                if (action!= null)
                {
                    action(__Hotfix_xluaStateTable,value);
                    return;
                }
                _res = value;
            }
        }
        
        private int _petuid;
        /// <summary>
        /// Tag 4 uses key 0x20. Negative petuid values are sign-extended to ten varint bytes.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"petuid", DataFormat = DataFormat.TwosComplement)]
        public int petuid
        {
            get
            {
                var func=__Hotfix0_get_petuid;
                if (func!= null)
                {
                    return func(__Hotfix_xluaStateTable);
                }
                return _petuid;
            }
            set
            {
                var action=__Hotfix0_set_petuid;
                if (action!= null)
                {
                    action(__Hotfix_xluaStateTable,value);
                    return;
                }
                _petuid = value;
            }
        }
        
        private string _name;
        /// <summary>
        /// DataFormat.Default for a string gives a length-delimited field with key 0x2A. A
        /// four-character ASCII name takes six bytes: the key, a length byte of 4, and four data
        /// bytes.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = @"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get
            {
                var func=__Hotfix0_get_name;
                if (func!= null)
                {
                    // When hooked, the string comes from Lua and _name is not consulted.
                    return func(__Hotfix_xluaStateTable);
                }
                return _name;
            }
            set
            {
                var action=__Hotfix0_set_name;
                if (action!= null)
                {
                    // Under a setter hook, the assignment to _name is skipped entirely.
                    action(__Hotfix_xluaStateTable,value);
                    return;
                }
                _name = value;
            }
        }
        /// <summary>
        /// Store for fields this contract does not declare. It is null until first requested with
        /// createIfMissing true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { 
                var func=__Hotfix0_GetExtensionObject;
                if (func!= null)
                {
                    // A hooked lookup leaves extensionObject unused.
                    return func(__Hotfix_xluaStateTable,createIfMissing);
                }
            
            // Creates the store in extensionObject only when createIfMissing is true and none
            // exists yet.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
