/*
 * Carries the result of a guild icon change as a protobuf-net message: packet-id header, a
 * ret_error_code result and the icon, all four required, on tags 1 to 4. Getters and setters send
 * the call to a static XLua hook with this instance's state table when that hook is set, and
 * otherwise use their private field. The state table comes from the constructor hook; if that hook
 * is absent when the object is built, later hooks get null for this instance.
 */
using ProtoBuf;
using System;

namespace BELROREN
{
	[Serializable, ProtoContract(Name="CS_PacketGuildModifyIconRes")]
	public class CS_PacketGuildModifyIconRes : IExtensible
	{
		private PacketID _id1;

		private PacketID2 _id2;

		/// <summary>
		/// Result code for the request; because tag 3 is required, it is always serialized, even
		/// when it holds the enum's zero value.
		/// </summary>
		private ret_error_code _res;

		private int _icon;

		private IExtension extensionObject;

		private XLua.LuaTable __Hotfix_xluaStateTable;

		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;

		private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;

		private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;

		private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;

		private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;

		private static XLua.__Gen_Hotfix_Delegate1184 __Hotfix0_get_res;

		private static XLua.__Gen_Hotfix_Delegate1185 __Hotfix0_set_res;

		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_icon;

		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_icon;

		private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

		[ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
		public PacketID id1
		{
			get
			{
				if (__Hotfix0_get_id1 != null)
				{
					return __Hotfix0_get_id1.Invoke(__Hotfix_xluaStateTable);
				}
				return this._id1;
			}
			set
			{
				if (__Hotfix0_set_id1 != null)
				{
					__Hotfix0_set_id1.Invoke(__Hotfix_xluaStateTable, value);
				}
				else
				{
					this._id1 = value;
				}
			}
		}

		[ProtoMember(2, IsRequired=true, Name="id2", DataFormat=DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get
			{
				if (__Hotfix0_get_id2 != null)
				{
					return __Hotfix0_get_id2.Invoke(__Hotfix_xluaStateTable);
				}
				return this._id2;
			}
			set
			{
				if (__Hotfix0_set_id2 != null)
				{
					__Hotfix0_set_id2.Invoke(__Hotfix_xluaStateTable, value);
				}
				else
				{
					this._id2 = value;
				}
			}
		}

		[ProtoMember(3, IsRequired=true, Name="res", DataFormat=DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get
			{
				if (__Hotfix0_get_res != null)
				{
					return __Hotfix0_get_res.Invoke(__Hotfix_xluaStateTable);
				}
				return this._res;
			}
			set
			{
				if (__Hotfix0_set_res != null)
				{
					__Hotfix0_set_res.Invoke(__Hotfix_xluaStateTable, value);
				}
				else
				{
					this._res = value;
				}
			}
		}

		/// <summary>
		/// Required on tag 4, so the icon travels even when res reports a failure; icon = 7 is
		/// written as key 0x20 then 0x07.
		/// </summary>
		[ProtoMember(4, IsRequired=true, Name="icon", DataFormat=DataFormat.TwosComplement)]
		public int icon
		{
			get
			{
				if (__Hotfix0_get_icon != null)
				{
					return __Hotfix0_get_icon.Invoke(__Hotfix_xluaStateTable);
				}
				return this._icon;
			}
			set
			{
				// When a setter hook is installed, _icon is left untouched and only Lua sees the
				// new value.
				if (__Hotfix0_set_icon != null)
				{
					__Hotfix0_set_icon.Invoke(__Hotfix_xluaStateTable, value);
				}
				else
				{
					this._icon = value;
				}
			}
		}

		/// <summary>
		/// Unknown fields read from the wire are kept through this accessor; without
		/// createIfMissing the helper does not allocate storage.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hotfix0_GetExtensionObject != null)
			{
				return __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing);
			}
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		public CS_PacketGuildModifyIconRes()
		{
			// The hook is called with the new object and its return value becomes the per-instance
			// state table.
			if (_c__Hotfix0_ctor != null)
			{
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
			}
		}
	}
}
