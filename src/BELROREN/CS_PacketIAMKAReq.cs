/*
 * Defines a protobuf-net message with three required fields: id1 and id2 at tags 1 and 2, and
 * level at tag 3. Every accessor, the constructor and the extension lookup first check a static
 * xLua hotfix delegate. When that delegate is set, the call goes to Lua along with this instance's
 * state table; otherwise the plain C# backing field is used.
 */
using System;
using ProtoBuf;
namespace BELROREN
{
    [Serializable, ProtoContract(Name = @"CS_PacketIAMKAReq")]
    public class CS_PacketIAMKAReq : IExtensible
    {
        /// <summary>
        /// Per-instance Lua state passed to every hook. It is assigned only in the constructor, so
        /// it stays null unless the ctor hook was set when this object was built.
        /// </summary>
        private XLua.LuaTable __Hotfix_xluaStateTable;
        /// <summary>
        /// Static hook slots shared by all instances of this class. A null slot means the ordinary
        /// C# path runs for that member.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_level;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_level;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        public CS_PacketIAMKAReq()
        {
            // Reading the static slot into a local once means the null test and the call use the
            // same delegate, even if the slot is replaced in between.
            var func=_c__Hotfix0_ctor;
            if (func!= null)
            {
                __Hotfix_xluaStateTable = func(this);
            }
        }

        private PacketID _id1;
        /// <summary>
        /// IsRequired makes protobuf-net write tag 1 even when the value equals its default.
        /// TwosComplement encodes the value as a plain varint after the key byte 0x08.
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
                    // Returning here skips _id1, so under a setter hook the field keeps its old
                    // value and reads rely on the getter hook.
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
        
        private int _level;
        /// <summary>
        /// Tag 3 uses key byte 0x18, so level 5 goes out as 0x18 0x05. A negative level such as -1
        /// is sign-extended and takes ten varint bytes.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"level", DataFormat = DataFormat.TwosComplement)]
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
        private IExtension extensionObject;
        /// <summary>
        /// This is an explicit interface member, reachable only through IExtensible. protobuf-net
        /// uses it to keep fields whose tags the contract does not list.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { 
                var func=__Hotfix0_GetExtensionObject;
                if (func!= null)
                {
                    return func(__Hotfix_xluaStateTable,createIfMissing);
                }
            
            // Extensible creates the store in extensionObject when createIfMissing is true and
            // none exists yet. With false and no store, no store is created.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }
}
