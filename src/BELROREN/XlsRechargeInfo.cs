/*
 * A protobuf-net contract that holds a list of RechargeInfo entries as field 1 and keeps a slot
 * for extension data. Each member first checks a static XLua hotfix delegate. When that delegate
 * is set, the call goes to it with the Lua state table the constructor stored. Otherwise the plain
 * C# behaviour runs.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace BELROREN {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"XlsRechargeInfo")]
  public class XlsRechargeInfo : global::ProtoBuf.IExtensible
  {
    #region __Hotfix_XLua
		    XLua.LuaTable __Hotfix_xluaStateTable;
		    private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor =null;
    #endregion
    public XlsRechargeInfo() {
      // The list is created before the constructor hotfix runs, so a hotfix always sees a
      // non-null, empty list.
      _datas = new global::System.Collections.Generic.List<RechargeInfo>();
			if (_c__Hotfix0_ctor != null)
			{
				// Later hotfix delegates receive this table; it stays null when no constructor
				// hotfix is set.
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
			}

    }
    
	    private readonly global::System.Collections.Generic.List<RechargeInfo> _datas;
		            
		    private static XLua.__Gen_Hotfix_Delegate1138 __Hotfix0_get_datas =null;
		[global::ProtoBuf.ProtoMember(1, Name=@"datas", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<RechargeInfo> datas
		{ 
			get
			{
				if (__Hotfix0_get_datas != null)
				{
					return __Hotfix0_get_datas(__Hotfix_xluaStateTable);
				}
				return this._datas; 
			}
		}

    private global::ProtoBuf.IExtension extensionObject;
    	            
		    private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject =null;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ 
			if (__Hotfix0_GetExtensionObject != null)
			{
				return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
			}
		  // The ref field lets protobuf-net create the extension object lazily, and only when
		  // createIfMissing is true.
		  return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
		}

	  }
}
