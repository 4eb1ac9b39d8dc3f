/*
 * Defines protobuf-net message contracts: request and response pairs for the claw-toy grab,
 * get-item and is-get exchanges and for Wawa info, plus a bind-mobile request on its own. Every
 * wire field sits behind a property whose accessors first check a static hook slot for that class,
 * pass it the instance's Lua table, and fall back to a private backing field only when the slot is
 * null. The Lua table is set once, in the constructor, and only if the constructor hook exists at
 * that moment. The serializer reads and writes through these properties, so any installed hook
 * decides what goes on the wire. Fields the contract does not know are kept through
 * GetExtensionObject.
 */
namespace BELROREN
{
  /// <summary>
  /// Carries only the two identifier fields, numbered 1 and 2. The ProtoContract name is what
  /// schema tools see, but the encoded bytes depend only on member numbers, so renumbering breaks
  /// any peer still using the old numbers.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketClawToyGrabReq")]
  public class CS_PacketClawToyGrabReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Backing store, used only while no getter or setter hook is installed for this class.
    /// </summary>
    private global::BELROREN.PacketID _id1;
    /// <summary>
    /// IsRequired = true makes protobuf-net write field 1 even when the value is zero. Because the
    /// attribute is on the property and not the field, serialization runs through the accessors
    /// below, hooks included.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::BELROREN.PacketID id1
    {
      get {
        // The hook slot is static, so once set it overrides reads for every instance of this
        // class. It receives this instance's Lua table, which is null if the constructor hook was
        // absent when the object was built.
        if(__Hotfix0_get_id1 != null)
           return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
        return _id1;
      }
      set {
        // The setter and the getter are checked separately. When only the setter hook is
        // installed, a write goes to the hook and _id1 keeps its old value, which the unhooked
        // getter then returns.
        if(__Hotfix0_set_id1 != null)
           __Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
        else
           _id1 = value;
      }
    }

    /// <summary>
    /// Field 2 follows the same hook-or-field rule as id1, but through its own pair of slots, so
    /// each identifier can be redirected on its own.
    /// </summary>
    private global::BELROREN.PacketID2 _id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::BELROREN.PacketID2 id2
    {
      get {
        if(__Hotfix0_get_id2 != null)
           return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
        return _id2;
      }
      set {
        if(__Hotfix0_set_id2 != null)
           __Hotfix0_set_id2(__Hotfix_xluaStateTable, value);
        else
           _id2 = value;
      }
    }

