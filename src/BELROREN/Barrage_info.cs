/*
 * Holds one protobuf-net message with a single string field, text, under tag 1. Every accessor,
 * and GetExtensionObject too, first checks a static delegate. When one is assigned, the call goes
 * to it with the instance's LuaTable instead of touching the backing field.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using BELROREN;
using XLua;

namespace BELROREN
{
	[Serializable, ProtoContract(Name="Barrage_info")]
	public class Barrage_info : IExtensible
	{
		private string _text;
		private IExtension extensionObject;
		private LuaTable __Hotfix_xluaStateTable;
		private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		private static __Gen_Hotfix_Delegate48 __Hotfix0_get_text;
		private static __Gen_Hotfix_Delegate51 __Hotfix0_set_text;
		private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
		/// <summary>
		/// Tag 1 is written as key byte 0x0A followed by a length prefix. With DefaultValue(""),
		/// protobuf-net skips an empty string when serializing.
		/// </summary>
		[ProtoMember(1, IsRequired=false, Name="text", DataFormat=DataFormat.Default), DefaultValue("")]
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
		public Barrage_info()
		{
			// Set before the constructor delegate runs, so that delegate already sees text equal
			// to the declared default.
			this._text = string.Empty;
			if (_c__Hotfix0_ctor != null)
			{
				this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
			}
		}
	}
}
