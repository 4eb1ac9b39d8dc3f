/*
 * Carries a protobuf-net message of an int id, a string name and four ints (month_s, date_s,
 * month_e and date_e) under tags 1 to 6. Each property reads or writes its private field unless a
 * matching static delegate is assigned. In that case the call goes to the delegate together with
 * the instance's __Hotfix_xluaStateTable. The constructor fills name with an empty string and then
 * may obtain that table from the constructor delegate, so the table exists before any accessor
 * delegate receives it.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using BELROREN;
using XLua;

namespace BELROREN
{
	[Serializable, ProtoContract(Name="Constell")]
	public class Constell : IExtensible
	{
		private int _id;
		private string _name;
		private int _month_s;
		private int _date_s;
		private int _month_e;
		private int _date_e;
		private IExtension extensionObject;
		private LuaTable __Hotfix_xluaStateTable;
		/// <summary>
		/// Static, so one assignment changes construction of every Constell created afterwards. The
		/// delegate receives the new object and returns its state table.
		/// </summary>
		private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		private static __Gen_Hotfix_Delegate78 __Hotfix0_get_id;
		private static __Gen_Hotfix_Delegate99 __Hotfix0_set_id;
		private static __Gen_Hotfix_Delegate48 __Hotfix0_get_name;
		private static __Gen_Hotfix_Delegate51 __Hotfix0_set_name;
		private static __Gen_Hotfix_Delegate78 __Hotfix0_get_month_s;
		private static __Gen_Hotfix_Delegate99 __Hotfix0_set_month_s;
		private static __Gen_Hotfix_Delegate78 __Hotfix0_get_date_s;
		private static __Gen_Hotfix_Delegate99 __Hotfix0_set_date_s;
		private static __Gen_Hotfix_Delegate78 __Hotfix0_get_month_e;
		private static __Gen_Hotfix_Delegate99 __Hotfix0_set_month_e;
		private static __Gen_Hotfix_Delegate78 __Hotfix0_get_date_e;
		private static __Gen_Hotfix_Delegate99 __Hotfix0_set_date_e;
		private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
		[ProtoMember(1, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int id
		{
			get
			{
				if (__Hotfix0_get_id != null)
				{
					return __Hotfix0_get_id.Invoke(this.__Hotfix_xluaStateTable);
				}
				return this._id;
			}
			set
			{
				if (__Hotfix0_set_id != null)
				{
					__Hotfix0_set_id.Invoke(this.__Hotfix_xluaStateTable, value);
				}
				else
				{
					this._id = value;
				}
			}
		}
		/// <summary>
		/// Tag 2 string: key byte 0x12, then a varint length and the UTF-8 bytes. An empty name
		/// equals the default and is not written.
		/// </summary>
		[ProtoMember(2, IsRequired=false, Name="name", DataFormat=DataFormat.Default), DefaultValue("")]
		public string name
		{
			get
			{
				if (__Hotfix0_get_name != null)
				{
					return __Hotfix0_get_name.Invoke(this.__Hotfix_xluaStateTable);
				}
				return this._name;
			}
			set
			{
				if (__Hotfix0_set_name != null)
				{
					__Hotfix0_set_name.Invoke(this.__Hotfix_xluaStateTable, value);
				}
				else
				{
					this._name = value;
				}
			}
		}
		/// <summary>
		/// No range check is made here: a value such as 13 or -1 is stored as given. Under
		/// TwosComplement, -1 costs ten bytes on the wire.
		/// </summary>
		[ProtoMember(3, IsRequired=false, Name="month_s", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int month_s
		{
			get
			{
				if (__Hotfix0_get_month_s != null)
				{
					return __Hotfix0_get_month_s.Invoke(this.__Hotfix_xluaStateTable);
				}
				return this._month_s;
			}
			// With a set delegate present, _month_s is left unchanged and the value reaches only
			// the delegate.
			set
			{
				if (__Hotfix0_set_month_s != null)
				{
					__Hotfix0_set_month_s.Invoke(this.__Hotfix_xluaStateTable, value);
				}
				else
				{
					this._month_s = value;
				}
			}
		}
		[ProtoMember(4, IsRequired=false, Name="date_s", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int date_s
		{
			get
			{
				if (__Hotfix0_get_date_s != null)
				{
					return __Hotfix0_get_date_s.Invoke(this.__Hotfix_xluaStateTable);
				}
				return this._date_s;
			}
			set
			{
				if (__Hotfix0_set_date_s != null)
				{
					__Hotfix0_set_date_s.Invoke(this.__Hotfix_xluaStateTable, value);
				}
				else
				{
					this._date_s = value;
				}
			}
		}
		[ProtoMember(5, IsRequired=false, Name="month_e", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int month_e
		{
			get
			{
				if (__Hotfix0_get_month_e != null)
				{
					return __Hotfix0_get_month_e.Invoke(this.__Hotfix_xluaStateTable);
				}
				return this._month_e;
			}
			set
			{
				if (__Hotfix0_set_month_e != null)
				{
					__Hotfix0_set_month_e.Invoke(this.__Hotfix_xluaStateTable, value);
				}
				else
				{
					this._month_e = value;
				}
			}
		}
		/// <summary>
		/// The key for tag 6 as a varint is (6 &lt;&lt; 3) | 0 = 0x30. A date_e of 0 matches
		/// DefaultValue(0) and is skipped.
		/// </summary>
		[ProtoMember(6, IsRequired=false, Name="date_e", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int date_e
		{
			get
			{
				if (__Hotfix0_get_date_e != null)
				{
					return __Hotfix0_get_date_e.Invoke(this.__Hotfix_xluaStateTable);
				}
				return this._date_e;
			}
			set
			{
				if (__Hotfix0_set_date_e != null)
				{
					__Hotfix0_set_date_e.Invoke(this.__Hotfix_xluaStateTable, value);
				}
				else
				{
					this._date_e = value;
				}
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hotfix0_GetExtensionObject != null)
			{
				return __Hotfix0_GetExtensionObject.Invoke(this.__Hotfix_xluaStateTable, createIfMissing);
			}
			// Lazily creates the holder for unknown fields when createIfMissing is true; otherwise
			// returns the existing one or null.
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
		public Constell()
		{
			this._name = string.Empty;
			if (_c__Hotfix0_ctor != null)
			{
				this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
			}
		}
	}
}
