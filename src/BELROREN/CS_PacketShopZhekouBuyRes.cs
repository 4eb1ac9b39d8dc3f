/*
 * A protobuf-net reply message with the two required enum identifiers, a required int id, an
 * optional targetsn and a required ret_error_code result. Each property getter and setter, like
 * the extension lookup, calls its static Lua hook with the instance's table when that hook is set,
 * and otherwise reads or writes the private field. The table comes from the constructor hook,
 * which is invoked once per object.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace BELROREN
{
  [global::ProtoBuf.ProtoContract(Name = @"CS_PacketShopZhekouBuyRes")]
  [global::System.Serializable]
  public class CS_PacketShopZhekouBuyRes : global::ProtoBuf.IExtensible
  {
    public CS_PacketShopZhekouBuyRes()
    {
      // No fields need initial values here: the ints and enums start at zero, and targetsn's zero
      // matches its DefaultValue attribute.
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
    /// Because id is required, it is written even when it is 0, unlike targetsn below.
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
    /// targetsn is optional with a zero default, so an unset or zero targetsn produces no bytes for
    /// field 4.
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
    private ret_error_code _res;
    /// <summary>
    /// res is written as a varint at field number 5, even when it holds the enum's zero member.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ret_error_code res
    {
      get
      {
        if (__Hotfix0_get_res != null) return __Hotfix0_get_res.Invoke(__Hotfix_xluaStateTable);
        return _res;
      }
      set
      {
        // A set hook consumes the value without updating _res, so code that reads res must go
        // through the same hook to see it.
        if (__Hotfix0_set_res != null) { __Hotfix0_set_res.Invoke(__Hotfix_xluaStateTable, value); return; }
        _res = value;
      }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      // The hook is tried first, then the library's lazy store in extensionObject; with
      // createIfMissing false and nothing stored, the fallback returns null.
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
    private static global::XLua.__Gen_Hotfix_Delegate1184 __Hotfix0_get_res;
    private static global::XLua.__Gen_Hotfix_Delegate1185 __Hotfix0_set_res;
    private static global::XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
  }

}

#pragma warning restore CS1591, CS0612, CS3021
