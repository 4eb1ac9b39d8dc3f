/*
 * Carries a reply made of id1, id2 and a res value of type ret_error_code as a protobuf-net
 * message, with all three fields marked required. The constructor, each getter and setter, and the
 * extension lookup first check their static XLua delegate. If that delegate is assigned, they
 * forward to it with the Lua table the constructor hook returned; otherwise they use the private
 * fields.
 */
namespace BELROREN
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Text;

	using global::ProtoBuf;

	[Serializable, ProtoContract(Name="CS_PacketBattleModifyMemberRes")]
	public class CS_PacketBattleModifyMemberRes : global::ProtoBuf.IExtensible
	{

		private XLua.LuaTable __Hotfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		public CS_PacketBattleModifyMemberRes() {
			if (_c__Hotfix0_ctor != null) {
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
			}
		}

		private PacketID _id1;
		private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
		private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
		/// <summary>
		/// IsRequired makes protobuf-net write tag 1 even when the value is zero, so the key byte
		/// 0x08 is always on the wire.
		/// </summary>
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
		/// Written as a varint under key 0x18; because the format is TwosComplement, a negative
		/// value takes ten bytes.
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

		private global::ProtoBuf.IExtension extensionObject;
		private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
		/// <summary>
		/// Explicit interface method that protobuf-net calls to store or fetch fields this class
		/// doesn't declare; when createIfMissing is false and no store exists yet, it returns null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ if (__Hotfix0_GetExtensionObject != null) {
			return __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing);
		}
		return	global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


	}

}
