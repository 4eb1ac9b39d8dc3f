/*
 * Holds one gift-set record as a protobuf-net message: six required scalar members under tags 1 to
 * 6, four repeated lists under tags 7 to 10, and a slot for unrecognised fields. Each accessor
 * first checks a static XLua hotfix delegate. When that delegate is installed, it handles the call
 * with the instance's Lua state table and the backing field is bypassed. The constructor is the
 * only place that state table is obtained. An instance built while no constructor delegate is
 * installed keeps a null table, and that null is what later delegates receive for it.
 */
namespace BELROREN
{
	using ProtoBuf;
	using System;
	using System.Collections.Generic;
	
	[Serializable, ProtoContract(Name=@"RandomGiftInfo")]
	public class RandomGiftInfo : IExtensible
	{
		
		/// <summary>
		/// Backing store used only while no setid delegate is installed.
		/// </summary>
		private int _setid;
		
		private string _name;
		
		private string _tips;
		
		private string _icon;
		
		private GENDER _gender;
		
		private int _num_all;
		
		/// <summary>
		/// The list is created once per instance and never replaced, because the property has no
		/// setter; protobuf-net fills repeated fields by adding to this existing list, so decoding
		/// into an already used instance appends to its old contents.
		/// </summary>
		private readonly System.Collections.Generic.List<int> _itemcode = new System.Collections.Generic.List<int>();
		
		private readonly System.Collections.Generic.List<int> _itemcnt = new System.Collections.Generic.List<int>();
		
		/// <summary>
		/// Nothing in this class keeps itemcode, itemcnt, prob and always the same length, so code
		/// that pairs them by index must check their counts itself.
		/// </summary>
		private readonly System.Collections.Generic.List<int> _prob = new System.Collections.Generic.List<int>();

		private readonly System.Collections.Generic.List<bool> _always = new System.Collections.Generic.List<bool>();
		/// <summary>
		/// Starts null and is created on demand by GetExtensionObject; protobuf-net keeps fields
		/// with unknown tags here so they survive being read and written again.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		
		
