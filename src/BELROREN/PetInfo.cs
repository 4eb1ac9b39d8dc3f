/*
 * Defines PetInfo, a protobuf-net message with eight required fields (a uint id, six ints and a
 * bool under tags 1 to 8) and one optional string name under tag 9. As in the other message types
 * shown, each constructor, accessor and extension lookup defers to a static XLua delegate when one
 * is set, passing the instance's LuaTable, and otherwise uses the private field. The name member
 * is the exception to the required pattern: it starts as an empty string and is left out of the
 * output while it equals that default.
 */
using System;
using XLua;
using ProtoBuf;
namespace BELROREN
{
    [Serializable, ProtoContract(Name = @"PetInfo")]
    public class PetInfo : IExtensible
    {
        /// <summary>
        /// Unsigned, so ids up to 4294967295 are valid, and the largest needs five varint bytes.
        /// </summary>
        private uint _id;
        
        private int _itemcode;
        
        private int _level;
        
        private int _exp;
        
        private int _curevol;
        
        private int _maxevol;
        
        private int _feed;
        
        private bool _equiped;
        
        /// <summary>
        /// Initialized to empty rather than null, matching the declared default of the name member;
        /// a message without tag 9 leaves it empty.
        /// </summary>
        private string _name = string.Empty;
        /// <summary>
        /// Keeps undeclared tags found while reading so they survive being written again.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Set only by the constructor delegate. It is null if that delegate was absent at
        /// creation, and is then passed as null to all member delegates.
        /// </summary>
        private LuaTable __Hotfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate251 __Hotfix0_get_id;
        private static XLua.__Gen_Hotfix_Delegate250 __Hotfix0_set_id;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_itemcode;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_itemcode;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_level;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_level;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_exp;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_exp;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_curevol;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_curevol;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_maxevol;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_maxevol;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_feed;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_feed;
        private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_equiped;
        private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_equiped;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_name;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_name;
        /// <summary>
        /// All delegates are static, so one installation affects every PetInfo.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
        public PetInfo()
        {
            if (_c__Hotfix0_ctor != null)
            {
                // The table stored here is what every later delegate call receives for this
                // object.
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }
        
        /// <summary>
        /// Tag 1 is an unsigned varint with key 0x08; an id of 70000 encodes as 0xF0 0xA2 0x04.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get
            {
                if (__Hotfix0_get_id != null)
                {
                    return __Hotfix0_get_id(this.__Hotfix_xluaStateTable);
                }
                {
                    return _id;
                }
            }
            set
            {
                if (__Hotfix0_set_id != null)
                {
                    // Returning here means _id is not written; the field only reflects values set
                    // while no delegate was installed.
                    __Hotfix0_set_id(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                _id = value;
            }
        }
        
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemcode
        {
            get
            {
                if (__Hotfix0_get_itemcode != null)
                {
                    return __Hotfix0_get_itemcode(this.__Hotfix_xluaStateTable);
                }
                {
                    return _itemcode;
                }
            }
            set
            {
                if (__Hotfix0_set_itemcode != null)
                {
                    __Hotfix0_set_itemcode(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                _itemcode = value;
            }
        }
        
        /// <summary>
        /// level is tag 3 with key 0x18, and it is written even when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            get
            {
                if (__Hotfix0_get_level != null)
                {
                    return __Hotfix0_get_level(this.__Hotfix_xluaStateTable);
                }
                {
                    return _level;
                }
            }
            set
            {
                if (__Hotfix0_set_level != null)
                {
                    __Hotfix0_set_level(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                _level = value;
            }
        }
        
        /// <summary>
        /// exp is tag 4 with key 0x20; with TwosComplement a negative exp takes ten bytes, while
        /// values from 0 to 127 take one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int exp
        {
            get
            {
                if (__Hotfix0_get_exp != null)
                {
                    return __Hotfix0_get_exp(this.__Hotfix_xluaStateTable);
                }
                {
                    return _exp;
                }
            }
            set
            {
                if (__Hotfix0_set_exp != null)
                {
                    __Hotfix0_set_exp(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                _exp = value;
            }
        }
        
        /// <summary>
        /// curevol and maxevol are written independently as tags 5 and 6, with keys 0x28 and 0x30.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"curevol", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int curevol
        {
            get
            {
                if (__Hotfix0_get_curevol != null)
                {
                    return __Hotfix0_get_curevol(this.__Hotfix_xluaStateTable);
                }
                {
                    return _curevol;
                }
            }
            set
            {
                if (__Hotfix0_set_curevol != null)
                {
                    __Hotfix0_set_curevol(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                _curevol = value;
            }
        }
        
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"maxevol", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int maxevol
        {
            get
            {
                if (__Hotfix0_get_maxevol != null)
                {
                    return __Hotfix0_get_maxevol(this.__Hotfix_xluaStateTable);
                }
                {
                    return _maxevol;
                }
            }
            set
            {
                if (__Hotfix0_set_maxevol != null)
                {
                    __Hotfix0_set_maxevol(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                _maxevol = value;
            }
        }
        
        /// <summary>
        /// Tag 7 has key 0x38 and is a varint like the other int fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"feed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int feed
        {
            get
            {
                if (__Hotfix0_get_feed != null)
                {
                    return __Hotfix0_get_feed(this.__Hotfix_xluaStateTable);
                }
                {
                    return _feed;
                }
            }
            set
            {
                if (__Hotfix0_set_feed != null)
                {
                    __Hotfix0_set_feed(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                _feed = value;
            }
        }
        
        /// <summary>
        /// A bool is written as a one-byte varint, 0 or 1, after key 0x40; because the field is
        /// required, false is still written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"equiped", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool equiped
        {
            get
            {
                if (__Hotfix0_get_equiped != null)
                {
                    return __Hotfix0_get_equiped(this.__Hotfix_xluaStateTable);
                }
                {
                    return _equiped;
                }
            }
            set
            {
                if (__Hotfix0_set_equiped != null)
                {
                    __Hotfix0_set_equiped(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                _equiped = value;
            }
        }
        
        /// <summary>
        /// DefaultValue("") together with IsRequired = false lets protobuf-net skip tag 9 when name
        /// is empty, so an unnamed pet has no name bytes; a name of abc is written as key 0x4A,
        /// length 3, then three bytes.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(@"")]
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get
            {
                if (__Hotfix0_get_name != null)
                {
                    return __Hotfix0_get_name(this.__Hotfix_xluaStateTable);
                }
                {
                    return _name;
                }
            }
            set
            {
                if (__Hotfix0_set_name != null)
                {
                    // The setter delegate takes the value instead of _name, so the empty-string
                    // starting value stays in the field.
                    __Hotfix0_set_name(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                _name = value;
            }
        }
        
        /// <summary>
        /// Without a delegate, Extensible.GetExtensionObject creates the store only when
        /// createIfMissing is true; otherwise it returns the current store, which may be null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject(this.__Hotfix_xluaStateTable, createIfMissing);
            }
            {
                return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }
    }
}
