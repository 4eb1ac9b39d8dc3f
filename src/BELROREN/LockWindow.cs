/*
 * Defines a protobuf-net message with a string windowName, an int guideCondition and a string tips
 * under tags 1 to 3. Each property prefers its static delegate, called with this instance's
 * __Hotfix_xluaStateTable, and otherwise uses its private field. The constructor sets both strings
 * to empty before the constructor delegate may supply the state table.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using BELROREN;
using XLua;

namespace BELROREN
{
	[Serializable, ProtoContract(Name="LockWindow")]
	public class LockWindow : IExtensible
	{
		private string _windowName;
		private int _guideCondition;
		private string _tips;
		private IExtension extensionObject;
		private LuaTable __Hotfix_xluaStateTable;
		private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		private static __Gen_Hotfix_Delegate48 __Hotfix0_get_windowName;
		private static __Gen_Hotfix_Delegate51 __Hotfix0_set_windowName;
		private static __Gen_Hotfix_Delegate78 __Hotfix0_get_guideCondition;
		private static __Gen_Hotfix_Delegate99 __Hotfix0_set_guideCondition;
		private static __Gen_Hotfix_Delegate48 __Hotfix0_get_tips;
		private static __Gen_Hotfix_Delegate51 __Hotfix0_set_tips;
		private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
		/// <summary>
		/// Tag 1 here is a string, so its key byte is (1 &lt;&lt; 3) | 2 = 0x0A. An empty
		/// windowName is not written.
		/// </summary>
		[ProtoMember(1, IsRequired=false, Name="windowName", DataFormat=DataFormat.Default), DefaultValue("")]
		public string windowName
		{
			get
			{
				if (__Hotfix0_get_windowName != null)
				{
					return __Hotfix0_get_windowName.Invoke(this.__Hotfix_xluaStateTable);
				}
				return this._windowName;
			}
			set
			{
				if (__Hotfix0_set_windowName != null)
				{
					__Hotfix0_set_windowName.Invoke(this.__Hotfix_xluaStateTable, value);
				}
				else
				{
					this._windowName = value;
				}
			}
		}
		/// <summary>
		/// Any int is accepted without checks. A guideCondition of 5 is written as 0x10 0x05, and 0
		/// is skipped.
		/// </summary>
		[ProtoMember(2, IsRequired=false, Name="guideCondition", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int guideCondition
		{
			get
			{
				if (__Hotfix0_get_guideCondition != null)
				{
					return __Hotfix0_get_guideCondition.Invoke(this.__Hotfix_xluaStateTable);
				}
				return this._guideCondition;
			}
			set
			{
				if (__Hotfix0_set_guideCondition != null)
				{
					__Hotfix0_set_guideCondition.Invoke(this.__Hotfix_xluaStateTable, value);
				}
				else
				{
					this._guideCondition = value;
				}
			}
		}
		[ProtoMember(3, IsRequired=false, Name="tips", DataFormat=DataFormat.Default), DefaultValue("")]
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
			// Returns null when no extension store exists and createIfMissing is false. When
			// createIfMissing is true, it creates one in extensionObject.
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
		public LockWindow()
		{
			this._windowName = string.Empty;
			// Both strings are set before the constructor delegate runs, since that delegate
			// receives this object before __Hotfix_xluaStateTable is assigned.
			this._tips = string.Empty;
			if (_c__Hotfix0_ctor != null)
			{
				this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
			}
		}
	}
}
