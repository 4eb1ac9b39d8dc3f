/*
 * Defines a protobuf-net message with a string name and a start and an end channel number, all
 * three marked IsRequired so they are always written. A static delegate, when set, receives the
 * instance's Lua state table; otherwise the backing field is used.
 */
namespace BELROREN
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PacketPlanetInfo")]
  public class PacketPlanetInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Unlike PacketChannelInfo's name, this field has no initializer, so it stays null until
    /// something sets it.
    /// </summary>
    private string _name;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return __Hotfix0_get_name != null ? __Hotfix0_get_name(__Hotfix_xluaStateTable) : _name; }
      set	
      { 
		if(__Hotfix0_set_name != null)
		{
			__Hotfix0_set_name(__Hotfix_xluaStateTable, value);
		}
		else
		{
			_name = value;
		}
	  }
    }
    
    /// <summary>
    /// Both channel numbers are stored exactly as given. Nothing here requires startchannelno to be
    /// at most endchannelno, so a pair such as 10 and 5 is accepted unchanged.
    /// </summary>
    private int _startchannelno;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"startchannelno", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int startchannelno
    {
      get { return __Hotfix0_get_startchannelno != null ? __Hotfix0_get_startchannelno(__Hotfix_xluaStateTable) : _startchannelno; }
      set	
      { 
		if(__Hotfix0_set_startchannelno != null)
		{
			__Hotfix0_set_startchannelno(__Hotfix_xluaStateTable, value);
		}
		else
		{
			_startchannelno = value;
		}
	  }
    }
    
    private int _endchannelno;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"endchannelno", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int endchannelno
    {
      get { return __Hotfix0_get_endchannelno != null ? __Hotfix0_get_endchannelno(__Hotfix_xluaStateTable) : _endchannelno; }
      set	
      { 
		if(__Hotfix0_set_endchannelno != null)
		{
			__Hotfix0_set_endchannelno(__Hotfix_xluaStateTable, value);
		}
		else
		{
			_endchannelno = value;
		}
	  }
    }
    
  
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Fields outside 1 to 3 met while reading are kept in this extension store, so writing the
    /// object again carries them along.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => __Hotfix0_GetExtensionObject != null ? __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing) : global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    private XLua.LuaTable __Hotfix_xluaStateTable;
    public PacketPlanetInfo() :
        base()
    {
      if (_c__Hotfix0_ctor != null) __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
    }
    
	private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
	private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_name = null;
	private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_name = null;
	private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_startchannelno = null;
	private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_startchannelno = null;
	private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_endchannelno = null;
	private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_endchannelno = null;
	private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
  }
  
}
