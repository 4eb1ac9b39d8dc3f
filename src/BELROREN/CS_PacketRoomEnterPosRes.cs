/*
 * Carries the fields of CS_PacketRoomEnterPosReq plus a ret_error_code res and an int usersn,
 * serialized by protobuf-net under tags 1 to 12. Each property first looks for its static
 * delegate. When the delegate is assigned, the property reads or writes through it with the
 * instance's Lua table instead of the private field. Because res and usersn take tags 3 and 4,
 * pos, point and every float sit two tags higher than in the request.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using XLua;

namespace BELROREN
{
	[Serializable, ProtoContract(Name = "CS_PacketRoomEnterPosRes")]
	public class CS_PacketRoomEnterPosRes : IExtensible
	{
		/// <summary>
		/// Each backing field is touched only when its property's delegate is null. A set through a
		/// delegate leaves the field unchanged.
		/// </summary>
		private PacketID _id1;

		private PacketID2 _id2;

		private ret_error_code _res;

		private int _usersn;

		private SOCIAL_ROOM_POS _pos;

		private int _point;

		private float _posx;

		private float _posy;

		private float _posz;

		private float _dirx;

		private float _diry;

		private float _dirz;

		private IExtension extensionObject;

		/// <summary>
		/// Null until the constructor delegate runs and returns a table, and passed as-is to every
		/// property delegate.
		/// </summary>
		private LuaTable __Hotfix_xluaStateTable;

		/// <summary>
		/// Static delegates are shared by all instances, so assigning one switches that member's
		/// behavior for every object of this class.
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

		private static __Gen_Hotfix_Delegate1112 __Hotfix0_get_pos;

		private static __Gen_Hotfix_Delegate1113 __Hotfix0_set_pos;

		private static __Gen_Hotfix_Delegate78 __Hotfix0_get_point;

		private static __Gen_Hotfix_Delegate99 __Hotfix0_set_point;

		private static __Gen_Hotfix_Delegate79 __Hotfix0_get_posx;

		private static __Gen_Hotfix_Delegate62 __Hotfix0_set_posx;

		private static __Gen_Hotfix_Delegate79 __Hotfix0_get_posy;

		private static __Gen_Hotfix_Delegate62 __Hotfix0_set_posy;

		private static __Gen_Hotfix_Delegate79 __Hotfix0_get_posz;

		private static __Gen_Hotfix_Delegate62 __Hotfix0_set_posz;

		private static __Gen_Hotfix_Delegate79 __Hotfix0_get_dirx;

		private static __Gen_Hotfix_Delegate62 __Hotfix0_set_dirx;

		private static __Gen_Hotfix_Delegate79 __Hotfix0_get_diry;

		private static __Gen_Hotfix_Delegate62 __Hotfix0_set_diry;

		private static __Gen_Hotfix_Delegate79 __Hotfix0_get_dirz;

		private static __Gen_Hotfix_Delegate62 __Hotfix0_set_dirz;

		private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

		/// <summary>
		/// Required fields are written even at their default. id1 uses key byte 8 (tag 1, varint
		/// wire type).
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get
			{
				// The boxed field is never null; only a null from the delegate falls through to
				// default(PacketID).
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
				// A null result from the delegate is read as default(ret_error_code).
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
					// Reached only with no delegate. The next get returns this value unless a get
					// delegate has since been assigned.
					_res = value;
				}
			}
		}

		/// <summary>
		/// Tag 4 as a two's-complement varint: a usersn of 300 encodes as two bytes, and any
		/// negative usersn as ten.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name = "usersn", DataFormat = DataFormat.TwosComplement)]
		public int usersn
		{
			get
			{
				// No null check is needed because the int delegate returns int directly.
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
		/// pos and point have the same names and types as in the request, but use tags 5 and 6 here
		/// instead of 3 and 4.
		/// </summary>
		[ProtoMember(5, IsRequired = true, Name = "pos", DataFormat = DataFormat.TwosComplement)]
		public SOCIAL_ROOM_POS pos
		{
			get
			{
				object obj = (__Hotfix0_get_pos != null) ? __Hotfix0_get_pos.Invoke(__Hotfix_xluaStateTable) : ((object)_pos);
				if (obj == null)
				{
					return default(SOCIAL_ROOM_POS);
				}
				return (SOCIAL_ROOM_POS)obj;
			}
			set
			{
				if (__Hotfix0_set_pos != null)
				{
					// The setter hands the value only to the delegate, and _pos is not updated.
					__Hotfix0_set_pos.Invoke(__Hotfix_xluaStateTable, value);
				}
				else
				{
					_pos = value;
				}
			}
		}

		[ProtoMember(6, IsRequired = true, Name = "point", DataFormat = DataFormat.TwosComplement)]
		public int point
		{
			get
			{
				return (__Hotfix0_get_point != null) ? __Hotfix0_get_point.Invoke(__Hotfix_xluaStateTable) : _point;
			}
			set
			{
				if (__Hotfix0_set_point != null)
				{
					__Hotfix0_set_point.Invoke(__Hotfix_xluaStateTable, value);
				}
				else
				{
					_point = value;
				}
			}
		}

		/// <summary>
		/// DefaultValue 0f with IsRequired false means 0f is omitted on the wire and restored as 0f
		/// on read. A nonzero posx costs five bytes: key (7&lt;&lt;3)|5 = 61 plus four float bytes.
		/// </summary>
		[DefaultValue(0f)]
		[ProtoMember(7, IsRequired = false, Name = "posx", DataFormat = DataFormat.FixedSize)]
		public float posx
		{
			get
			{
				// A null from the delegate reads as 0f, the declared default.
				object obj = (__Hotfix0_get_posx != null) ? __Hotfix0_get_posx.Invoke(__Hotfix_xluaStateTable) : ((object)_posx);
				if (obj == null)
				{
					return 0f;
				}
				return (float)obj;
			}
			set
			{
				if (__Hotfix0_set_posx != null)
				{
					__Hotfix0_set_posx.Invoke(__Hotfix_xluaStateTable, value);
				}
				else
				{
					_posx = value;
				}
			}
		}

		/// <summary>
		/// posy follows the same skip-at-zero fixed32 rule, on tag 8.
		/// </summary>
		[ProtoMember(8, IsRequired = false, Name = "posy", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(0f)]
		public float posy
		{
			get
			{
				object obj = (__Hotfix0_get_posy != null) ? __Hotfix0_get_posy.Invoke(__Hotfix_xluaStateTable) : ((object)_posy);
				if (obj == null)
				{
					return 0f;
				}
				return (float)obj;
			}
			set
			{
				if (__Hotfix0_set_posy != null)
				{
					__Hotfix0_set_posy.Invoke(__Hotfix_xluaStateTable, value);
				}
				else
				{
					_posy = value;
				}
			}
		}

		[ProtoMember(9, IsRequired = false, Name = "posz", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(0f)]
		public float posz
		{
			get
			{
				object obj = (__Hotfix0_get_posz != null) ? __Hotfix0_get_posz.Invoke(__Hotfix_xluaStateTable) : ((object)_posz);
				if (obj == null)
				{
					return 0f;
				}
				return (float)obj;
			}
			set
			{
				if (__Hotfix0_set_posz != null)
				{
					__Hotfix0_set_posz.Invoke(__Hotfix_xluaStateTable, value);
				}
				else
				{
					_posz = value;
				}
			}
		}

		/// <summary>
		/// The direction floats use tags 10 to 12. For tag 12 the key is (12&lt;&lt;3)|5 = 101,
		/// still one byte because it is below 128.
		/// </summary>
		[DefaultValue(0f)]
		[ProtoMember(10, IsRequired = false, Name = "dirx", DataFormat = DataFormat.FixedSize)]
		public float dirx
		{
			get
			{
				object obj = (__Hotfix0_get_dirx != null) ? __Hotfix0_get_dirx.Invoke(__Hotfix_xluaStateTable) : ((object)_dirx);
				if (obj == null)
				{
					return 0f;
				}
				return (float)obj;
			}
			set
			{
				if (__Hotfix0_set_dirx != null)
				{
					__Hotfix0_set_dirx.Invoke(__Hotfix_xluaStateTable, value);
				}
				else
				{
					_dirx = value;
				}
			}
		}

		[ProtoMember(11, IsRequired = false, Name = "diry", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(0f)]
		public float diry
		{
			get
			{
				// diry reads through its delegate like the others; a null there becomes 0f rather
				// than failing the unbox.
				object obj = (__Hotfix0_get_diry != null) ? __Hotfix0_get_diry.Invoke(__Hotfix_xluaStateTable) : ((object)_diry);
				if (obj == null)
				{
					return 0f;
				}
				return (float)obj;
			}
			set
			{
				if (__Hotfix0_set_diry != null)
				{
					__Hotfix0_set_diry.Invoke(__Hotfix_xluaStateTable, value);
				}
				else
				{
					_diry = value;
				}
			}
		}

		[DefaultValue(0f)]
		[ProtoMember(12, IsRequired = false, Name = "dirz", DataFormat = DataFormat.FixedSize)]
		public float dirz
		{
			get
			{
				object obj = (__Hotfix0_get_dirz != null) ? __Hotfix0_get_dirz.Invoke(__Hotfix_xluaStateTable) : ((object)_dirz);
				if (obj == null)
				{
					return 0f;
				}
				return (float)obj;
			}
			set
			{
				if (__Hotfix0_set_dirz != null)
				{
					__Hotfix0_set_dirz.Invoke(__Hotfix_xluaStateTable, value);
				}
				else
				{
					_dirz = value;
				}
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hotfix0_GetExtensionObject != null)
			{
				return __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing);
			}
			// Unknown fields are stored in extensionObject, which protobuf-net creates only when
			// createIfMissing is true.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

		/// <summary>
		/// Stores whatever table the constructor delegate returns, or leaves it null when no
		/// delegate is assigned.
		/// </summary>
		public CS_PacketRoomEnterPosRes()
		{
			if (_c__Hotfix0_ctor != null)
			{
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
			}
		}
	}
}
