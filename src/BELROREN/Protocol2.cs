/*
 * Defines a protobuf-net message with a single optional enum field, nowarning. It uses the same
 * static-delegate accessor pattern as the other messages in this namespace.
 */
namespace BELROREN
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Protocol2")]
  public class Protocol2 : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The initializer and DefaultValue both name NO_WARNING_PROTOCOL2_1. A fresh instance
    /// therefore writes no field 1, and reading a message without that field yields this member.
    /// </summary>
    private NO_WARNING_PROTOCOL2 _nowarning = NO_WARNING_PROTOCOL2.NO_WARNING_PROTOCOL2_1;
    /// <summary>
    /// TwosComplement writes the enum's underlying integer as a varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nowarning", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(NO_WARNING_PROTOCOL2.NO_WARNING_PROTOCOL2_1)]
    public NO_WARNING_PROTOCOL2 nowarning
    {
      get { return __Hotfix0_get_nowarning != null ? __Hotfix0_get_nowarning(__Hotfix_xluaStateTable) : _nowarning; }
      set	
      { 
		if(__Hotfix0_set_nowarning != null)
		{
			__Hotfix0_set_nowarning(__Hotfix_xluaStateTable, value);
		}
		else
		{
			_nowarning = value;
		}
	  }
    }
    
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => __Hotfix0_GetExtensionObject != null ? __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing) : global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    private XLua.LuaTable __Hotfix_xluaStateTable;
    public Protocol2() :
        base()
    {
      if (_c__Hotfix0_ctor != null) __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
    }
    
	private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
	private static XLua.__Gen_Hotfix_Delegate1095 __Hotfix0_get_nowarning = null;
	private static XLua.__Gen_Hotfix_Delegate1096 __Hotfix0_set_nowarning = null;
	private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
  }
  
}
