/*
 * Represents a protobuf-net message with an int id under tag 1 and a string tips under tag 2. The
 * static delegates apply to all LoadingTips objects at once. Each object keeps the LuaTable that
 * the constructor delegate returned, and that table accompanies every forwarded accessor call.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using BELROREN;
using XLua;

namespace BELROREN
{
	[Serializable, ProtoContract(Name="LoadingTips")]
	public class LoadingTips : IExtensible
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
		/// Negative ids are legal, but under TwosComplement each is encoded in ten bytes. Zero is
		/// omitted.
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
		/// <summary>
		/// This is an explicit interface implementation, so it is reachable only through an
		/// IExtensible reference, which is how protobuf-net calls it.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hotfix0_GetExtensionObject != null)
			{
				return __Hotfix0_GetExtensionObject.Invoke(this.__Hotfix_xluaStateTable, createIfMissing);
			}
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
		public LoadingTips()
		{
			// Keeps tips non-null and equal to its declared default from the start.
			this._tips = string.Empty;
			if (_c__Hotfix0_ctor != null)
			{
				this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
			}
		}
	}
}
