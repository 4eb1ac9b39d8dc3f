using System;
using ProtoBuf;
namespace BELROREN
{
  /// <summary>
  /// Request for the gift history. It carries only the two packet identifiers, both required.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketItemPresentLogReq")]
  public class CS_PacketItemPresentLogReq : global::ProtoBuf.IExtensible
  {
    private PacketID _id1;
    private PacketID2 _id2;
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID id1
    {
      get {
        if (__Hitfix0_get_id1 != null) {
          return __Hitfix0_get_id1(__Hitfix_xluaStateTable);
        }
        return _id1;
      }
      set {
        if (__Hitfix0_set_id1 != null) {
          __Hitfix0_set_id1(__Hitfix_xluaStateTable, value);
          return;
        }
        _id1 = value;
      }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get {
        if (__Hitfix0_get_id2 != null) {
          return __Hitfix0_get_id2(__Hitfix_xluaStateTable);
        }
        return _id2;
      }
      set {
        if (__Hitfix0_set_id2 != null) {
          __Hitfix0_set_id2(__Hitfix_xluaStateTable, value);
          return;
        }
        _id2 = value;
      }
    }
    /// <summary>
    /// Both hotfix delegates receive this table and never the object. A patch that needs the
    /// instance has to keep a reference to it inside the table.
    /// </summary>
    private XLua.LuaTable __Hitfix_xluaStateTable;
    private static XLua.__Gen_Hotfix_Delegate47 _c__Hitfix0_ctor = null;
    /// <summary>
    /// The constructor does nothing beyond the optional hotfix hook, so both ids keep their default
    /// enum values until they are set.
    /// </summary>
    public CS_PacketItemPresentLogReq() {
      if (_c__Hitfix0_ctor != null) {
          __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
      }
    }
    private static XLua.__Gen_Hotfix_Delegate1180 __Hitfix0_get_id1 = null;
    private static XLua.__Gen_Hotfix_Delegate1181 __Hitfix0_set_id1 = null;
    private static XLua.__Gen_Hotfix_Delegate1182 __Hitfix0_get_id2 = null;
    private static XLua.__Gen_Hotfix_Delegate1183 __Hitfix0_set_id2 = null;
    private static XLua.__Gen_Hotfix_Delegate1072 __Hitfix0_GetExtensionObject = null;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return __Hitfix0_GetExtensionObject != null ? __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable, createIfMissing) : global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
