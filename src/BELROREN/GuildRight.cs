/*
 * Describes one rank's permission set as a protobuf-net message with seventeen required fields: a
 * name string at tag 1, two ints at tags 2 and 3, and fourteen bools at tags 4 to 17. Each public
 * property forwards to a private method that calls a static XLua delegate for that member when one
 * is assigned, passing the instance's Lua state table, and otherwise reads or writes the backing
 * field. Extension lookup follows the same rule, falling back to protobuf-net's Extensible helper.
 * The state table is set once, in the constructor, and only if the static constructor delegate is
 * already assigned.
 */
using System;
using ProtoBuf;

namespace BELROREN
{
    /// <summary>
    /// The explicit contract name keeps the message name independent of the class name.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuildRight")]
    public class GuildRight : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A new object starts with name null, both ints zero and every bool false, and keeps those
        /// values until a setter or deserialization changes them.
        /// </summary>
        private string _name;

        /// <summary>
        /// Field declaration order has no effect on the wire; only the ProtoMember tags on the
        /// properties do.
        /// </summary>
        private int _duty;

        private int _maxuser;
        private bool _JoinPermission;

        private bool _Invite;

        private bool _FamSetting;
        private bool _notice;

        private bool _rename;

        private bool _nochecked;

        private bool _changeicon;
        private bool _PrivateChat;

        private bool _MakeFriends;
        private bool _Promotion;

        private bool _Demotion;

        private bool _Expel;
        private bool _Quit;

