/*
 * Describes a request to change the guild icon as a protobuf-net message: the two packet-id header
 * fields and one required int, icon, on tags 1 to 3. Each accessor forwards to a static XLua hook
 * when one is installed and otherwise reads or writes its private field. The constructor only
 * fetches this instance's Lua state table from the constructor hook.
 */
using ProtoBuf;
using System;

namespace BELROREN
{
	[Serializable, ProtoContract(Name="CS_PacketGuildModifyIconReq")]
	public class CS_PacketGuildModifyIconReq : IExtensible
	{
		private PacketID _id1;

		private PacketID2 _id2;

		private int _icon;

		private IExtension extensionObject;

		private XLua.LuaTable __Hotfix_xluaStateTable;

		/// <summary>
		/// Static, so one hook serves every instance; the state table is the only per-instance data
		/// a hook receives.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;

		private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;

		private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;

		private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;

		private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;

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

		/// <summary>
		/// Required, so tag 3 is written even when icon is 0; icon = 5 goes out as key byte 0x18
		/// (tag 3, varint) then 0x05.
		/// </summary>
		[ProtoMember(3, IsRequired=true, Name="icon", DataFormat=DataFormat.TwosComplement)]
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
				// A setter hook takes the value instead of _icon, so the field is not updated
				// while the hook is installed.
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
		/// Lets protobuf-net keep fields it does not recognise; storage is created lazily only when
		/// createIfMissing is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hotfix0_GetExtensionObject != null)
			{
				return __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing);
			}
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		public CS_PacketGuildModifyIconReq()
		{
			// No field initialisation happens here, so _icon starts at 0 and the hook sees that
			// value.
			if (_c__Hotfix0_ctor != null)
			{
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
			}
		}
	}
}
