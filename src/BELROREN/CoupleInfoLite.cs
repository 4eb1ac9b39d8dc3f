/*
 * Holds seven optional values as a protobuf-net message, with each property and the extension
 * lookup routed through a static XLua hook delegate when one is installed. When a hook is set, the
 * call goes to Lua together with this instance's Lua state table, and the private backing field is
 * neither read nor written. When the hook is null, the plain field is used. Only the constructor
 * fills the state table, so a hook must be in place before an instance is built for that instance
 * to get one. The DefaultValue attributes tell protobuf-net which values it may leave off the
 * wire.
 */
namespace BELROREN
{
  [global::ProtoBuf.ProtoContract(Name=@"CoupleInfoLite")]
  [global::System.Serializable]
  public class CoupleInfoLite : object, global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Per-instance Lua state returned by the constructor hook and passed to every other hook on
    /// this object. It stays null when no constructor hook was set at the moment the object was
    /// built.
    /// </summary>
    private global::XLua.LuaTable __Hotfix_xluaStateTable;
    /// <summary>
    /// Hook delegates are static, so installing or clearing one changes the behaviour of every
    /// CoupleInfoLite at once. A null delegate selects the plain backing-field path.
    /// </summary>
    private static global::XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
    private static global::XLua.__Gen_Hotfix_Delegate701 __Hotfix0_get_couplestatus;
    private static global::XLua.__Gen_Hotfix_Delegate702 __Hotfix0_set_couplestatus;
    private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_coupleid;
    private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_coupleid;
    private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_couplesn;
    private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_couplesn;
    private static global::XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_couplenick;
    private static global::XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_couplenick;
    private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_couplelevel;
    private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_couplelevel;
    private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_ringid;
    private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_ringid;
    private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_closebuf;
    private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_closebuf;
    private static global::XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

    public CoupleInfoLite()
    {
      // Field initializers have already run before this body, so the Lua constructor hook sees the
      // default values, for example couplelevel 1 and closebuf 100.
      if (_c__Hotfix0_ctor != null) {
        __Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
      }
    }

    private COUPLE_STATUS _couplestatus;

    /// <summary>
    /// With IsRequired false, protobuf-net skips writing the status when it equals
    /// COUPLE_STATUS_SINGLE. A reader then finds field 1 absent and keeps its own starting value.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(COUPLE_STATUS.COUPLE_STATUS_SINGLE)]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"couplestatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public COUPLE_STATUS couplestatus
    {
      get {
        if (__Hotfix0_get_couplestatus != null) {
          // Lua supplies the value on this path, and _couplestatus is not consulted at all.
          return __Hotfix0_get_couplestatus.Invoke(__Hotfix_xluaStateTable);
        } else {
          return _couplestatus;
        }
      }
      set {
        if (__Hotfix0_set_couplestatus != null) {
          // The assignment to _couplestatus does not happen while a setter hook is installed, so
          // the field keeps whatever it held before.
          __Hotfix0_set_couplestatus.Invoke(__Hotfix_xluaStateTable, value);
        } else {
          _couplestatus = value;
        }
      }
    }
    
    /// <summary>
    /// Zero matches DefaultValue and is left out when writing. TwosComplement sends the id as a
    /// plain varint, so a negative id takes ten bytes on the wire.
    /// </summary>
    private int _coupleid = default(int);

    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"coupleid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int coupleid
    {
      get {
        if (__Hotfix0_get_coupleid != null) {
          return __Hotfix0_get_coupleid.Invoke(__Hotfix_xluaStateTable);
        } else {
          return _coupleid;
        }
      }
      set {
        if (__Hotfix0_set_coupleid != null) {
          __Hotfix0_set_coupleid.Invoke(__Hotfix_xluaStateTable, value);
        } else {
          _coupleid = value;
        }
      }
    }
    
    private int _couplesn = default(int);

    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"couplesn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int couplesn
    {
      get {
        if (__Hotfix0_get_couplesn != null) {
          return __Hotfix0_get_couplesn.Invoke(__Hotfix_xluaStateTable);
        } else {
          return _couplesn;
        }
      }
      set {
        if (__Hotfix0_set_couplesn != null) {
          __Hotfix0_set_couplesn.Invoke(__Hotfix_xluaStateTable, value);
        } else {
          _couplesn = value;
        }
      }
    }
    
    /// <summary>
    /// An empty nick equals the default and is not written. A non-empty nick goes out as a
    /// length-prefixed UTF-8 string under field 4.
    /// </summary>
    private string _couplenick = "";

    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"couplenick", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string couplenick
    {
      get {
        if (__Hotfix0_get_couplenick != null) {
          return __Hotfix0_get_couplenick.Invoke(__Hotfix_xluaStateTable);
        } else {
          return _couplenick;
        }
      }
      set {
        if (__Hotfix0_set_couplenick != null) {
          __Hotfix0_set_couplenick.Invoke(__Hotfix_xluaStateTable, value);
        } else {
          _couplenick = value;
        }
      }
    }
    
    /// <summary>
    /// Starts at 1 to agree with DefaultValue(1): a level of 1 is not written, and a reader that
    /// never sees field 5 still ends with 1 because this initializer set it. Example: level 1
    /// encodes to nothing, while level 3 encodes as the field-5 tag followed by varint 3.
    /// </summary>
    private int _couplelevel = 1;

    [global::System.ComponentModel.DefaultValue(1)]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"couplelevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int couplelevel
    {
      get {
        if (__Hotfix0_get_couplelevel != null) {
          return __Hotfix0_get_couplelevel.Invoke(__Hotfix_xluaStateTable);
        } else {
          return _couplelevel;
        }
      }
      set {
        if (__Hotfix0_set_couplelevel != null) {
          __Hotfix0_set_couplelevel.Invoke(__Hotfix_xluaStateTable, value);
        } else {
          _couplelevel = value;
        }
      }
    }
    
    /// <summary>
    /// Like coupleid, a ringid of 0 is omitted on write and is 0 again after reading.
    /// </summary>
    private int _ringid = default(int);

    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"ringid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ringid
    {
      get {
        if (__Hotfix0_get_ringid != null) {
          return __Hotfix0_get_ringid.Invoke(__Hotfix_xluaStateTable);
        } else {
          return _ringid;
        }
      }
      set {
        if (__Hotfix0_set_ringid != null) {
          __Hotfix0_set_ringid.Invoke(__Hotfix_xluaStateTable, value);
        } else {
          _ringid = value;
        }
      }
    }
    
    /// <summary>
    /// Starts at 100 to agree with DefaultValue(100), so 100 is omitted on write and restored by
    /// the initializer on read. Any other value, 0 included, is written out.
    /// </summary>
    private int _closebuf = 100;

    [global::System.ComponentModel.DefaultValue(100)]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"closebuf", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int closebuf
    {
      get {
        if (__Hotfix0_get_closebuf != null) {
          return __Hotfix0_get_closebuf.Invoke(__Hotfix_xluaStateTable);
        } else {
          return _closebuf;
        }
      }
      set {
        if (__Hotfix0_set_closebuf != null) {
          __Hotfix0_set_closebuf.Invoke(__Hotfix_xluaStateTable, value);
        } else {
          _closebuf = value;
        }
      }
    }
    
    /// <summary>
    /// Lazily created store where protobuf-net keeps fields this contract does not declare, so
    /// unknown data read from the wire can be written back out.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface implementation, reachable only through IExtensible. Without a
    /// hook, Extensible.GetExtensionObject creates the store when createIfMissing is true, and
    /// otherwise may return null if none exists yet.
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
