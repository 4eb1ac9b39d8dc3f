/*
 * A protobuf-net message with required enum identifiers id1 and id2, a required int id, and
 * optional targetsn and content fields. The constructor sets content to an empty string before
 * asking the constructor hook for the instance's Lua table. Every accessor afterwards prefers a
 * static Lua hook over its backing field, and optional fields equal to their declared defaults are
 * left off the wire.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace BELROREN
{
  [global::ProtoBuf.ProtoContract(Name = @"CS_PacketShopZhekouBuyReq")]
  [global::System.Serializable]
  public class CS_PacketShopZhekouBuyReq : global::ProtoBuf.IExtensible
  {
    public CS_PacketShopZhekouBuyReq()
    {
      // This assignment comes before the hook call so the hook sees content as empty rather than
      // null, which matches the DefaultValue("") below.
      _content = string.Empty;
      if (_c__Hotfix0_ctor != null) __Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
    }
    
      private PacketID _id1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID id1
    {
      get
      {
        if (__Hotfix0_get_id1 != null) return __Hotfix0_get_id1.Invoke(__Hotfix_xluaStateTable);
        return _id1;
      }
      set
      {
        if (__Hotfix0_set_id1 != null) { __Hotfix0_set_id1.Invoke(__Hotfix_xluaStateTable, value); return; }
        _id1 = value;
      }
    }
    private PacketID2 _id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get
      {
        if (__Hotfix0_get_id2 != null) return __Hotfix0_get_id2.Invoke(__Hotfix_xluaStateTable);
        return _id2;
      }
      set
      {
        if (__Hotfix0_set_id2 != null) { __Hotfix0_set_id2.Invoke(__Hotfix_xluaStateTable, value); return; }
        _id2 = value;
      }
    }
    private int _id;
    /// <summary>
    /// A negative id is accepted but costs more under TwosComplement: -1 encodes as ten bytes,
    /// while 300 takes two.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get
      {
        if (__Hotfix0_get_id != null) return __Hotfix0_get_id.Invoke(__Hotfix_xluaStateTable);
        return _id;
      }
      set
      {
        if (__Hotfix0_set_id != null) { __Hotfix0_set_id.Invoke(__Hotfix_xluaStateTable, value); return; }
        _id = value;
      }
    }
    private int _targetsn;
    /// <summary>
    /// Because the default is 0, a targetsn of 0 is not written, and a reader that finds no field 4
    /// leaves _targetsn at 0, so 0 and absent cannot be told apart.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"targetsn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int targetsn
    {
      get
      {
        if (__Hotfix0_get_targetsn != null) return __Hotfix0_get_targetsn.Invoke(__Hotfix_xluaStateTable);
        return _targetsn;
      }
      set
      {
        if (__Hotfix0_set_targetsn != null) { __Hotfix0_set_targetsn.Invoke(__Hotfix_xluaStateTable, value); return; }
        _targetsn = value;
      }
    }
    private string _content;
    /// <summary>
    /// The string is written as length-prefixed UTF-8. An empty string matches the DefaultValue and
    /// is skipped on write, so the receiver ends up with the same empty value from its own
    /// constructor.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string content
    {
      get
      {
        if (__Hotfix0_get_content != null) return __Hotfix0_get_content.Invoke(__Hotfix_xluaStateTable);
        return _content;
      }
      set
      {
        // A null stored here is kept as-is; protobuf-net then omits field 5, and the reader ends
        // up with the constructor's empty string instead.
        if (__Hotfix0_set_content != null) { __Hotfix0_set_content.Invoke(__Hotfix_xluaStateTable, value); return; }
        _content = value;
      }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      // This mirrors the property hooks: when the hook is set, the library's unknown-field storage
      // for this object goes through Lua instead of extensionObject.
      if (__Hotfix0_GetExtensionObject != null) return __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing);
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    private global::XLua.LuaTable __Hotfix_xluaStateTable;
    private static global::XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
    private static global::XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
    private static global::XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
    private static global::XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
    private static global::XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
    private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_id;
    private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_id;
    private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_targetsn;
    private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_targetsn;
    private static global::XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_content;
    private static global::XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_content;
    private static global::XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
  }

}

#pragma warning restore CS1591, CS0612, CS3021
