/*
 * Wraps a list of loadingbg records as one protobuf-net message under tag 1, so the full set
 * travels as a single payload. The list exists from construction and is never replaced, so
 * decoding adds to it. Access can be redirected through a static Lua hotfix delegate.
 */
namespace BELROREN
{
	using ProtoBuf;
	using System;
	using System.Collections.Generic;
	[Serializable, ProtoContract(Name=@"Xlsloadingbg")]
	public class Xlsloadingbg : IExtensible
	{
		
		private readonly System.Collections.Generic.List<loadingbg> _datas = new System.Collections.Generic.List<loadingbg>();
		private global::ProtoBuf.IExtension extensionObject;
		
		
		/// <summary>
		/// Each loadingbg is written as a separate length-delimited nested message under tag 1.
		/// </summary>
		[ProtoBuf.ProtoMember(1, Name=@"datas", DataFormat=ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<loadingbg> datas
		{
			get
			{
				if (__Hotfix0_get_datas != null)
				{
					return __Hotfix0_get_datas(this.__Hotfix_xluaStateTable);
				}
				return _datas;
			}
		}
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hotfix0_GetExtensionObject != null)
			{
				return __Hotfix0_GetExtensionObject(this.__Hotfix_xluaStateTable, createIfMissing);
			}
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private XLua.LuaTable __Hotfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		public Xlsloadingbg() : base()
		{
			if (_c__Hotfix0_ctor != null)
			{
				this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
			}
		}
		
		private static XLua.__Gen_Hotfix_Delegate1165 __Hotfix0_get_datas;
		private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
	}
	
}
