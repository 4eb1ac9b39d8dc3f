/*
 * Holds a message with two packet ids, a SOCIAL_ROOM_POS value, an int point and six optional
 * floats for position and direction, serialized by protobuf-net under tags 1 to 10. Every property
 * checks its own static delegate first. If the delegate is assigned, the get or set goes through
 * it with this instance's Lua table; otherwise the private field is used. The delegates are
 * static, so assigning one changes that property for all instances at once.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using XLua;

namespace BELROREN
{
	[Serializable, ProtoContract(Name = "CS_PacketRoomEnterPosReq")]
	public class CS_PacketRoomEnterPosReq : IExtensible
	{
		/// <summary>
		/// Each backing field below is read or written only when the matching delegate is null.
		/// </summary>
		private PacketID _id1;

		private PacketID2 _id2;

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
		/// Stays null unless the constructor delegate is assigned when the object is built. In that
		/// case every other delegate receives null as its table.
		/// </summary>
		private LuaTable __Hotfix_xluaStateTable;

		private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;

		private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;

		private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;

		private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;

		private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;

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
		/// IsRequired makes protobuf-net emit this field even at its default. As a varint on tag 1,
		/// its key byte is (1&lt;&lt;3)|0 = 8.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get
			{
				// A boxed enum field is never null, so this check only guards against a delegate
				// returning null, which then reads as the enum's default.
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
					// The value goes only to the delegate, and _id1 keeps its previous value.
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
		/// Written as a varint under tag 3, even when it holds its default.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name = "pos", DataFormat = DataFormat.TwosComplement)]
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
					__Hotfix0_set_pos.Invoke(__Hotfix_xluaStateTable, value);
				}
				else
				{
					_pos = value;
				}
			}
		}

		/// <summary>
		/// With TwosComplement, a point from 0 to 127 takes one varint byte, while any negative
		/// point takes ten.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name = "point", DataFormat = DataFormat.TwosComplement)]
		public int point
		{
			get
			{
				// The int delegate returns int directly, so unlike the enum and float getters
				// there is no null case to handle.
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
		/// Optional with DefaultValue 0f, so protobuf-net skips posx when it equals 0f, and a
		/// reader that finds no tag 5 leaves it at 0f. Any other value goes out as four fixed bytes
		/// after key (5&lt;&lt;3)|5 = 45.
		/// </summary>
		[ProtoMember(5, IsRequired = false, Name = "posx", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(0f)]
		public float posx
		{
			get
			{
				// A null from the delegate becomes 0f, matching the declared default.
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
		/// Same optional fixed32 rule as posx, on tag 6.
		/// </summary>
		[ProtoMember(6, IsRequired = false, Name = "posy", DataFormat = DataFormat.FixedSize)]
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

		[ProtoMember(7, IsRequired = false, Name = "posz", DataFormat = DataFormat.FixedSize)]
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
		/// dirx, diry and dirz follow the same optional zero-default rule on tags 8 to 10. A
		/// direction of (0,0,1) sends only dirz.
		/// </summary>
		[ProtoMember(8, IsRequired = false, Name = "dirx", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(0f)]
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

		[ProtoMember(9, IsRequired = false, Name = "diry", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(0f)]
		public float diry
		{
			get
			{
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

		[ProtoMember(10, IsRequired = false, Name = "dirz", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(0f)]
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
			// Unknown fields read by protobuf-net are kept in extensionObject, which is created
			// here on demand only when createIfMissing is true.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

		/// <summary>
		/// Runs the constructor delegate, if assigned, with the new instance and keeps the returned
		/// table for later property delegate calls.
		/// </summary>
		public CS_PacketRoomEnterPosReq()
		{
			if (_c__Hotfix0_ctor != null)
			{
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
			}
		}
	}
}
