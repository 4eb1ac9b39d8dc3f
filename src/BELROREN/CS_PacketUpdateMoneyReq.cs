/*
 * Defines a protobuf-net message with just the two required fields id1 and id2, at tags 1 and 2.
 * Each accessor goes to an optional static xLua hotfix delegate with the per-instance Lua state,
 * or else to its backing field. Unknown fields are held in the IExtensible extension store.
 */
using System;
using ProtoBuf;
namespace BELROREN
{
    [Serializable, ProtoContract(Name = @"CS_PacketUpdateMoneyReq")]
    public class CS_PacketUpdateMoneyReq : IExtensible
    {
        /// <summary>
        /// Lua state that only the ctor hook assigns. It is null unless that hook was set at
        /// construction.
        /// </summary>
        private XLua.LuaTable __Hotfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        public CS_PacketUpdateMoneyReq()
        {
            // The static slot is read once so the null test and the call agree.
            var func=_c__Hotfix0_ctor;
            if (func!= null)
            {
                __Hotfix_xluaStateTable = func(this);
            }
        }

        private PacketID _id1;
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
        /// <summary>
        /// Tag 2 uses key 0x10 and is always written because of IsRequired.
        /// </summary>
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
                    // A hooked setter returns here, so _id2 is left unchanged.
                    action(__Hotfix_xluaStateTable,value);
                    return;
                }
                _id2 = value;
            }
        }
        
        /// <summary>
        /// Store for fields the contract does not list. It stays null until created.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { 
                var func=__Hotfix0_GetExtensionObject;
                if (func!= null)
                {
                    return func(__Hotfix_xluaStateTable,createIfMissing);
                }
            
            // Creates the store in extensionObject only when createIfMissing is true and none
            // exists yet.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }
}
