/*
 * Describes two protobuf-net messages. ChallengeBuff holds seven required fields under tags 1 to
 * 7, and XlsChallengeBuff holds any number of ChallengeBuff entries as repeated tag 1. Every
 * constructor, property accessor and extension lookup first checks a static XLua delegate for that
 * member. When the delegate is set, the call goes to it with the instance's LuaTable; otherwise
 * the private backing field is used. protobuf-net reads and writes through these properties, so
 * installed delegates also shape what is serialized and what deserialization stores.
 */
using System;
using XLua;
using ProtoBuf;
using System.Collections.Generic;
namespace BELROREN
{
    /// <summary>
    /// All seven members are marked IsRequired, so protobuf-net writes each one even when it holds
    /// its default; for example, an id of 0 still costs two bytes (key 0x08, value 0x00).
    /// </summary>
    [Serializable, ProtoContract(Name = @"ChallengeBuff")]
    public class ChallengeBuff : IExtensible
    {
        /// <summary>
        /// Backing fields are touched only when the matching delegate is null; while a setter
        /// delegate is installed they keep whatever value they had before.
        /// </summary>
        private int _id;
        
        private string _buffinfo;
        
        private string _name;
        
        private GAMEMODE _gamemode;
        
        private int _value;
        
        private MONEYTYPE _moneytype;
        
        private int _moneycost;
        /// <summary>
        /// Holds fields read from input whose tags this type does not declare, so they can be
        /// written back out; stays null until Extensible.GetExtensionObject creates it.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Per-instance LuaTable set only by the constructor delegate; if no such delegate existed
        /// when the object was built it stays null, and every member delegate installed later
        /// receives null.
        /// </summary>
        private LuaTable __Hotfix_xluaStateTable;
        /// <summary>
        /// These delegates are static, so installing or clearing one changes the behavior of that
        /// member on every instance of the type at once.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_id;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_id;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_buffinfo;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_buffinfo;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_name;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_name;
        private static XLua.__Gen_Hotfix_Delegate1015 __Hotfix0_get_gamemode;
        private static XLua.__Gen_Hotfix_Delegate1098 __Hotfix0_set_gamemode;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_value;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_value;
        private static XLua.__Gen_Hotfix_Delegate1118 __Hotfix0_get_moneytype;
        private static XLua.__Gen_Hotfix_Delegate1119 __Hotfix0_set_moneytype;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_moneycost;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_moneycost;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
        public ChallengeBuff()
        {
            if (_c__Hotfix0_ctor != null)
            {
                // The returned table is the only per-object argument passed to the member
                // delegates below, which is how they tell one instance from another.
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }
        
        /// <summary>
        /// Tag 1 is a plain varint: an id of 300 is written as key 0x08 then 0xAC 0x02, and because
        /// TwosComplement is not zigzag, any negative id takes ten value bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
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
                    // Returning here skips the assignment below, so _id is not updated; if the
                    // delegate is later removed, the getter falls back to the older field value.
                    __Hotfix0_set_id(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                _id = value;
            }
        }
        
        /// <summary>
        /// Tag 2 is length-delimited: the key byte is 0x12, followed by the UTF-8 byte count and
        /// then the bytes themselves.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"buffinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string buffinfo
        {
            get
            {
                if (__Hotfix0_get_buffinfo != null)
                {
                    return __Hotfix0_get_buffinfo(this.__Hotfix_xluaStateTable);
                }
                {
                    return _buffinfo;
                }
            }
            set
            {
                if (__Hotfix0_set_buffinfo != null)
                {
                    __Hotfix0_set_buffinfo(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                _buffinfo = value;
            }
        }
        
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
                    __Hotfix0_set_name(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                _name = value;
            }
        }
        
        /// <summary>
        /// Tag 4 uses the varint wire type with key byte 0x20, holding the numeric value of the
        /// GAMEMODE.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"gamemode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public GAMEMODE gamemode
        {
            get
            {
                if (__Hotfix0_get_gamemode != null)
                {
                    return __Hotfix0_get_gamemode(this.__Hotfix_xluaStateTable);
                }
                {
                    return _gamemode;
                }
            }
            set
            {
                if (__Hotfix0_set_gamemode != null)
                {
                    __Hotfix0_set_gamemode(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                _gamemode = value;
            }
        }
        
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int value
        {
            get
            {
                if (__Hotfix0_get_value != null)
                {
                    return __Hotfix0_get_value(this.__Hotfix_xluaStateTable);
                }
                {
                    return _value;
                }
            }
            set
            {
                if (__Hotfix0_set_value != null)
                {
                    __Hotfix0_set_value(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                _value = value;
            }
        }
        
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"moneytype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public MONEYTYPE moneytype
        {
            get
            {
                if (__Hotfix0_get_moneytype != null)
                {
                    return __Hotfix0_get_moneytype(this.__Hotfix_xluaStateTable);
                }
                {
                    return _moneytype;
                }
            }
            set
            {
                if (__Hotfix0_set_moneytype != null)
                {
                    __Hotfix0_set_moneytype(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                _moneytype = value;
            }
        }
        
        /// <summary>
        /// Tag 7 has key byte 0x38; a cost below 128 fits in a single value byte, while 128 becomes
        /// 0x80 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"moneycost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int moneycost
        {
            get
            {
                if (__Hotfix0_get_moneycost != null)
                {
                    return __Hotfix0_get_moneycost(this.__Hotfix_xluaStateTable);
                }
                {
                    return _moneycost;
                }
            }
            set
            {
                if (__Hotfix0_set_moneycost != null)
                {
                    __Hotfix0_set_moneycost(this.__Hotfix_xluaStateTable, value);
                    return;
                }
                _moneycost = value;
            }
        }
        
        /// <summary>
        /// Implemented explicitly, so it is reachable only through IExtensible. Without a delegate,
        /// Extensible.GetExtensionObject creates the store on demand when createIfMissing is true,
        /// and returns null when it is false and nothing has been stored.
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
    
    /// <summary>
    /// Wrapper message whose only declared content is the list of ChallengeBuff entries.
    /// </summary>
    [Serializable, ProtoContract(Name = @"XlsChallengeBuff")]
    public class XlsChallengeBuff : IExtensible
    {
        /// <summary>
        /// Created once per instance and never reassigned. Because there is no setter, protobuf-net
        /// fills it by adding each decoded entry to the list the getter returns, so merging into an
        /// object that already holds entries appends to them.
        /// </summary>
        private readonly List<ChallengeBuff> _datas = new List<ChallengeBuff>();
        private IExtension extensionObject;
        private LuaTable __Hotfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1157 __Hotfix0_get_datas;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
        public XlsChallengeBuff()
        {
            if (_c__Hotfix0_ctor != null)
            {
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }
        
        /// <summary>
        /// Not marked required: each entry is written as its own tag-1 length-delimited record with
        /// key 0x0A, and an empty list produces no bytes at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"datas", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ChallengeBuff> datas
        {
            get
            {
                if (__Hotfix0_get_datas != null)
                {
                    // A list returned by the delegate replaces _datas for callers and for
                    // deserialization, which then adds entries to that list instead.
                    return __Hotfix0_get_datas(this.__Hotfix_xluaStateTable);
                }
                {
                    return _datas;
                }
            }
        }
        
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
