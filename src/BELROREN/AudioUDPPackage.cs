/*
 * Defines a protobuf-net message with six scalar fields and a repeated FloatRecord list, numbered
 * 1 to 7. Every member first checks a matching static delegate. When that delegate is set, the
 * call is handed to it along with this instance's Lua state table; otherwise the private backing
 * field is read or written. The constructor fills that table only if the constructor delegate is
 * set at that moment, so in any other case later delegate calls receive null. Fields met while
 * reading that the contract does not declare are kept in the IExtensible extension object.
 */
namespace BELROREN
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AudioUDPPackage")]
  public class AudioUDPPackage : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Backing store, used only while no get or set delegate is installed. A setter routed to a
    /// delegate leaves this field untouched, so it keeps its earlier value.
    /// </summary>
    private byte[] _buffer;
    /// <summary>
    /// Field 1 is written as length-delimited bytes. With DefaultValue(null), a null buffer is not
    /// written at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"buffer", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] buffer
    {
      get { return __Hotfix0_get_buffer != null ? __Hotfix0_get_buffer(__Hotfix_xluaStateTable) : _buffer; }
      set	
      { 
		if(__Hotfix0_set_buffer != null)
		{
			__Hotfix0_set_buffer(__Hotfix_xluaStateTable, value);
		}
		else
		{
			_buffer = value;
		}
	  }
    }
    
    private int _length;
    /// <summary>
    /// TwosComplement writes a plain varint. A value of 5 fits in one byte, but any negative value
    /// such as -1 takes ten bytes. A value of 0 matches the default and is omitted from the output.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"length", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int length
    {
      get { return __Hotfix0_get_length != null ? __Hotfix0_get_length(__Hotfix_xluaStateTable) : _length; }
      set	
      { 
		if(__Hotfix0_set_length != null)
		{
			__Hotfix0_set_length(__Hotfix_xluaStateTable, value);
		}
		else
		{
			_length = value;
		}
	  }
    }
    
    private int _pos;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pos
    {
      get { return __Hotfix0_get_pos != null ? __Hotfix0_get_pos(__Hotfix_xluaStateTable) : _pos; }
      set	
      { 
		if(__Hotfix0_set_pos != null)
		{
			__Hotfix0_set_pos(__Hotfix_xluaStateTable, value);
		}
		else
		{
			_pos = value;
		}
	  }
    }
    
    private int _begin;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"begin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int begin
    {
      get { return __Hotfix0_get_begin != null ? __Hotfix0_get_begin(__Hotfix_xluaStateTable) : _begin; }
      set	
      { 
		if(__Hotfix0_set_begin != null)
		{
			__Hotfix0_set_begin(__Hotfix_xluaStateTable, value);
		}
		else
		{
			_begin = value;
		}
	  }
    }
    
    private int _end;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"end", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int end
    {
      get { return __Hotfix0_get_end != null ? __Hotfix0_get_end(__Hotfix_xluaStateTable) : _end; }
      set	
      { 
		if(__Hotfix0_set_end != null)
		{
			__Hotfix0_set_end(__Hotfix_xluaStateTable, value);
		}
		else
		{
			_end = value;
		}
	  }
    }
    
    private float _time;
    /// <summary>
    /// FixedSize writes the float as a 4-byte little-endian value whatever its magnitude. A value
    /// of 0.0 equals the default and is skipped.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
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
    /// The list is created once and never reassigned. Having no setter, callers and the serializer
    /// add to whatever list the getter returns. When a get delegate is installed, items go to the
    /// list it returns rather than to this field.
    /// </summary>
    private readonly global::System.Collections.Generic.List<FloatRecord> _voices = new global::System.Collections.Generic.List<FloatRecord>();
    [global::ProtoBuf.ProtoMember(7, Name=@"voices", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<FloatRecord> voices
    {
      get { return __Hotfix0_get_voices != null ? __Hotfix0_get_voices(__Hotfix_xluaStateTable) : _voices; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit IExtensible implementation. Without a delegate, protobuf-net's helper creates the
    /// extension store in extensionObject only when createIfMissing is true; otherwise it returns
    /// the existing store, which may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => __Hotfix0_GetExtensionObject != null ? __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing) : global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    /// <summary>
    /// Per-instance state passed as the first argument to every delegate call. It stays null unless
    /// the constructor delegate was set when the object was built.
    /// </summary>
    private XLua.LuaTable __Hotfix_xluaStateTable;
    public AudioUDPPackage() :
        base()
    {
      if (_c__Hotfix0_ctor != null) __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
    }
    
	/// <summary>
	/// These delegate fields are static, so one installed delegate redirects its member for every
	/// instance at once. All of them start null, which means plain field access.
	/// </summary>
	private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
	private static XLua.__Gen_Hotfix_Delegate1091 __Hotfix0_get_buffer = null;
	private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_buffer = null;
	private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_length = null;
	private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_length = null;
	private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_pos = null;
	private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_pos = null;
	private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_begin = null;
	private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_begin = null;
	private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_end = null;
	private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_end = null;
	private static XLua.__Gen_Hotfix_Delegate79 __Hotfix0_get_time = null;
	private static XLua.__Gen_Hotfix_Delegate62 __Hotfix0_set_time = null;
	private static XLua.__Gen_Hotfix_Delegate1092 __Hotfix0_get_voices = null;
	private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
  }
  
}
