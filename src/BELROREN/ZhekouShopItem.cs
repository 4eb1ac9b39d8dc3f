/*
 * Carries thirteen required protobuf fields: id, type, itemcode, itemcnt, limitcnt, nowcnt, mycnt,
 * moneytype, moneycost, orgcost, startsec, endsec and xiajia. The fields type and moneytype are
 * typed by the ZHEKOU_SHOPTYPE and MONEYTYPE enums. No accessor compares one field with another,
 * so pairs such as nowcnt and limitcnt, or startsec and endsec, are stored and serialized exactly
 * as given. Each accessor defers to its static XLua delegate when present and to its backing field
 * otherwise, with the per-instance Lua table from the constructor as shared state.
 */
using System;

namespace BELROREN
{
	[global::ProtoBuf.ProtoContract(Name = @"ZhekouShopItem")]
	[global::System.Serializable]
	public class ZhekouShopItem : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Assigned only by the constructor, and only when its delegate is set; every accessor
		/// delegate below gets this same reference.
		/// </summary>
		private XLua.LuaTable __Hotfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		public ZhekouShopItem()
		{
			if (_c__Hotfix0_ctor != null)
			{
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
			}
		}
		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get
			{
				if (__Hotfix0_get_id != null)
				{
					return __Hotfix0_get_id.Invoke(__Hotfix_xluaStateTable);
				}
				return _id;
			}

