/*
 * A protobuf-net message carrying only the two required enum identifiers id1 and id2, with every
 * accessor and the extension lookup deferring to a static Lua hook whenever one is installed. Its
 * serialized form is just two varint fields, numbers 1 and 2.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace BELROREN
{
  [global::ProtoBuf.ProtoContract(Name = @"CS_PacketShopZhekouInfoReq")]
  [global::System.Serializable]
  public class CS_PacketShopZhekouInfoReq : global::ProtoBuf.IExtensible
  {
    public CS_PacketShopZhekouInfoReq()
    {
      // The per-instance table is fetched only here; hooks installed after construction still run,
      // but get null for objects created before the constructor hook existed.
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
        // When the hook is present, only the hook sees the value, and _id1 stays at whatever it
        // held.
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
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      // Without a hook, passing true creates an empty extension store on the first call so unknown
      // fields can be kept.
      if (__Hotfix0_GetExtensionObject != null) return __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing);
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    private global::XLua.LuaTable __Hotfix_xluaStateTable;
    private static global::XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
    private static global::XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
    private static global::XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
    private static global::XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
    private static global::XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
    private static global::XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
  }

}

#pragma warning restore CS1591, CS0612, CS3021
