/*
 * Defines a protobuf-net message with two packet identifiers, a ret_error_code result, an int
 * usersn and a WEDDING_STAFF value, all five on required tags. Each property reads or writes its
 * private field unless a matching static XLua hotfix delegate is installed. In that case the value
 * goes to or comes from Lua, using the instance's state table. That table is filled only when the
 * constructor hook is present at construction time.
 */
using System;

namespace BELROREN
{
	[global::ProtoBuf.ProtoContract(Name=@"CS_PacketRoomWeddingStaffRes")]
	[global::System.Serializable]
	public class CS_PacketRoomWeddingStaffRes : global::ProtoBuf.IExtensible
	{
		private PacketID _id1;
		private PacketID2 _id2;
		/// <summary>
		/// On the C# path a new instance holds the enum's zero value until res is assigned or
		/// decoded.
		/// </summary>
		private ret_error_code _res;
		private int _usersn;
		private global::BELROREN.WEDDING_STAFF _staff;
		private global::XLua.LuaTable __Hotfix_xluaStateTable;
		private static global::XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		private static global::XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
		private static global::XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
		private static global::XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
		private static global::XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
		/// <summary>
		/// The res and staff hooks use their own delegate types because their value types differ
		/// from those of the int and identifier hooks.
		/// </summary>
		private static global::XLua.__Gen_Hotfix_Delegate1184 __Hotfix0_get_res;
		private static global::XLua.__Gen_Hotfix_Delegate1185 __Hotfix0_set_res;
		private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_usersn;
		private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_usersn;
		private static global::XLua.__Gen_Hotfix_Delegate1111 __Hotfix0_get_staff;
		private static global::XLua.__Gen_Hotfix_Delegate1056 __Hotfix0_set_staff;
		private static global::XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

		public CS_PacketRoomWeddingStaffRes()
		{
			// Captures the Lua state for this instance. All later hooks on the object receive this
			// same table.
			if (_c__Hotfix0_ctor != null) { this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this); }
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return __Hotfix0_get_id1 != null ? __Hotfix0_get_id1.Invoke(this.__Hotfix_xluaStateTable) : _id1 ; }
			set { if (__Hotfix0_set_id1 != null) { __Hotfix0_set_id1.Invoke(this.__Hotfix_xluaStateTable, value); } else { _id1 = value;} }
		}
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return __Hotfix0_get_id2 != null ? __Hotfix0_get_id2.Invoke(this.__Hotfix_xluaStateTable) : _id2 ; }
			set { if (__Hotfix0_set_id2 != null) { __Hotfix0_set_id2.Invoke(this.__Hotfix_xluaStateTable, value); } else { _id2 = value;} }
		}
		
		/// <summary>
		/// Required tag 3 carries the result code as a varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get { return __Hotfix0_get_res != null ? __Hotfix0_get_res.Invoke(this.__Hotfix_xluaStateTable) : _res ; }
			set { if (__Hotfix0_set_res != null) { __Hotfix0_set_res.Invoke(this.__Hotfix_xluaStateTable, value); } else { _res = value;} }
		}
		
		/// <summary>
		/// usersn is a required int on tag 4, encoded as a plain varint, so negative values take
		/// ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int usersn
		{
			get { return __Hotfix0_get_usersn != null ? __Hotfix0_get_usersn.Invoke(this.__Hotfix_xluaStateTable) : _usersn ; }
			set { if (__Hotfix0_set_usersn != null) { __Hotfix0_set_usersn.Invoke(this.__Hotfix_xluaStateTable, value); } else { _usersn = value;} }
		}
		
		/// <summary>
		/// Declared with the same TwosComplement format as the numeric fields, under required tag
		/// 5.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"staff", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::BELROREN.WEDDING_STAFF staff
		{
			get { return __Hotfix0_get_staff != null ? __Hotfix0_get_staff.Invoke(this.__Hotfix_xluaStateTable) : _staff ; }
			// With a setter hook installed, _staff is never written, so an unhooked getter would
			// still return the old value.
			set { if (__Hotfix0_set_staff != null) { __Hotfix0_set_staff.Invoke(this.__Hotfix_xluaStateTable, value); } else { _staff = value;} }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// With no hook, protobuf-net's Extensible helper lazily creates the unknown-field store in
		/// extensionObject when createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ if (__Hotfix0_GetExtensionObject != null) { return __Hotfix0_GetExtensionObject.Invoke(this.__Hotfix_xluaStateTable, createIfMissing); } return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
