/*
 * Defines a protobuf-net message with three required fields: id1 and id2 at tags 1 and 2, and num
 * at tag 3. Each member goes through an optional static xLua hotfix delegate that gets the
 * per-instance Lua state, or falls back to its backing field. Unknown fields are kept through the
 * IExtensible extension store.
 */
using System;
using ProtoBuf;
namespace BELROREN
{
    [Serializable, ProtoContract(Name = @"CS_PacketSendComboReq")]
    public class CS_PacketSendComboReq : IExtensible
    {
        /// <summary>
        /// Per-instance Lua state, set only when the ctor hook exists at construction time.
        /// Otherwise it stays null.
        /// </summary>
        private XLua.LuaTable __Hotfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_num;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_num;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        public CS_PacketSendComboReq()
        {
            // A single read of the static slot guarantees the delegate that passed the null test
            // is the one invoked.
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
        /// Tag 2 uses key byte 0x10 and is written even when the value is its default.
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
                    action(__Hotfix_xluaStateTable,value);
                    // The early return means a hooked setter never updates _id2.
                    return;
                }
                _id2 = value;
            }
        }
        
        private int _num;
        /// <summary>
        /// num uses tag 3 (key 0x18). For example, 3 encodes as 0x18 0x03, and -1 takes ten varint
        /// bytes.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"num", DataFormat = DataFormat.TwosComplement)]
        public int num
        {
            get
            {
                var func=__Hotfix0_get_num;
                if (func!= null)
                {
                    // With a getter hook, Lua supplies num and _num is bypassed.
                    return func(__Hotfix_xluaStateTable);
                }
                return _num;
            }
            set
            {
                var action=__Hotfix0_set_num;
                if (action!= null)
                {
                    action(__Hotfix_xluaStateTable,value);
                    return;
                }
                _num = value;
            }
        }
        private IExtension extensionObject;
        /// <summary>
        /// Explicit IExtensible member used by protobuf-net for fields outside the contract.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { 
                var func=__Hotfix0_GetExtensionObject;
                if (func!= null)
                {
                    return func(__Hotfix_xluaStateTable,createIfMissing);
                }
            
            // The helper creates the store in extensionObject only when createIfMissing is true.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
