/*
 * Describes a request that toggles the guild's needacp flag as a protobuf-net message: the
 * packet-id header and one required bool on tags 1 to 3. Each property forwards to a static XLua
 * hook, with this instance's Lua state table, when that hook is installed, and otherwise reads or
 * writes its private field. The constructor only obtains the state table from the constructor
 * hook.
 */
using ProtoBuf;
using System;

namespace BELROREN
{
	[Serializable, ProtoContract(Name="CS_PacketGuildModifyNeedAcpReq")]
	public class CS_PacketGuildModifyNeedAcpReq : IExtensible
	{
		private PacketID _id1;

		private PacketID2 _id2;

		/// <summary>
		/// Starts false, since nothing in the constructor sets it.
		/// </summary>
		private bool _needacp;

		private IExtension extensionObject;

		private XLua.LuaTable __Hotfix_xluaStateTable;

		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;

		private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;

		private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;

		private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;

		private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;

		/// <summary>
		/// These hooks are static, so overriding the flag in Lua affects every instance of this
		/// type at once.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_needacp;

		private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_needacp;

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
		/// Required bool encoded as a varint 0 or 1; true is written as key 0x18 then 0x01, and
		/// false is still written because the field is required.
		/// </summary>
		[ProtoMember(3, IsRequired=true, Name="needacp", DataFormat=DataFormat.Default)]
		public bool needacp
		{
			get
			{
				if (__Hotfix0_get_needacp != null)
				{
					return __Hotfix0_get_needacp.Invoke(__Hotfix_xluaStateTable);
				}
				return this._needacp;
			}
			set
			{
				if (__Hotfix0_set_needacp != null)
				{
					// Once a setter hook exists, _needacp stops tracking assigned values.
					__Hotfix0_set_needacp.Invoke(__Hotfix_xluaStateTable, value);
				}
				else
				{
					this._needacp = value;
				}
			}
		}

		/// <summary>
		/// Returns protobuf-net's unknown-field store, creating it through the ref only when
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

		public CS_PacketGuildModifyNeedAcpReq()
		{
			// The returned table is what every other hook on this instance receives.
			if (_c__Hotfix0_ctor != null)
			{
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
			}
		}
	}
}
