/*
 * Holds a protobuf-net message of two packet identifiers and two ints, itemcode and itemcnt, as
 * required fields 1 to 4, each written even when zero. Every property checks its static delegate
 * first. An installed delegate takes over the access and receives the LuaTable that the
 * constructor delegate returned. Otherwise the private field is used, including when protobuf-net
 * serializes or deserializes.
 */
using System;
using ProtoBuf;
namespace BELROREN
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketItemUseReq")]
  public class CS_PacketItemUseReq : global::ProtoBuf.IExtensible
  {
    private PacketID _id1;
    private PacketID2 _id2;
    private int _itemcode;
    private int _itemcnt;
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Key 0x08, followed by the enum's integer value as a varint.
    /// </summary>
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
    /// Key 0x18, so an itemcode of 1000 is written as 18 E8 07 (hex).
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemcode
    {
      get {
        // While this delegate is installed, _itemcode is not read, so values stored before it
        // appeared stay hidden.
        if (__Hotfix0_get_itemcode != null) {
          return __Hotfix0_get_itemcode(__Hotfix_xluaStateTable);
        }
        return _itemcode;
      }
      set {
        if (__Hotfix0_set_itemcode != null) {
          __Hotfix0_set_itemcode(__Hotfix_xluaStateTable, value);
          return;
        }
        _itemcode = value;
      }
    }
    /// <summary>
    /// Key 0x20. Nothing here rejects zero or negative counts, and -1 is sign-extended to a
    /// ten-byte varint.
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
        // Deserialization uses this setter too, so with a delegate installed, a decoded itemcnt
        // goes to the delegate and _itemcnt keeps its old value.
        if (__Hotfix0_set_itemcnt != null) {
          __Hotfix0_set_itemcnt(__Hotfix_xluaStateTable, value);
          return;
        }
        _itemcnt = value;
      }
    }
    private XLua.LuaTable __Hotfix_xluaStateTable;
    private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
    /// <summary>
    /// The delegate receives the instance after field defaults are set, and its return becomes the
    /// shared state for this object's other delegates.
    /// </summary>
    public CS_PacketItemUseReq() {
      if (_c__Hotfix0_ctor != null) {
          __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
      }
    }
    /// <summary>
    /// Static and null until assigned from outside, so one assignment changes the behaviour of
    /// every instance.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
    private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;
    private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2 = null;
    private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2 = null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_itemcode = null;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_itemcode = null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_itemcnt = null;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_itemcnt = null;
    private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      // The extension delegate, when set, replaces protobuf-net's default store completely, so
      // extensionObject is neither read nor created.
      return __Hotfix0_GetExtensionObject != null ? __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing) : global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
