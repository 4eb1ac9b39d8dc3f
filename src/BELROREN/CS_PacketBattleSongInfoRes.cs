/*
 * Carries a reply with id1, id2, a required res, optional guild scalars (guildid, guildname,
 * guildicon, guildlevel) and four lists: GuildBattleSongInfo, GuildBattleUserSongInfo, and two int
 * lists, musicuid and buytimes. The optional scalars carry DefaultValue attributes equal to their
 * initializers, so protobuf-net skips writing them at those values, and a reader that finds them
 * absent keeps the same values. The lists have getters only and are filled in place during
 * deserialization. Every accessor and the extension lookup first defer to a static XLua delegate,
 * passing it the Lua table that the constructor hook returned.
 */
namespace BELROREN
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Text;

	using global::ProtoBuf;

	[Serializable, ProtoContract(Name="CS_PacketBattleSongInfoRes")]
	public class CS_PacketBattleSongInfoRes : global::ProtoBuf.IExtensible
	{

		/// <summary>
		/// Set once by the constructor hook; every hooked member below receives this table, or null
		/// if the constructor ran without a hook.
		/// </summary>
		private XLua.LuaTable __Hotfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		public CS_PacketBattleSongInfoRes() {
			if (_c__Hotfix0_ctor != null) {
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
			}
		}

		private PacketID _id1;
		private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
		private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { if (__Hotfix0_get_id1 != null) {
			return __Hotfix0_get_id1.Invoke(__Hotfix_xluaStateTable);
		}
		return _id1; }
			set { if (__Hotfix0_set_id1 != null) { __Hotfix0_set_id1.Invoke(__Hotfix_xluaStateTable, value); return; }
_id1 = value; }
		}

		private PacketID2 _id2;
		private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
		private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { if (__Hotfix0_get_id2 != null) {
			return __Hotfix0_get_id2.Invoke(__Hotfix_xluaStateTable);
		}
		return _id2; }
			set { if (__Hotfix0_set_id2 != null) { __Hotfix0_set_id2.Invoke(__Hotfix_xluaStateTable, value); return; }
_id2 = value; }
		}

		private ret_error_code _res;
		private static XLua.__Gen_Hotfix_Delegate1184 __Hotfix0_get_res;
		private static XLua.__Gen_Hotfix_Delegate1185 __Hotfix0_set_res;
		/// <summary>
		/// Required, so res is written under key 0x18 even when it is zero.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get { if (__Hotfix0_get_res != null) {
			return __Hotfix0_get_res.Invoke(__Hotfix_xluaStateTable);
		}
		return _res; }
			set { if (__Hotfix0_set_res != null) { __Hotfix0_set_res.Invoke(__Hotfix_xluaStateTable, value); return; }
_res = value; }
		}

		private int _guildid = default(int);
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_guildid;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_guildid;
		/// <summary>
		/// Optional with a default of 0: a guildid of 0 is left off the wire, while 12 is sent as
		/// 0x20 0x0C.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"guildid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int guildid
		{
			get { if (__Hotfix0_get_guildid != null) {
			return __Hotfix0_get_guildid.Invoke(__Hotfix_xluaStateTable);
		}
		return _guildid; }
			set { if (__Hotfix0_set_guildid != null) { __Hotfix0_set_guildid.Invoke(__Hotfix_xluaStateTable, value); return; }
_guildid = value; }
		}

		/// <summary>
		/// Initialized to string.Empty to match the DefaultValue below, so an unset or absent name
		/// reads back as an empty string rather than null; when present, it is written as
		/// length-prefixed UTF-8 under key 0x2A.
		/// </summary>
		private string _guildname = string.Empty;
		private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_guildname;
		private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_guildname;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"guildname", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string guildname
		{
			get { if (__Hotfix0_get_guildname != null) {
			return __Hotfix0_get_guildname.Invoke(__Hotfix_xluaStateTable);
		}
		return _guildname; }
			set { if (__Hotfix0_set_guildname != null) { __Hotfix0_set_guildname.Invoke(__Hotfix_xluaStateTable, value); return; }
// While a set hook is assigned, _guildname stays at its previous value, so the unhooked getter
// would still return that value.
_guildname = value; }
		}

		private int _guildicon = default(int);
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_guildicon;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_guildicon;
		/// <summary>
		/// As with guildid, 0 is the default and is not written; any other value is a plain varint
		/// under key 0x30.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"guildicon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int guildicon
		{
			get { if (__Hotfix0_get_guildicon != null) {
			return __Hotfix0_get_guildicon.Invoke(__Hotfix_xluaStateTable);
		}
		return _guildicon; }
			set { if (__Hotfix0_set_guildicon != null) { __Hotfix0_set_guildicon.Invoke(__Hotfix_xluaStateTable, value); return; }
_guildicon = value; }
		}

		private int _guildlevel = default(int);
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_guildlevel;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_guildlevel;
		/// <summary>
		/// Tag 7, key 0x38, is skipped on write when guildlevel is 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"guildlevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int guildlevel
		{
			get { if (__Hotfix0_get_guildlevel != null) {
			return __Hotfix0_get_guildlevel.Invoke(__Hotfix_xluaStateTable);
		}
		return _guildlevel; }
			set { if (__Hotfix0_set_guildlevel != null) { __Hotfix0_set_guildlevel.Invoke(__Hotfix_xluaStateTable, value); return; }
_guildlevel = value; }
		}
		/// <summary>
		/// Read-only and created empty, so deserialization appends each tag-8 nested message to
		/// this list, or to the list the get hook returns when one is assigned.
		/// </summary>
		private readonly global::System.Collections.Generic.List<GuildBattleSongInfo> _songinfo = new global::System.Collections.Generic.List<GuildBattleSongInfo>();
		private static XLua.__Gen_Hotfix_Delegate1243 __Hotfix0_get_songinfo;
		[global::ProtoBuf.ProtoMember(8, Name=@"songinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<GuildBattleSongInfo> songinfo
		{
			get { if (__Hotfix0_get_songinfo != null) {
			return __Hotfix0_get_songinfo.Invoke(__Hotfix_xluaStateTable);
		}
		return _songinfo; }
		}
		/// <summary>
		/// Filled the same way as songinfo, from tag-9 nested messages with key 0x4A.
		/// </summary>
		private readonly global::System.Collections.Generic.List<GuildBattleUserSongInfo> _usersonginfo = new global::System.Collections.Generic.List<GuildBattleUserSongInfo>();
		private static XLua.__Gen_Hotfix_Delegate1244 __Hotfix0_get_usersonginfo;
		[global::ProtoBuf.ProtoMember(9, Name=@"usersonginfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<GuildBattleUserSongInfo> usersonginfo
		{
			get { if (__Hotfix0_get_usersonginfo != null) {
			return __Hotfix0_get_usersonginfo.Invoke(__Hotfix_xluaStateTable);
		}
		return _usersonginfo; }
		}
		/// <summary>
		/// Not packed, so each id is its own key-varint pair: [3, 300] writes 0x50 0x03 0x50 0xAC
		/// 0x02.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _musicuid = new global::System.Collections.Generic.List<int>();
		private static XLua.__Gen_Hotfix_Delegate252 __Hotfix0_get_musicuid;
		[global::ProtoBuf.ProtoMember(10, Name=@"musicuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> musicuid
		{
			get { if (__Hotfix0_get_musicuid != null) {
			return __Hotfix0_get_musicuid.Invoke(__Hotfix_xluaStateTable);
		}
		return _musicuid; }
		}
		/// <summary>
		/// Holds repeated ints under tag 11 (key 0x58), one pair per element; this class does
		/// nothing to keep its length matched to musicuid.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _buytimes = new global::System.Collections.Generic.List<int>();
		private static XLua.__Gen_Hotfix_Delegate252 __Hotfix0_get_buytimes;
		[global::ProtoBuf.ProtoMember(11, Name=@"buytimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> buytimes
		{
			get { if (__Hotfix0_get_buytimes != null) {
			return __Hotfix0_get_buytimes.Invoke(__Hotfix_xluaStateTable);
		}
		return _buytimes; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
		/// <summary>
		/// When no hook is assigned, delegates to protobuf-net's Extensible helper, which creates
		/// the extension store lazily in extensionObject and returns null if createIfMissing is
		/// false and none exists yet.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ if (__Hotfix0_GetExtensionObject != null) {
			return __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing);
		}
		return	global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


	}

}
