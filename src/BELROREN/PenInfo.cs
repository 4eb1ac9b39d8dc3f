/*
 * Carries four required fields as a protobuf-net message, each read and written through static
 * XLua hook delegates. When a hook is set, it replaces the private backing field and receives this
 * instance's Lua state table. The table comes only from the constructor hook. The extension lookup
 * makes the same hook-or-default choice for fields the contract does not name.
 */
namespace BELROREN
{
  [global::ProtoBuf.ProtoContract(Name=@"PenInfo")]
  [global::System.Serializable]
  public class PenInfo : object, global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Filled only by the constructor hook. Every property hook on this instance receives it, even
    /// when it is null.
    /// </summary>
    private global::XLua.LuaTable __Hotfix_xluaStateTable;
    private static global::XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
    private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_itemcode;
    private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_itemcode;
    private static global::XLua.__Gen_Hotfix_Delegate1142 __Hotfix0_get_type;
    private static global::XLua.__Gen_Hotfix_Delegate1143 __Hotfix0_set_type;
    private static global::XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_inuse;
    private static global::XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_inuse;
    private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_remainsec;
    private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_remainsec;
    private static global::XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

    public PenInfo()
    {
      if (_c__Hotfix0_ctor != null) {
        // Field defaults are already in place here: every field is 0, false or the enum's zero
        // value, because none has an initializer.
        __Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
      }
    }

    private int _itemcode;
    /// <summary>
    /// IsRequired true makes protobuf-net write this field even when it is zero, so the output
    /// always carries field 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemcode
    {
      get {
        // A getter hook bypasses _itemcode entirely, so values stored through the plain setter are
        // not what callers see while the hook is installed.
        if (__Hotfix0_get_itemcode != null) {
          return __Hotfix0_get_itemcode.Invoke(__Hotfix_xluaStateTable);
        } else {
          return _itemcode;
        }
      }
      set {
        if (__Hotfix0_set_itemcode != null) {
          __Hotfix0_set_itemcode.Invoke(__Hotfix_xluaStateTable, value);
        } else {
          _itemcode = value;
        }
      }
    }
    
    private PENBG_TYPE _type;
    /// <summary>
    /// Written as the enum's underlying integer in varint form. With no initializer it holds the
    /// enum's zero value until set or read.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PENBG_TYPE type
    {
      get {
        if (__Hotfix0_get_type != null) {
          return __Hotfix0_get_type.Invoke(__Hotfix_xluaStateTable);
        } else {
          return _type;
        }
      }
      set {
        if (__Hotfix0_set_type != null) {
          __Hotfix0_set_type.Invoke(__Hotfix_xluaStateTable, value);
        } else {
          _type = value;
        }
      }
    }
    
    private bool _inuse;
    /// <summary>
    /// A bool goes out as varint 0 or 1. Because the field is required, false is still sent rather
    /// than omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"inuse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool inuse
    {
      get {
        if (__Hotfix0_get_inuse != null) {
          return __Hotfix0_get_inuse.Invoke(__Hotfix_xluaStateTable);
        } else {
          return _inuse;
        }
      }
      set {
        if (__Hotfix0_set_inuse != null) {
          __Hotfix0_set_inuse.Invoke(__Hotfix_xluaStateTable, value);
        } else {
          _inuse = value;
        }
      }
    }
    
    private int _remainsec;
    /// <summary>
    /// A remainsec of 0 is still written, as for every required field here. Under TwosComplement a
    /// negative count would take ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"remainsec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int remainsec
    {
      get {
        if (__Hotfix0_get_remainsec != null) {
          return __Hotfix0_get_remainsec.Invoke(__Hotfix_xluaStateTable);
        } else {
          return _remainsec;
        }
      }
      set {
        if (__Hotfix0_set_remainsec != null) {
          __Hotfix0_set_remainsec.Invoke(__Hotfix_xluaStateTable, value);
        } else {
          _remainsec = value;
        }
      }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The interface lookup protobuf-net uses to keep unknown fields. When createIfMissing is true
    /// the store is created on first use; otherwise the call may return null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { 
        if (__Hotfix0_GetExtensionObject != null) {
          return __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing);
        } else {
          return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
      }
    
  }
  
}