		/// <summary>
		/// IsRequired makes protobuf-net write the field even when it is zero. TwosComplement
		/// encodes it as a plain varint, so a negative setid takes ten bytes on the wire.
		/// </summary>
		[ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"setid", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
		public int setid
		{
			get
			{
				// When a delegate is installed, its return value replaces _setid outright; the
				// field is not read at all.
				if (__Hotfix0_get_setid != null)
				{
					return __Hotfix0_get_setid(this.__Hotfix_xluaStateTable);
				}
				return _setid;
			}
			
			set
			{
				// An installed setter delegate takes the value and returns early, so _setid keeps
				// its previous value; reading the field directly afterwards still shows the old
				// number.
				if (__Hotfix0_set_setid != null)
				{
					__Hotfix0_set_setid(this.__Hotfix_xluaStateTable, value);
					return;
				}
				_setid = value;
			}
		}
		
		/// <summary>
		/// Strings are written as length-prefixed UTF-8 bytes; being required, name goes on the
		/// wire on every serialization.
		/// </summary>
		[ProtoBuf.ProtoMember(2, IsRequired=true, Name=@"name", DataFormat=ProtoBuf.DataFormat.Default)]
		public string name
		{
			get
			{
				if (__Hotfix0_get_name != null)
				{
					return __Hotfix0_get_name(this.__Hotfix_xluaStateTable);
				}
				return _name;
			}
			
			set
			{
				if (__Hotfix0_set_name != null)
				{
					__Hotfix0_set_name(this.__Hotfix_xluaStateTable, value);
					return;
				}
				_name = value;
			}
		}
		
		[ProtoBuf.ProtoMember(3, IsRequired=true, Name=@"tips", DataFormat=ProtoBuf.DataFormat.Default)]
		public string tips
		{
			get
			{
				if (__Hotfix0_get_tips != null)
				{
					return __Hotfix0_get_tips(this.__Hotfix_xluaStateTable);
				}
				return _tips;
			}
			
			set
			{
				if (__Hotfix0_set_tips != null)
				{
					__Hotfix0_set_tips(this.__Hotfix_xluaStateTable, value);
					return;
				}
				_tips = value;
			}
		}
		
		[ProtoBuf.ProtoMember(4, IsRequired=true, Name=@"icon", DataFormat=ProtoBuf.DataFormat.Default)]
		public string icon
		{
			get
			{
				if (__Hotfix0_get_icon != null)
				{
					return __Hotfix0_get_icon(this.__Hotfix_xluaStateTable);
				}
				return _icon;
			}
			
			set
			{
				if (__Hotfix0_set_icon != null)
				{
					__Hotfix0_set_icon(this.__Hotfix_xluaStateTable, value);
					return;
				}
				_icon = value;
			}
		}
		
		/// <summary>
		/// The enum is written as its underlying integer in varint form, so values outside the
		/// declared GENDER members still round-trip as numbers.
		/// </summary>
		[ProtoBuf.ProtoMember(5, IsRequired=true, Name=@"gender", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
		public GENDER gender
		{
			get
			{
				if (__Hotfix0_get_gender != null)
				{
					return __Hotfix0_get_gender(this.__Hotfix_xluaStateTable);
				}
				return _gender;
			}
			
			set
			{
				if (__Hotfix0_set_gender != null)
				{
					__Hotfix0_set_gender(this.__Hotfix_xluaStateTable, value);
					return;
				}
				_gender = value;
			}
		}
		
		[ProtoBuf.ProtoMember(6, IsRequired=true, Name=@"num_all", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
		public int num_all
		{
			get
			{
				if (__Hotfix0_get_num_all != null)
				{
					return __Hotfix0_get_num_all(this.__Hotfix_xluaStateTable);
				}
				return _num_all;
			}
			
			set
			{
				if (__Hotfix0_set_num_all != null)
				{
					__Hotfix0_set_num_all(this.__Hotfix_xluaStateTable, value);
					return;
				}
				_num_all = value;
			}
		}
		
		/// <summary>
		/// Repeated ints without IsPacked: each element is written as its own tag plus varint, so a
		/// list of three codes costs three tags on the wire.
		/// </summary>
		[ProtoBuf.ProtoMember(7, Name=@"itemcode", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
		public System.Collections.Generic.List<int> itemcode
		{
			get
			{
				if (__Hotfix0_get_itemcode != null)
				{
					return __Hotfix0_get_itemcode(this.__Hotfix_xluaStateTable);
				}
				return _itemcode;
			}
		}
		
		[ProtoBuf.ProtoMember(8, Name=@"itemcnt", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
		public System.Collections.Generic.List<int> itemcnt
		{
			get
			{
				if (__Hotfix0_get_itemcnt != null)
				{
					return __Hotfix0_get_itemcnt(this.__Hotfix_xluaStateTable);
				}
				return _itemcnt;
			}
		}
		
		[ProtoBuf.ProtoMember(9, Name=@"prob", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
		public System.Collections.Generic.List<int> prob
		{
			get
			{
				if (__Hotfix0_get_prob != null)
				{
					return __Hotfix0_get_prob(this.__Hotfix_xluaStateTable);
				}
				return _prob;
			}
		}
		
		/// <summary>
		/// Each bool element is written as a one-byte varint under tag 10.
		/// </summary>
		[ProtoBuf.ProtoMember(10, Name=@"always", DataFormat=ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<bool> always
		{
			get
			{
				if (__Hotfix0_get_always != null)
				{
					return __Hotfix0_get_always(this.__Hotfix_xluaStateTable);
				}
				return _always;
			}
		}
		
		/// <summary>
		/// Explicit interface implementation, reachable only through an IExtensible reference;
		/// without a hook it lazily creates extensionObject when createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hotfix0_GetExtensionObject != null)
			{
				return __Hotfix0_GetExtensionObject(this.__Hotfix_xluaStateTable, createIfMissing);
			}
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		/// <summary>
		/// Per-instance Lua state, passed to every hotfix delegate; it stays null unless the
		/// constructor hook ran.
		/// </summary>
		private XLua.LuaTable __Hotfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		/// <summary>
		/// The hook runs after the field initialisers, so the four lists already exist when Lua
		/// receives this instance.
		/// </summary>
		public RandomGiftInfo() : base()
		{
			if (_c__Hotfix0_ctor != null)
			{
				this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
			}
		}
		
		/// <summary>
		/// Static, so installing one delegate changes that accessor for every RandomGiftInfo at
		/// once; a null field means the plain field path is used.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_setid;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_setid;
		private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_name;
		private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_name;
		private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_tips;
		private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_tips;
		private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_icon;
		private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_icon;
		private static XLua.__Gen_Hotfix_Delegate1105 __Hotfix0_get_gender;
		private static XLua.__Gen_Hotfix_Delegate668 __Hotfix0_set_gender;
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_num_all;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_num_all;
		private static XLua.__Gen_Hotfix_Delegate252 __Hotfix0_get_itemcode;
		private static XLua.__Gen_Hotfix_Delegate252 __Hotfix0_get_itemcnt;
		private static XLua.__Gen_Hotfix_Delegate252 __Hotfix0_get_prob;
		private static XLua.__Gen_Hotfix_Delegate268 __Hotfix0_get_always;
		private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
	}
	
}
