/*
 * Holds a five-field protobuf-net message: the packet ids, a ret_error_code res, an int usersn and
 * a FLY_STATE state, on tags 1 to 5 in that order. It is the CS_PacketRoomFlyStateReq layout with
 * res and usersn inserted before state, which moves state from tag 3 to tag 5. Each property uses
 * its static delegate with this instance's Lua table when that delegate is assigned, and the
 * private field otherwise. The constructor fills the table only through its own delegate.
 */
using ProtoBuf;
using System;
using XLua;

namespace BELROREN
{
	[Serializable, ProtoContract(Name = "CS_PacketRoomFlyStateRes")]
	public class CS_PacketRoomFlyStateRes : IExtensible
	{
		private PacketID _id1;

		private PacketID2 _id2;

		private ret_error_code _res;

		private int _usersn;

		private FLY_STATE _state;

		private IExtension extensionObject;

		/// <summary>
		/// Null unless the constructor delegate returns a table; every property delegate receives
		/// this value.
		/// </summary>
		private LuaTable __Hotfix_xluaStateTable;

		/// <summary>
		/// Static, so one assignment affects every instance of this class.
		/// </summary>
		private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;

		private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;

		private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;

		private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;

		private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;

		private static __Gen_Hotfix_Delegate1184 __Hotfix0_get_res;

		private static __Gen_Hotfix_Delegate1185 __Hotfix0_set_res;

		private static __Gen_Hotfix_Delegate78 __Hotfix0_get_usersn;

		private static __Gen_Hotfix_Delegate99 __Hotfix0_set_usersn;

		private static __Gen_Hotfix_Delegate1114 __Hotfix0_get_state;

		private static __Gen_Hotfix_Delegate1115 __Hotfix0_set_state;

		private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

		[ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get
			{
				// Boxing the enum field never gives null, so the check covers a delegate that
				// returns null.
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

		[ProtoMember(3, IsRequired = true, Name = "res", DataFormat = DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get
			{
				// A null from the delegate becomes default(ret_error_code).
				object obj = (__Hotfix0_get_res != null) ? __Hotfix0_get_res.Invoke(__Hotfix_xluaStateTable) : ((object)_res);
				if (obj == null)
				{
					return default(ret_error_code);
				}
				return (ret_error_code)obj;
			}
			set
			{
				if (__Hotfix0_set_res != null)
				{
					__Hotfix0_set_res.Invoke(__Hotfix_xluaStateTable, value);
				}
				else
				{
					_res = value;
				}
			}
		}

		/// <summary>
		/// Written as a varint under tag 4: a usersn of 5 takes key byte 32 plus one value byte.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name = "usersn", DataFormat = DataFormat.TwosComplement)]
		public int usersn
		{
			get
			{
				// The int delegate's result needs no null handling.
				return (__Hotfix0_get_usersn != null) ? __Hotfix0_get_usersn.Invoke(__Hotfix_xluaStateTable) : _usersn;
			}
			set
			{
				if (__Hotfix0_set_usersn != null)
				{
					__Hotfix0_set_usersn.Invoke(__Hotfix_xluaStateTable, value);
				}
				else
				{
					_usersn = value;
				}
			}
		}

		/// <summary>
		/// state sits on tag 5 here, not tag 3 as in CS_PacketRoomFlyStateReq.
		/// </summary>
		[ProtoMember(5, IsRequired = true, Name = "state", DataFormat = DataFormat.TwosComplement)]
		public FLY_STATE state
		{
			get
			{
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
					// The delegate receives the value instead of _state.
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
			// Unknown fields go to extensionObject, which protobuf-net creates only when
			// createIfMissing is true.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

		/// <summary>
		/// Keeps the table returned by the constructor delegate for later property calls.
		/// </summary>
		public CS_PacketRoomFlyStateRes()
		{
			if (_c__Hotfix0_ctor != null)
			{
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
			}
		}
	}
}
