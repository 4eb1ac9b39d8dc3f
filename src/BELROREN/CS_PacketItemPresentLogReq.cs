/*
 * Holds a protobuf-net message carrying only two packet identifiers, as required fields 1 and 2.
 * Reads and writes go to the private fields unless a static delegate for that accessor is
 * installed. That delegate then takes the access along with the LuaTable the constructor delegate
 * returned.
 */
using System;
using ProtoBuf;
namespace BELROREN
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketItemPresentLogReq")]
  public class CS_PacketItemPresentLogReq : global::ProtoBuf.IExtensible
  {
    private PacketID _id1;
    private PacketID2 _id2;
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Required, so even the enum's zero value is written: key 0x08 followed by 0x00.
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
    /// <summary>
    /// Field 2 uses key byte 0x10 (2 &lt;&lt; 3 | 0), so a value of 1 is written as 10 01 (hex).
    /// </summary>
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
    private XLua.LuaTable __Hotfix_xluaStateTable;
    private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
    /// <summary>
    /// Without a constructor delegate the state table stays null, and any delegate installed later
    /// is called with null.
    /// </summary>
    public CS_PacketItemPresentLogReq() {
      if (_c__Hotfix0_ctor != null) {
          __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
      }
    }
    private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
    private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;
    private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2 = null;
    private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2 = null;
    private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      // Unknown fields read from the wire are kept in extensionObject through protobuf-net's
      // Extensible helper, unless the extension delegate is installed.
      return __Hotfix0_GetExtensionObject != null ? __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing) : global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