			set
			{
				if (__Hotfix0_set_id != null)
				{
					__Hotfix0_set_id.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_id = value;
			}
		}

		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_id;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_id;
		private ZHEKOU_SHOPTYPE _type;
		/// <summary>
		/// Tag 2 as a varint gives key byte 0x10, followed by the enum's underlying integer.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ZHEKOU_SHOPTYPE type
		{
			get
			{
				if (__Hotfix0_get_type != null)
				{
					return __Hotfix0_get_type.Invoke(__Hotfix_xluaStateTable);
				}
				return _type;
			}

			set
			{
				if (__Hotfix0_set_type != null)
				{
					__Hotfix0_set_type.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_type = value;
			}
		}

		/// <summary>
		/// Enum-typed accessors cannot use the int delegate pair, so type has its own 1171 and 1172
		/// types, just as moneytype has 1118 and 1119.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate1171 __Hotfix0_get_type;
		private static XLua.__Gen_Hotfix_Delegate1172 __Hotfix0_set_type;
		private int _itemcode;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int itemcode
		{
			get
			{
				if (__Hotfix0_get_itemcode != null)
				{
					return __Hotfix0_get_itemcode.Invoke(__Hotfix_xluaStateTable);
				}
				return _itemcode;
			}

			set
			{
				if (__Hotfix0_set_itemcode != null)
				{
					__Hotfix0_set_itemcode.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_itemcode = value;
			}
		}

		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_itemcode;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_itemcode;
		private int _itemcnt;
		/// <summary>
		/// itemcnt is an independent field; nothing here multiplies it or ties it to itemcode.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"itemcnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int itemcnt
		{
			get
			{
				if (__Hotfix0_get_itemcnt != null)
				{
					return __Hotfix0_get_itemcnt.Invoke(__Hotfix_xluaStateTable);
				}
				return _itemcnt;
			}

			set
			{
				if (__Hotfix0_set_itemcnt != null)
				{
					__Hotfix0_set_itemcnt.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_itemcnt = value;
			}
		}

		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_itemcnt;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_itemcnt;
		private int _limitcnt;
		/// <summary>
		/// limitcnt, nowcnt and mycnt are set independently, so these setters accept a nowcnt above
		/// limitcnt without complaint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"limitcnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int limitcnt
		{
			get
			{
				if (__Hotfix0_get_limitcnt != null)
				{
					return __Hotfix0_get_limitcnt.Invoke(__Hotfix_xluaStateTable);
				}
				return _limitcnt;
			}

			set
			{
				if (__Hotfix0_set_limitcnt != null)
				{
					__Hotfix0_set_limitcnt.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_limitcnt = value;
			}
		}

		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_limitcnt;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_limitcnt;
		private int _nowcnt;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"nowcnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nowcnt
		{
			get
			{
				if (__Hotfix0_get_nowcnt != null)
				{
					return __Hotfix0_get_nowcnt.Invoke(__Hotfix_xluaStateTable);
				}
				return _nowcnt;
			}

			set
			{
				if (__Hotfix0_set_nowcnt != null)
				{
					__Hotfix0_set_nowcnt.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_nowcnt = value;
			}
		}

		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_nowcnt;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_nowcnt;
		private int _mycnt;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"mycnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int mycnt
		{
			get
			{
				if (__Hotfix0_get_mycnt != null)
				{
					return __Hotfix0_get_mycnt.Invoke(__Hotfix_xluaStateTable);
				}
				return _mycnt;
			}

			set
			{
				if (__Hotfix0_set_mycnt != null)
				{
					__Hotfix0_set_mycnt.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_mycnt = value;
			}
		}

		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_mycnt;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_mycnt;
		private MONEYTYPE _moneytype;
		/// <summary>
		/// Tag 8 as a varint gives key byte 0x40, followed by the MONEYTYPE value's integer.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"moneytype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public MONEYTYPE moneytype
		{
			get
			{
				if (__Hotfix0_get_moneytype != null)
				{
					return __Hotfix0_get_moneytype.Invoke(__Hotfix_xluaStateTable);
				}
				return _moneytype;
			}

			set
			{
				if (__Hotfix0_set_moneytype != null)
				{
					__Hotfix0_set_moneytype.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_moneytype = value;
			}
		}

		private static XLua.__Gen_Hotfix_Delegate1118 __Hotfix0_get_moneytype;
		private static XLua.__Gen_Hotfix_Delegate1119 __Hotfix0_set_moneytype;
		private int _moneycost;
		/// <summary>
		/// moneycost and orgcost are separate stored ints; no difference or ratio between them is
		/// computed in this class.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"moneycost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int moneycost
		{
			get
			{
				if (__Hotfix0_get_moneycost != null)
				{
					return __Hotfix0_get_moneycost.Invoke(__Hotfix_xluaStateTable);
				}
				return _moneycost;
			}

			set
			{
				if (__Hotfix0_set_moneycost != null)
				{
					__Hotfix0_set_moneycost.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_moneycost = value;
			}
		}

		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_moneycost;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_moneycost;
		private int _orgcost;
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"orgcost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int orgcost
		{
			get
			{
				if (__Hotfix0_get_orgcost != null)
				{
					return __Hotfix0_get_orgcost.Invoke(__Hotfix_xluaStateTable);
				}
				return _orgcost;
			}

			set
			{
				if (__Hotfix0_set_orgcost != null)
				{
					__Hotfix0_set_orgcost.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_orgcost = value;
			}
		}

		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_orgcost;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_orgcost;
		private int _startsec;
		/// <summary>
		/// startsec is encoded like any int: after key 0x58, the value 1000 becomes 0xE8 0x07, that
		/// is, the low seven bits 104 with the continuation bit set, then 7 for the remaining bits.
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"startsec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int startsec
		{
			get
			{
				if (__Hotfix0_get_startsec != null)
				{
					return __Hotfix0_get_startsec.Invoke(__Hotfix_xluaStateTable);
				}
				return _startsec;
			}

			set
			{
				if (__Hotfix0_set_startsec != null)
				{
					__Hotfix0_set_startsec.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_startsec = value;
			}
		}

		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_startsec;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_startsec;
		private int _endsec;
		/// <summary>
		/// endsec sits at tag 12, key byte 0x60. Since no check ties it to startsec, an endsec
		/// below startsec serializes unchanged.
		/// </summary>
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"endsec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int endsec
		{
			get
			{
				if (__Hotfix0_get_endsec != null)
				{
					return __Hotfix0_get_endsec.Invoke(__Hotfix_xluaStateTable);
				}
				return _endsec;
			}

			set
			{
				if (__Hotfix0_set_endsec != null)
				{
					__Hotfix0_set_endsec.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_endsec = value;
			}
		}

		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_endsec;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_endsec;
		private bool _xiajia;
		/// <summary>
		/// Tag 13 is the highest here and still below 16, so its key is the single byte 0x68.
		/// Because the field is required, false is emitted as 0x68 0x00 rather than skipped.
		/// </summary>
		[global::ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"xiajia", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool xiajia
		{
			get
			{
				if (__Hotfix0_get_xiajia != null)
				{
					return __Hotfix0_get_xiajia.Invoke(__Hotfix_xluaStateTable);
				}
				return _xiajia;
			}

			set
			{
				if (__Hotfix0_set_xiajia != null)
				{
					// A setter delegate fully replaces the assignment, so _xiajia stays untouched
					// while the hook is installed.
					__Hotfix0_set_xiajia.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_xiajia = value;
			}
		}

		private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_xiajia;
		private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_xiajia;
		/// <summary>
		/// Per-instance storage for fields outside this contract, allocated lazily by the helper
		/// below.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			// A hooked version replaces the helper call, so whatever it returns is what
			// protobuf-net uses as this object's extension storage.
			if (__Hotfix0_GetExtensionObject != null)
			{
				return __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing);
			}
			// With createIfMissing false and no storage yet, the helper returns null instead of
			// allocating.
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

	}

}
