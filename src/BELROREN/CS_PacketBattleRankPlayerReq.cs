/*
 * Carries id1, id2 and an int guildid as a protobuf-net request; all three are required, so each
 * is written even when zero. Every accessor checks its static XLua delegate first and passes it
 * the Lua table that the constructor hook returned. Without a hook, the accessor reads or writes
 * the private field. The extension lookup follows the same rule before falling back to
 * protobuf-net's own storage.
 */
namespace BELROREN
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Text;

	using global::ProtoBuf;

	[Serializable, ProtoContract(Name="CS_PacketBattleRankPlayerReq")]
	public class CS_PacketBattleRankPlayerReq : global::ProtoBuf.IExtensible
	{

		private XLua.LuaTable __Hotfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		/// <summary>
		/// The hook receives the new instance, and its return value becomes that instance's Lua
		/// state; without the hook, the state table stays null.
		/// </summary>
		public CS_PacketBattleRankPlayerReq() {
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
		/// Starts at 0; because the member is required, a guildid of 0 is still sent as key 0x18
		/// followed by 0x00.
		/// </summary>
		private int _guildid = default(int);
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_guildid;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_guildid;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"guildid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guildid
		{
			get { if (__Hotfix0_get_guildid != null) {
			return __Hotfix0_get_guildid.Invoke(__Hotfix_xluaStateTable);
		}
		return _guildid; }
			// A set hook takes the value instead of _guildid, so the field keeps its previous
			// value for as long as the hook stays assigned.
			set { if (__Hotfix0_set_guildid != null) { __Hotfix0_set_guildid.Invoke(__Hotfix_xluaStateTable, value); return; }
_guildid = value; }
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
