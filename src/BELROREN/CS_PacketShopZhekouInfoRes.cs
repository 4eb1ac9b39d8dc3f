/*
 * A protobuf-net message with the two required enum identifiers and a repeated list of
 * ZhekouShopItem entries. The constructor creates the list before calling the constructor hook.
 * The list property has only a getter, so both application code and deserialization add items to
 * that one list unless the getter hook supplies another.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace BELROREN
{
  [global::ProtoBuf.ProtoContract(Name = @"CS_PacketShopZhekouInfoRes")]
  [global::System.Serializable]
  public class CS_PacketShopZhekouInfoRes : global::ProtoBuf.IExtensible
  {
    public CS_PacketShopZhekouInfoRes()
    {
      // This must run before the hook call so the hook, which receives this, finds a non-null
      // _shopinfo; the readonly field can only be assigned in the constructor.
      this._shopinfo = new global::System.Collections.Generic.List<ZhekouShopItem>();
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
    private readonly global::System.Collections.Generic.List<ZhekouShopItem> _shopinfo;
    /// <summary>
    /// Each element is written as a separate field-3 entry; an empty list writes nothing and
    /// decodes as the empty list created by the constructor.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"shopinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ZhekouShopItem> shopinfo
    {
      get
      {
        // When this hook is set, _shopinfo is bypassed, and callers, including the serializer,
        // work on the list the hook returns.
        if (__Hotfix0_get_shopinfo != null) return __Hotfix0_get_shopinfo.Invoke(__Hotfix_xluaStateTable);
        return _shopinfo;
      }
    }
      
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      // This uses the same extension routing as the other accessors; with no hook, the store lives
      // in extensionObject and is created only on request.
      if (__Hotfix0_GetExtensionObject != null) return __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing);
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    private global::XLua.LuaTable __Hotfix_xluaStateTable;
    private static global::XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
    private static global::XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
    private static global::XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
    private static global::XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
    private static global::XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
    private static global::XLua.__Gen_Hotfix_Delegate1245 __Hotfix0_get_shopinfo;
    private static global::XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
  }

}

#pragma warning restore CS1591, CS0612, CS3021
