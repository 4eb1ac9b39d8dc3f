/*
 * Describes a request to change the guild notice as a protobuf-net message: the packet-id header
 * and a required string, notice, on tags 1 to 3. Every accessor defers to its static XLua hook
 * when one is installed, passing the instance's Lua state table, and otherwise uses the private
 * field. The constructor sets only that state table from the constructor hook.
 */
using ProtoBuf;
using System;

namespace BELROREN
{
	[Serializable, ProtoContract(Name="CS_PacketGuildSettingReq")]
	public class CS_PacketGuildSettingReq : IExtensible
	{
		private PacketID _id1;

		private PacketID2 _id2;

		/// <summary>
		/// Left null by the constructor; it has a value only after the setter runs or a message is
		/// read.
		/// </summary>
		private string _notice;

		private IExtension extensionObject;

		private XLua.LuaTable __Hotfix_xluaStateTable;

		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;

		private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;

		private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;

		private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;

		private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;

		/// <summary>
		/// Getter and setter hooks are independent, so a getter-only override still lets writes
		/// land in _notice.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_notice;

		private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_notice;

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
		/// Required string on tag 3, written as a length-delimited UTF-8 value; an empty notice
		/// still produces the key and a zero length.
		/// </summary>
		[ProtoMember(3, IsRequired=true, Name="notice", DataFormat=DataFormat.Default)]
		public string notice
		{
			get
			{
				if (__Hotfix0_get_notice != null)
				{
					return __Hotfix0_get_notice.Invoke(__Hotfix_xluaStateTable);
				}
				return this._notice;
			}
			set
			{
				// With the hook installed, the value is handed to Lua and _notice is not changed.
				if (__Hotfix0_set_notice != null)
				{
					__Hotfix0_set_notice.Invoke(__Hotfix_xluaStateTable, value);
				}
				else
				{
					this._notice = value;
				}
			}
		}

		/// <summary>
		/// Unknown-field support required by IExtensible; storage is lazily created only when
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

		public CS_PacketGuildSettingReq()
		{
			if (_c__Hotfix0_ctor != null)
			{
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
			}
		}
	}
}
