/*
 * Carries a request with two required identifiers, a required integer usersn and a required
 * WEDDING_STAFF value at tags 1 to 4. Each of the four properties reads or writes through its own
 * static delegate when that delegate is set, passing the instance's Lua state table first.
 * Otherwise each property uses its matching private field. The constructor asks an optional static
 * delegate for that table, and GetExtensionObject likewise defers to dri before protobuf-net's
 * default handling.
 */
using System;
using ProtoBuf;

namespace BELROREN
{
	[Serializable, ProtoContract(Name = "CS_PacketRoomWeddingStaffReq")]
	public class CS_PacketRoomWeddingStaffReq : IExtensible
	{
		private PacketID _id1;

		[ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get
			{
				if (__Hotfix0_get_id1 != null) {
					return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
				}
				return this._id1;
			}
			set
			{
				if (__Hotfix0_set_id1 != null) {
					__Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
					return;
				}
				this._id1 = value;
			}
		}

		[ProtoMember(2, IsRequired = true, Name = "id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get
			{
				if (__Hotfix0_get_id2 != null) {
					return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
				}
				return this._id2;
			}
			set
			{
				if (__Hotfix0_set_id2 != null) {
					__Hotfix0_set_id2(__Hotfix_xluaStateTable, value);
					return;
				}
				this._id2 = value;
			}
		}

		private int _usersn;

		[ProtoMember(3, IsRequired = true, Name = "usersn", DataFormat = DataFormat.TwosComplement)]
		public int usersn
		{
			get
			{
				if (__Hotfix0_get_usersn != null) {
					return __Hotfix0_get_usersn(__Hotfix_xluaStateTable);
				}
				return this._usersn;
			}
			set
			{
				if (__Hotfix0_set_usersn != null) {
					__Hotfix0_set_usersn(__Hotfix_xluaStateTable, value);
					return;
				}
				this._usersn = value;
			}
		}

		private WEDDING_STAFF _staff;

		/// <summary>
		/// staff is an enum sent as a plain varint; the tag numbers 1 to 4 decide wire order, not
		/// the order in which fields appear in the class.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name = "staff", DataFormat = DataFormat.TwosComplement)]
		public WEDDING_STAFF staff
		{
			get
			{
				if (__Hotfix0_get_staff != null) {
					return __Hotfix0_get_staff(__Hotfix_xluaStateTable);
				}
				return this._staff;
			}
			set
			{
				if (__Hotfix0_set_staff != null) {
					__Hotfix0_set_staff(__Hotfix_xluaStateTable, value);
					return;
				}
				this._staff = value;
			}
		}

        /// <summary>
        /// Declared after the properties; its placement has no effect on serialization because
        /// protobuf-net works from the attributed properties.
        /// </summary>
        private PacketID2 _id2;

		private IExtension extensionObject;
		//lua hotfix inject Begin
		private XLua.LuaTable __Hotfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
		private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
		private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
		private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_usersn;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_usersn;
		private static XLua.__Gen_Hotfix_Delegate1111 __Hotfix0_get_staff;
		private static XLua.__Gen_Hotfix_Delegate1056 __Hotfix0_set_staff;
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		private static XLua.__Gen_Hotfix_Delegate1072 dri;
		//lua hotfix inject End
		public CS_PacketRoomWeddingStaffReq()
		{
			//lua hotfix inject Begin
			if (_c__Hotfix0_ctor != null) {
				// Runs while every field still holds its default, so the delegate sees an object
				// with zero identifiers, usersn 0 and the default staff value.
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
			}
			//lua hotfix inject End
		}


		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
		    if (dri!= null) {
		        return dri(__Hotfix_xluaStateTable, createIfMissing);
		    }
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
