/*
 * Carries id1, id2 and a list of ints named usersn as a protobuf-net message. Each accessor first
 * checks a static XLua delegate and, if one is assigned, forwards to it along with the Lua table
 * that the constructor hook returned. Otherwise the accessor uses the private backing field.
 * Because protobuf-net reads and writes through the public properties, any assigned hooks also
 * decide what gets serialized.
 */
namespace BELROREN
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Text;

	using global::ProtoBuf;

	[Serializable, ProtoContract(Name="CS_PacketBattleModifyMemberReq")]
	public class CS_PacketBattleModifyMemberReq : global::ProtoBuf.IExtensible
	{

		/// <summary>
		/// Assigned only in the constructor, so it stays null if no constructor hook was set when
		/// the instance was built.
		/// </summary>
		private XLua.LuaTable __Hotfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		public CS_PacketBattleModifyMemberReq() {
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
			// When a set hook is present, the value goes only to Lua and _id1 keeps its old value,
			// so a later unhooked get would not see it.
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
		private readonly global::System.Collections.Generic.List<int> _usersn = new global::System.Collections.Generic.List<int>();
		private static XLua.__Gen_Hotfix_Delegate252 __Hotfix0_get_usersn;
		/// <summary>
		/// The list is not packed, so each element is written as its own tag-3 varint: [5, 7]
		/// writes 0x18 0x05 0x18 0x07.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> usersn
		{
			get { if (__Hotfix0_get_usersn != null) {
			return __Hotfix0_get_usersn.Invoke(__Hotfix_xluaStateTable);
		}
		return _usersn; }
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
