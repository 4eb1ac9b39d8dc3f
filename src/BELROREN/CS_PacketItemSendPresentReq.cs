/*
 * Holds a protobuf-net message of two packet identifiers and three ints (itemcode, itemcnt and
 * targetsn) as required fields 1 to 5, so all five are written even when zero. Each property goes
 * to its private field unless a static delegate for that accessor has been installed. An installed
 * delegate receives the LuaTable the constructor delegate returned and fully replaces the field
 * access. protobuf-net serializes and deserializes through these properties.
 */
using System;
using ProtoBuf;
namespace BELROREN
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketItemSendPresentReq")]
  public class CS_PacketItemSendPresentReq : global::ProtoBuf.IExtensible
  {
    private PacketID _id1;
    private PacketID2 _id2;
    private int _itemcode;
    private int _itemcnt;
    private int _targetsn;
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID id1
    {
      get {
        if (__Hotfix0_get_id1 != null) {
          return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
        }
        return _id1;
      }
      set {
        if (__Hotfix0_set_id1 != null) {
          __Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
          return;
        }
        _id1 = value;
      }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get {
        if (__Hotfix0_get_id2 != null) {
          return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
        }
        return _id2;
      }
      set {
        if (__Hotfix0_set_id2 != null) {
          __Hotfix0_set_id2(__Hotfix_xluaStateTable, value);
          return;
        }
        _id2 = value;
      }
    }
    /// <summary>
    /// Key byte 0x18 (3 &lt;&lt; 3 | 0), then the value as a varint, so 150 becomes 18 96 01 (hex).
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemcode
    {
      get {
        if (__Hotfix0_get_itemcode != null) {
          return __Hotfix0_get_itemcode(__Hotfix_xluaStateTable);
        }
        return _itemcode;
      }
      set {
        // With a setter delegate installed, _itemcode is never written, not even by
        // deserialization.
        if (__Hotfix0_set_itemcode != null) {
          __Hotfix0_set_itemcode(__Hotfix_xluaStateTable, value);
          return;
        }
        _itemcode = value;
      }
    }
    /// <summary>
    /// There is no range check here: zero and negative counts are stored and sent as given, and a
    /// negative one costs ten varint bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"itemcnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemcnt
    {
      get {
        if (__Hotfix0_get_itemcnt != null) {
          return __Hotfix0_get_itemcnt(__Hotfix_xluaStateTable);
        }
        return _itemcnt;
      }
      set {
        if (__Hotfix0_set_itemcnt != null) {
          __Hotfix0_set_itemcnt(__Hotfix_xluaStateTable, value);
          return;
        }
        _itemcnt = value;
      }
    }
    /// <summary>
    /// Key byte 0x28; because the field is required, a targetsn of 0 is still written as 28 00
    /// (hex).
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"targetsn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int targetsn
    {
      get {
        if (__Hotfix0_get_targetsn != null) {
          return __Hotfix0_get_targetsn(__Hotfix_xluaStateTable);
        }
        return _targetsn;
      }
      set {
        if (__Hotfix0_set_targetsn != null) {
          __Hotfix0_set_targetsn(__Hotfix_xluaStateTable, value);
          return;
        }
        _targetsn = value;
      }
    }
    /// <summary>
    /// Null unless the constructor delegate was installed when this instance was built.
    /// </summary>
    private XLua.LuaTable __Hotfix_xluaStateTable;
    private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
    public CS_PacketItemSendPresentReq() {
      if (_c__Hotfix0_ctor != null) {
          __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
      }
    }
    /// <summary>
    /// Being static, each delegate affects every instance, including ones built before it was
    /// installed. For instances built before the constructor delegate existed, the state passed is
    /// null.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
    private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;
    private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2 = null;
    private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2 = null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_itemcode = null;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_itemcode = null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_itemcnt = null;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_itemcnt = null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_targetsn = null;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_targetsn = null;
    private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      // With createIfMissing false, the Extensible helper returns extensionObject as it is, which
      // is null if nothing has been stored.
      return __Hotfix0_GetExtensionObject != null ? __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing) : global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
