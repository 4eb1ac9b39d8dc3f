/*
 * Defines a protobuf-net message that carries only the required packet identifiers id1 and id2.
 * Each property and the extension accessor defer to a static XLua hotfix delegate when one is set
 * and use private fields otherwise. The constructor hook provides the Lua state that those
 * delegates receive.
 */
using System;

namespace BELROREN
{
	[global::ProtoBuf.ProtoContract(Name=@"CS_PacketRoomWeddingStaffRewardReq")]
	[global::System.Serializable]
	public class CS_PacketRoomWeddingStaffRewardReq : global::ProtoBuf.IExtensible
	{
		private PacketID _id1;
		private PacketID2 _id2;
		/// <summary>
		/// Lua state for this instance. It stays null unless the constructor hook ran when the
		/// object was created.
		/// </summary>
		private global::XLua.LuaTable __Hotfix_xluaStateTable;
		private static global::XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		private static global::XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
		private static global::XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
		private static global::XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
		private static global::XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
		private static global::XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

		public CS_PacketRoomWeddingStaffRewardReq()
		{
			// The table returned here is the one passed to every property hook on this object.
			if (_c__Hotfix0_ctor != null) { this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this); }
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return __Hotfix0_get_id1 != null ? __Hotfix0_get_id1.Invoke(this.__Hotfix_xluaStateTable) : _id1 ; }
			set { if (__Hotfix0_set_id1 != null) { __Hotfix0_set_id1.Invoke(this.__Hotfix_xluaStateTable, value); } else { _id1 = value;} }
		}
		
		/// <summary>
		/// Tag 2 is required. Its number, not the property name, is what other code matches on the
		/// wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return __Hotfix0_get_id2 != null ? __Hotfix0_get_id2.Invoke(this.__Hotfix_xluaStateTable) : _id2 ; }
			set { if (__Hotfix0_set_id2 != null) { __Hotfix0_set_id2.Invoke(this.__Hotfix_xluaStateTable, value); } else { _id2 = value;} }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Returns the unknown-field store: from Lua if hooked, otherwise created by protobuf-net
		/// on demand when createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ if (__Hotfix0_GetExtensionObject != null) { return __Hotfix0_GetExtensionObject.Invoke(this.__Hotfix_xluaStateTable, createIfMissing); } return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
