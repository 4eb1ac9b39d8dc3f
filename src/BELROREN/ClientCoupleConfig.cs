/*
 * Holds one optional string, lettercontent, at tag 1, which starts as an empty string rather than
 * null. Its getter, setter and GetExtensionObject defer to static delegates when those are set,
 * passing the Lua state table that the constructor delegate may supply.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace BELROREN
{
	[Serializable, ProtoContract(Name = "ClientCoupleConfig")]
	public class ClientCoupleConfig : IExtensible
	{
		private string _lettercontent;

		/// <summary>
		/// Optional with a DefaultValue of empty, so protobuf-net omits the field when the text is
		/// empty, and a message lacking tag 1 keeps the constructor's empty string.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name = "lettercontent", DataFormat = DataFormat.Default), DefaultValue("")]
		public string lettercontent
		{
			get
			{
				if (__Hotfix0_get_lettercontent != null) {
					return __Hotfix0_get_lettercontent(__Hotfix_xluaStateTable);
				}
				return this._lettercontent;
			}
			set
			{
				if (__Hotfix0_set_lettercontent != null) {
					__Hotfix0_set_lettercontent(__Hotfix_xluaStateTable, value);
					return;
				}
				this._lettercontent = value;
			}
		}

		private IExtension extensionObject;
		//lua hotfix inject Begin
		private XLua.LuaTable __Hotfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_lettercontent;
		private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_lettercontent;
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		private static XLua.__Gen_Hotfix_Delegate1072 drb;
		//lua hotfix inject End
		public ClientCoupleConfig()
		{
			this._lettercontent = string.Empty;
			//lua hotfix inject Begin
			if (_c__Hotfix0_ctor != null) {
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
			}
			//lua hotfix inject End
		}


		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
		    if (drb!= null) {
		        return drb(__Hotfix_xluaStateTable, createIfMissing);
		    }
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
