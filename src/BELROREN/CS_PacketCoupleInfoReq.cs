/*
 * Holds a protobuf-net message of two packet identifiers and an int coupleid as required fields 1
 * to 3. Each property reads or writes its private field unless a static delegate for it has been
 * installed. In that case the delegate handles the access with this instance's LuaTable state.
 * protobuf-net serializes through the same properties.
 */
using System;
using ProtoBuf;
namespace BELROREN
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketCoupleInfoReq")]
  public class CS_PacketCoupleInfoReq : global::ProtoBuf.IExtensible
  {
    private PacketID _id1;
    private PacketID2 _id2;
    private int _coupleid;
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
    /// TwosComplement sign-extends to 64 bits before varint encoding, so 5 is written as 18 05
    /// (hex) but -1 takes ten bytes after the key.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"coupleid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int coupleid
    {
      get {
        if (__Hotfix0_get_coupleid != null) {
          return __Hotfix0_get_coupleid(__Hotfix_xluaStateTable);
        }
        return _coupleid;
      }
      set {
        // Deserialization also calls this setter, so with a setter delegate installed, a decoded
        // coupleid goes to the delegate and _coupleid keeps its prior value.
        if (__Hotfix0_set_coupleid != null) {
          __Hotfix0_set_coupleid(__Hotfix_xluaStateTable, value);
          return;
        }
        _coupleid = value;
      }
    }
    private XLua.LuaTable __Hotfix_xluaStateTable;
    private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
    /// <summary>
    /// The delegate receives the object before any caller can use it, and its return value becomes
    /// the state passed to every other delegate on this instance.
    /// </summary>
    public CS_PacketCoupleInfoReq() {
      if (_c__Hotfix0_ctor != null) {
          __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
      }
    }
    private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
    private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;
    private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2 = null;
    private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2 = null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_coupleid = null;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_coupleid = null;
    private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      // The delegate, when present, fully replaces the default extension store, so extensionObject
      // is then neither read nor created.
      return __Hotfix0_GetExtensionObject != null ? __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing) : global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
