/*
 * Defines a protobuf-net message with four required fields: id1 and id2 at tags 1 and 2, usersn at
 * tag 3 and num at tag 4. The constructor optionally runs a static xLua ctor hook that returns the
 * per-instance Lua state table. Every later hook receives that table, and each member uses its
 * backing field when no hook is set. Fields outside the contract are held in the IExtensible
 * extension store.
 */
using System;
using ProtoBuf;
namespace BELROREN
{
    [Serializable, ProtoContract(Name = @"CS_PacketSendComboRes")]
    public class CS_PacketSendComboRes : IExtensible
    {
        /// <summary>
        /// Lua state returned by the ctor hook and passed to every other hook. It is null if no
        /// ctor hook ran.
        /// </summary>
        private XLua.LuaTable __Hotfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_usersn;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_usersn;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_num;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_num;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        public CS_PacketSendComboRes()
        {
            // Copying the static slot into a local keeps the test and the invocation on the same
            // delegate.
            var func=_c__Hotfix0_ctor;
            if (func!= null)
            {
                __Hotfix_xluaStateTable = func(this);
            }
        }

        private PacketID _id1;
        /// <summary>
        /// Tag 1 is always emitted because of IsRequired, as a varint after key 0x08.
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
        
        private int _usersn;
        /// <summary>
        /// usersn uses tag 3 (key 0x18) and is written even when it is 0. For example, 300 becomes
        /// 0x18 0xAC 0x02.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"usersn", DataFormat = DataFormat.TwosComplement)]
        public int usersn
        {
            get
            {
                var func=__Hotfix0_get_usersn;
                if (func!= null)
                {
                    return func(__Hotfix_xluaStateTable);
                }
                return _usersn;
            }
            set
            {
                var action=__Hotfix0_set_usersn;
                if (action!= null)
                {
                    // Returning after the hook leaves _usersn unchanged.
                    action(__Hotfix_xluaStateTable,value);
                    return;
                }
                _usersn = value;
            }
        }
        
        private int _num;
        /// <summary>
        /// num sits at tag 4 (key 0x20) in this message. The request message carries num at tag 3.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"num", DataFormat = DataFormat.TwosComplement)]
        public int num
        {
            get
            {
                var func=__Hotfix0_get_num;
                if (func!= null)
                {
                    // A getter hook returns Lua's value, and _num is not read.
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
        /// <summary>
        /// Unknown-field store, created lazily by protobuf-net.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { 
                var func=__Hotfix0_GetExtensionObject;
                if (func!= null)
                {
                    // When hooked, Lua supplies the extension object instead of extensionObject.
                    return func(__Hotfix_xluaStateTable,createIfMissing);
                }
            
            // Creates the store in extensionObject only when createIfMissing is true and none
            // exists yet.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }
}
