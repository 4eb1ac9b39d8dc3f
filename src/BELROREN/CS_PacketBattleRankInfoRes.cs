/*
 * Carries id1, id2 and a list of GuildBattleSignedGuild entries as a protobuf-net reply. The list
 * field is read-only and the property has only a getter, so deserialization adds entries into
 * whatever list the getter returns. When the get hook is assigned, that is the list Lua hands
 * back, not _guildinfo. The other accessors follow the same hook-or-field pattern, with the Lua
 * state table set once in the constructor.
 */
namespace BELROREN
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Text;

	using global::ProtoBuf;

	[Serializable, ProtoContract(Name="CS_PacketBattleRankInfoRes")]
	public class CS_PacketBattleRankInfoRes : global::ProtoBuf.IExtensible
	{

		private XLua.LuaTable __Hotfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		public CS_PacketBattleRankInfoRes() {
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
		/// <summary>
		/// Starts empty and is never replaced, so an instance reads an empty list rather than null
		/// when tag 4 is absent.
		/// </summary>
		private readonly global::System.Collections.Generic.List<GuildBattleSignedGuild> _guildinfo = new global::System.Collections.Generic.List<GuildBattleSignedGuild>();
		private static XLua.__Gen_Hotfix_Delegate1242 __Hotfix0_get_guildinfo;
		/// <summary>
		/// Uses tag 4, and no member in this class uses tag 3; DataFormat.Default writes each entry
		/// as its own length-delimited nested message under key 0x22.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"guildinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<GuildBattleSignedGuild> guildinfo
		{
			get { if (__Hotfix0_get_guildinfo != null) {
			return __Hotfix0_get_guildinfo.Invoke(__Hotfix_xluaStateTable);
		}
		return _guildinfo; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ if (__Hotfix0_GetExtensionObject != null) {
			return __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing);
		}
		return	global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


	}

}
