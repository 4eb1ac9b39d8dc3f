/*
 * Describes one message-box entry as a protobuf-net contract with fourteen fields. Five are
 * required (id, usersn, type, readflag and sec) and the other nine are optional with DefaultValue
 * attributes. Each accessor hands the get or set to its static delegate slot, passing this
 * instance's Lua table, when that slot is non-null, and otherwise uses the private backing field.
 * The constructor sets the four string fields to string.Empty before calling Lua_Hotfix_Construct,
 * so a constructor delegate sees them already filled. Undeclared wire fields go through the
 * IExtensible member, which defers to dcq when it is assigned.
 */
using System;
using ProtoBuf;

namespace BELROREN
{
    /// <summary>消息框结构</summary>
    [ProtoContract(Name = "MessageBoxInfo")]
    [Serializable]
    public class MessageBoxInfo : IExtensible
    {
        /// <summary>消息ID，唯一值</summary>
        private int _id;
        /// <summary>发送者ID</summary>
        private int _usersn;
        /// <summary>消息类型</summary>
        private MessageType _type;
        /// <summary>发送者昵称</summary>
        private string _nick;
        /// <summary>发送者头像</summary>
        private int _icon;
        /// <summary>发送者头像URL路径</summary>
        private string _head_url;
        /// <summary>发送者头像MD5</summary>
        private string _head_md5;
        /// <summary>发送者VIP等级</summary>
        private int _viplevel;
        /// <summary>消息内容，UTF8编码的字节数组，非系统使用4K长度</summary>
        private string _content;
        /// <summary>赠送物品代码</summary>
        private int _itemcode;
        /// <summary>赠送物品数量</summary>
        private int _itemcnt;
        /// <summary>阅读状态</summary>
        private bool _readflag;
        /// <summary>发送消息时的时间，unixtime</summary>
        private int _sec;
        /// <summary>发送者等级</summary>
        private int _level;
        /// <summary>
        /// Holds undeclared wire fields across a read and a write. It is created lazily, only when
        /// createIfMissing is true and dcq is null.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Set only when _c__Hotfix0_ctor is non-null during construction. Otherwise it stays null
        /// and is passed as null to any accessor delegate assigned later.
        /// </summary>
        private XLua.LuaTable __Hotfix_xluaStateTable;

        /// <summary>
        /// Static delegate slots shared by every MessageBoxInfo. Any non-null slot overrides that
        /// accessor for all instances at once. The int accessors share Delegate78 and Delegate99,
        /// and the string accessors share Delegate48 and Delegate51.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_id;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_id;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_usersn;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_usersn;
        /// <summary>
        /// The type slots use their own delegate types because they carry MessageType instead of
        /// int.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1169 __Hotfix0_get_type;
        private static XLua.__Gen_Hotfix_Delegate1170 __Hotfix0_set_type;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_nick;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_nick;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_icon;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_icon;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_head_url;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_head_url;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_head_md5;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_head_md5;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_viplevel;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_viplevel;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_content;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_content;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_itemcode;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_itemcode;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_itemcnt;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_itemcnt;
        /// <summary>
        /// The readflag slots carry bool, so they also have their own delegate types.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_readflag;
        private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_readflag;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_sec;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_sec;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_level;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_level;
        /// <summary>
        /// When assigned, this replaces the extension lookup in IExtensible.GetExtensionObject, and
        /// extensionObject is never read or created.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1072 dcq;

        /// <summary>
        /// A new instance starts with every int at 0, readflag false, type at the default
        /// MessageType value and the four strings empty.
        /// </summary>
        public MessageBoxInfo()
        {
            // The empty strings match DefaultValue("") on nick, head_url, head_md5 and content, so
            // protobuf-net treats an untouched value as the default and does not write those
            // optional fields. The int fields need no setup, because 0 already equals
            // DefaultValue(default(int)). For example, itemcode 0 is skipped on output, while
            // itemcode 5 is written as field 10.
            _nick = string.Empty;
            _head_url = string.Empty;
            _head_md5 = string.Empty;
            // content follows the same rule: a message with no text writes no field 9, and a
            // reader that finds field 9 absent keeps the "" set here.
            _content = string.Empty;

            // Called after the strings are filled, so the constructor delegate never sees a null
            // nick, head_url, head_md5 or content on a fresh object.
            Lua_Hotfix_Construct();
        }

