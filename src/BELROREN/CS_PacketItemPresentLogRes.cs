/*
 * Holds a protobuf-net message of two required packet identifiers plus three repeated fields: a
 * list of ItemPresent and two int lists, itemcode and itemcnt. The lists are readonly and have
 * getters only, so protobuf-net fills them by adding to whatever list the getter returns. When a
 * static getter delegate is installed, that is the delegate's list rather than the private one.
 * The identifiers follow the same delegate-or-field pattern, with setters.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace BELROREN
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketItemPresentLogRes")]
  public class CS_PacketItemPresentLogRes : global::ProtoBuf.IExtensible
  {
    private PacketID _id1;
    private PacketID2 _id2;
    private readonly  List<ItemPresent> _presentlog = new  List<ItemPresent>();
    /// <summary>
    /// Nothing in this class keeps _itemcode and _itemcnt the same length.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _itemcode = new global::System.Collections.Generic.List<int>();
    private readonly global::System.Collections.Generic.List<int> _itemcnt = new global::System.Collections.Generic.List<int>();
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
    /// Not required, so an empty list writes nothing. Each element is written as its own field 3
    /// entry, and decoding appends to the existing list rather than replacing it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"presentlog", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<ItemPresent> presentlog
    {
      get {
        if (__Hotfix0_get_presentlog != null) {
          return __Hotfix0_get_presentlog(__Hotfix_xluaStateTable);
        }
        return _presentlog;
      }
    }
    /// <summary>
    /// Not packed, so each int gets its own key: the list [3, 7] is written as 20 03 20 07 (hex),
    /// key 0x20 being field 4, wire type 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> itemcode
    {
      get {
        if (__Hotfix0_get_itemcode != null) {
          return __Hotfix0_get_itemcode(__Hotfix_xluaStateTable);
        }
        return _itemcode;
      }
    }
    /// <summary>
    /// Same layout as itemcode under field 5 (key 0x28), so the list [2] becomes 28 02 (hex).
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"itemcnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> itemcnt
    {
      get {
        if (__Hotfix0_get_itemcnt != null) {
          return __Hotfix0_get_itemcnt(__Hotfix_xluaStateTable);
        }
        return _itemcnt;
      }
    }
    private XLua.LuaTable __Hotfix_xluaStateTable;
    private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
    /// <summary>
    /// The three lists already exist before the constructor delegate runs, since field initializers
    /// execute first.
    /// </summary>
    public CS_PacketItemPresentLogRes() {
      if (_c__Hotfix0_ctor != null) {
          __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
      }
    }
    private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
    private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;
    private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2 = null;
    private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2 = null;
    /// <summary>
    /// There are no setter delegates for the lists because the list properties have no setters.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate1206 __Hotfix0_get_presentlog = null;
    private static XLua.__Gen_Hotfix_Delegate252 __Hotfix0_get_itemcode = null;
    private static XLua.__Gen_Hotfix_Delegate252 __Hotfix0_get_itemcnt = null;
    private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return __Hotfix0_GetExtensionObject != null ? __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing) : global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
