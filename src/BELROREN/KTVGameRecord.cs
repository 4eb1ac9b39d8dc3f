/*
 * Defines a protobuf-net message with fields numbered 1 to 10: an int songId, two repeated lists,
 * three floats, two bools and two ints. The repeated lists hold PacketRecord results and
 * AuidoRecord entries, and each AuidoRecord can nest an AudioUDPPackage. Each accessor checks its
 * static delegate first; if one is present, it passes this instance's Lua state table, otherwise
 * it reads or writes the backing field. Both lists are readonly and exposed without setters, so
 * their contents are changed in place. The extension object carries any fields the contract does
 * not declare.
 */
namespace BELROREN
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"KTVGameRecord")]
  public class KTVGameRecord : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Zero equals the declared default, so a record with songId 0 carries no field 1 on the wire.
    /// A reader still gets 0 back, from the field's initial value.
    /// </summary>
    private int _songId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"songId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int songId
    {
      get { return __Hotfix0_get_songId != null ? __Hotfix0_get_songId(__Hotfix_xluaStateTable) : _songId; }
      set	
      { 
		if(__Hotfix0_set_songId != null)
		{
			__Hotfix0_set_songId(__Hotfix_xluaStateTable, value);
		}
		else
		{
			_songId = value;
		}
	  }
    }
    
    /// <summary>
    /// Repeated field 2 is written as one entry per element, in list order. An empty list writes
    /// nothing and reads back as an empty list, never null, because the field is always
    /// initialized.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PacketRecord> _results = new global::System.Collections.Generic.List<PacketRecord>();
    [global::ProtoBuf.ProtoMember(2, Name=@"results", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PacketRecord> results
    {
      get { return __Hotfix0_get_results != null ? __Hotfix0_get_results(__Hotfix_xluaStateTable) : _results; }
    }
  
    /// <summary>
    /// Each AuidoRecord is written as a nested length-delimited message under field 3. An entry
    /// whose audio is null carries only its time.
    /// </summary>
    private readonly global::System.Collections.Generic.List<AuidoRecord> _audioRecords = new global::System.Collections.Generic.List<AuidoRecord>();
    [global::ProtoBuf.ProtoMember(3, Name=@"audioRecords", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<AuidoRecord> audioRecords
    {
      get { return __Hotfix0_get_audioRecords != null ? __Hotfix0_get_audioRecords(__Hotfix_xluaStateTable) : _audioRecords; }
    }
  
    /// <summary>
    /// FixedSize floats cost 4 bytes plus the tag. A value of 0.0 matches the default and is
    /// skipped, so a silent setting and an unset one look the same on the wire.
    /// </summary>
    private float _voice;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"voice", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float voice
    {
      get { return __Hotfix0_get_voice != null ? __Hotfix0_get_voice(__Hotfix_xluaStateTable) : _voice; }
      set	
      { 
		if(__Hotfix0_set_voice != null)
		{
			__Hotfix0_set_voice(__Hotfix_xluaStateTable, value);
		}
		else
		{
			_voice = value;
		}
	  }
    }
    
    private float _accompany;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"accompany", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float accompany
    {
      get { return __Hotfix0_get_accompany != null ? __Hotfix0_get_accompany(__Hotfix_xluaStateTable) : _accompany; }
      set	
      { 
		if(__Hotfix0_set_accompany != null)
		{
			__Hotfix0_set_accompany(__Hotfix_xluaStateTable, value);
		}
		else
		{
			_accompany = value;
		}
	  }
    }
    
    private float _reverbNum;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"reverbNum", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float reverbNum
    {
      get { return __Hotfix0_get_reverbNum != null ? __Hotfix0_get_reverbNum(__Hotfix_xluaStateTable) : _reverbNum; }
      set	
      { 
		if(__Hotfix0_set_reverbNum != null)
		{
			__Hotfix0_set_reverbNum(__Hotfix_xluaStateTable, value);
		}
		else
		{
			_reverbNum = value;
		}
	  }
    }
    
    private bool _embellish;
    /// <summary>
    /// A bool is written as a varint 0 or 1. False equals the default and is omitted, so only true
    /// values appear on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"embellish", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool embellish
    {
      get { return __Hotfix0_get_embellish != null ? __Hotfix0_get_embellish(__Hotfix_xluaStateTable) : _embellish; }
      set	
      { 
		if(__Hotfix0_set_embellish != null)
		{
			__Hotfix0_set_embellish(__Hotfix_xluaStateTable, value);
		}
		else
		{
			_embellish = value;
		}
	  }
    }
    
    private bool _surround;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"surround", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool surround
    {
      get { return __Hotfix0_get_surround != null ? __Hotfix0_get_surround(__Hotfix_xluaStateTable) : _surround; }
      set	
      { 
		if(__Hotfix0_set_surround != null)
		{
			__Hotfix0_set_surround(__Hotfix_xluaStateTable, value);
		}
		else
		{
			_surround = value;
		}
	  }
    }
    
    /// <summary>
    /// A plain int stored separately from the float reverbNum in field 6. Nothing in this class
    /// keeps the two consistent.
    /// </summary>
    private int _reverb;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"reverb", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int reverb
    {
      get { return __Hotfix0_get_reverb != null ? __Hotfix0_get_reverb(__Hotfix_xluaStateTable) : _reverb; }
      set	
      { 
		if(__Hotfix0_set_reverb != null)
		{
			__Hotfix0_set_reverb(__Hotfix_xluaStateTable, value);
		}
		else
		{
			_reverb = value;
		}
	  }
    }
    
    private int _voiceChange;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"voiceChange", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int voiceChange
    {
      get { return __Hotfix0_get_voiceChange != null ? __Hotfix0_get_voiceChange(__Hotfix_xluaStateTable) : _voiceChange; }
      set	
      { 
		if(__Hotfix0_set_voiceChange != null)
		{
			__Hotfix0_set_voiceChange(__Hotfix_xluaStateTable, value);
		}
		else
		{
			_voiceChange = value;
		}
	  }
    }
    
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => __Hotfix0_GetExtensionObject != null ? __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing) : global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    private XLua.LuaTable __Hotfix_xluaStateTable;
    public KTVGameRecord() :
        base()
    {
      // Only the constructor delegate can supply the state table. If it is null here, later get or
      // set delegates receive null as their first argument.
      if (_c__Hotfix0_ctor != null) __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
    }
    
	/// <summary>
	/// Getter delegates exist for results and audioRecords but no setter delegates, which matches
	/// their get-only properties.
	/// </summary>
	private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
	private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_songId = null;
	private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_songId = null;
	private static XLua.__Gen_Hotfix_Delegate1082 __Hotfix0_get_results = null;
	private static XLua.__Gen_Hotfix_Delegate1094 __Hotfix0_get_audioRecords = null;
	private static XLua.__Gen_Hotfix_Delegate79 __Hotfix0_get_voice = null;
	private static XLua.__Gen_Hotfix_Delegate62 __Hotfix0_set_voice = null;
	private static XLua.__Gen_Hotfix_Delegate79 __Hotfix0_get_accompany = null;
	private static XLua.__Gen_Hotfix_Delegate62 __Hotfix0_set_accompany = null;
	private static XLua.__Gen_Hotfix_Delegate79 __Hotfix0_get_reverbNum = null;
	private static XLua.__Gen_Hotfix_Delegate62 __Hotfix0_set_reverbNum = null;
	private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_embellish = null;
	private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_embellish = null;
	private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_surround = null;
	private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_surround = null;
	private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_reverb = null;
	private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_reverb = null;
	private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_voiceChange = null;
	private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_voiceChange = null;
	private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
  }
  
}
