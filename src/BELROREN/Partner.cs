/*
 * Holds one record of eight optional protobuf fields (an int id, a string name and six more ints)
 * for protobuf-net to read and write. Every accessor, and the constructor, first checks a static
 * hotfix delegate of its own. When that delegate is non-null, the call goes to it together with
 * the per-instance XLua table. Otherwise the plain backing field is used. Only the constructor
 * fills that table, so accessor hooks see whatever the constructor hook returned, or null if no
 * constructor hook was set when the object was built.
 */
using System;

namespace BELROREN {
        /// <summary>
        /// The wire format depends on the ProtoMember numbers below, not on the class or property
        /// names. Renaming the class leaves stored and sent data readable, and the contract Name
        /// keeps the message name as it stands.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Partner")]
        public class Partner : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// _name is set to "" before the hook check, so the default holds on both paths. An
            /// instance that protobuf-net builds with no name field on the wire reads back ""
            /// rather than null, which matches DefaultValue(""). If the constructor hook is set,
            /// its return value becomes this instance's Lua table; if it is null, the table stays
            /// null.
            /// </summary>
            public Partner() {
                _name = "";
                if (_c__Hotfix0_ctor != null) {
                    __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
                    return;
                }
            }
            
            private int _id;
            /// <summary>
            /// protobuf-net skips writing a value equal to the DefaultValue, so an id of 0 is never
            /// put on the wire, and a reader sees 0 from the unset field. Field number 1 must stay
            /// the same, or existing data will map to the wrong member.
            /// </summary>
            [global::System.ComponentModel.DefaultValue(default(int))]
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int id
            {
                // When a getter hook is present, the result comes wholly from it and _id is never
                // read. Any value stored in the field earlier stays hidden until the hook is null
                // again.
                get {
                    if (__Hotfix0_get_id != null) {
                        return __Hotfix0_get_id(__Hotfix_xluaStateTable);
                    }
                    return _id;
                    }
                // A setter hook takes the value in place of _id, and the field keeps its old
                // content. If the hook is later set back to null, the getter returns that stale
                // field value, not the last one assigned.
                set {
                    if (__Hotfix0_set_id != null) {
                        __Hotfix0_set_id(__Hotfix_xluaStateTable, value);
                        return;
                    }
                    _id = value;
                    }
            }
            
            private string _name;
            [global::System.ComponentModel.DefaultValue("")]
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string name
            {
                get {
                    if (__Hotfix0_get_name != null) {
                        return __Hotfix0_get_name(__Hotfix_xluaStateTable);
                    }
                    return _name;
                    }
                set {
                    if (__Hotfix0_set_name != null) {
                        __Hotfix0_set_name(__Hotfix_xluaStateTable, value);
                        return;
                    }
                    _name = value;
                    }
            }
            
            private int _face;
            /// <summary>
            /// TwosComplement writes the int as a varint: 3 takes one byte, 300 takes two (0xAC
            /// 0x02), and any negative value is sign-extended to ten bytes.
            /// </summary>
            [global::System.ComponentModel.DefaultValue(default(int))]
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"face", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int face
            {
                get {
                    if (__Hotfix0_get_face != null) {
                        return __Hotfix0_get_face(__Hotfix_xluaStateTable);
                    }
                    return _face;
                    }
                set {
                    if (__Hotfix0_set_face != null) {
                        __Hotfix0_set_face(__Hotfix_xluaStateTable, value);
                        return;
                    }
                    _face = value;
                    }
            }
            
            private int _hair;
            [global::System.ComponentModel.DefaultValue(default(int))]
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"hair", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int hair
            {
                get {
                    if (__Hotfix0_get_hair != null) {
                        return __Hotfix0_get_hair(__Hotfix_xluaStateTable);
                    }
                    return _hair;
                    }
                set {
                    if (__Hotfix0_set_hair != null) {
                        __Hotfix0_set_hair(__Hotfix_xluaStateTable, value);
                        return;
                    }
                    _hair = value;
                    }
            }
            
            private int _coat;
            [global::System.ComponentModel.DefaultValue(default(int))]
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"coat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int coat
            {
                get {
                    if (__Hotfix0_get_coat != null) {
                        return __Hotfix0_get_coat(__Hotfix_xluaStateTable);
                    }
                    return _coat;
                    }
                set {
                    if (__Hotfix0_set_coat != null) {
                        __Hotfix0_set_coat(__Hotfix_xluaStateTable, value);
                        return;
                    }
                    _coat = value;
                    }
            }
            
            private int _pant;
            [global::System.ComponentModel.DefaultValue(default(int))]
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"pant", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int pant
            {
                get {
                    if (__Hotfix0_get_pant != null) {
                        return __Hotfix0_get_pant(__Hotfix_xluaStateTable);
                    }
                    return _pant;
                    }
                set {
                    if (__Hotfix0_set_pant != null) {
                        __Hotfix0_set_pant(__Hotfix_xluaStateTable, value);
                        return;
                    }
                    _pant = value;
                    }
            }
            
            private int _one;
            [global::System.ComponentModel.DefaultValue(default(int))]
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"one", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int one
            {
                get {
                    if (__Hotfix0_get_one != null) {
                        return __Hotfix0_get_one(__Hotfix_xluaStateTable);
                    }
                    return _one;
                    }
                set {
                    if (__Hotfix0_set_one != null) {
                        __Hotfix0_set_one(__Hotfix_xluaStateTable, value);
                        return;
                    }
                    _one = value;
                    }
            }
            
            private int _shoes;
            [global::System.ComponentModel.DefaultValue(default(int))]
            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"shoes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int shoes
            {
                get {
                    if (__Hotfix0_get_shoes != null) {
                        return __Hotfix0_get_shoes(__Hotfix_xluaStateTable);
                    }
                    return _shoes;
                    }
                set {
                    if (__Hotfix0_set_shoes != null) {
                        __Hotfix0_set_shoes(__Hotfix_xluaStateTable, value);
                        return;
                    }
                    _shoes = value;
                    }
            }
            
            /// <summary>
            /// Per-instance Lua table passed to every hook as its first argument; only the
            /// constructor assigns it.
            /// </summary>
            private XLua.LuaTable __Hotfix_xluaStateTable;
            /// <summary>
            /// These delegates are static, so one hook applies to every Partner at once. They start
            /// null and nothing in this class assigns them, so by default all members take their
            /// plain-field path.
            /// </summary>
            private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
            private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_id = null;
            private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_id = null;
            private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_name = null;
            private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_name = null;
            private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_face = null;
            private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_face = null;
            private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_hair = null;
            private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_hair = null;
            private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_coat = null;
            private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_coat = null;
            private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_pant = null;
            private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_pant = null;
            private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_one = null;
            private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_one = null;
            private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_shoes = null;
            private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_shoes = null;
            private ProtoBuf.IExtension extensionObject;
            /// <summary>
            /// protobuf-net calls this to keep fields it does not recognise. Without a hook,
            /// Extensible.GetExtensionObject creates the store in extensionObject only when
            /// createIfMissing is true, and otherwise returns null while none exists. With the hook
            /// set, extensionObject is bypassed entirely.
            /// </summary>
            ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { if (__Hotfix0_GetExtensionObject != null) { return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing); } return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
            private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
}
}
