/*
 * Carries the result of a guild rename as a protobuf-net message: packet-id header and
 * ret_error_code as required tags 1 to 3, plus an optional name on tag 4. Each accessor first
 * checks its static XLua hook and forwards there with the instance's Lua state table; only without
 * a hook does it touch the private field. The constructor sets name to empty before running the
 * constructor hook, so the default and the initial value agree.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace BELROREN
{
	[Serializable, ProtoContract(Name="CS_PacketGuildModifyNameRes")]
	public class CS_PacketGuildModifyNameRes : IExtensible
	{
		private PacketID _id1;

		private PacketID2 _id2;

		/// <summary>
		/// Result of the rename; required, so it is always on the wire.
		/// </summary>
		private ret_error_code _res;

		private string _name;

		private IExtension extensionObject;

		private XLua.LuaTable __Hotfix_xluaStateTable;

		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;

		private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;

		private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;

		private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;

		private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;

		private static XLua.__Gen_Hotfix_Delegate1184 __Hotfix0_get_res;

		private static XLua.__Gen_Hotfix_Delegate1185 __Hotfix0_set_res;

		private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_name;

		private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_name;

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
		/// Optional with an empty-string default: an empty name is not written, and a message
		/// without tag 4 leaves name as the empty string set in the constructor, so empty and
		/// absent are indistinguishable.
		/// </summary>
		[DefaultValue(""), ProtoMember(4, IsRequired=false, Name="name", DataFormat=DataFormat.Default)]
		public string name
		{
			get
			{
				if (__Hotfix0_get_name != null)
				{
					return __Hotfix0_get_name.Invoke(__Hotfix_xluaStateTable);
				}
				return this._name;
			}
			set
			{
				// A setter hook receives the value instead of _name, which keeps its earlier
				// contents.
				if (__Hotfix0_set_name != null)
				{
					__Hotfix0_set_name.Invoke(__Hotfix_xluaStateTable, value);
				}
				else
				{
					this._name = value;
				}
			}
		}

		/// <summary>
		/// Gives protobuf-net a place for unrecognised fields; the helper allocates it only when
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

		public CS_PacketGuildModifyNameRes()
		{
			// Unlike the request type, name starts as empty rather than null, matching the
			// DefaultValue and keeping an untouched instance's name off the wire.
			this._name = string.Empty;
			// Runs after the string is set, so the hook sees the empty name.
			if (_c__Hotfix0_ctor != null)
			{
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
			}
		}
	}
}
