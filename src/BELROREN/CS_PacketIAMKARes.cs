/*
 * Defines a protobuf-net message with four required fields: id1 and id2 at tags 1 and 2, usersn at
 * tag 3 and level at tag 4. Each member is routed through an optional static xLua hotfix delegate
 * that receives the per-instance Lua state table. When no delegate is set, the member falls back
 * to its C# backing field. Unknown wire fields are held by the IExtensible extension store.
 */
using System;
using ProtoBuf;
namespace BELROREN
{
    [Serializable, ProtoContract(Name = @"CS_PacketIAMKARes")]
    public class CS_PacketIAMKARes : IExtensible
    {
        /// <summary>
        /// Lua state created by the ctor hook and handed to each property and extension hook. It is
        /// null if no ctor hook existed at construction.
        /// </summary>
        private XLua.LuaTable __Hotfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_usersn;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_usersn;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_level;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_level;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        public CS_PacketIAMKARes()
        {
            // The static slot is read once into a local, so a concurrent swap cannot turn the
            // checked value into a null call.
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
                    // With a getter hook installed, the value comes wholly from Lua and _id1 is
                    // not read at all.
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
        /// usersn uses tag 3, key byte 0x18, and is written even when it is 0. For example, 300
        /// encodes as 0x18 0xAC 0x02.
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
                    // A hooked setter returns before _usersn is written, so the C# field is left
                    // as it was.
                    action(__Hotfix_xluaStateTable,value);
                    return;
                }
                _usersn = value;
            }
        }
        
        private int _level;
        /// <summary>
        /// Here level sits at tag 4 (key 0x20), after usersn. The request message carries level at
        /// tag 3, so the two layouts differ.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        public int level
        {
            get
            {
                var func=__Hotfix0_get_level;
                if (func!= null)
                {
                    return func(__Hotfix_xluaStateTable);
                }
                return _level;
            }
            set
            {
                var action=__Hotfix0_set_level;
                if (action!= null)
                {
                    action(__Hotfix_xluaStateTable,value);
                    return;
                }
                _level = value;
            }
        }
        /// <summary>
        /// Holds the unknown-field store that protobuf-net creates on demand. It starts null.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { 
                var func=__Hotfix0_GetExtensionObject;
                if (func!= null)
                {
                    // When hooked, Lua decides which extension object to return, and
                    // extensionObject is bypassed.
                    return func(__Hotfix_xluaStateTable,createIfMissing);
                }
            
            // Falls back to protobuf-net's helper, which creates the store in extensionObject only
            // when createIfMissing is true.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