        private bool _Enlarge;
        /// <summary>
        /// Holds unknown wire fields so they survive a read-then-write. It is created lazily and
        /// only when asked for with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Tag 1 is a length-prefixed UTF-8 string. Because it is required, it is always emitted,
        /// even for an empty string.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return __Hotfix_name(); }
            set { __Hotfix_set_name(value); }
        }

        /// <summary>
        /// Ints are written as plain varints. A value from 0 to 127 costs one byte after the key,
        /// and a negative value costs ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"duty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int duty
        {
            get { return __Hotfix_duty(); }
            set { __Hotfix_set_duty(value); }
        }

        /// <summary>
        /// The setter applies no bound, so a zero or negative limit is stored and sent unchanged.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"maxuser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int maxuser
        {
            get { return __Hotfix_maxuser(); }
            set { __Hotfix_set_maxuser(value); }
        }

        /// <summary>
        /// This is the first of fourteen bools. Each one costs a key and a one-byte value, and is
        /// written even when false because it is required.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"JoinPermission", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool JoinPermission
        {
            get { return __Hotfix_JoinPermission(); }
            set { __Hotfix_set_JoinPermission(value); }
        }

        /// <summary>
        /// Tag 5 gives key 5 shifted left by 3, which is 40 or 0x28, so a true value is encoded as
        /// 0x28 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"Invite", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool Invite
        {
            get { return __Hotfix_Invite(); }
            set { __Hotfix_set_Invite(value); }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"FamSetting", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool FamSetting
        {
            get { return __Hotfix_FamSetting(); }
            set { __Hotfix_set_FamSetting(value); }
        }

        /// <summary>
        /// Lower-case and capitalised property names mix freely here. The Name in each attribute
        /// repeats the property name exactly, so renaming a property does not rename its schema
        /// field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"notice", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool notice
        {
            get { return __Hotfix_notice(); }
            set { __Hotfix_set_notice(value); }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"rename", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool rename
        {
            get { return __Hotfix_rename(); }
            set { __Hotfix_set_rename(value); }
        }

        /// <summary>
        /// This property is independent of the others; setting it changes no other field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"nochecked", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool nochecked
        {
            get { return __Hotfix_nochecked(); }
            set { __Hotfix_set_nochecked(value); }
        }

        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"changeicon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool changeicon
        {
            get { return __Hotfix_changeicon(); }
            set { __Hotfix_set_changeicon(value); }
        }

        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"PrivateChat", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool PrivateChat
        {
            get { return __Hotfix_PrivateChat(); }
            set { __Hotfix_set_PrivateChat(value); }
        }

        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"MakeFriends", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool MakeFriends
        {
            get { return __Hotfix_MakeFriends(); }
            set { __Hotfix_set_MakeFriends(value); }
        }

        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"Promotion", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool Promotion
        {
            get { return __Hotfix_Promotion(); }
            set { __Hotfix_set_Promotion(value); }
        }

        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name = @"Demotion", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool Demotion
        {
            get { return __Hotfix_Demotion(); }
            set { __Hotfix_set_Demotion(value); }
        }

        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name = @"Expel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool Expel
        {
            get { return __Hotfix_Expel(); }
            set { __Hotfix_set_Expel(value); }
        }

        /// <summary>
        /// Tag 16 needs a two-byte key, because 16 shifted left by 3 is 128, which no longer fits
        /// one varint byte. Together with tag 17, the fourteen bools always cost 12 × 2 + 2 × 3 =
        /// 30 bytes, whatever their values.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name = @"Quit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool Quit
        {
            get { return __Hotfix_Quit(); }
            set { __Hotfix_set_Quit(value); }
        }

        /// <summary>
        /// Tag 17 gives key 136, written as 0x88 0x01, so a true value takes three bytes: 0x88 0x01
        /// 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name = @"Enlarge", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool Enlarge
        {
            get { return __Hotfix_Enlarge(); }
            set { __Hotfix_set_Enlarge(value); }
        }

        /// <summary>
        /// This is an explicit interface implementation, so it is only reachable through an
        /// IExtensible reference, which is how protobuf-net calls it.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return __Hotfix_GetExtensionObject(createIfMissing); }

        #region Hotfix

        #region GenInterfaceOfXLuaGen
        /// <summary>
        /// This table is the first argument to every member delegate. It stays null for objects
        /// built while the constructor delegate was unassigned.
        /// </summary>
        private global::XLua.LuaTable __Hotfix_xluaStateTable;
        /// <summary>
        /// This field is static and shared by all instances. Assigning it later has no effect on
        /// objects already constructed.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;

        /// <summary>
        /// protobuf-net uses this parameterless constructor for deserialized objects by default, so
        /// those objects get a state table under the same condition.
        /// </summary>
        public GuildRight()
        {
            if (_c__Hotfix0_ctor != null) {
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
            }
        }

        /// <summary>
        /// The string getter and setter delegate types match those used for name in the other
        /// message classes here.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_name;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_name;
        /// <summary>
        /// When the delegate is assigned, its result is returned and _name is not read at all.
        /// </summary>
        private string __Hotfix_name()
        {
            if (__Hotfix0_get_name != null) {
                return __Hotfix0_get_name.Invoke(__Hotfix_xluaStateTable);
            }
            return _name;
        }

        /// <summary>
        /// With a delegate assigned, the value goes only to the delegate and _name keeps its
        /// previous value.
        /// </summary>
        private void __Hotfix_set_name(string value)
        {
            if (__Hotfix0_set_name != null) {
                __Hotfix0_set_name.Invoke(__Hotfix_xluaStateTable, value);
                return;
            }
            _name = value;
        }

        /// <summary>
        /// duty and maxuser share this int getter and setter type. Only the static field a delegate
        /// sits in decides which property it serves.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_duty;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_duty;
        private int __Hotfix_duty()
        {
            if (__Hotfix0_get_duty != null) {
                return __Hotfix0_get_duty.Invoke(__Hotfix_xluaStateTable);
            }
            return _duty;
        }

        private void __Hotfix_set_duty(int value)
        {
            if (__Hotfix0_set_duty != null) {
                __Hotfix0_set_duty.Invoke(__Hotfix_xluaStateTable, value);
                return;
            }
            _duty = value;
        }

        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_maxuser;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_maxuser;
        /// <summary>
        /// Falls back to _maxuser, which is zero until assigned.
        /// </summary>
        private int __Hotfix_maxuser()
        {
            if (__Hotfix0_get_maxuser != null) {
                return __Hotfix0_get_maxuser.Invoke(__Hotfix_xluaStateTable);
            }
            return _maxuser;
        }

        private void __Hotfix_set_maxuser(int value)
        {
            if (__Hotfix0_set_maxuser != null) {
                __Hotfix0_set_maxuser.Invoke(__Hotfix_xluaStateTable, value);
                return;
            }
            _maxuser = value;
        }

        /// <summary>
        /// All fourteen bool properties use this same getter and setter type pair, so a delegate
        /// stored in the wrong field compiles and runs, but answers for a different permission.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_JoinPermission;
        private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_JoinPermission;
        /// <summary>
        /// Falls back to _JoinPermission, which is false until set.
        /// </summary>
        private bool __Hotfix_JoinPermission()
        {
            if (__Hotfix0_get_JoinPermission != null) {
                return __Hotfix0_get_JoinPermission.Invoke(__Hotfix_xluaStateTable);
            }
            return _JoinPermission;
        }

        /// <summary>
        /// When the delegate handles the write, the backing field is skipped. If the delegate is
        /// cleared later, the getter falls back to the older backing value.
        /// </summary>
        private void __Hotfix_set_JoinPermission(bool value)
        {
            if (__Hotfix0_set_JoinPermission != null) {
                __Hotfix0_set_JoinPermission.Invoke(__Hotfix_xluaStateTable, value);
                return;
            }
            _JoinPermission = value;
        }

        private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_Invite;
        private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_Invite;
        private bool __Hotfix_Invite()
        {
            if (__Hotfix0_get_Invite != null) {
                return __Hotfix0_get_Invite.Invoke(__Hotfix_xluaStateTable);
            }
            return _Invite;
        }

        private void __Hotfix_set_Invite(bool value)
        {
            if (__Hotfix0_set_Invite != null) {
                __Hotfix0_set_Invite.Invoke(__Hotfix_xluaStateTable, value);
                return;
            }
            _Invite = value;
        }

        private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_FamSetting;
        private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_FamSetting;
        private bool __Hotfix_FamSetting()
        {
            if (__Hotfix0_get_FamSetting != null) {
                return __Hotfix0_get_FamSetting.Invoke(__Hotfix_xluaStateTable);
            }
            return _FamSetting;
        }

        private void __Hotfix_set_FamSetting(bool value)
        {
            if (__Hotfix0_set_FamSetting != null) {
                __Hotfix0_set_FamSetting.Invoke(__Hotfix_xluaStateTable, value);
                return;
            }
            _FamSetting = value;
        }

        private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_notice;
        private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_notice;
        private bool __Hotfix_notice()
        {
            if (__Hotfix0_get_notice != null) {
                return __Hotfix0_get_notice.Invoke(__Hotfix_xluaStateTable);
            }
            return _notice;
        }

        private void __Hotfix_set_notice(bool value)
        {
            if (__Hotfix0_set_notice != null) {
                __Hotfix0_set_notice.Invoke(__Hotfix_xluaStateTable, value);
                return;
            }
            _notice = value;
        }

        private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_rename;
        private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_rename;
        private bool __Hotfix_rename()
        {
            if (__Hotfix0_get_rename != null) {
                return __Hotfix0_get_rename.Invoke(__Hotfix_xluaStateTable);
            }
            return _rename;
        }

        private void __Hotfix_set_rename(bool value)
        {
            if (__Hotfix0_set_rename != null) {
                __Hotfix0_set_rename.Invoke(__Hotfix_xluaStateTable, value);
                return;
            }
            _rename = value;
        }

        /// <summary>
        /// Same routing as the bools above. The name is kept exactly as it stands.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_nochecked;
        private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_nochecked;
        private bool __Hotfix_nochecked()
        {
            if (__Hotfix0_get_nochecked != null) {
                return __Hotfix0_get_nochecked.Invoke(__Hotfix_xluaStateTable);
            }
            return _nochecked;
        }

        private void __Hotfix_set_nochecked(bool value)
        {
            if (__Hotfix0_set_nochecked != null) {
                __Hotfix0_set_nochecked.Invoke(__Hotfix_xluaStateTable, value);
                return;
            }
            _nochecked = value;
        }

        private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_changeicon;
        private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_changeicon;
        private bool __Hotfix_changeicon()
        {
            if (__Hotfix0_get_changeicon != null) {
                return __Hotfix0_get_changeicon.Invoke(__Hotfix_xluaStateTable);
            }
            return _changeicon;
        }

        private void __Hotfix_set_changeicon(bool value)
        {
            if (__Hotfix0_set_changeicon != null) {
                __Hotfix0_set_changeicon.Invoke(__Hotfix_xluaStateTable, value);
                return;
            }
            _changeicon = value;
        }

        private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_PrivateChat;
        private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_PrivateChat;
        /// <summary>
        /// When a getter delegate is assigned, serialization writes its answer rather than
        /// _PrivateChat.
        /// </summary>
        private bool __Hotfix_PrivateChat()
        {
            if (__Hotfix0_get_PrivateChat != null) {
                return __Hotfix0_get_PrivateChat.Invoke(__Hotfix_xluaStateTable);
            }
            return _PrivateChat;
        }

        private void __Hotfix_set_PrivateChat(bool value)
        {
            if (__Hotfix0_set_PrivateChat != null) {
                __Hotfix0_set_PrivateChat.Invoke(__Hotfix_xluaStateTable, value);
                return;
            }
            _PrivateChat = value;
        }

        private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_MakeFriends;
        private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_MakeFriends;
        private bool __Hotfix_MakeFriends()
        {
            if (__Hotfix0_get_MakeFriends != null) {
                return __Hotfix0_get_MakeFriends.Invoke(__Hotfix_xluaStateTable);
            }
            return _MakeFriends;
        }

        private void __Hotfix_set_MakeFriends(bool value)
        {
            if (__Hotfix0_set_MakeFriends != null) {
                __Hotfix0_set_MakeFriends.Invoke(__Hotfix_xluaStateTable, value);
                return;
            }
            _MakeFriends = value;
        }

        private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_Promotion;
        private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_Promotion;
        private bool __Hotfix_Promotion()
        {
            if (__Hotfix0_get_Promotion != null) {
                return __Hotfix0_get_Promotion.Invoke(__Hotfix_xluaStateTable);
            }
            return _Promotion;
        }

        private void __Hotfix_set_Promotion(bool value)
        {
            if (__Hotfix0_set_Promotion != null) {
                __Hotfix0_set_Promotion.Invoke(__Hotfix_xluaStateTable, value);
                return;
            }
            _Promotion = value;
        }

        private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_Demotion;
        private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_Demotion;
        /// <summary>
        /// Promotion and Demotion are separate bools. Nothing here stops both from being true or
        /// both false.
        /// </summary>
        private bool __Hotfix_Demotion()
        {
            if (__Hotfix0_get_Demotion != null) {
                return __Hotfix0_get_Demotion.Invoke(__Hotfix_xluaStateTable);
            }
            return _Demotion;
        }

        private void __Hotfix_set_Demotion(bool value)
        {
            if (__Hotfix0_set_Demotion != null) {
                __Hotfix0_set_Demotion.Invoke(__Hotfix_xluaStateTable, value);
                return;
            }
            _Demotion = value;
        }

        private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_Expel;
        private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_Expel;
        private bool __Hotfix_Expel()
        {
            if (__Hotfix0_get_Expel != null) {
                return __Hotfix0_get_Expel.Invoke(__Hotfix_xluaStateTable);
            }
            return _Expel;
        }

        private void __Hotfix_set_Expel(bool value)
        {
            if (__Hotfix0_set_Expel != null) {
                __Hotfix0_set_Expel.Invoke(__Hotfix_xluaStateTable, value);
                return;
            }
            _Expel = value;
        }

        private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_Quit;
        private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_Quit;
        private bool __Hotfix_Quit()
        {
            if (__Hotfix0_get_Quit != null) {
                return __Hotfix0_get_Quit.Invoke(__Hotfix_xluaStateTable);
            }
            return _Quit;
        }

        /// <summary>
        /// A setter delegate here receives the value together with the state table, which may be
        /// null, and the method returns without touching _Quit.
        /// </summary>
        private void __Hotfix_set_Quit(bool value)
        {
            if (__Hotfix0_set_Quit != null) {
                __Hotfix0_set_Quit.Invoke(__Hotfix_xluaStateTable, value);
                return;
            }
            _Quit = value;
        }

        private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_Enlarge;
        private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_Enlarge;
        /// <summary>
        /// This is the last bool member, at tag 17, and it follows the same fallback to its backing
        /// field.
        /// </summary>
        private bool __Hotfix_Enlarge()
        {
            if (__Hotfix0_get_Enlarge != null) {
                return __Hotfix0_get_Enlarge.Invoke(__Hotfix_xluaStateTable);
            }
            return _Enlarge;
        }

        private void __Hotfix_set_Enlarge(bool value)
        {
            if (__Hotfix0_set_Enlarge != null) {
                __Hotfix0_set_Enlarge.Invoke(__Hotfix_xluaStateTable, value);
                return;
            }
            _Enlarge = value;
        }

        /// <summary>
        /// When assigned, this delegate replaces the protobuf-net helper for extension storage.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
        private ProtoBuf.IExtension __Hotfix_GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null) {
                return __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing);
            }
            // Returns null when nothing has been stored and createIfMissing is false. Otherwise it
            // creates and keeps an extension object in extensionObject.
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion

        #endregion

    }
}
