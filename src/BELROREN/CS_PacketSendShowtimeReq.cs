/*
 * Defines a protobuf-net message with five required fields: id1 and id2 at tags 1 and 2, two bools
 * isok and isfinal at tags 3 and 4, and an int order at tag 5. Each accessor first checks its own
 * static xLua hotfix delegate, passing the per-instance Lua state table, and otherwise uses the
 * private backing field. That table is created only by the constructor hook. Fields the contract
 * does not declare are kept through the IExtensible extension store.
 */
using System;
using ProtoBuf;
namespace BELROREN
{
    [Serializable, ProtoContract(Name = @"CS_PacketSendShowtimeReq")]
    public class CS_PacketSendShowtimeReq : IExtensible
    {
        /// <summary>
        /// Set only from the ctor hook's result. Every property and extension hook receives it, and
        /// it is null when no ctor hook existed.
        /// </summary>
        private XLua.LuaTable __Hotfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        /// <summary>
        /// The bool members share one pair of getter and setter delegate types, separate from the
        /// int members.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_isok;
        private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_isok;
        private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_isfinal;
        private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_isfinal;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_order;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_order;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        public CS_PacketSendShowtimeReq()
        {
            // A single read of the static slot ensures the checked delegate is the one called.
            var func=_c__Hotfix0_ctor;
            if (func!= null)
            {
                __Hotfix_xluaStateTable = func(this);
            }
        }

        private PacketID _id1;
        /// <summary>
        /// Tag 1 is written as a varint after key 0x08, even at its default value.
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
        
        private bool _isok;
        /// <summary>
        /// A bool with DataFormat.Default is a 0 or 1 varint. With IsRequired, false is still sent
        /// as 0x18 0x00, and true as 0x18 0x01.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"isok", DataFormat = DataFormat.Default)]
        public bool isok
        {
            get
            {
                var func=__Hotfix0_get_isok;
                if (func!= null)
                {
                    // Under a getter hook, the flag comes from Lua and _isok is ignored.
                    return func(__Hotfix_xluaStateTable);
                }
                return _isok;
            }
            set
            {
                var action=__Hotfix0_set_isok;
                if (action!= null)
                {
                    action(__Hotfix_xluaStateTable,value);
                    return;
                }
                _isok = value;
            }
        }
        
        private bool _isfinal;
        /// <summary>
        /// Tag 4 uses key 0x20, so true goes out as 0x20 0x01.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"isfinal", DataFormat = DataFormat.Default)]
        public bool isfinal
        {
            get
            {
                var func=__Hotfix0_get_isfinal;
                if (func!= null)
                {
                    return func(__Hotfix_xluaStateTable);
                }
                return _isfinal;
            }
            set
            {
                var action=__Hotfix0_set_isfinal;
                if (action!= null)
                {
                    // A setter hook returns before _isfinal is written.
                    action(__Hotfix_xluaStateTable,value);
                    return;
                }
                _isfinal = value;
            }
        }
        
        private int _order;
        /// <summary>
        /// order uses tag 5 (key 0x28). For example, 2 encodes as 0x28 0x02, and a negative order
        /// takes ten varint bytes.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = @"order", DataFormat = DataFormat.TwosComplement)]
        public int order
        {
            get
            {
                var func=__Hotfix0_get_order;
                if (func!= null)
                {
                    return func(__Hotfix_xluaStateTable);
                }
                return _order;
            }
            set
            {
                var action=__Hotfix0_set_order;
                if (action!= null)
                {
                    action(__Hotfix_xluaStateTable,value);
                    return;
                }
                // Reached only when no setter hook is installed.
                _order = value;
            }
        }
        /// <summary>
        /// Lazily created store for fields outside this contract. It starts null.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { 
                var func=__Hotfix0_GetExtensionObject;
                if (func!= null)
                {
                    // When hooked, Lua chooses the extension object, and extensionObject is
                    // bypassed.
                    return func(__Hotfix_xluaStateTable,createIfMissing);
                }
            
            // Creates the store in extensionObject only when createIfMissing is true.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
