/*
 * Represents a protobuf-net message with an int id under tag 1 and a string illegalWord under tag
 * 2. Every member, GetExtensionObject included, first tests a static delegate shared by all
 * instances. If that delegate is assigned, the call goes through it with this object's
 * __Hotfix_xluaStateTable, and the private fields are touched only when it is null.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using BELROREN;
using XLua;

namespace BELROREN
{
	[Serializable, ProtoContract(Name="IllegalWord")]
	public class IllegalWord : IExtensible
	{
		private int _id;
		private string _illegalWord;
		private IExtension extensionObject;
		private LuaTable __Hotfix_xluaStateTable;
		private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		private static __Gen_Hotfix_Delegate78 __Hotfix0_get_id;
		private static __Gen_Hotfix_Delegate99 __Hotfix0_set_id;
		private static __Gen_Hotfix_Delegate48 __Hotfix0_get_illegalWord;
		private static __Gen_Hotfix_Delegate51 __Hotfix0_set_illegalWord;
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
		/// No trimming or validation happens: the string is stored exactly as set. An empty one is
		/// dropped on serialization because it equals the default.
		/// </summary>
		[ProtoMember(2, IsRequired=false, Name="illegalWord", DataFormat=DataFormat.Default), DefaultValue("")]
		public string illegalWord
		{
			get
			{
				if (__Hotfix0_get_illegalWord != null)
				{
					return __Hotfix0_get_illegalWord.Invoke(this.__Hotfix_xluaStateTable);
				}
				return this._illegalWord;
			}
			set
			{
				if (__Hotfix0_set_illegalWord != null)
				{
					__Hotfix0_set_illegalWord.Invoke(this.__Hotfix_xluaStateTable, value);
				}
				else
				{
					this._illegalWord = value;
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
		public IllegalWord()
		{
			// Assigned before the constructor delegate, so that delegate can read a non-null
			// illegalWord.
			this._illegalWord = string.Empty;
			if (_c__Hotfix0_ctor != null)
			{
				this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
			}
		}
	}
}
