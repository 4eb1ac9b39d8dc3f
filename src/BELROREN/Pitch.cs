/*
 * Holds an int id and four float settings as protobuf fields 1 to 5. Each read and write goes to a
 * static XLua hotfix delegate when one is set, and to its backing field otherwise. The constructor
 * assigns nothing of its own, so every field starts at 0, equal to its DefaultValue, and a fresh
 * Pitch writes no fields at all. If the constructor hook is set, it supplies the per-instance Lua
 * table that all accessor hooks receive.
 */
using System;

namespace BELROREN {
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Pitch")]
        public class Pitch : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// With no string members there is nothing to pre-set. The only work is fetching the
            /// instance table from the constructor hook, which receives this before any property
            /// has been assigned by the caller.
            /// </summary>
            public Pitch() {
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
            
            private float _pitch;
            /// <summary>
            /// default(float) is 0f, so a pitch of exactly 0 is omitted on write and reads back as
            /// 0 from the unset field.
            /// </summary>
            [global::System.ComponentModel.DefaultValue(default(float))]
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pitch", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float pitch
            {
                // A getter hook's float result is returned as-is and is not stored into _pitch.
                get {
                    if (__Hotfix0_get_pitch != null) {
                        return __Hotfix0_get_pitch(__Hotfix_xluaStateTable);
                    }
                    return _pitch;
                    }
                // With a setter hook, the value never reaches _pitch, so once the hook is cleared
                // the getter still shows the earlier value.
                set {
                    if (__Hotfix0_set_pitch != null) {
                        __Hotfix0_set_pitch(__Hotfix_xluaStateTable, value);
                        return;
                    }
                    _pitch = value;
                    }
            }
            
            private float _FFT_size;
            /// <summary>
            /// FixedSize stores the float as the four little-endian bytes of its IEEE 754 bits, so
            /// 1024f and 0.5f each cost five bytes with the one-byte tag. Readers match this field
            /// by its number, 3.
            /// </summary>
            [global::System.ComponentModel.DefaultValue(default(float))]
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"FFT_size", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float FFT_size
            {
                get {
                    if (__Hotfix0_get_FFT_size != null) {
                        return __Hotfix0_get_FFT_size(__Hotfix_xluaStateTable);
                    }
                    return _FFT_size;
                    }
                set {
                    if (__Hotfix0_set_FFT_size != null) {
                        __Hotfix0_set_FFT_size(__Hotfix_xluaStateTable, value);
                        return;
                    }
                    _FFT_size = value;
                    }
            }
            
            private float _overlap;
            [global::System.ComponentModel.DefaultValue(default(float))]
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"overlap", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float overlap
            {
                get {
                    if (__Hotfix0_get_overlap != null) {
                        return __Hotfix0_get_overlap(__Hotfix_xluaStateTable);
                    }
                    return _overlap;
                    }
                set {
                    if (__Hotfix0_set_overlap != null) {
                        __Hotfix0_set_overlap(__Hotfix_xluaStateTable, value);
                        return;
                    }
                    _overlap = value;
                    }
            }
            
            private float _max_channels;
            /// <summary>
            /// max_channels is a float like its neighbours, so a value such as 2 travels as 2f in
            /// four fixed bytes, not as a varint.
            /// </summary>
            [global::System.ComponentModel.DefaultValue(default(float))]
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"max_channels", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float max_channels
            {
                get {
                    if (__Hotfix0_get_max_channels != null) {
                        return __Hotfix0_get_max_channels(__Hotfix_xluaStateTable);
                    }
                    return _max_channels;
                    }
                set {
                    if (__Hotfix0_set_max_channels != null) {
                        __Hotfix0_set_max_channels(__Hotfix_xluaStateTable, value);
                        return;
                    }
                    _max_channels = value;
                    }
            }
            
            /// <summary>
            /// Only the constructor writes this. For objects built while the constructor hook was
            /// null it stays null, and accessor hooks then get null as their first argument.
            /// </summary>
            private XLua.LuaTable __Hotfix_xluaStateTable;
            /// <summary>
            /// The constructor delegate, the ten accessor delegates and the extension delegate are
            /// static and shared by every Pitch; nothing here assigns them.
            /// </summary>
            private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
            private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_id = null;
            private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_id = null;
            private static XLua.__Gen_Hotfix_Delegate79 __Hotfix0_get_pitch = null;
            private static XLua.__Gen_Hotfix_Delegate62 __Hotfix0_set_pitch = null;
            private static XLua.__Gen_Hotfix_Delegate79 __Hotfix0_get_FFT_size = null;
            private static XLua.__Gen_Hotfix_Delegate62 __Hotfix0_set_FFT_size = null;
            private static XLua.__Gen_Hotfix_Delegate79 __Hotfix0_get_overlap = null;
            private static XLua.__Gen_Hotfix_Delegate62 __Hotfix0_set_overlap = null;
            private static XLua.__Gen_Hotfix_Delegate79 __Hotfix0_get_max_channels = null;
            private static XLua.__Gen_Hotfix_Delegate62 __Hotfix0_set_max_channels = null;
            private ProtoBuf.IExtension extensionObject;
            /// <summary>
            /// Without the hook, protobuf-net's unknown-field store is kept in extensionObject and
            /// is created only when createIfMissing is true.
            /// </summary>
            ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { if (__Hotfix0_GetExtensionObject != null) { return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing); } return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
            private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
}
}