    /// <summary>
    /// Holds fields the serializer did not recognise; GetExtensionObject creates it lazily.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Per-instance state passed as the first argument to every hook; it is assigned only in the
    /// constructor.
    /// </summary>
    private XLua.LuaTable __Hotfix_xluaStateTable;
    /// <summary>
    /// Static hook slots are null by default, so every accessor falls back to its backing field
    /// until one is assigned. They are shared by all instances of this class but are separate from
    /// the same-typed slots in the other classes.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
    private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
    private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
    private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
    private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
    private static XLua.__Gen_Hotfix_Delegate1072 dwx;
    /// <summary>
    /// protobuf-net calls this to store and fetch unknown fields. With no hook,
    /// Extensible.GetExtensionObject creates the storage on first need when createIfMissing is
    /// true, and otherwise returns whatever is already there, possibly null.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { 
       if(dwx != null)
           return dwx(__Hotfix_xluaStateTable, createIfMissing);
       else
          return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
    }

    /// <summary>
    /// The constructor hook runs after field initialisation, and its return value becomes the Lua
    /// table. An object created before the hook was installed keeps a null table for its whole
    /// life.
    /// </summary>
    public CS_PacketClawToyGrabReq() {
      if(_c__Hotfix0_ctor != null)
         __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
    }
  }

  /// <summary>
  /// Response to the grab request: it repeats both identifiers and adds a required result code as
  /// field 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketClawToyGrabRes")]
  public class CS_PacketClawToyGrabRes : global::ProtoBuf.IExtensible
  {
    private global::BELROREN.PacketID _id1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::BELROREN.PacketID id1
    {
      get {
        if(__Hotfix0_get_id1 != null)
           return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
        return _id1;
      }
      set {
        if(__Hotfix0_set_id1 != null)
           __Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
        else
           _id1 = value;
      }
    }

    private global::BELROREN.PacketID2 _id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::BELROREN.PacketID2 id2
    {
      get {
        if(__Hotfix0_get_id2 != null)
           return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
        return _id2;
      }
      set {
        if(__Hotfix0_set_id2 != null)
           __Hotfix0_set_id2(__Hotfix_xluaStateTable, value);
        else
           _id2 = value;
      }
    }

    private global::BELROREN.ret_error_code _res;
    /// <summary>
    /// Because res is required, a zero result code is still written out and not skipped.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::BELROREN.ret_error_code res
    {
      get {
        if(__Hotfix0_get_res != null)
           return __Hotfix0_get_res(__Hotfix_xluaStateTable);
        return _res;
      }
      set {
        if(__Hotfix0_set_res != null)
           __Hotfix0_set_res(__Hotfix_xluaStateTable, value);
        else
           _res = value;
      }
    }

    private ProtoBuf.IExtension extensionObject;
    private XLua.LuaTable __Hotfix_xluaStateTable;
    private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
    private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
    private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
    private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
    private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
    /// <summary>
    /// res has its own getter and setter slots, so hooking the identifiers leaves the result code
    /// on its backing field.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate1184 __Hotfix0_get_res;
    private static XLua.__Gen_Hotfix_Delegate1185 __Hotfix0_set_res;
    /// <summary>
    /// Read only by GetExtensionObject below. When it is non-null it takes over unknown-field
    /// storage completely, and extensionObject stays unused.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate1072 dwy;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { 
       if(dwy != null)
           return dwy(__Hotfix_xluaStateTable, createIfMissing);
       else
          return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
    }

    /// <summary>
    /// Decoding also creates instances through this parameterless constructor, so the constructor
    /// hook runs for every decoded response too.
    /// </summary>
    public CS_PacketClawToyGrabRes() {
      if(_c__Hotfix0_ctor != null)
         __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
    }
  }

  /// <summary>
  /// Grab identifiers plus an item id that is always written.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketClawToyGetItemReq")]
  public class CS_PacketClawToyGetItemReq : global::ProtoBuf.IExtensible
  {
    private global::BELROREN.PacketID _id1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::BELROREN.PacketID id1
    {
      get {
        if(__Hotfix0_get_id1 != null)
           return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
        return _id1;
      }
      set {
        if(__Hotfix0_set_id1 != null)
           __Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
        else
           _id1 = value;
      }
    }

    private global::BELROREN.PacketID2 _id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::BELROREN.PacketID2 id2
    {
      get {
        if(__Hotfix0_get_id2 != null)
           return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
        return _id2;
      }
      set {
        if(__Hotfix0_set_id2 != null)
           __Hotfix0_set_id2(__Hotfix_xluaStateTable, value);
        else
           _id2 = value;
      }
    }

    private int _itemId;
    /// <summary>
    /// itemId is required here, so 0 is still sent as field 3. Under TwosComplement a negative id
    /// such as -1 encodes as a ten-byte varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemId
    {
      get {
        if(__Hotfix0_get_itemId != null)
           return __Hotfix0_get_itemId(__Hotfix_xluaStateTable);
        return _itemId;
      }
      set {
        if(__Hotfix0_set_itemId != null)
           __Hotfix0_set_itemId(__Hotfix_xluaStateTable, value);
        else
           _itemId = value;
      }
    }

    private ProtoBuf.IExtension extensionObject;
    private XLua.LuaTable __Hotfix_xluaStateTable;
    private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
    private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
    private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
    private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
    private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
    /// <summary>
    /// itemId has slots of its own, distinct from the identifier slots above.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_itemId;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_itemId;
    private static XLua.__Gen_Hotfix_Delegate1072 dwz;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { 
       if(dwz != null)
           return dwz(__Hotfix_xluaStateTable, createIfMissing);
       else
          return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
    }

    public CS_PacketClawToyGetItemReq() {
      if(_c__Hotfix0_ctor != null)
         __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
    }
  }

  /// <summary>
  /// Response to the item request. Unlike the request, itemId is optional here.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketClawToyGetItemRes")]
  public class CS_PacketClawToyGetItemRes : global::ProtoBuf.IExtensible
  {
    private global::BELROREN.PacketID _id1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::BELROREN.PacketID id1
    {
      get {
        if(__Hotfix0_get_id1 != null)
           return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
        return _id1;
      }
      set {
        if(__Hotfix0_set_id1 != null)
           __Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
        else
           _id1 = value;
      }
    }

    private global::BELROREN.PacketID2 _id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::BELROREN.PacketID2 id2
    {
      get {
        if(__Hotfix0_get_id2 != null)
           return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
        return _id2;
      }
      set {
        if(__Hotfix0_set_id2 != null)
           __Hotfix0_set_id2(__Hotfix_xluaStateTable, value);
        else
           _id2 = value;
      }
    }

    /// <summary>
    /// Initialised to the same default the DefaultValue attribute declares. protobuf-net compares
    /// against that value to decide whether to write the field.
    /// </summary>
    private int _itemId = default(int);
    /// <summary>
    /// With IsRequired = false and a default of 0, itemId 0 is left out of the encoding, and a
    /// decoded message without field 3 leaves it at 0, so absent and zero look the same. itemId 7
    /// is written as field 3 with value 7.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int itemId
    {
      get {
        // Because the serializer reads through this getter, a hook that returns 0 causes field 3
        // to be skipped even when _itemId holds another value.
        if(__Hotfix0_get_itemId != null)
           return __Hotfix0_get_itemId(__Hotfix_xluaStateTable);
        return _itemId;
      }
      set {
        if(__Hotfix0_set_itemId != null)
           __Hotfix0_set_itemId(__Hotfix_xluaStateTable, value);
        else
           _itemId = value;
      }
    }

    private ProtoBuf.IExtension extensionObject;
    private XLua.LuaTable __Hotfix_xluaStateTable;
    private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
    private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
    private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
    private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
    private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_itemId;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_itemId;
    private static XLua.__Gen_Hotfix_Delegate1072 dxa;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { 
       if(dxa != null)
           return dxa(__Hotfix_xluaStateTable, createIfMissing);
       else
          return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
    }

    public CS_PacketClawToyGetItemRes() {
      if(_c__Hotfix0_ctor != null)
         __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
    }
  }

  /// <summary>
  /// Same three required fields as the item request, but a distinct class with its own static
  /// slots, so a hook installed on CS_PacketClawToyGetItemReq has no effect here.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketClawToyIsGetReq")]
  public class CS_PacketClawToyIsGetReq : global::ProtoBuf.IExtensible
  {
    private global::BELROREN.PacketID _id1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::BELROREN.PacketID id1
    {
      get {
        if(__Hotfix0_get_id1 != null)
           return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
        return _id1;
      }
      set {
        if(__Hotfix0_set_id1 != null)
           __Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
        else
           _id1 = value;
      }
    }

    private global::BELROREN.PacketID2 _id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::BELROREN.PacketID2 id2
    {
      get {
        if(__Hotfix0_get_id2 != null)
           return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
        return _id2;
      }
      set {
        if(__Hotfix0_set_id2 != null)
           __Hotfix0_set_id2(__Hotfix_xluaStateTable, value);
        else
           _id2 = value;
      }
    }

    private int _itemId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemId
    {
      get {
        if(__Hotfix0_get_itemId != null)
           return __Hotfix0_get_itemId(__Hotfix_xluaStateTable);
        return _itemId;
      }
      set {
        if(__Hotfix0_set_itemId != null)
           __Hotfix0_set_itemId(__Hotfix_xluaStateTable, value);
        else
           _itemId = value;
      }
    }

    private ProtoBuf.IExtension extensionObject;
    private XLua.LuaTable __Hotfix_xluaStateTable;
    private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
    private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
    private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
    private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
    private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_itemId;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_itemId;
    private static XLua.__Gen_Hotfix_Delegate1072 dxb;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { 
       if(dxb != null)
           return dxb(__Hotfix_xluaStateTable, createIfMissing);
       else
          return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
    }

    public CS_PacketClawToyIsGetReq() {
      if(_c__Hotfix0_ctor != null)
         __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
    }
  }

  /// <summary>
  /// Answers the is-get request with the identifiers, an optional itemId and a required bGet flag.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketClawToyIsGetRes")]
  public class CS_PacketClawToyIsGetRes : global::ProtoBuf.IExtensible
  {
    private global::BELROREN.PacketID _id1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::BELROREN.PacketID id1
    {
      get {
        if(__Hotfix0_get_id1 != null)
           return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
        return _id1;
      }
      set {
        if(__Hotfix0_set_id1 != null)
           __Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
        else
           _id1 = value;
      }
    }

    private global::BELROREN.PacketID2 _id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::BELROREN.PacketID2 id2
    {
      get {
        if(__Hotfix0_get_id2 != null)
           return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
        return _id2;
      }
      set {
        if(__Hotfix0_set_id2 != null)
           __Hotfix0_set_id2(__Hotfix_xluaStateTable, value);
        else
           _id2 = value;
      }
    }

    private int _itemId = default(int);
    /// <summary>
    /// itemId keeps number 3 even though it is optional, and bGet follows as 4. A receiver that
    /// finds no field 3 keeps the initialiser's 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int itemId
    {
      get {
        if(__Hotfix0_get_itemId != null)
           return __Hotfix0_get_itemId(__Hotfix_xluaStateTable);
        return _itemId;
      }
      set {
        if(__Hotfix0_set_itemId != null)
           __Hotfix0_set_itemId(__Hotfix_xluaStateTable, value);
        else
           _itemId = value;
      }
    }

    private bool _bGet;
    /// <summary>
    /// DataFormat.Default for a bool encodes a one-byte varint, 1 for true and 0 for false.
    /// IsRequired makes false get written too.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"bGet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bGet
    {
      get {
        if(__Hotfix0_get_bGet != null)
           return __Hotfix0_get_bGet(__Hotfix_xluaStateTable);
        return _bGet;
      }
      set {
        if(__Hotfix0_set_bGet != null)
           __Hotfix0_set_bGet(__Hotfix_xluaStateTable, value);
        else
           _bGet = value;
      }
    }

    private ProtoBuf.IExtension extensionObject;
    private XLua.LuaTable __Hotfix_xluaStateTable;
    private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
    private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
    private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
    private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
    private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_itemId;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_itemId;
    /// <summary>
    /// Installing only __Hotfix0_get_bGet makes the flag written on the wire come from the hook,
    /// whatever _bGet holds.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_bGet;
    private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_bGet;
    private static XLua.__Gen_Hotfix_Delegate1072 dxc;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { 
       if(dxc != null)
           return dxc(__Hotfix_xluaStateTable, createIfMissing);
       else
          return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
    }

    public CS_PacketClawToyIsGetRes() {
      if(_c__Hotfix0_ctor != null)
         __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
    }
  }

  /// <summary>
  /// Identifiers plus a required usersn as field 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketWawaInfoReq")]
  public class CS_PacketWawaInfoReq : global::ProtoBuf.IExtensible
  {
    private global::BELROREN.PacketID _id1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::BELROREN.PacketID id1
    {
      get {
        if(__Hotfix0_get_id1 != null)
           return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
        return _id1;
      }
      set {
        if(__Hotfix0_set_id1 != null)
           __Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
        else
           _id1 = value;
      }
    }

    private global::BELROREN.PacketID2 _id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::BELROREN.PacketID2 id2
    {
      get {
        if(__Hotfix0_get_id2 != null)
           return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
        return _id2;
      }
      set {
        if(__Hotfix0_set_id2 != null)
           __Hotfix0_set_id2(__Hotfix_xluaStateTable, value);
        else
           _id2 = value;
      }
    }

    private int _usersn;
    /// <summary>
    /// Required, so usersn 0 is sent as an explicit value and not omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int usersn
    {
      get {
        if(__Hotfix0_get_usersn != null)
           return __Hotfix0_get_usersn(__Hotfix_xluaStateTable);
        return _usersn;
      }
      set {
        if(__Hotfix0_set_usersn != null)
           __Hotfix0_set_usersn(__Hotfix_xluaStateTable, value);
        else
           _usersn = value;
      }
    }

    private ProtoBuf.IExtension extensionObject;
    private XLua.LuaTable __Hotfix_xluaStateTable;
    private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
    private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
    private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
    private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
    private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_usersn;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_usersn;
    private static XLua.__Gen_Hotfix_Delegate1072 dxd;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { 
       if(dxd != null)
           return dxd(__Hotfix_xluaStateTable, createIfMissing);
       else
          return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
    }

    public CS_PacketWawaInfoReq() {
      if(_c__Hotfix0_ctor != null)
         __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
    }
  }

  /// <summary>
  /// The only contract here with repeated fields. Both lists stay with the object for its whole
  /// life and are filled in place, never replaced.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketWawaInfoRes")]
  public class CS_PacketWawaInfoRes : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The lists are created before the constructor hook runs, so the hook already sees two empty,
    /// non-null lists. Calling the hook first would hand it nulls.
    /// </summary>
    public CS_PacketWawaInfoRes() {
      _itemcode = new global::System.Collections.Generic.List<int>();
      _itemcnt = new global::System.Collections.Generic.List<int>();
      if(_c__Hotfix0_ctor != null)
         __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
    }

    private global::BELROREN.PacketID _id1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::BELROREN.PacketID id1
    {
      get {
        if(__Hotfix0_get_id1 != null)
           return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
        return _id1;
      }
      set {
        if(__Hotfix0_set_id1 != null)
           __Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
        else
           _id1 = value;
      }
    }

    private global::BELROREN.PacketID2 _id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::BELROREN.PacketID2 id2
    {
      get {
        if(__Hotfix0_get_id2 != null)
           return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
        return _id2;
      }
      set {
        if(__Hotfix0_set_id2 != null)
           __Hotfix0_set_id2(__Hotfix_xluaStateTable, value);
        else
           _id2 = value;
      }
    }

    private int _usersn;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int usersn
    {
      get {
        if(__Hotfix0_get_usersn != null)
           return __Hotfix0_get_usersn(__Hotfix_xluaStateTable);
        return _usersn;
      }
      set {
        if(__Hotfix0_set_usersn != null)
           __Hotfix0_set_usersn(__Hotfix_xluaStateTable, value);
        else
           _usersn = value;
      }
    }

    /// <summary>
    /// This list is readonly and has no setter, so protobuf-net reaches it through the getter and
    /// appends decoded values. Decoding into an object that already has entries adds to them
    /// instead of replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _itemcode;
    /// <summary>
    /// There is no IsPacked, so each element is written as its own field-4 entry: itemcode [101,
    /// 102] becomes two tagged values. An empty list writes nothing, and a message with no field 4
    /// leaves the list empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> itemcode
    {
      get {
        // A getter hook can return a different list. The serializer then writes from and fills
        // that list, and _itemcode is never touched.
        if(__Hotfix0_get_itemcode != null)
           return __Hotfix0_get_itemcode(__Hotfix_xluaStateTable);
        return _itemcode;
      }
    }

    /// <summary>
    /// Field 5 sits beside itemcode, but nothing here keeps the two lists the same length.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _itemcnt;
    [global::ProtoBuf.ProtoMember(5, Name=@"itemcnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> itemcnt
    {
      get {
        if(__Hotfix0_get_itemcnt != null)
           return __Hotfix0_get_itemcnt(__Hotfix_xluaStateTable);
        return _itemcnt;
      }
    }

    private ProtoBuf.IExtension extensionObject;
    private XLua.LuaTable __Hotfix_xluaStateTable;
    private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
    private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
    private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
    private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
    private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_usersn;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_usersn;
    private static XLua.__Gen_Hotfix_Delegate252 __Hotfix0_get_itemcode;
    /// <summary>
    /// Both list getters use one delegate type yet have separate slots. There are no setter slots
    /// because the lists have no setters.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate252 __Hotfix0_get_itemcnt;
    private static XLua.__Gen_Hotfix_Delegate1072 dxe;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { 
       if(dxe != null)
           return dxe(__Hotfix_xluaStateTable, createIfMissing);
       else
          return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
    }
  }

  /// <summary>
  /// Carries only the two identifiers; nothing else about the binding is part of this contract.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketBindMobileReq")]
  public class CS_PacketBindMobileReq : global::ProtoBuf.IExtensible
  {
    private global::BELROREN.PacketID _id1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::BELROREN.PacketID id1
    {
      get {
        if(__Hotfix0_get_id1 != null)
           return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
        return _id1;
      }
      set {
        if(__Hotfix0_set_id1 != null)
           __Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
        else
           _id1 = value;
      }
    }

    private global::BELROREN.PacketID2 _id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::BELROREN.PacketID2 id2
    {
      get {
        if(__Hotfix0_get_id2 != null)
           return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
        return _id2;
      }
      set {
        if(__Hotfix0_set_id2 != null)
           __Hotfix0_set_id2(__Hotfix_xluaStateTable, value);
        else
           _id2 = value;
      }
    }

    /// <summary>
    /// The contract defines only fields 1 and 2, so any further fields a sender includes land in
    /// this storage and are written back out when the object is serialized again.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    private XLua.LuaTable __Hotfix_xluaStateTable;
    private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
    private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
    private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
    private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
    private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
    private static XLua.__Gen_Hotfix_Delegate1072 dxf;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { 
       if(dxf != null)
           return dxf(__Hotfix_xluaStateTable, createIfMissing);
       else
          return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
    }

    /// <summary>
    /// Static slots are set before any instance exists, so this constructor can read
    /// _c__Hotfix0_ctor even though it is declared after it.
    /// </summary>
    public CS_PacketBindMobileReq() {
      if(_c__Hotfix0_ctor != null)
         __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
    }
  }
}
