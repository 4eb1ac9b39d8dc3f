/*
 * Carries a protobuf-net message with two fields, id1 and id2, each routed through an optional
 * static delegate that takes this instance's Lua table. When the delegate is assigned, the
 * property reads or writes through it and leaves the backing field untouched. Otherwise the
 * property uses the field directly. The constructor fills the Lua table only when its own delegate
 * is assigned, so the table stays null for instances built without one.
 */
using ProtoBuf;
using System;
using XLua;

namespace BELROREN
{
	[Serializable, ProtoContract(Name = "CS_PacketRoomDonotStartRes")]
	public class CS_PacketRoomDonotStartRes : IExtensible
	{
		private PacketID _id1;

		private PacketID2 _id2;

		private IExtension extensionObject;

		private LuaTable __Hotfix_xluaStateTable;

		private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;

		private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;

		private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;

		private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;

		private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;

		private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

		[ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get
			{
				// Boxing the enum field never yields null, so the default branch below is reached
				// only when the delegate returns null.
				object obj = (__Hotfix0_get_id1 != null) ? __Hotfix0_get_id1.Invoke(__Hotfix_xluaStateTable) : ((object)_id1);
				if (obj == null)
				{
					return default(PacketID);
				}
				return (PacketID)obj;
			}
			set
			{
				if (__Hotfix0_set_id1 != null)
				{
					__Hotfix0_set_id1.Invoke(__Hotfix_xluaStateTable, value);
				}
				else
				{
					_id1 = value;
				}
			}
		}

		[ProtoMember(2, IsRequired = true, Name = "id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get
			{
				object obj = (__Hotfix0_get_id2 != null) ? __Hotfix0_get_id2.Invoke(__Hotfix_xluaStateTable) : ((object)_id2);
				if (obj == null)
				{
					return default(PacketID2);
				}
				return (PacketID2)obj;
			}
			set
			{
				if (__Hotfix0_set_id2 != null)
				{
					__Hotfix0_set_id2.Invoke(__Hotfix_xluaStateTable, value);
				}
				else
				{
					_id2 = value;
				}
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hotfix0_GetExtensionObject != null)
			{
				return __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing);
			}
			// protobuf-net keeps unknown fields in extensionObject. With createIfMissing false,
			// this can return null when nothing has been stored.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

		public CS_PacketRoomDonotStartRes()
		{
			if (_c__Hotfix0_ctor != null)
			{
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
			}
		}
	}
}
