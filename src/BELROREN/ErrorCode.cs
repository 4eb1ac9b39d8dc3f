/*
 * Models a protobuf-net message pairing an int id (tag 1) with a string tips (tag 2). Accessors
 * defer to static delegates when assigned, passing the per-instance __Hotfix_xluaStateTable, and
 * fall back to the private fields otherwise.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using BELROREN;
using XLua;

namespace BELROREN
{
	[Serializable, ProtoContract(Name="ErrorCode")]
	public class ErrorCode : IExtensible
	{
		private int _id;
		private string _tips;
		private IExtension extensionObject;
		private LuaTable __Hotfix_xluaStateTable;
		private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		private static __Gen_Hotfix_Delegate78 __Hotfix0_get_id;
		private static __Gen_Hotfix_Delegate99 __Hotfix0_set_id;
		private static __Gen_Hotfix_Delegate48 __Hotfix0_get_tips;
		private static __Gen_Hotfix_Delegate51 __Hotfix0_set_tips;
		private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
		/// <summary>
		/// As a varint, ids 0 to 127 take one byte after key 0x08, while 128 takes two bytes (0x80
		/// 0x01). An id of 0 is not written at all.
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
		[ProtoMember(2, IsRequired=false, Name="tips", DataFormat=DataFormat.Default), DefaultValue("")]
		public string tips
		{
			get
			{
				if (__Hotfix0_get_tips != null)
				{
					return __Hotfix0_get_tips.Invoke(this.__Hotfix_xluaStateTable);
				}
				return this._tips;
			}
			set
			{
				if (__Hotfix0_set_tips != null)
				{
					__Hotfix0_set_tips.Invoke(this.__Hotfix_xluaStateTable, value);
				}
				else
				{
					this._tips = value;
				}
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hotfix0_GetExtensionObject != null)
			{
				return __Hotfix0_GetExtensionObject.Invoke(this.__Hotfix_xluaStateTable, createIfMissing);
			}
			// When createIfMissing is false and no extension has been created, this returns null
			// rather than allocating.
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
		public ErrorCode()
		{
			// Matches DefaultValue(""), so a new ErrorCode serializes with no tips field.
			this._tips = string.Empty;
			if (_c__Hotfix0_ctor != null)
			{
				this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
			}
		}
	}
}
