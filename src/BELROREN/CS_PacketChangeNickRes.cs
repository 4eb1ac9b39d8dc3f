/*
 * Holds a protobuf-net message of two packet identifiers, a ret_error_code result and a nickname
 * string as fields 1 to 4, all required, so each is written even at its default value. Every
 * accessor first checks a static delegate. When one is installed it replaces the read or write and
 * gets the LuaTable the constructor delegate returned; otherwise the backing field is used.
 * Serialization runs through these same accessors.
 */
using System;
using ProtoBuf;
namespace BELROREN
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketChangeNickRes")]
  public class CS_PacketChangeNickRes : global::ProtoBuf.IExtensible
  {
    private PacketID _id1;
    private PacketID2 _id2;
    private ret_error_code _res;
    private string _newnick;
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Written as a varint of the enum value behind key byte 0x08 (field 1, wire type 0), so a
    /// value of 300 becomes bytes 08 AC 02 (hex).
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
          // The early return leaves _id1 unchanged, so a later read with no getter delegate still
          // returns the old value.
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
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ret_error_code res
    {
      get {
        if (__Hotfix0_get_res != null) {
          return __Hotfix0_get_res(__Hotfix_xluaStateTable);
        }
        return _res;
      }
      set {
        if (__Hotfix0_set_res != null) {
          __Hotfix0_set_res(__Hotfix_xluaStateTable, value);
          return;
        }
        _res = value;
      }
    }
    /// <summary>
    /// Length-delimited: key 0x22 (4 &lt;&lt; 3 | 2), then the UTF-8 byte count as a varint, then
    /// the bytes, so "ab" becomes 22 02 61 62 (hex).
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"newnick", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string newnick
    {
      get {
        if (__Hotfix0_get_newnick != null) {
          return __Hotfix0_get_newnick(__Hotfix_xluaStateTable);
        }
        // _newnick has no initializer, so this is null until a value is set or decoded.
        return _newnick;
      }
      set {
        if (__Hotfix0_set_newnick != null) {
          __Hotfix0_set_newnick(__Hotfix_xluaStateTable, value);
          return;
        }
        _newnick = value;
      }
    }
    /// <summary>
    /// Set only by the constructor, and only when its delegate exists; otherwise installed
    /// delegates receive null as their state.
    /// </summary>
    private XLua.LuaTable __Hotfix_xluaStateTable;
    private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
    public CS_PacketChangeNickRes() {
      if (_c__Hotfix0_ctor != null) {
          __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
      }
    }
    /// <summary>
    /// Nothing in this class assigns these, so they are set from outside; being static, one
    /// assignment redirects that member on every instance.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
    private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;
    private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2 = null;
    private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2 = null;
    private static XLua.__Gen_Hotfix_Delegate1184 __Hotfix0_get_res = null;
    private static XLua.__Gen_Hotfix_Delegate1185 __Hotfix0_set_res = null;
    private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_newnick = null;
    private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_newnick = null;
    private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      // Without a delegate, protobuf-net's Extensible helper keeps unrecognised fields in
      // extensionObject, creating it only when createIfMissing is true.
      return __Hotfix0_GetExtensionObject != null ? __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing) : global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
