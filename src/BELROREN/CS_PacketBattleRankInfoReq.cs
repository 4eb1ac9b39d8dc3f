/*
 * Carries only id1 and id2 as a protobuf-net request, both required, at tags 1 and 2. When the
 * constructor hook is assigned, it returns the Lua table that every hooked accessor and the
 * extension lookup later receive; without hooks, the values are kept in _id1 and _id2.
 */
namespace BELROREN
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Text;

	using global::ProtoBuf;

	[Serializable, ProtoContract(Name="CS_PacketBattleRankInfoReq")]
	public class CS_PacketBattleRankInfoReq : global::ProtoBuf.IExtensible
	{

		private XLua.LuaTable __Hotfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		public CS_PacketBattleRankInfoReq() {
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
			// The get hook's result is returned in place of _id1, so a hooked read may differ from
			// what an unhooked setter stored.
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

		private global::ProtoBuf.IExtension extensionObject;
		private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ if (__Hotfix0_GetExtensionObject != null) {
			return __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing);
		}
		// Creates the extension store on the first call only when createIfMissing is true, then
		// keeps that same instance in extensionObject.
		return	global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


	}

}
