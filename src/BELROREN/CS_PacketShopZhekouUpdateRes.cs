/*
 * A protobuf-net message whose body is only the required enum identifiers id1 and id2. Its
 * constructor, both properties and the extension lookup follow one pattern: a static Lua delegate,
 * when set, takes over the call and receives the instance's table; otherwise the private field or
 * the library's extension helper is used.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace BELROREN
{
  [global::ProtoBuf.ProtoContract(Name = @"CS_PacketShopZhekouUpdateRes")]
  [global::System.Serializable]
  public class CS_PacketShopZhekouUpdateRes : global::ProtoBuf.IExtensible
  {
    public CS_PacketShopZhekouUpdateRes()
    {
      // If the constructor hook is missing, the table stays null for the object's lifetime, since
      // nothing else assigns it.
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
        // A getter hook can report a different id2 than the one stored, and the serializer writes
        // what the getter returns.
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
      // createIfMissing is forwarded unchanged, so a hook decides for itself whether to create
      // storage.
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
