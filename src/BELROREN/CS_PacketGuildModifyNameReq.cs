/*
 * Describes a request to rename the guild as a protobuf-net message: the packet-id header plus a
 * required string, name, on tags 1 to 3. Every accessor defers to a static XLua hook when one is
 * present, passing the instance's Lua state table, and otherwise uses its private field. The
 * constructor assigns nothing but that state table.
 */
using ProtoBuf;
using System;

namespace BELROREN
{
	[Serializable, ProtoContract(Name="CS_PacketGuildModifyNameReq")]
	public class CS_PacketGuildModifyNameReq : IExtensible
	{
		private PacketID _id1;

		private PacketID2 _id2;

		/// <summary>
		/// Not initialised by the constructor, so it is null on a new instance until the setter or
		/// the deserializer assigns it.
		/// </summary>
		private string _name;

		private IExtension extensionObject;

		private XLua.LuaTable __Hotfix_xluaStateTable;

		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;

		private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;

		private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;

		private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;

		private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;

		/// <summary>
		/// Getter and setter hooks are separate delegates; installing only one leaves the other
		/// side of the property on _name.
		/// </summary>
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

		/// <summary>
		/// Required string with no default, carried as length-delimited UTF-8 on tag 3.
		/// </summary>
		[ProtoMember(3, IsRequired=true, Name="name", DataFormat=DataFormat.Default)]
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
				// With this hook in place, _name is never written.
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
		/// Unknown-field store for protobuf-net, created lazily through the ref only when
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

		public CS_PacketGuildModifyNameReq()
		{
			// Without this hook the state table stays null, and any hooks installed later receive
			// null for this instance.
			if (_c__Hotfix0_ctor != null)
			{
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
			}
		}
	}
}
