/*
 * Defines a two-field protobuf-net message, id1 and id2, both optional varint ints. Each accessor
 * uses its static delegate with the instance's Lua state table when one is set, and its backing
 * field otherwise.
 */
namespace BELROREN
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PacketHeader")]
  public class PacketHeader : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Zero is the default, so a header with both ids at 0 serializes to an empty message body.
    /// Under TwosComplement, each negative id costs ten bytes.
    /// </summary>
    private int _id1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id1
    {
      get { return __Hotfix0_get_id1 != null ? __Hotfix0_get_id1(__Hotfix_xluaStateTable) : _id1; }
      set	
      { 
		if(__Hotfix0_set_id1 != null)
		{
			__Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
		}
		else
		{
			_id1 = value;
		}
	  }
    }
    
    private int _id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id2
    {
      get { return __Hotfix0_get_id2 != null ? __Hotfix0_get_id2(__Hotfix_xluaStateTable) : _id2; }
      set	
      { 
		if(__Hotfix0_set_id2 != null)
		{
			__Hotfix0_set_id2(__Hotfix_xluaStateTable, value);
		}
		else
		{
			_id2 = value;
		}
	  }
    }
    
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => __Hotfix0_GetExtensionObject != null ? __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing) : global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    private XLua.LuaTable __Hotfix_xluaStateTable;
    public PacketHeader() :
        base()
    {
      // Runs after the field initializers, so the constructor delegate receives the object with
      // every field already at its default.
      if (_c__Hotfix0_ctor != null) __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
    }
    
	/// <summary>
	/// While these static fields are null, both properties and GetExtensionObject fall back to the
	/// plain C# path.
	/// </summary>
	private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
	private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_id1 = null;
	private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_id1 = null;
	private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_id2 = null;
	private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_id2 = null;
	private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
  }
  
}
