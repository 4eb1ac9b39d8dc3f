/*
 * Holds a protobuf-net message of two packet identifiers, a ret_error_code result, four ints and a
 * string. Fields 1 to 3 are required and always written. Fields 4 to 8 are optional with a
 * declared default of 0 or the empty string, so protobuf-net leaves a field out when it equals
 * that default. When decoding, any absent field keeps the constructor's value. Each property uses
 * its backing field unless a static delegate for it is installed, which then handles the access
 * with this instance's LuaTable state.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace BELROREN
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketItemSendPresentRes")]
  public class CS_PacketItemSendPresentRes : global::ProtoBuf.IExtensible
  {
    private PacketID _id1;
    private PacketID2 _id2;
    private ret_error_code _res;
    private int _sourcesn;
    private int _itemcode;
    private int _itemcnt;
    private int _targetsn;
    private string _targetnick;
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
    /// Required, so a zero result is still written: key 0x18 then 0x00.
    /// </summary>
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
    /// Optional: a sourcesn of 0 is skipped entirely, while 7 is written as 20 07 (hex).
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sourcesn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sourcesn
    {
      // The serializer reads through this getter, so an installed getter delegate decides whether
      // the value matches the default and is left out.
      get {
        if (__Hotfix0_get_sourcesn != null) {
          return __Hotfix0_get_sourcesn(__Hotfix_xluaStateTable);
        }
        return _sourcesn;
      }
      set {
        // A message without field 4 never calls this setter, so _sourcesn stays at its initial 0.
        if (__Hotfix0_set_sourcesn != null) {
          __Hotfix0_set_sourcesn(__Hotfix_xluaStateTable, value);
          return;
        }
        _sourcesn = value;
      }
    }
    /// <summary>
    /// Key 0x28. Like sourcesn, a value of 0 is omitted, and on decode it cannot be told apart from
    /// a field that was never set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int itemcode
    {
      get {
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
    /// Key 0x30 (6 &lt;&lt; 3 | 0), so 300 is written as 30 AC 02 (hex).
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"itemcnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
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
    /// Key 0x38. Negative values are sign-extended, so -1 takes ten bytes after the key.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"targetsn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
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
    /// Key 0x42 (8 &lt;&lt; 3 | 2), followed by the UTF-8 byte length and the bytes. The empty
    /// string matches the default and is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"targetnick", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string targetnick
    {
      get {
        if (__Hotfix0_get_targetnick != null) {
          return __Hotfix0_get_targetnick(__Hotfix_xluaStateTable);
        }
        return _targetnick;
      }
      set {
        if (__Hotfix0_set_targetnick != null) {
          __Hotfix0_set_targetnick(__Hotfix_xluaStateTable, value);
          return;
        }
        _targetnick = value;
      }
    }
    private XLua.LuaTable __Hotfix_xluaStateTable;
    private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
    public CS_PacketItemSendPresentRes() {
      // This runs before the constructor delegate, so the delegate already sees an empty string.
      // An untouched targetnick matches DefaultValue("") and is omitted when serialized.
      _targetnick = string.Empty;
      // The returned table is the state passed to every other delegate on this instance; without a
      // constructor delegate it stays null.
      if (_c__Hotfix0_ctor != null) {
          __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
      }
    }
    /// <summary>
    /// These start null and nothing here assigns them, so all accessors use the backing fields
    /// until delegates are set from outside.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
    private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;
    private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2 = null;
    private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2 = null;
    private static XLua.__Gen_Hotfix_Delegate1184 __Hotfix0_get_res = null;
    private static XLua.__Gen_Hotfix_Delegate1185 __Hotfix0_set_res = null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_sourcesn = null;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_sourcesn = null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_itemcode = null;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_itemcode = null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_itemcnt = null;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_itemcnt = null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_targetsn = null;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_targetsn = null;
    private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_targetnick = null;
    private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_targetnick = null;
    private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      // Unknown fields from a decoded message land in extensionObject through protobuf-net's
      // Extensible helper, unless the extension delegate replaces it.
      return __Hotfix0_GetExtensionObject != null ? __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing) : global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
