/*
 * Defines a protobuf-net message with six int and string fields numbered 1 to 6: a channel number,
 * a name, current and maximum user counts, and two int multipliers. Fields 1, 3 and 4 are marked
 * IsRequired, so they are written even when zero. The optional fields are skipped when they equal
 * their defaults. Every accessor routes through its static delegate with this instance's Lua state
 * table when one is set, and to its backing field otherwise.
 */
namespace BELROREN
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PacketChannelInfo")]
  public class PacketChannelInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Required fields carry no DefaultValue attribute. A channelno of 0 is still encoded, costing
    /// the tag plus one byte.
    /// </summary>
    private int _channelno;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"channelno", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int channelno
    {
      get { return __Hotfix0_get_channelno != null ? __Hotfix0_get_channelno(__Hotfix_xluaStateTable) : _channelno; }
      set	
      { 
		if(__Hotfix0_set_channelno != null)
		{
			__Hotfix0_set_channelno(__Hotfix_xluaStateTable, value);
		}
		else
		{
			_channelno = value;
		}
	  }
    }
    
    /// <summary>
    /// Starts as the empty string to match DefaultValue(""). An untouched instance therefore writes
    /// no field 2, and a message without field 2 reads back as empty rather than null.
    /// </summary>
    private string _name = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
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
    
    private int _curuser;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"curuser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int curuser
    {
      get { return __Hotfix0_get_curuser != null ? __Hotfix0_get_curuser(__Hotfix_xluaStateTable) : _curuser; }
      set	
      { 
		if(__Hotfix0_set_curuser != null)
		{
			__Hotfix0_set_curuser(__Hotfix_xluaStateTable, value);
		}
		else
		{
			_curuser = value;
		}
	  }
    }
    
    /// <summary>
    /// curuser and maxuser are stored independently. Nothing in this class checks that curuser
    /// stays at or below maxuser; for example, 12 and 10 are kept as given.
    /// </summary>
    private int _maxuser;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"maxuser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int maxuser
    {
      get { return __Hotfix0_get_maxuser != null ? __Hotfix0_get_maxuser(__Hotfix_xluaStateTable) : _maxuser; }
      set	
      { 
		if(__Hotfix0_set_maxuser != null)
		{
			__Hotfix0_set_maxuser(__Hotfix_xluaStateTable, value);
		}
		else
		{
			_maxuser = value;
		}
	  }
    }
    
    /// <summary>
    /// Stored as a raw int with no range check. A value of 0 is the default and is not written,
    /// unlike the required fields above.
    /// </summary>
    private int _expmulti;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"expmulti", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int expmulti
    {
      get { return __Hotfix0_get_expmulti != null ? __Hotfix0_get_expmulti(__Hotfix_xluaStateTable) : _expmulti; }
      set	
      { 
		if(__Hotfix0_set_expmulti != null)
		{
			__Hotfix0_set_expmulti(__Hotfix_xluaStateTable, value);
		}
		else
		{
			_expmulti = value;
		}
	  }
    }
    
    private int _gcashmulti;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"gcashmulti", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gcashmulti
    {
      get { return __Hotfix0_get_gcashmulti != null ? __Hotfix0_get_gcashmulti(__Hotfix_xluaStateTable) : _gcashmulti; }
      set	
      { 
		if(__Hotfix0_set_gcashmulti != null)
		{
			__Hotfix0_set_gcashmulti(__Hotfix_xluaStateTable, value);
		}
		else
		{
			_gcashmulti = value;
		}
	  }
    }
    
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => __Hotfix0_GetExtensionObject != null ? __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing) : global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    private XLua.LuaTable __Hotfix_xluaStateTable;
    public PacketChannelInfo() :
        base()
    {
      if (_c__Hotfix0_ctor != null) __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
    }
    
	/// <summary>
	/// All delegates here are static, so installing one changes that member for every
	/// PacketChannelInfo at once.
	/// </summary>
	private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
	private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_channelno = null;
	private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_channelno = null;
	private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_name = null;
	private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_name = null;
	private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_curuser = null;
	private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_curuser = null;
	private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_maxuser = null;
	private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_maxuser = null;
	private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_expmulti = null;
	private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_expmulti = null;
	private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_gcashmulti = null;
	private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_gcashmulti = null;
	private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
  }
  
}
