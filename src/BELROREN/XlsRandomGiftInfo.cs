/*
 * Wraps a list of RandomGiftInfo records as one protobuf-net message under tag 1, so a whole gift
 * table is carried as a single payload. The list is created with the instance and has no setter,
 * so decoding appends records to it. Access goes through the same Lua hotfix check as the record
 * class.
 */
namespace BELROREN
{
	using ProtoBuf;
	using System;
	using System.Collections.Generic;
	
	[Serializable, ProtoContract(Name=@"XlsRandomGiftInfo")]
	public class XlsRandomGiftInfo : IExtensible
	{
		
		private readonly System.Collections.Generic.List<RandomGiftInfo> _datas = new System.Collections.Generic.List<RandomGiftInfo>();
		private global::ProtoBuf.IExtension extensionObject;
		
		
		/// <summary>
		/// Each element is written as its own length-delimited nested message under tag 1.
		/// </summary>
		[ProtoBuf.ProtoMember(1, Name=@"datas", DataFormat=ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<RandomGiftInfo> datas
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
		public XlsRandomGiftInfo() : base()
		{
			if (_c__Hotfix0_ctor != null)
			{
				this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
			}
		}
		
		private static XLua.__Gen_Hotfix_Delegate1164 __Hotfix0_get_datas;
		private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
	}
	
}