        /// <summary>
        /// Runs on each construction and reads the static slot at that moment only.
        /// </summary>
        private void Lua_Hotfix_Construct()
        {
            // Objects built while this slot is null keep a null Lua table, even after the slot is
            // assigned later.
            if (_c__Hotfix0_ctor != null)
            {
                // The table returned here is the first argument of every accessor delegate and of
                // dcq for this instance.
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }

        /// <summary>消息ID，唯一值</summary>
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id { get { return __Hotfix0_get_id != null ? __Hotfix0_get_id(this.__Hotfix_xluaStateTable) : _id; } set { if (__Hotfix0_set_id != null) __Hotfix0_set_id(this.__Hotfix_xluaStateTable, value); else _id = value; } }

        /// <summary>发送者ID</summary>
        [ProtoMember(2, IsRequired = true, Name = @"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int usersn { get { return __Hotfix0_get_usersn != null ? __Hotfix0_get_usersn(this.__Hotfix_xluaStateTable) : _usersn; } set { if (__Hotfix0_set_usersn != null) __Hotfix0_set_usersn(this.__Hotfix_xluaStateTable, value); else _usersn = value; } }

        /// <summary>消息类型</summary>
        [ProtoMember(3, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public MessageType type { get { return __Hotfix0_get_type != null ? __Hotfix0_get_type(this.__Hotfix_xluaStateTable) : _type; } set { if (__Hotfix0_set_type != null) __Hotfix0_set_type(this.__Hotfix_xluaStateTable, value); else _type = value; } }

        /// <summary>发送者昵称</summary>
        [System.ComponentModel.DefaultValue("")]
        [ProtoMember(4, IsRequired = false, Name = @"nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string nick { get { return __Hotfix0_get_nick != null ? __Hotfix0_get_nick(this.__Hotfix_xluaStateTable) : _nick; } set { if (__Hotfix0_set_nick != null) __Hotfix0_set_nick(this.__Hotfix_xluaStateTable, value); else _nick = value; } }

        /// <summary>发送者头像</summary>
        [System.ComponentModel.DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int icon { get { return __Hotfix0_get_icon != null ? __Hotfix0_get_icon(this.__Hotfix_xluaStateTable) : _icon; } set { if (__Hotfix0_set_icon != null) __Hotfix0_set_icon(this.__Hotfix_xluaStateTable, value); else _icon = value; } }

        /// <summary>发送者头像URL路径</summary>
        [System.ComponentModel.DefaultValue("")]
        [ProtoMember(6, IsRequired = false, Name = @"head_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string head_url { get { return __Hotfix0_get_head_url != null ? __Hotfix0_get_head_url(this.__Hotfix_xluaStateTable) : _head_url; } set { if (__Hotfix0_set_head_url != null) __Hotfix0_set_head_url(this.__Hotfix_xluaStateTable, value); else _head_url = value; } }

        /// <summary>发送者头像MD5</summary>
        [System.ComponentModel.DefaultValue("")]
        [ProtoMember(7, IsRequired = false, Name = @"head_md5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string head_md5 { get { return __Hotfix0_get_head_md5 != null ? __Hotfix0_get_head_md5(this.__Hotfix_xluaStateTable) : _head_md5; } set { if (__Hotfix0_set_head_md5 != null) __Hotfix0_set_head_md5(this.__Hotfix_xluaStateTable, value); else _head_md5 = value; } }

        /// <summary>发送者VIP等级</summary>
        [System.ComponentModel.DefaultValue(default(int))]
        [ProtoMember(8, IsRequired = false, Name = @"viplevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int viplevel { get { return __Hotfix0_get_viplevel != null ? __Hotfix0_get_viplevel(this.__Hotfix_xluaStateTable) : _viplevel; } set { if (__Hotfix0_set_viplevel != null) __Hotfix0_set_viplevel(this.__Hotfix_xluaStateTable, value); else _viplevel = value; } }

        /// <summary>消息内容，UTF8编码的字节数组，非系统使用4K长度</summary>
        [ProtoMember(9, IsRequired = false, Name = @"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string content { get { return __Hotfix0_get_content != null ? __Hotfix0_get_content(this.__Hotfix_xluaStateTable) : _content; } set { if (__Hotfix0_set_content != null) __Hotfix0_set_content(this.__Hotfix_xluaStateTable, value); else _content = value; } }

        /// <summary>赠送物品代码</summary>
        [System.ComponentModel.DefaultValue(default(int))]
        [ProtoMember(10, IsRequired = false, Name = @"itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemcode { get { return __Hotfix0_get_itemcode != null ? __Hotfix0_get_itemcode(this.__Hotfix_xluaStateTable) : _itemcode; } set { if (__Hotfix0_set_itemcode != null) __Hotfix0_set_itemcode(this.__Hotfix_xluaStateTable, value); else _itemcode = value; } }

        /// <summary>赠送物品数量</summary>
        [ProtoMember(11, IsRequired = false, Name = @"itemcnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int itemcnt { get { return __Hotfix0_get_itemcnt != null ? __Hotfix0_get_itemcnt(this.__Hotfix_xluaStateTable) : _itemcnt; } set { if (__Hotfix0_set_itemcnt != null) __Hotfix0_set_itemcnt(this.__Hotfix_xluaStateTable, value); else _itemcnt = value; } }

        /// <summary>阅读状态</summary>
        [ProtoMember(12, IsRequired = true, Name = @"readflag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool readflag { get { return __Hotfix0_get_readflag != null ? __Hotfix0_get_readflag(this.__Hotfix_xluaStateTable) : _readflag; } set { if (__Hotfix0_set_readflag != null) __Hotfix0_set_readflag(this.__Hotfix_xluaStateTable, value); else _readflag = value; } }

        /// <summary>发送消息时的时间，unixtime</summary>
        [ProtoMember(13, IsRequired = true, Name = @"sec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sec { get { return __Hotfix0_get_sec != null ? __Hotfix0_get_sec(this.__Hotfix_xluaStateTable) : _sec; } set { if (__Hotfix0_set_sec != null) __Hotfix0_set_sec(this.__Hotfix_xluaStateTable, value); else _sec = value; } }

        /// <summary>发送者等级</summary>
        [ProtoMember(14, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int level { get { return __Hotfix0_get_level != null ? __Hotfix0_get_level(this.__Hotfix_xluaStateTable) : _level; } set { if (__Hotfix0_set_level != null) __Hotfix0_set_level(this.__Hotfix_xluaStateTable, value); else _level = value; } }

        /// <summary>
        /// protobuf-net calls this explicit IExtensible member to keep undeclared fields. With dcq
        /// null and createIfMissing false, it returns extensionObject as it is, which is null until
        /// something has been stored.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return dcq != null ? dcq(this.__Hotfix_xluaStateTable, createIfMissing) : Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
