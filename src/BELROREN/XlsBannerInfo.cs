/*
 * Wraps a list of BannerInfo entries as a protobuf-net message whose only field, tag 1, is a
 * repeated BannerInfo. The list is created once and has no setter, so protobuf-net fills it in
 * place during deserialization.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;


namespace BELROREN
{
	[global::ProtoBuf.ProtoContract(Name="XlsBannerInfo")]
	[global::System.Serializable]
	public class XlsBannerInfo : global::ProtoBuf.IExtensible
	{
		private readonly List<global::BELROREN.BannerInfo> _datas;
		private IExtension extensionObject;

		private XLua.LuaTable __Hotfix_xluaStateTable;
		public XlsBannerInfo()
		{
			// The list is created before the constructor hook runs, so the hook already sees an
			// empty list rather than null.
			this._datas = new List<global::BELROREN.BannerInfo>();
			if (_c__Hotfix0_ctor != null)
			{
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
			}
		}
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		
		/// <summary>
		/// Without a setter the list cannot be replaced, only added to. With the getter hook set,
		/// the list returned from Lua is used instead of _datas.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name="datas", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public List<global::BELROREN.BannerInfo> datas
		{
			get
			{
				if (__Hotfix0_get_datas != null)
				{
					return __Hotfix0_get_datas.Invoke(__Hotfix_xluaStateTable);
				}
				return this._datas;
			}
		}
		private static XLua.__Gen_Hotfix_Delegate1147 __Hotfix0_get_datas;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hotfix0_GetExtensionObject != null)
			{
				return __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing);
			}
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
		private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
	}
  
}
