/*
 * Holds seven optional int fields (id, moneyType, Type, value, min, max and num), numbered 1 to 7
 * for protobuf-net. Each getter and setter first checks its own static hotfix delegate. When that
 * delegate is set, it hands the call over with the per-instance Lua table instead of using the
 * backing field. The constructor sets no defaults, so all fields start at 0, equal to every
 * DefaultValue, and nothing is written for a fresh instance.
 */
using System;

namespace BELROREN {
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RedBag")]
        public class RedBag : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// The only step is asking the constructor hook, if any, for this instance's Lua table;
            /// with no hook the table stays null.
            /// </summary>
            public RedBag() {
                if (_c__Hotfix0_ctor != null) {
                    __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
                    return;
                    
                }
            }
            
            private int _id;
            [global::System.ComponentModel.DefaultValue(default(int))]
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int id
            {
                get {
                    if (__Hotfix0_get_id != null) {
                        return __Hotfix0_get_id(__Hotfix_xluaStateTable);
                    }
                    return _id;
                    }
                set {
                    if (__Hotfix0_set_id != null) {
                        __Hotfix0_set_id(__Hotfix_xluaStateTable, value);
                        return;
                    }
                    _id = value;
                    }
            }
            
            private int _moneyType;
            /// <summary>
            /// A moneyType of 0 equals its DefaultValue and is omitted on write, so a reader cannot
            /// tell 0 from unset.
            /// </summary>
            [global::System.ComponentModel.DefaultValue(default(int))]
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"moneyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int moneyType
            {
                get {
                    if (__Hotfix0_get_moneyType != null) {
                        return __Hotfix0_get_moneyType(__Hotfix_xluaStateTable);
                    }
                    return _moneyType;
                    }
                set {
                    if (__Hotfix0_set_moneyType != null) {
                        __Hotfix0_set_moneyType(__Hotfix_xluaStateTable, value);
                        return;
                    }
                    _moneyType = value;
                    }
            }
            
            private int _Type;
            [global::System.ComponentModel.DefaultValue(default(int))]
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Type
            {
                // When the hook is set, the getter returns its result without reading _Type.
                get {
                    if (__Hotfix0_get_Type != null) {
                        return __Hotfix0_get_Type(__Hotfix_xluaStateTable);
                    }
                    return _Type;
                    }
                set {
                    if (__Hotfix0_set_Type != null) {
                        __Hotfix0_set_Type(__Hotfix_xluaStateTable, value);
                        return;
                    }
                    _Type = value;
                    }
            }
            
            private int _value;
            /// <summary>
            /// A property can be named value because value is only a keyword inside set accessors.
            /// There it always means the incoming argument, so code in any setter that needs this
            /// property must write this.value.
            /// </summary>
            [global::System.ComponentModel.DefaultValue(default(int))]
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int value
            {
                get {
                    if (__Hotfix0_get_value != null) {
                        return __Hotfix0_get_value(__Hotfix_xluaStateTable);
                    }
                    return _value;
                    }
                // Both the hook call and _value = value pass the new argument; neither reads the
                // current property.
                set {
                    if (__Hotfix0_set_value != null) {
                        __Hotfix0_set_value(__Hotfix_xluaStateTable, value);
                        return;
                    }
                    _value = value;
                    }
            }
            
            private int _min;
            /// <summary>
            /// Under TwosComplement, a negative min is written as a ten-byte varint, while 1 to 127
            /// takes a single byte.
            /// </summary>
            [global::System.ComponentModel.DefaultValue(default(int))]
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"min", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int min
            {
                get {
                    if (__Hotfix0_get_min != null) {
                        return __Hotfix0_get_min(__Hotfix_xluaStateTable);
                    }
                    return _min;
                    }
                set {
                    if (__Hotfix0_set_min != null) {
                        __Hotfix0_set_min(__Hotfix_xluaStateTable, value);
                        return;
                    }
                    _min = value;
                    }
            }
            
            private int _max;
            [global::System.ComponentModel.DefaultValue(default(int))]
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int max
            {
                get {
                    if (__Hotfix0_get_max != null) {
                        return __Hotfix0_get_max(__Hotfix_xluaStateTable);
                    }
                    return _max;
                    }
                // A hooked setter leaves _max as it was, so after the hook is cleared the getter
                // returns the last value stored without a hook.
                set {
                    if (__Hotfix0_set_max != null) {
                        __Hotfix0_set_max(__Hotfix_xluaStateTable, value);
                        return;
                    }
                    _max = value;
                    }
            }
            
            private int _num;
            /// <summary>
            /// Field 7 is the highest number used here, so an added field has to take a number not
            /// listed in 1 to 7 to keep existing data decoding as before.
            /// </summary>
            [global::System.ComponentModel.DefaultValue(default(int))]
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int num
            {
                get {
                    if (__Hotfix0_get_num != null) {
                        return __Hotfix0_get_num(__Hotfix_xluaStateTable);
                    }
                    return _num;
                    }
                set {
                    if (__Hotfix0_set_num != null) {
                        __Hotfix0_set_num(__Hotfix_xluaStateTable, value);
                        return;
                    }
                    _num = value;
                    }
            }
            
            /// <summary>
            /// Only the constructor assigns this table; accessor hooks receive it even when it is
            /// null.
            /// </summary>
            private XLua.LuaTable __Hotfix_xluaStateTable;
            /// <summary>
            /// These delegates are shared by all RedBag instances. Setting one changes behaviour
            /// for every object at once, including objects built earlier, whose table may be null.
            /// </summary>
            private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
            private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_id = null;
            private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_id = null;
            private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_moneyType = null;
            private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_moneyType = null;
            private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_Type = null;
            private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_Type = null;
            private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_value = null;
            private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_value = null;
            private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_min = null;
            private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_min = null;
            private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_max = null;
            private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_max = null;
            private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_num = null;
            private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_num = null;
            private ProtoBuf.IExtension extensionObject;
            /// <summary>
            /// Without the hook, unknown fields read from the wire are kept in extensionObject,
            /// which is created only when createIfMissing is true. With the hook set, that field is
            /// bypassed.
            /// </summary>
            ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { if (__Hotfix0_GetExtensionObject != null) { return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing); } return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
            private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
}
}
