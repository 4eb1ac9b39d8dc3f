/*
 * Defines a protobuf-net message pairing a float time (field 1) with a nested AudioUDPPackage
 * (field 2). Each accessor defers to its static delegate when one is set, passing this instance's
 * Lua state table, and uses its private field otherwise.
 */
namespace BELROREN
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AuidoRecord")]
  public class AuidoRecord : global::ProtoBuf.IExtensible
  {
    private float _time;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float time
    {
      get { return __Hotfix0_get_time != null ? __Hotfix0_get_time(__Hotfix_xluaStateTable) : _time; }
      set	
      { 
		if(__Hotfix0_set_time != null)
		{
			__Hotfix0_set_time(__Hotfix_xluaStateTable, value);
		}
		else
		{
			_time = value;
		}
	  }
    }
    
    /// <summary>
    /// Holds a reference: setting it stores that same AudioUDPPackage object. A null value leaves
    /// field 2 out when writing, as DefaultValue(null) declares.
    /// </summary>
    private AudioUDPPackage _audio;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"audio", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AudioUDPPackage audio
    {
      get { return __Hotfix0_get_audio != null ? __Hotfix0_get_audio(__Hotfix_xluaStateTable) : _audio; }
      set	
      { 
		if(__Hotfix0_set_audio != null)
		{
			__Hotfix0_set_audio(__Hotfix_xluaStateTable, value);
		}
		else
		{
			_audio = value;
		}
	  }
    }
    
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => __Hotfix0_GetExtensionObject != null ? __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing) : global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    private XLua.LuaTable __Hotfix_xluaStateTable;
    public AuidoRecord() :
        base()
    {
      // The state table returned here is the one every later delegate call on this instance
      // receives. If the constructor delegate is null, the table stays null.
      if (_c__Hotfix0_ctor != null) __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
    }
    
	/// <summary>
	/// Delegate types are shared by signature. For example, get_time here uses the same type as
	/// get_time in AudioUDPPackage.
	/// </summary>
	private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
	private static XLua.__Gen_Hotfix_Delegate79 __Hotfix0_get_time = null;
	private static XLua.__Gen_Hotfix_Delegate62 __Hotfix0_set_time = null;
	private static XLua.__Gen_Hotfix_Delegate1093 __Hotfix0_get_audio = null;
	private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_audio = null;
	private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
  }
  
}
