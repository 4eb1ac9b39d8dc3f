/*
 * Holds one red-packet record as a protobuf-net contract with ten required scalar fields numbered
 * 1 to 10 and three repeated lists numbered 11 to 13. Every property first checks its static
 * delegate slot. If the slot is assigned, the read or write goes through that delegate with this
 * instance's Lua table; otherwise it uses the private backing field. The constructor creates the
 * three lists before calling Lua_Hotfix_Construct. The slots are static, so assigning one changes
 * behaviour for every instance, including instances built while the constructor slot was null.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace BELROREN
{
    /// <summary>红包信息</summary>
    [ProtoContract(Name = "HongbaoInfo")]
    [Serializable]
    public class HongbaoInfo : IExtensible
    {
        /// <summary>红包ID</summary>
        private int _id;
        /// <summary>玩家ID</summary>
        private int _usersn;
        /// <summary>玩家昵称</summary>
        private string _nick;
        /// <summary>玩家等级</summary>
        private int _level;
        /// <summary>玩家头像</summary>
        private int _icon;
        /// <summary>玩家头像文件路径</summary>
        private string _head_url;
        /// <summary>玩家头像文件MD5</summary>
        private string _head_md5;
        /// <summary>发红包的时间</summary>
        private int _sec;
        /// <summary>红包预充值的金额</summary>
        private int _mcash;
        /// <summary>红包里的钻石</summary>
        private int _cnt;
        /// <summary>抢红包列表</summary>
        private readonly List<HongbaoRecv> _recv;
        /// <summary>是否已抢过红包，列表为玩家ID</summary>
        private readonly List<int> _clickedsn;
        /// <summary>封禁列表</summary>
        private readonly List<int> _mlist;
        /// <summary>
        /// Storage for wire fields the contract does not declare. Extensible.GetExtensionObject
        /// creates it lazily only when createIfMissing is true. It is never touched while dcp is
        /// assigned, because the explicit IExtensible member returns early through dcp.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Per-instance Lua table, set only by the constructor delegate. It stays null if
        /// _c__Hotfix0_ctor was unassigned when this object was built, and that null is then passed
        /// to every accessor delegate assigned later.
        /// </summary>
        private XLua.LuaTable __Hotfix_xluaStateTable;

        /// <summary>
        /// Static slots, one per accessor, shared by all instances; a null slot makes the accessor
        /// use its backing field. Slots with the same signature share a delegate type: every int
        /// getter uses Delegate78, every int setter Delegate99, the string getters Delegate48 and
        /// the string setters Delegate51.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_id;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_id;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_usersn;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_usersn;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_nick;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_nick;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_level;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_level;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_icon;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_icon;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_head_url;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_head_url;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_head_md5;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_head_md5;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_sec;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_sec;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_mcash;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_mcash;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_cnt;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_cnt;
        /// <summary>
        /// The three list properties have getter slots only. A delegate can hand back a different
        /// list object, but nothing can reassign the readonly backing fields.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1168 __Hotfix0_get_recv;
        private static XLua.__Gen_Hotfix_Delegate252 __Hotfix0_get_clickedsn;
        private static XLua.__Gen_Hotfix_Delegate252 __Hotfix0_get_mlist;
        /// <summary>
        /// When assigned, this replaces the whole extension lookup in
        /// IExtensible.GetExtensionObject, and extensionObject is bypassed.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1072 dcp;

        public HongbaoInfo()
        {
            // The lists are created here because the list properties have no setters. protobuf-net
            // therefore adds decoded items into these existing instances, so recv, clickedsn and
            // mlist start empty rather than null on a new object.
            _recv = new List<HongbaoRecv>();
            _clickedsn = new List<int>();
            _mlist = new List<int>();

            // Runs last so that a constructor delegate, which receives this object, can already
            // see the three non-null lists.
            Lua_Hotfix_Construct();
        }

        /// <summary>
        /// Each constructor checks the slot only once. Assigning _c__Hotfix0_ctor afterwards gives
        /// no Lua table to objects that already exist.
        /// </summary>
        private void Lua_Hotfix_Construct()
        {
            if (_c__Hotfix0_ctor != null)
            {
                // The returned table becomes the first argument of every accessor delegate called
                // on this instance.
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }

        /// <summary>红包ID</summary>
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id { get { return __Hotfix0_get_id != null ? __Hotfix0_get_id(this.__Hotfix_xluaStateTable) : _id; } set { if (__Hotfix0_set_id != null) __Hotfix0_set_id(this.__Hotfix_xluaStateTable, value); else _id = value; } }

        /// <summary>玩家ID</summary>
        [ProtoMember(2, IsRequired = true, Name = @"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int usersn { get { return __Hotfix0_get_usersn != null ? __Hotfix0_get_usersn(this.__Hotfix_xluaStateTable) : _usersn; } set { if (__Hotfix0_set_usersn != null) __Hotfix0_set_usersn(this.__Hotfix_xluaStateTable, value); else _usersn = value; } }

        /// <summary>玩家昵称</summary>
        [ProtoMember(3, IsRequired = true, Name = @"nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string nick { get { return __Hotfix0_get_nick != null ? __Hotfix0_get_nick(this.__Hotfix_xluaStateTable) : _nick; } set { if (__Hotfix0_set_nick != null) __Hotfix0_set_nick(this.__Hotfix_xluaStateTable, value); else _nick = value; } }

        /// <summary>玩家等级</summary>
        [ProtoMember(4, IsRequired = true, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level { get { return __Hotfix0_get_level != null ? __Hotfix0_get_level(this.__Hotfix_xluaStateTable) : _level; } set { if (__Hotfix0_set_level != null) __Hotfix0_set_level(this.__Hotfix_xluaStateTable, value); else _level = value; } }

        /// <summary>玩家头像</summary>
        [ProtoMember(5, IsRequired = true, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int icon { get { return __Hotfix0_get_icon != null ? __Hotfix0_get_icon(this.__Hotfix_xluaStateTable) : _icon; } set { if (__Hotfix0_set_icon != null) __Hotfix0_set_icon(this.__Hotfix_xluaStateTable, value); else _icon = value; } }

        /// <summary>玩家头像文件路径</summary>
        [ProtoMember(6, IsRequired = true, Name = @"head_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string head_url { get { return __Hotfix0_get_head_url != null ? __Hotfix0_get_head_url(this.__Hotfix_xluaStateTable) : _head_url; } set { if (__Hotfix0_set_head_url != null) __Hotfix0_set_head_url(this.__Hotfix_xluaStateTable, value); else _head_url = value; } }

        /// <summary>玩家头像文件MD5</summary>
        [ProtoMember(7, IsRequired = true, Name = @"head_md5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string head_md5 { get { return __Hotfix0_get_head_md5 != null ? __Hotfix0_get_head_md5(this.__Hotfix_xluaStateTable) : _head_md5; } set { if (__Hotfix0_set_head_md5 != null) __Hotfix0_set_head_md5(this.__Hotfix_xluaStateTable, value); else _head_md5 = value; } }

        /// <summary>发红包的时间</summary>
        [ProtoMember(8, IsRequired = true, Name = @"sec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sec { get { return __Hotfix0_get_sec != null ? __Hotfix0_get_sec(this.__Hotfix_xluaStateTable) : _sec; } set { if (__Hotfix0_set_sec != null) __Hotfix0_set_sec(this.__Hotfix_xluaStateTable, value); else _sec = value; } }

        /// <summary>红包预充值的金额</summary>
        [ProtoMember(9, IsRequired = true, Name = @"mcash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mcash { get { return __Hotfix0_get_mcash != null ? __Hotfix0_get_mcash(this.__Hotfix_xluaStateTable) : _mcash; } set { if (__Hotfix0_set_mcash != null) __Hotfix0_set_mcash(this.__Hotfix_xluaStateTable, value); else _mcash = value; } }

        /// <summary>红包里的钻石</summary>
        [ProtoMember(10, IsRequired = true, Name = @"cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cnt { get { return __Hotfix0_get_cnt != null ? __Hotfix0_get_cnt(this.__Hotfix_xluaStateTable) : _cnt; } set { if (__Hotfix0_set_cnt != null) __Hotfix0_set_cnt(this.__Hotfix_xluaStateTable, value); else _cnt = value; } }

        /// <summary>抢红包列表</summary>
        [ProtoMember(11, Name = @"recv", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<HongbaoRecv> recv { get { return __Hotfix0_get_recv != null ? __Hotfix0_get_recv(this.__Hotfix_xluaStateTable) : _recv; } }

        /// <summary>是否已抢过红包，列表为玩家ID</summary>
        [ProtoMember(12, Name = @"clickedsn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> clickedsn { get { return __Hotfix0_get_clickedsn != null ? __Hotfix0_get_clickedsn(this.__Hotfix_xluaStateTable) : _clickedsn; } }

        /// <summary>封禁列表</summary>
        [ProtoMember(13, Name = @"mlist", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> mlist { get { return __Hotfix0_get_mlist != null ? __Hotfix0_get_mlist(this.__Hotfix_xluaStateTable) : _mlist; } }

        /// <summary>
        /// protobuf-net calls this explicit IExtensible member to read or store fields it does not
        /// recognise. With dcp unassigned and createIfMissing false, it returns whatever
        /// extensionObject holds, which is null until something has been stored.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return dcp != null ? dcp(this.__Hotfix_xluaStateTable, createIfMissing) : Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
