/*
 * Holds a protobuf-net message of an int id (tag 1) and a string text (tag 2). Property and
 * extension calls go to a static delegate with the instance's __Hotfix_xluaStateTable when one is
 * assigned. Otherwise they go to the private fields and protobuf-net's Extensible helper.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using BELROREN;
using XLua;

namespace BELROREN
{
	[Serializable, ProtoContract(Name="Language")]
	public class Language : IExtensible
	{
		private int _id;
		private string _text;
		private IExtension extensionObject;
		private LuaTable __Hotfix_xluaStateTable;
		private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		private static __Gen_Hotfix_Delegate78 __Hotfix0_get_id;
		private static __Gen_Hotfix_Delegate99 __Hotfix0_set_id;
		private static __Gen_Hotfix_Delegate48 __Hotfix0_get_text;
		private static __Gen_Hotfix_Delegate51 __Hotfix0_set_text;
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
		/// A three-character ASCII text serializes as 0x12, length 0x03 and three bytes, five bytes
		/// in all.
		/// </summary>
		[ProtoMember(2, IsRequired=false, Name="text", DataFormat=DataFormat.Default), DefaultValue("")]
		public string text
		{
			get
			{
				if (__Hotfix0_get_text != null)
				{
					return __Hotfix0_get_text.Invoke(this.__Hotfix_xluaStateTable);
				}
				return this._text;
			}
			set
			{
				// The value is not copied into _text here. If only the set delegate exists, the
				// plain getter keeps returning the earlier text.
				if (__Hotfix0_set_text != null)
				{
					__Hotfix0_set_text.Invoke(this.__Hotfix_xluaStateTable, value);
				}
				else
				{
					this._text = value;
				}
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hotfix0_GetExtensionObject != null)
			{
				return __Hotfix0_GetExtensionObject.Invoke(this.__Hotfix_xluaStateTable, createIfMissing);
			}
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
		public Language()
		{
			this._text = string.Empty;
			// Without a constructor delegate the state table stays null, and it is still passed to
			// any accessor delegate assigned later.
			if (_c__Hotfix0_ctor != null)
			{
				this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
			}
		}
	}
}
