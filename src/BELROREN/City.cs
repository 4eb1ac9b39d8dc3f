/*
 * Describes a protobuf-net message with an int id and two strings, province and city, under tags 1
 * to 3. The static delegate fields are shared by all City instances, while __Hotfix_xluaStateTable
 * belongs to each instance. Each accessor forwards to its delegate with that table when the
 * delegate is non-null; otherwise it reads or writes the private field.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using BELROREN;
using XLua;

namespace BELROREN
{
	[Serializable, ProtoContract(Name="City")]
	public class City : IExtensible
	{
		private int _id;
		private string _province;
		private string _city;
		private IExtension extensionObject;
		private LuaTable __Hotfix_xluaStateTable;
		private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		private static __Gen_Hotfix_Delegate78 __Hotfix0_get_id;
		private static __Gen_Hotfix_Delegate99 __Hotfix0_set_id;
		private static __Gen_Hotfix_Delegate48 __Hotfix0_get_province;
		private static __Gen_Hotfix_Delegate51 __Hotfix0_set_province;
		private static __Gen_Hotfix_Delegate48 __Hotfix0_get_city;
		private static __Gen_Hotfix_Delegate51 __Hotfix0_set_city;
		private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
		/// <summary>
		/// TwosComplement writes id as a plain varint: 300 becomes key 0x08 then 0xAC 0x02, while
		/// any negative value takes ten bytes. DefaultValue(0) lets a zero id be omitted.
		/// </summary>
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
		[ProtoMember(2, IsRequired=false, Name="province", DataFormat=DataFormat.Default), DefaultValue("")]
		public string province
		{
			get
			{
				if (__Hotfix0_get_province != null)
				{
					return __Hotfix0_get_province.Invoke(this.__Hotfix_xluaStateTable);
				}
				return this._province;
			}
			set
			{
				if (__Hotfix0_set_province != null)
				{
					__Hotfix0_set_province.Invoke(this.__Hotfix_xluaStateTable, value);
				}
				else
				{
					this._province = value;
				}
			}
		}
		[ProtoMember(3, IsRequired=false, Name="city", DataFormat=DataFormat.Default), DefaultValue("")]
		public string city
		{
			get
			{
				if (__Hotfix0_get_city != null)
				{
					return __Hotfix0_get_city.Invoke(this.__Hotfix_xluaStateTable);
				}
				return this._city;
			}
			set
			{
				if (__Hotfix0_set_city != null)
				{
					__Hotfix0_set_city.Invoke(this.__Hotfix_xluaStateTable, value);
				}
				else
				{
					this._city = value;
				}
			}
		}
		/// <summary>
		/// Without a delegate, protobuf-net's helper creates the extension store in extensionObject
		/// on the first call with createIfMissing true. While none exists and createIfMissing is
		/// false, it returns null.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hotfix0_GetExtensionObject != null)
			{
				return __Hotfix0_GetExtensionObject.Invoke(this.__Hotfix_xluaStateTable, createIfMissing);
			}
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
		public City()
		{
			this._province = string.Empty;
			this._city = string.Empty;
			// Runs after the strings are set. Its result becomes the state table passed to every
			// later accessor delegate, and the table stays null when no constructor delegate is
			// assigned.
			if (_c__Hotfix0_ctor != null)
			{
				this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
			}
		}
	}
}
