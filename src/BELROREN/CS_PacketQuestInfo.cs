/*
 * Defines protobuf-net message contracts for a user-detail response, an item-equip request and
 * response, a quest-info request and response, and an achievement-info request. Every property and
 * the extension accessor first check a static xLua hotfix delegate. When that delegate is set, the
 * call goes to Lua with the instance's state table, and the C# backing field is bypassed. When it
 * is not set, the plain backing field is read or written. Each constructor builds its lists first
 * and only then offers the new instance to the constructor hook, which may return the Lua table
 * that later hotfix calls receive.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace BELROREN
{
		
	/// <summary>
	/// The wire layout is fixed by the ProtoMember tags 1 to 10, not by field order or property
	/// names. Changing a tag number breaks compatibility with the peer that encodes or decodes this
	/// message.
	/// </summary>
	[System.Serializable]
	[ProtoBuf.ProtoContract(Name = "CS_PacketUserinfoDetailRes")]
			
	public  class CS_PacketUserinfoDetailRes : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The lists are allocated before the constructor hook runs, so a Lua hook that inspects
		/// the new object already sees empty, non-null collections.
		/// </summary>
		public CS_PacketUserinfoDetailRes() {
			this._iteminfo = new List<PacketItemInfo>();
			this._itemcode = new List<int>();
			this._itemcnt = new List<int>();
			// The state table is assigned only here, and only if the hook existed at construction
			// time. An instance built before a hook was installed keeps a null table for its whole
			// lifetime.
			if (null != _c__Hotfix0_ctor) { __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this); }
		}

		/// <summary>
		/// The backing fields are touched only on the fallback path, when the matching hotfix
		/// delegate is null.
		/// </summary>
		private global::BELROREN.PacketID _id1;
		private global::BELROREN.PacketID2 _id2;
		private global::BELROREN.PacketBaseInfo _baseinfo;
		/// <summary>
		/// The list fields are readonly and their properties have no setter, so protobuf-net fills
		/// them by adding elements to the list created in the constructor. A reused instance
		/// therefore accumulates items instead of replacing them.
		/// </summary>
		private readonly List<PacketItemInfo> _iteminfo;
		private global::BELROREN.PacketGuildInfo _guildinfo;
		private readonly List<int> _itemcode;
		private readonly List<int> _itemcnt;
		private bool _isonline;
		private int _channelno;
		private int _roomno;
		/// <summary>
		/// IsRequired makes protobuf-net always write id1, even when it holds the enum's zero
		/// value. TwosComplement sends the enum as a plain varint of its underlying value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::BELROREN.PacketID id1
		{
			// The getter returns whatever the Lua getter returns and never reads _id1 while a
			// hotfix is installed.
			get { if (null != __Hotfix0_get_id1) { return __Hotfix0_get_id1(__Hotfix_xluaStateTable); } return _id1; }
			// When the Lua setter exists, the early return skips the field write, so _id1 keeps
			// its old value until the hotfix is removed.
			set { if (null != __Hotfix0_set_id1) { __Hotfix0_set_id1(__Hotfix_xluaStateTable, value); return; } _id1 = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::BELROREN.PacketID2 id2
		{
			get { if (null != __Hotfix0_get_id2) { return __Hotfix0_get_id2(__Hotfix_xluaStateTable); } return _id2; }
			set { if (null != __Hotfix0_set_id2) { __Hotfix0_set_id2(__Hotfix_xluaStateTable, value); return; } _id2 = value; }
		}

		/// <summary>
		/// An optional sub-message whose default is null. protobuf-net omits it when null, and a
		/// decoded message without tag 3 leaves baseinfo null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "baseinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue((string)null)]
		public global::BELROREN.PacketBaseInfo baseinfo
		{
			get { if (null != __Hotfix0_get_baseinfo) { return __Hotfix0_get_baseinfo(__Hotfix_xluaStateTable); } return _baseinfo; }
			set { if (null != __Hotfix0_set_baseinfo) { __Hotfix0_set_baseinfo(__Hotfix_xluaStateTable, value); return; } _baseinfo = value; }
		}

		/// <summary>
		/// A repeated sub-message field with no IsRequired. An empty list writes nothing, and
		/// decoding appends one PacketItemInfo per occurrence of tag 4.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name = "iteminfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<PacketItemInfo> iteminfo
		{
			get { if (null != __Hotfix0_get_iteminfo) { return __Hotfix0_get_iteminfo(__Hotfix_xluaStateTable); } return _iteminfo; }
		}
		/// <summary>
		/// Handled the same way as baseinfo: when guildinfo is null, tag 5 is not sent, and callers
		/// must expect null after decoding.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "guildinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue((string)null)]
		public global::BELROREN.PacketGuildInfo guildinfo
		{
			get { if (null != __Hotfix0_get_guildinfo) { return __Hotfix0_get_guildinfo(__Hotfix_xluaStateTable); } return _guildinfo; }
			set { if (null != __Hotfix0_set_guildinfo) { __Hotfix0_set_guildinfo(__Hotfix_xluaStateTable, value); return; } _guildinfo = value; }
		}

		/// <summary>
		/// itemcode and itemcnt are two independent repeated int fields. If callers pair them by
		/// index, they must keep the two lengths in step themselves, because this class enforces no
		/// such rule.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, Name = "itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> itemcode
		{
			get { if (null != __Hotfix0_get_itemcode) { return __Hotfix0_get_itemcode(__Hotfix_xluaStateTable); } return _itemcode; }
		}

		[global::ProtoBuf.ProtoMember(7, Name = "itemcnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> itemcnt
		{
			get { if (null != __Hotfix0_get_itemcnt) { return __Hotfix0_get_itemcnt(__Hotfix_xluaStateTable); } return _itemcnt; }
		}

		/// <summary>
		/// As a required bool, isonline is written even when false, so the receiver always gets an
		/// explicit value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = "isonline", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isonline
		{
			get { if (null != __Hotfix0_get_isonline) { return __Hotfix0_get_isonline(__Hotfix_xluaStateTable); } return _isonline; }
			set { if (null != __Hotfix0_set_isonline) { __Hotfix0_set_isonline(__Hotfix_xluaStateTable, value); return; } _isonline = value; }
		}

		/// <summary>
		/// With DefaultValue 0 and IsRequired false, a channelno of 0 is not serialized. On decode,
		/// an absent tag 9 leaves 0, so "zero" and "not sent" look the same.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = "channelno", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int channelno
		{
			get { if (null != __Hotfix0_get_channelno) { return __Hotfix0_get_channelno(__Hotfix_xluaStateTable); } return _channelno; }
			set { if (null != __Hotfix0_set_channelno) { __Hotfix0_set_channelno(__Hotfix_xluaStateTable, value); return; } _channelno = value; }
		}

		/// <summary>
		/// roomno follows the same default-0 rule as channelno under tag 10.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = "roomno", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int roomno
		{
			get { if (null != __Hotfix0_get_roomno) { return __Hotfix0_get_roomno(__Hotfix_xluaStateTable); } return _roomno; }
			set { if (null != __Hotfix0_set_roomno) { __Hotfix0_set_roomno(__Hotfix_xluaStateTable, value); return; } _roomno = value; }
		}
				
		/// <summary>
		/// Holds unknown fields that protobuf-net met while decoding, so they can be written back
		/// out. It stays null until GetExtensionObject is asked to create it.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// This per-instance Lua table is the first argument to every hotfix delegate. It comes
		/// only from the constructor hook.
		/// </summary>
		private XLua.LuaTable __Hotfix_xluaStateTable;
		/// <summary>
		/// The delegate fields are static, so installing one hotfix redirects that member on every
		/// instance of this class at once, including instances already created.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
		private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
		private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
		private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
		private static XLua.__Gen_Hotfix_Delegate1107 __Hotfix0_get_baseinfo;
		private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_baseinfo;
		private static XLua.__Gen_Hotfix_Delegate1108 __Hotfix0_get_iteminfo;
		private static XLua.__Gen_Hotfix_Delegate689 __Hotfix0_get_guildinfo;
		private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_guildinfo;
		private static XLua.__Gen_Hotfix_Delegate252 __Hotfix0_get_itemcode;
		private static XLua.__Gen_Hotfix_Delegate252 __Hotfix0_get_itemcnt;
		private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_isonline;
		private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_isonline;
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_channelno;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_channelno;
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_roomno;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_roomno;
		private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
		/// <summary>
		/// This is the explicit IExtensible implementation that protobuf-net calls to read or store
		/// unrecognized fields.
		/// </summary>
		ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			// The Lua version fully replaces extension handling, so the extensionObject field is
			// ignored while it is installed.
			if (null != __Hotfix0_GetExtensionObject) return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
					// With createIfMissing true, the protobuf-net helper allocates the store into
					// extensionObject through the ref argument. With false, it can return null
					// when nothing has been stored.
					return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
		
	/// <summary>
	/// This request has four required scalar fields. With no lists, the constructor only runs the
	/// optional hook.
	/// </summary>
	[System.Serializable]
	[ProtoBuf.ProtoContract(Name = "CS_PacketItemEquipReq")]
			
	public  class CS_PacketItemEquipReq : global::ProtoBuf.IExtensible
	{
		public CS_PacketItemEquipReq() {
			if (null != _c__Hotfix0_ctor) { __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this); }
		}

		private global::BELROREN.PacketID _id1;
		private global::BELROREN.PacketID2 _id2;
		private int _itemcode;
		private bool _inuse;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::BELROREN.PacketID id1
		{
			get { if (null != __Hotfix0_get_id1) { return __Hotfix0_get_id1(__Hotfix_xluaStateTable); } return _id1; }
			set { if (null != __Hotfix0_set_id1) { __Hotfix0_set_id1(__Hotfix_xluaStateTable, value); return; } _id1 = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::BELROREN.PacketID2 id2
		{
			get { if (null != __Hotfix0_get_id2) { return __Hotfix0_get_id2(__Hotfix_xluaStateTable); } return _id2; }
			set { if (null != __Hotfix0_set_id2) { __Hotfix0_set_id2(__Hotfix_xluaStateTable, value); return; } _id2 = value; }
		}

		/// <summary>
		/// In this request, itemcode is a single required int at tag 3, unlike the repeated
		/// itemcode list in CS_PacketUserinfoDetailRes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int itemcode
		{
			get { if (null != __Hotfix0_get_itemcode) { return __Hotfix0_get_itemcode(__Hotfix_xluaStateTable); } return _itemcode; }
			set { if (null != __Hotfix0_set_itemcode) { __Hotfix0_set_itemcode(__Hotfix_xluaStateTable, value); return; } _itemcode = value; }
		}

		/// <summary>
		/// Because it is required, inuse is always written, so false is transmitted explicitly
		/// rather than inferred from absence.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = "inuse", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool inuse
		{
			get { if (null != __Hotfix0_get_inuse) { return __Hotfix0_get_inuse(__Hotfix_xluaStateTable); } return _inuse; }
			set { if (null != __Hotfix0_set_inuse) { __Hotfix0_set_inuse(__Hotfix_xluaStateTable, value); return; } _inuse = value; }
		}
				
		/// <summary>
		/// This field has the same lazy unknown-field store as the other messages, reached only
		/// through GetExtensionObject.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		private XLua.LuaTable __Hotfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
		private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
		private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
		private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_itemcode;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_itemcode;
		private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_inuse;
		private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_inuse;
		private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
		ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			// A Lua hook here takes over unknown-field storage for this request type.
			if (null != __Hotfix0_GetExtensionObject) return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
					return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
		
	/// <summary>
	/// This response repeats the request's fields but puts res at tag 3, which moves itemcode to
	/// tag 4 and inuse to tag 5. Decoding a response with the request class, or the reverse, would
	/// misread the fields.
	/// </summary>
	[System.Serializable]
	[ProtoBuf.ProtoContract(Name = "CS_PacketItemEquipRes")]
			
	public  class CS_PacketItemEquipRes : global::ProtoBuf.IExtensible
	{
		public CS_PacketItemEquipRes() {
			// No collections need allocating, so construction consists of the hotfix hook alone.
			if (null != _c__Hotfix0_ctor) { __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this); }
		}

		private global::BELROREN.PacketID _id1;
		private global::BELROREN.PacketID2 _id2;
		private global::BELROREN.ret_error_code _res;
		private int _itemcode;
		private bool _inuse;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::BELROREN.PacketID id1
		{
			get { if (null != __Hotfix0_get_id1) { return __Hotfix0_get_id1(__Hotfix_xluaStateTable); } return _id1; }
			set { if (null != __Hotfix0_set_id1) { __Hotfix0_set_id1(__Hotfix_xluaStateTable, value); return; } _id1 = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::BELROREN.PacketID2 id2
		{
			get { if (null != __Hotfix0_get_id2) { return __Hotfix0_get_id2(__Hotfix_xluaStateTable); } return _id2; }
			set { if (null != __Hotfix0_set_id2) { __Hotfix0_set_id2(__Hotfix_xluaStateTable, value); return; } _id2 = value; }
		}

		/// <summary>
		/// res is a required enum written as a varint, so its zero member is sent explicitly as
		/// well.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::BELROREN.ret_error_code res
		{
			get { if (null != __Hotfix0_get_res) { return __Hotfix0_get_res(__Hotfix_xluaStateTable); } return _res; }
			set { if (null != __Hotfix0_set_res) { __Hotfix0_set_res(__Hotfix_xluaStateTable, value); return; } _res = value; }
		}

		/// <summary>
		/// itemcode sits at tag 4 here, against tag 3 in CS_PacketItemEquipReq.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = "itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int itemcode
		{
			get { if (null != __Hotfix0_get_itemcode) { return __Hotfix0_get_itemcode(__Hotfix_xluaStateTable); } return _itemcode; }
			set { if (null != __Hotfix0_set_itemcode) { __Hotfix0_set_itemcode(__Hotfix_xluaStateTable, value); return; } _itemcode = value; }
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = "inuse", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool inuse
		{
			get { if (null != __Hotfix0_get_inuse) { return __Hotfix0_get_inuse(__Hotfix_xluaStateTable); } return _inuse; }
			set { if (null != __Hotfix0_set_inuse) { __Hotfix0_set_inuse(__Hotfix_xluaStateTable, value); return; } _inuse = value; }
		}
				
		private ProtoBuf.IExtension extensionObject;
		private XLua.LuaTable __Hotfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
		private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
		private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
		private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
		private static XLua.__Gen_Hotfix_Delegate1184 __Hotfix0_get_res;
		private static XLua.__Gen_Hotfix_Delegate1185 __Hotfix0_set_res;
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_itemcode;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_itemcode;
		private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_inuse;
		private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_inuse;
		private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
		ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			// Same dispatch as the other messages: the Lua hook if present, otherwise
			// protobuf-net's lazy store.
			if (null != __Hotfix0_GetExtensionObject) return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
					return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
		
	/// <summary>
	/// The request body carries only the two required id fields. Both enums are always serialized.
	/// </summary>
	[System.Serializable]
	[ProtoBuf.ProtoContract(Name = "CS_PacketQuestInfoReq")]
			
	public  class CS_PacketQuestInfoReq : global::ProtoBuf.IExtensible
	{
		public CS_PacketQuestInfoReq() {
			// The hook is the only constructor work, because this message has no lists.
			if (null != _c__Hotfix0_ctor) { __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this); }
		}

		private global::BELROREN.PacketID _id1;
		private global::BELROREN.PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::BELROREN.PacketID id1
		{
			get { if (null != __Hotfix0_get_id1) { return __Hotfix0_get_id1(__Hotfix_xluaStateTable); } return _id1; }
			set { if (null != __Hotfix0_set_id1) { __Hotfix0_set_id1(__Hotfix_xluaStateTable, value); return; } _id1 = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::BELROREN.PacketID2 id2
		{
			get { if (null != __Hotfix0_get_id2) { return __Hotfix0_get_id2(__Hotfix_xluaStateTable); } return _id2; }
			set { if (null != __Hotfix0_set_id2) { __Hotfix0_set_id2(__Hotfix_xluaStateTable, value); return; } _id2 = value; }
		}
				
		private ProtoBuf.IExtension extensionObject;
		private XLua.LuaTable __Hotfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
		private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
		private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
		private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
		private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
		ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			// The GetExtensionObject path matches the other contracts: Lua first, then the
			// ref-based lazy creation.
			if (null != __Hotfix0_GetExtensionObject) return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
					return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
		
	/// <summary>
	/// The message carries two repeated int lists, one repeated QuestProcessInfo list and a
	/// required int.
	/// </summary>
	[System.Serializable]
	[ProtoBuf.ProtoContract(Name = "CS_PacketQuestInfoRes")]
			
	public  class CS_PacketQuestInfoRes : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// All three lists are created before the hook, so even a Lua constructor sees them as
		/// empty rather than null.
		/// </summary>
		public CS_PacketQuestInfoRes() {
			this._done_id = new List<int>();
			this._process_info = new List<QuestProcessInfo>();
			this._gotactivitypoint = new List<int>();
			if (null != _c__Hotfix0_ctor) { __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this); }
		}

		private global::BELROREN.PacketID _id1;
		private global::BELROREN.PacketID2 _id2;
		private readonly List<int> _done_id;
		private readonly List<QuestProcessInfo> _process_info;
		private int _activitypoint;
		private readonly List<int> _gotactivitypoint;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::BELROREN.PacketID id1
		{
			get { if (null != __Hotfix0_get_id1) { return __Hotfix0_get_id1(__Hotfix_xluaStateTable); } return _id1; }
			set { if (null != __Hotfix0_set_id1) { __Hotfix0_set_id1(__Hotfix_xluaStateTable, value); return; } _id1 = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::BELROREN.PacketID2 id2
		{
			get { if (null != __Hotfix0_get_id2) { return __Hotfix0_get_id2(__Hotfix_xluaStateTable); } return _id2; }
			set { if (null != __Hotfix0_set_id2) { __Hotfix0_set_id2(__Hotfix_xluaStateTable, value); return; } _id2 = value; }
		}

		/// <summary>
		/// done_id is repeated and not marked packed, so protobuf-net writes each id with its own
		/// tag-3 key. An empty list produces no bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name = "done_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> done_id
		{
			get { if (null != __Hotfix0_get_done_id) { return __Hotfix0_get_done_id(__Hotfix_xluaStateTable); } return _done_id; }
		}
		/// <summary>
		/// Each QuestProcessInfo is encoded as a length-prefixed sub-message under tag 4 and
		/// appended to the list on decode.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name = "process_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<QuestProcessInfo> process_info
		{
			get { if (null != __Hotfix0_get_process_info) { return __Hotfix0_get_process_info(__Hotfix_xluaStateTable); } return _process_info; }
		}

		/// <summary>
		/// activitypoint is required, so it is sent even when 0, unlike the default-0 optional ints
		/// in CS_PacketUserinfoDetailRes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = "activitypoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int activitypoint
		{
			get { if (null != __Hotfix0_get_activitypoint) { return __Hotfix0_get_activitypoint(__Hotfix_xluaStateTable); } return _activitypoint; }
			set { if (null != __Hotfix0_set_activitypoint) { __Hotfix0_set_activitypoint(__Hotfix_xluaStateTable, value); return; } _activitypoint = value; }
		}

		/// <summary>
		/// gotactivitypoint is another get-only repeated int list. Decoding into an already-used
		/// instance appends to the existing entries.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, Name = "gotactivitypoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> gotactivitypoint
		{
			get { if (null != __Hotfix0_get_gotactivitypoint) { return __Hotfix0_get_gotactivitypoint(__Hotfix_xluaStateTable); } return _gotactivitypoint; }
		}
				
		private ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Like the other messages, this state table is set only when the constructor hook existed
		/// at construction time.
		/// </summary>
		private XLua.LuaTable __Hotfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
		private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
		private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
		private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
		private static XLua.__Gen_Hotfix_Delegate252 __Hotfix0_get_done_id;
		private static XLua.__Gen_Hotfix_Delegate269 __Hotfix0_get_process_info;
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_activitypoint;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_activitypoint;
		private static XLua.__Gen_Hotfix_Delegate252 __Hotfix0_get_gotactivitypoint;
		private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
		ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			// A non-null hotfix here fully overrides unknown-field storage for this response.
			if (null != __Hotfix0_GetExtensionObject) return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
					return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
		
	/// <summary>
	/// This contract has the same shape as CS_PacketQuestInfoReq, two required ids at tags 1 and 2.
	/// Only the contract name and the class identity differ.
	/// </summary>
	[System.Serializable]
	[ProtoBuf.ProtoContract(Name = "CS_PacketAchInfoReq")]
			
	public  class CS_PacketAchInfoReq : global::ProtoBuf.IExtensible
	{
		public CS_PacketAchInfoReq() {
			// The constructor does nothing but run the hook, so every field starts at its default
			// until set or decoded.
			if (null != _c__Hotfix0_ctor) { __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this); }
		}

		private global::BELROREN.PacketID _id1;
		private global::BELROREN.PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::BELROREN.PacketID id1
		{
			get { if (null != __Hotfix0_get_id1) { return __Hotfix0_get_id1(__Hotfix_xluaStateTable); } return _id1; }
			set { if (null != __Hotfix0_set_id1) { __Hotfix0_set_id1(__Hotfix_xluaStateTable, value); return; } _id1 = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::BELROREN.PacketID2 id2
		{
			get { if (null != __Hotfix0_get_id2) { return __Hotfix0_get_id2(__Hotfix_xluaStateTable); } return _id2; }
			set { if (null != __Hotfix0_set_id2) { __Hotfix0_set_id2(__Hotfix_xluaStateTable, value); return; } _id2 = value; }
		}
				
		/// <summary>
		/// The unknown-field store is allocated only on request through GetExtensionObject.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		private XLua.LuaTable __Hotfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
		private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
		private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
		private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
		private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
		ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			// The Lua override for extension storage is checked first, as in every contract here.
			if (null != __Hotfix0_GetExtensionObject) return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
					// Without a hook, the shared protobuf-net helper manages extensionObject
					// through the ref argument.
					return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
