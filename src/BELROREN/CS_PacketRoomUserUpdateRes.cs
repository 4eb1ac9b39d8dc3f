/*
 * Carries two required identifiers and a required integer, usersn, at tag 3, all serialized by
 * protobuf-net as plain varints. Each getter and setter hands off to its static delegate, with the
 * per-instance Lua state table, when that delegate is set, and otherwise uses its private field.
 */
using System;
using ProtoBuf;

namespace BELROREN
{
	[Serializable, ProtoContract(Name = "CS_PacketRoomUserUpdateRes")]
	public class CS_PacketRoomUserUpdateRes : IExtensible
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

		/// <summary>
		/// With plain varint encoding, 300 takes two bytes while -1 takes ten; IsRequired means a
		/// value of 0 is still written.
		/// </summary>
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
				// A delegate here replaces the store completely, and the method returns right
				// after it, so _usersn and the delegate-backed value can drift apart.
				if (__Hotfix0_set_usersn != null) {
					__Hotfix0_set_usersn(__Hotfix_xluaStateTable, value);
					return;
				}
				this._usersn = value;
			}
		}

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
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		private static XLua.__Gen_Hotfix_Delegate1072 drh;
		//lua hotfix inject End
		public CS_PacketRoomUserUpdateRes()
		{
			//lua hotfix inject Begin
			if (_c__Hotfix0_ctor != null) {
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
			}
			//lua hotfix inject End
		}


		/// <summary>
		/// When drh is null, the extension lives in extensionObject. It is created on first demand
		/// with createIfMissing true, and with false the result is null until then.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
		    if (drh!= null) {
		        return drh(__Hotfix_xluaStateTable, createIfMissing);
		    }
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
