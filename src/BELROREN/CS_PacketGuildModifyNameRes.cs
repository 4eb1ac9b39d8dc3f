using ProtoBuf;
using System;
using System.ComponentModel;

namespace BELROREN
{
	/// <summary>
	/// Rename reply. name is optional here, so the server can omit it, for example on failure. The
	/// reader then gets "".
	/// </summary>
	[Serializable, ProtoContract(Name="CS_PacketGuildModifyNameRes")]
	public class CS_PacketGuildModifyNameRes : IExtensible
	{
		private PacketID _id1;

		private PacketID2 _id2;

		/// <summary>
		/// Required result code that decides whether name is meaningful.
		/// </summary>
		private ret_error_code _res;

		private string _name;

		private IExtension extensionObject;

		private XLua.LuaTable __Hitfix_xluaStateTable;

		private static XLua.__Gen_Hotfix_Delegate47 _c__Hitfix0_ctor;

		private static XLua.__Gen_Hotfix_Delegate1180 __Hitfix0_get_id1;

		private static XLua.__Gen_Hotfix_Delegate1181 __Hitfix0_set_id1;

		private static XLua.__Gen_Hotfix_Delegate1182 __Hitfix0_get_id2;

		private static XLua.__Gen_Hotfix_Delegate1183 __Hitfix0_set_id2;

		private static XLua.__Gen_Hotfix_Delegate1184 __Hitfix0_get_res;

		private static XLua.__Gen_Hotfix_Delegate1185 __Hitfix0_set_res;

		private static XLua.__Gen_Hotfix_Delegate48 __Hitfix0_get_name;

		private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_set_name;

		private static XLua.__Gen_Hotfix_Delegate1072 __Hitfix0_GetExtensionObject;

		[ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
		public PacketID id1
		{
			get
			{
				if (__Hitfix0_get_id1 != null)
				{
					return __Hitfix0_get_id1.Invoke(__Hitfix_xluaStateTable);
				}
				return this._id1;
			}
			set
			{
				if (__Hitfix0_set_id1 != null)
				{
					__Hitfix0_set_id1.Invoke(__Hitfix_xluaStateTable, value);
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
				if (__Hitfix0_get_id2 != null)
				{
					return __Hitfix0_get_id2.Invoke(__Hitfix_xluaStateTable);
				}
				return this._id2;
			}
			set
			{
				if (__Hitfix0_set_id2 != null)
				{
					__Hitfix0_set_id2.Invoke(__Hitfix_xluaStateTable, value);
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
				if (__Hitfix0_get_res != null)
				{
					return __Hitfix0_get_res.Invoke(__Hitfix_xluaStateTable);
				}
				return this._res;
			}
			set
			{
				if (__Hitfix0_set_res != null)
				{
					__Hitfix0_set_res.Invoke(__Hitfix_xluaStateTable, value);
				}
				else
				{
					this._res = value;
				}
			}
		}

		/// <summary>
		/// DefaultValue("") matches the constructor seed. With an empty name, protobuf-net may skip
		/// the field on the wire, and the receiver still reads "".
		/// </summary>
		[DefaultValue(""), ProtoMember(4, IsRequired=false, Name="name", DataFormat=DataFormat.Default)]
		public string name
		{
			get
			{
				// The getter hook wins over the decoded value, so a script can mask the name the
				// server returned.
				if (__Hitfix0_get_name != null)
				{
					return __Hitfix0_get_name.Invoke(__Hitfix_xluaStateTable);
				}
				return this._name;
			}
			set
			{
				if (__Hitfix0_set_name != null)
				{
					__Hitfix0_set_name.Invoke(__Hitfix_xluaStateTable, value);
				}
				else
				{
					this._name = value;
				}
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hitfix0_GetExtensionObject != null)
			{
				return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing);
			}
			// Retains fields this layout does not know, for round-trips.
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		public CS_PacketGuildModifyNameRes()
		{
			// Set before the hook so hook code sees "" and never null.
			this._name = string.Empty;
			// Constructor hook last. It gets the initialized instance and returns that instance's
			// Lua state.
			if (_c__Hitfix0_ctor != null)
			{
				__Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
			}
		}
	}
}
