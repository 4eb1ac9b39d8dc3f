/*
 * Carries a FLY_STATE value alongside the two packet ids as a three-field protobuf-net message.
 * Reads and writes of id1, id2 and state go through their static delegates, with this instance's
 * Lua table, when those are assigned, and through the private fields otherwise. The constructor
 * sets the table only when its own delegate is assigned.
 */
using ProtoBuf;
using System;
using XLua;

namespace BELROREN
{
	[Serializable, ProtoContract(Name = "CS_PacketRoomFlyStateReq")]
	public class CS_PacketRoomFlyStateReq : IExtensible
	{
		private PacketID _id1;

		private PacketID2 _id2;

		private FLY_STATE _state;

		private IExtension extensionObject;

		private LuaTable __Hotfix_xluaStateTable;

		private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;

		private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;

		private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;

		private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;

		private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;

		private static __Gen_Hotfix_Delegate1114 __Hotfix0_get_state;

		private static __Gen_Hotfix_Delegate1115 __Hotfix0_set_state;

		private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

		[ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get
			{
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

		/// <summary>
		/// Required, so state is written under tag 3 even at its default.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name = "state", DataFormat = DataFormat.TwosComplement)]
		public FLY_STATE state
		{
			get
			{
				// The boxed field can't be null; a null from the delegate reads as
				// default(FLY_STATE).
				object obj = (__Hotfix0_get_state != null) ? __Hotfix0_get_state.Invoke(__Hotfix_xluaStateTable) : ((object)_state);
				if (obj == null)
				{
					return default(FLY_STATE);
				}
				return (FLY_STATE)obj;
			}
			set
			{
				if (__Hotfix0_set_state != null)
				{
					// While a delegate is set, _state is not written, so removing the delegate
					// later exposes the older field value.
					__Hotfix0_set_state.Invoke(__Hotfix_xluaStateTable, value);
				}
				else
				{
					_state = value;
				}
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hotfix0_GetExtensionObject != null)
			{
				return __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing);
			}
			// protobuf-net keeps unread fields here, creating the holder only when createIfMissing
			// is true.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

		/// <summary>
		/// The returned table is kept for all later delegate calls on this instance.
		/// </summary>
		public CS_PacketRoomFlyStateReq()
		{
			if (_c__Hotfix0_ctor != null)
			{
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
			}
		}
	}
}
