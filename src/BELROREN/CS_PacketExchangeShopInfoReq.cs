/*
 * Defines a protobuf-net message that carries only the two required packet identifier fields, id1
 * and id2. Every member routes to an XLua hotfix delegate when one is set and to its private field
 * otherwise. The constructor hook supplies the per-instance Lua state that the other hooks
 * receive.
 */
using System;

namespace BELROREN
{
	[global::ProtoBuf.ProtoContract(Name=@"CS_PacketExchangeShopInfoReq")]
	[global::System.Serializable]
	public class CS_PacketExchangeShopInfoReq : global::ProtoBuf.IExtensible
	{
		private PacketID _id1;
		private PacketID2 _id2;
		/// <summary>
		/// Lua state for this instance, passed as the first argument to each property and extension
		/// hook.
		/// </summary>
		private global::XLua.LuaTable __Hotfix_xluaStateTable;
		private static global::XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		private static global::XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
		private static global::XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
		private static global::XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
		private static global::XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
		private static global::XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

		public CS_PacketExchangeShopInfoReq()
		{
			// Only the constructor assigns this table. If no constructor hook exists when the
			// object is created, the other hooks receive null.
			if (_c__Hotfix0_ctor != null) { this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this); }
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return __Hotfix0_get_id1 != null ? __Hotfix0_get_id1.Invoke(this.__Hotfix_xluaStateTable) : _id1 ; }
			// A setter hook takes the value in place of _id1, so the field and the hooked getter
			// can disagree if only one hook is installed.
			set { if (__Hotfix0_set_id1 != null) { __Hotfix0_set_id1.Invoke(this.__Hotfix_xluaStateTable, value); } else { _id1 = value;} }
		}
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return __Hotfix0_get_id2 != null ? __Hotfix0_get_id2.Invoke(this.__Hotfix_xluaStateTable) : _id2 ; }
			set { if (__Hotfix0_set_id2 != null) { __Hotfix0_set_id2.Invoke(this.__Hotfix_xluaStateTable, value); } else { _id2 = value;} }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Returns the store for unknown fields. When no hook overrides it, protobuf-net creates
		/// the store lazily, only when createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ if (__Hotfix0_GetExtensionObject != null) { return __Hotfix0_GetExtensionObject.Invoke(this.__Hotfix_xluaStateTable, createIfMissing); } return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
