/*
 * Carries the result of a guild notice change as a protobuf-net message holding only the packet-id
 * header and a ret_error_code, all required, on tags 1 to 3. Each property checks a static XLua
 * hook and, if set, forwards to it with this instance's Lua state table; otherwise it uses the
 * private field. The constructor fetches that state table from the constructor hook.
 */
using ProtoBuf;
using System;

namespace BELROREN
{
	[Serializable, ProtoContract(Name="CS_PacketGuildSettingRes")]
	public class CS_PacketGuildSettingRes : IExtensible
	{
		private PacketID _id1;

		private PacketID2 _id2;

		/// <summary>
		/// The only payload beyond the header; it starts at the enum's zero value until set or
		/// read.
		/// </summary>
		private ret_error_code _res;

		private IExtension extensionObject;

		private XLua.LuaTable __Hotfix_xluaStateTable;

		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;

		private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;

		private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;

		private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;

		private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;

		private static XLua.__Gen_Hotfix_Delegate1184 __Hotfix0_get_res;

		private static XLua.__Gen_Hotfix_Delegate1185 __Hotfix0_set_res;

		/// <summary>
		/// Static like the property hooks, so an override here changes extension handling for all
		/// instances.
		/// </summary>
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
		/// Required, so tag 3 is written whatever the result value is.
		/// </summary>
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
					// With a setter hook, _res keeps its previous value and only Lua sees the new
					// code.
					__Hotfix0_set_res.Invoke(__Hotfix_xluaStateTable, value);
				}
				else
				{
					this._res = value;
				}
			}
		}

		/// <summary>
		/// Explicit interface member that protobuf-net uses for fields it does not recognise; the
		/// ref lets the helper create and keep the store in extensionObject.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hotfix0_GetExtensionObject != null)
			{
				return __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing);
			}
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		public CS_PacketGuildSettingRes()
		{
			// Without a constructor hook, __Hotfix_xluaStateTable stays null for the object's
			// lifetime.
			if (_c__Hotfix0_ctor != null)
			{
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
			}
		}
	}
}
