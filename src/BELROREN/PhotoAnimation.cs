/*
 * Carries an int id and an AnimationIdle string as protobuf fields 1 and 2, sending each read,
 * each write and the constructor to a static hotfix delegate when one is set and to the backing
 * fields when not.
 */
using System;

namespace BELROREN {
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PhotoAnimation")]
        public class PhotoAnimation : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// _AnimationIdle starts as "" so that an absent field 2 reads back as "". That equals
            /// the DefaultValue, which protobuf-net then leaves off the wire on write.
            /// </summary>
            public PhotoAnimation() {
                _AnimationIdle = "";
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
            
            private string _AnimationIdle;
            [global::System.ComponentModel.DefaultValue("")]
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"AnimationIdle", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string AnimationIdle
            {
                get {
                    if (__Hotfix0_get_AnimationIdle != null) {
                        return __Hotfix0_get_AnimationIdle(__Hotfix_xluaStateTable);
                    }
                    return _AnimationIdle;
                    }
                // On the plain path, null can be assigned here. The constructor's "" default is
                // then lost, and a null string is not written as a field.
                set {
                    if (__Hotfix0_set_AnimationIdle != null) {
                        __Hotfix0_set_AnimationIdle(__Hotfix_xluaStateTable, value);
                        return;
                    }
                    _AnimationIdle = value;
                    }
            }
            
            /// <summary>
            /// Stays null unless the constructor hook was set when this object was built, and is
            /// passed as-is to every accessor hook.
            /// </summary>
            private XLua.LuaTable __Hotfix_xluaStateTable;
            private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
            private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_id = null;
            private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_id = null;
            private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_AnimationIdle = null;
            private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_AnimationIdle = null;
            private ProtoBuf.IExtension extensionObject;
            /// <summary>
            /// Unknown wire fields land in extensionObject, which is created on first demand when
            /// createIfMissing is true, unless the extension hook takes the call.
            /// </summary>
            ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { if (__Hotfix0_GetExtensionObject != null) { return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing); } return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
            private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
}
}
