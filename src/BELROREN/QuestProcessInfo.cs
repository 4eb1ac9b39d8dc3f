/*
 * Carries six required integers as a protobuf-net message, so every one is written even when it is
 * zero. Each property first checks a static XLua hook: when one is present, the call and this
 * instance's Lua state table go to Lua and the backing field is skipped; otherwise the field is
 * used directly. The constructor hook is the only source of that state table, so it must be
 * installed before construction for later hooks to receive a non-null one.
 */
namespace BELROREN
{
  [global::ProtoBuf.ProtoContract(Name=@"QuestProcessInfo")]
  [global::System.Serializable]
  public class QuestProcessInfo : object, global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Per-instance Lua state handed to every hook on this object. It remains null when no
    /// constructor hook existed as the object was built.
    /// </summary>
    private global::XLua.LuaTable __Hotfix_xluaStateTable;
    /// <summary>
    /// Static delegates shared by all instances: setting one redirects that accessor on every
    /// QuestProcessInfo, including ones that already exist.
    /// </summary>
    private static global::XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
    private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_id;
    private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_id;
    private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_process;
    private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_process;
    private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_gcash;
    private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_gcash;
    private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_mcash;
    private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_mcash;
    private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_exp;
    private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_exp;
    private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_heart;
    private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_heart;
    private static global::XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

    public QuestProcessInfo()
    {
      // The object returned by Lua becomes this instance's state table, passed as the first
      // argument to every later hook call.
      if (_c__Hotfix0_ctor != null) {
        __Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
      }
    }

    private int _id;
    /// <summary>
    /// Required field 1, always written, and 0 when never assigned because the field has no
    /// initializer.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get {
        // A getter hook means _id is neither read here nor kept in step with what Lua returns.
        if (__Hotfix0_get_id != null) {
          return __Hotfix0_get_id.Invoke(__Hotfix_xluaStateTable);
        } else {
          return _id;
        }
      }
      set {
        if (__Hotfix0_set_id != null) {
          // With a setter hook installed, the value goes only to Lua and _id keeps its previous
          // content.
          __Hotfix0_set_id.Invoke(__Hotfix_xluaStateTable, value);
        } else {
          _id = value;
        }
      }
    }
    
    private int _process;
    /// <summary>
    /// Written as a varint under field 2. For example, a process of 300 takes two bytes, while 0
    /// still takes one byte because the field is required.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"process", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int process
    {
      get {
        if (__Hotfix0_get_process != null) {
          return __Hotfix0_get_process.Invoke(__Hotfix_xluaStateTable);
        } else {
          return _process;
        }
      }
      set {
        if (__Hotfix0_set_process != null) {
          __Hotfix0_set_process.Invoke(__Hotfix_xluaStateTable, value);
        } else {
          _process = value;
        }
      }
    }
    
    private int _gcash;
    /// <summary>
    /// Same required varint encoding as the fields above, under field 3. Negative amounts would
    /// cost ten bytes each.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"gcash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gcash
    {
      get {
        if (__Hotfix0_get_gcash != null) {
          return __Hotfix0_get_gcash.Invoke(__Hotfix_xluaStateTable);
        } else {
          return _gcash;
        }
      }
      set {
        if (__Hotfix0_set_gcash != null) {
          __Hotfix0_set_gcash.Invoke(__Hotfix_xluaStateTable, value);
        } else {
          _gcash = value;
        }
      }
    }
    
    private int _mcash;
    /// <summary>
    /// Field 4 follows the same hook-or-field pattern and the same always-write rule.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"mcash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mcash
    {
      get {
        if (__Hotfix0_get_mcash != null) {
          return __Hotfix0_get_mcash.Invoke(__Hotfix_xluaStateTable);
        } else {
          return _mcash;
        }
      }
      set {
        if (__Hotfix0_set_mcash != null) {
          __Hotfix0_set_mcash.Invoke(__Hotfix_xluaStateTable, value);
        } else {
          _mcash = value;
        }
      }
    }
    
    private int _exp;
    /// <summary>
    /// Field 5. Its getter and setter hooks are independent, so only one of the two may be
    /// redirected to Lua at a time.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int exp
    {
      get {
        if (__Hotfix0_get_exp != null) {
          return __Hotfix0_get_exp.Invoke(__Hotfix_xluaStateTable);
        } else {
          return _exp;
        }
      }
      set {
        if (__Hotfix0_set_exp != null) {
          __Hotfix0_set_exp.Invoke(__Hotfix_xluaStateTable, value);
        } else {
          _exp = value;
        }
      }
    }
    
    private int _heart;
    /// <summary>
    /// Field 6, the last declared member. Fields with higher numbers read from the wire end up in
    /// extensionObject.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"heart", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int heart
    {
      get {
        if (__Hotfix0_get_heart != null) {
          return __Hotfix0_get_heart.Invoke(__Hotfix_xluaStateTable);
        } else {
          return _heart;
        }
      }
      set {
        if (__Hotfix0_set_heart != null) {
          __Hotfix0_set_heart.Invoke(__Hotfix_xluaStateTable, value);
        } else {
          _heart = value;
        }
      }
    }
    /// <summary>
    /// Holds unknown wire fields so a read followed by a write does not drop them. It is created
    /// only when protobuf-net asks with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Reached only through IExtensible. A hook, if set, fully replaces the default lookup,
    /// including whether a store gets created.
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
