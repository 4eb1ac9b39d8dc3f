/*
 * Holds an int id and two strings, rankName and info1, as protobuf fields 1 to 3. Both strings
 * start as "" in the constructor, before the hotfix check, so they are not null after construction
 * even when a constructor hook runs. Each accessor hands off to its static hotfix delegate when
 * one is set, passing the per-instance Lua table, and otherwise uses the backing field.
 */
using System;

namespace BELROREN {
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RankRewardInfo")]
        public class RankRewardInfo : global::ProtoBuf.IExtensible
        {
            public RankRewardInfo() {
                // These are assigned before the hook check so the default holds on both paths.
                // Moving them after the return would leave both strings null whenever the
                // constructor hook is set.
                _rankName = "";
                _info1 = "";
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
            
            private string _rankName;
            /// <summary>
            /// DefaultValue("") matches the constructor, so an empty rankName is not written, and
            /// an absent field 2 reads back as "".
            /// </summary>
            [global::System.ComponentModel.DefaultValue("")]
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rankName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string rankName
            {
                get {
                    if (__Hotfix0_get_rankName != null) {
                        return __Hotfix0_get_rankName(__Hotfix_xluaStateTable);
                    }
                    return _rankName;
                    }
                // A name assigned through a hooked setter never reaches _rankName. If the hook is
                // cleared, the getter shows "" or whatever was stored before.
                set {
                    if (__Hotfix0_set_rankName != null) {
                        __Hotfix0_set_rankName(__Hotfix_xluaStateTable, value);
                        return;
                    }
                    _rankName = value;
                    }
            }
            
            private string _info1;
            /// <summary>
            /// Field number 3 is the only link to stored and sent data. Swapping it with rankName's
            /// 2 would make each string read into the other.
            /// </summary>
            [global::System.ComponentModel.DefaultValue("")]
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"info1", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string info1
            {
                get {
                    if (__Hotfix0_get_info1 != null) {
                        return __Hotfix0_get_info1(__Hotfix_xluaStateTable);
                    }
                    return _info1;
                    }
                set {
                    if (__Hotfix0_set_info1 != null) {
                        __Hotfix0_set_info1(__Hotfix_xluaStateTable, value);
                        return;
                    }
                    _info1 = value;
                    }
            }
            
            /// <summary>
            /// Lua table handed to every accessor hook; it is null for instances built while the
            /// constructor hook was null.
            /// </summary>
            private XLua.LuaTable __Hotfix_xluaStateTable;
            private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
            private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_id = null;
            private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_id = null;
            private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_rankName = null;
            private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_rankName = null;
            private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_info1 = null;
            private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_info1 = null;
            private ProtoBuf.IExtension extensionObject;
            /// <summary>
            /// When the extension hook is null, unknown fields go into extensionObject, which
            /// Extensible.GetExtensionObject creates only on a call with createIfMissing true.
            /// </summary>
            ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { if (__Hotfix0_GetExtensionObject != null) { return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing); } return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
            private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
}
}
