/*
 * Holds one row of a protobuf-net message: nineteen required fields tagged 1 to 19. Every member
 * can also be redirected at run time through XLua. Each property getter and setter checks its own
 * static delegate; when that delegate is non-null, the call goes to it together with this
 * instance's Lua table, and otherwise it reads or writes the private backing field. The
 * constructor creates that Lua table through the constructor delegate, and the extension hook
 * follows the same delegate-or-library pattern.
 */
namespace BELROREN
{
  /// <summary>
  /// Serializable allows .NET serialization, and ProtoContract registers the class with
  /// protobuf-net under the contract name SevenDays; the wire data itself carries only field tags,
  /// never this name.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SevenDays")]
  public class SevenDays : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net calls this parameterless constructor when it deserializes, so rows read from a
    /// stream follow the same rule as rows built in code. If the constructor delegate is null at
    /// this moment, the Lua table stays null for the object's whole life, and any property delegate
    /// assigned later receives null as its first argument.
    /// </summary>
    public SevenDays()
    {
      if (_c__Hotfix0_ctor != null) {
          __Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
      }
    }

    private int _taskid;
    /// <summary>
    /// With TwosComplement, the int is written as a plain varint: 300 becomes the two bytes 0xAC
    /// 0x02, while -1 takes ten bytes because it is sign-extended to 64 bits. IsRequired = true
    /// makes protobuf-net write the field even when it holds 0, so every serialized row carries tag
    /// 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"taskid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int taskid
    {
      // When the get delegate is set, the backing field is ignored and the delegate's return value
      // is the only thing callers see.
      get { return __Hotfix0_get_taskid != null ? __Hotfix0_get_taskid(__Hotfix_xluaStateTable) : _taskid; }
      // When the set delegate is set, _taskid is not updated, so clearing that delegate later
      // makes the getter return whatever value the field held before the redirect.
      set { if (__Hotfix0_set_taskid != null) { __Hotfix0_set_taskid(__Hotfix_xluaStateTable, value); } else { _taskid = value; };  }
    }
    private int _day;
    /// <summary>
    /// Tag 2 is encoded like tag 1, so a day of 0 is still written because the field is required.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int day
    {
      get { return __Hotfix0_get_day != null ? __Hotfix0_get_day(__Hotfix_xluaStateTable) : _day; }
      set { if (__Hotfix0_set_day != null) { __Hotfix0_set_day(__Hotfix_xluaStateTable, value); } else { _day = value; };  }
    }
    /// <summary>
    /// Strings use a length prefix: "abc" is written as the tag byte, the length byte 3, then three
    /// UTF-8 bytes.
    /// </summary>
    private string _title;
    /// <summary>
    /// The Default format for a string means the length-delimited wire type, so the value can hold
    /// any length without changing the tag layout.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string title
    {
      get { return __Hotfix0_get_title != null ? __Hotfix0_get_title(__Hotfix_xluaStateTable) : _title; }
      set { if (__Hotfix0_set_title != null) { __Hotfix0_set_title(__Hotfix_xluaStateTable, value); } else { _title = value; };  }
    }
    /// <summary>
    /// Starts as false until set or read from the stream.
    /// </summary>
    private bool _state;
    /// <summary>
    /// A bool is a varint holding 0 or 1, and because the field is required, false is still written
    /// as the tag byte followed by 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"state", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public bool state
    {
      get { return __Hotfix0_get_state != null ? __Hotfix0_get_state(__Hotfix_xluaStateTable) : _state; }
      set { if (__Hotfix0_set_state != null) { __Hotfix0_set_state(__Hotfix_xluaStateTable, value); } else { _state = value; };  }
    }
    private string _explain;
    /// <summary>
    /// Tag 5 uses the same length-delimited string encoding as title at tag 3.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"explain", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string explain
    {
      get { return __Hotfix0_get_explain != null ? __Hotfix0_get_explain(__Hotfix_xluaStateTable) : _explain; }
      set { if (__Hotfix0_set_explain != null) { __Hotfix0_set_explain(__Hotfix_xluaStateTable, value); } else { _explain = value; };  }
    }
    private int _goal;
    /// <summary>
    /// Tag 6 is a signed varint like the other int fields, so negative values grow to ten bytes on
    /// the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"goal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int goal
    {
      get { return __Hotfix0_get_goal != null ? __Hotfix0_get_goal(__Hotfix_xluaStateTable) : _goal; }
      set { if (__Hotfix0_set_goal != null) { __Hotfix0_set_goal(__Hotfix_xluaStateTable, value); } else { _goal = value; };  }
    }
    private int _femaleitemcode1;
    /// <summary>
    /// Tags 7 to 18 come in four groups of three, one group per index n: femaleitemcode n uses tag
    /// 3n+4, maleitemcode n uses 3n+5 and itemcnt n uses 3n+6. For example, n = 2 gives tags 10, 11
    /// and 12, as declared below. Stored data is matched by these numbers, so renumbering any of
    /// them makes older rows decode into the wrong property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"femaleitemcode1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int femaleitemcode1
    {
      get { return __Hotfix0_get_femaleitemcode1 != null ? __Hotfix0_get_femaleitemcode1(__Hotfix_xluaStateTable) : _femaleitemcode1; }
      set { if (__Hotfix0_set_femaleitemcode1 != null) { __Hotfix0_set_femaleitemcode1(__Hotfix_xluaStateTable, value); } else { _femaleitemcode1 = value; };  }
    }
    private int _maleitemcode1;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"maleitemcode1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int maleitemcode1
    {
      get { return __Hotfix0_get_maleitemcode1 != null ? __Hotfix0_get_maleitemcode1(__Hotfix_xluaStateTable) : _maleitemcode1; }
      set { if (__Hotfix0_set_maleitemcode1 != null) { __Hotfix0_set_maleitemcode1(__Hotfix_xluaStateTable, value); } else { _maleitemcode1 = value; };  }
    }
    private int _itemcnt1;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"itemcnt1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemcnt1
    {
      get { return __Hotfix0_get_itemcnt1 != null ? __Hotfix0_get_itemcnt1(__Hotfix_xluaStateTable) : _itemcnt1; }
      set { if (__Hotfix0_set_itemcnt1 != null) { __Hotfix0_set_itemcnt1(__Hotfix_xluaStateTable, value); } else { _itemcnt1 = value; };  }
    }
    private int _femaleitemcode2;
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"femaleitemcode2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int femaleitemcode2
    {
      get { return __Hotfix0_get_femaleitemcode2 != null ? __Hotfix0_get_femaleitemcode2(__Hotfix_xluaStateTable) : _femaleitemcode2; }
      set { if (__Hotfix0_set_femaleitemcode2 != null) { __Hotfix0_set_femaleitemcode2(__Hotfix_xluaStateTable, value); } else { _femaleitemcode2 = value; };  }
    }
    private int _maleitemcode2;
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"maleitemcode2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int maleitemcode2
    {
      get { return __Hotfix0_get_maleitemcode2 != null ? __Hotfix0_get_maleitemcode2(__Hotfix_xluaStateTable) : _maleitemcode2; }
      set { if (__Hotfix0_set_maleitemcode2 != null) { __Hotfix0_set_maleitemcode2(__Hotfix_xluaStateTable, value); } else { _maleitemcode2 = value; };  }
    }
    private int _itemcnt2;
    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"itemcnt2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemcnt2
    {
      get { return __Hotfix0_get_itemcnt2 != null ? __Hotfix0_get_itemcnt2(__Hotfix_xluaStateTable) : _itemcnt2; }
      set { if (__Hotfix0_set_itemcnt2 != null) { __Hotfix0_set_itemcnt2(__Hotfix_xluaStateTable, value); } else { _itemcnt2 = value; };  }
    }
    private int _femaleitemcode3;
    [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"femaleitemcode3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int femaleitemcode3
    {
      get { return __Hotfix0_get_femaleitemcode3 != null ? __Hotfix0_get_femaleitemcode3(__Hotfix_xluaStateTable) : _femaleitemcode3; }
      set { if (__Hotfix0_set_femaleitemcode3 != null) { __Hotfix0_set_femaleitemcode3(__Hotfix_xluaStateTable, value); } else { _femaleitemcode3 = value; };  }
    }
    private int _maleitemcode3;
    [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"maleitemcode3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int maleitemcode3
    {
      get { return __Hotfix0_get_maleitemcode3 != null ? __Hotfix0_get_maleitemcode3(__Hotfix_xluaStateTable) : _maleitemcode3; }
      set { if (__Hotfix0_set_maleitemcode3 != null) { __Hotfix0_set_maleitemcode3(__Hotfix_xluaStateTable, value); } else { _maleitemcode3 = value; };  }
    }
    private int _itemcnt3;
    [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"itemcnt3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemcnt3
    {
      get { return __Hotfix0_get_itemcnt3 != null ? __Hotfix0_get_itemcnt3(__Hotfix_xluaStateTable) : _itemcnt3; }
      set { if (__Hotfix0_set_itemcnt3 != null) { __Hotfix0_set_itemcnt3(__Hotfix_xluaStateTable, value); } else { _itemcnt3 = value; };  }
    }
    private int _femaleitemcode4;
    [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"femaleitemcode4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int femaleitemcode4
    {
      get { return __Hotfix0_get_femaleitemcode4 != null ? __Hotfix0_get_femaleitemcode4(__Hotfix_xluaStateTable) : _femaleitemcode4; }
      set { if (__Hotfix0_set_femaleitemcode4 != null) { __Hotfix0_set_femaleitemcode4(__Hotfix_xluaStateTable, value); } else { _femaleitemcode4 = value; };  }
    }
    private int _maleitemcode4;
    [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"maleitemcode4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int maleitemcode4
    {
      get { return __Hotfix0_get_maleitemcode4 != null ? __Hotfix0_get_maleitemcode4(__Hotfix_xluaStateTable) : _maleitemcode4; }
      set { if (__Hotfix0_set_maleitemcode4 != null) { __Hotfix0_set_maleitemcode4(__Hotfix_xluaStateTable, value); } else { _maleitemcode4 = value; };  }
    }
    private int _itemcnt4;
    [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"itemcnt4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemcnt4
    {
      get { return __Hotfix0_get_itemcnt4 != null ? __Hotfix0_get_itemcnt4(__Hotfix_xluaStateTable) : _itemcnt4; }
      set { if (__Hotfix0_set_itemcnt4 != null) { __Hotfix0_set_itemcnt4(__Hotfix_xluaStateTable, value); } else { _itemcnt4 = value; };  }
    }
    private int _taskdirectid;
    /// <summary>
    /// Tag 19 is the highest in this contract, and a new field needs a tag number that none of
    /// these nineteen members already uses.
    /// </summary>
    [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"taskdirectid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int taskdirectid
    {
      get { return __Hotfix0_get_taskdirectid != null ? __Hotfix0_get_taskdirectid(__Hotfix_xluaStateTable) : _taskdirectid; }
      set { if (__Hotfix0_set_taskdirectid != null) { __Hotfix0_set_taskdirectid(__Hotfix_xluaStateTable, value); } else { _taskdirectid = value; };  }
    }
    /// <summary>
    /// Holds fields found in the stream that match none of the declared tags, so they survive a
    /// read and a later write. It starts null, and Extensible.GetExtensionObject creates it only
    /// when createIfMissing is true, storing it back through the ref argument.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This explicit interface member is reachable only through an IExtensible reference. When the
    /// extension delegate is set, extensionObject is bypassed entirely and the delegate decides
    /// what to return.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return (__Hotfix0_GetExtensionObject != null) ? __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing) : global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    /// <summary>
    /// Per-instance state that is passed to every delegate call; it is set only in the constructor
    /// and only when the constructor delegate exists.
    /// </summary>
    private XLua.LuaTable __Hotfix_xluaStateTable;
    /// <summary>
    /// The delegate fields are static, so assigning one redirects that member on every existing and
    /// future instance at once. They all start null, which leaves the plain backing-field behaviour
    /// in place.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
    /// <summary>
    /// All int properties share one getter delegate type and one setter type, string properties
    /// share another pair, and the bool has its own pair, so a replacement must match the delegate
    /// type of the property it redirects.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_taskid = null;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_taskid = null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_day = null;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_day = null;
    private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_title = null;
    private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_title = null;
    private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_state = null;
    private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_state = null;
    private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_explain = null;
    private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_explain = null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_goal = null;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_goal = null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_femaleitemcode1 = null;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_femaleitemcode1 = null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_maleitemcode1 = null;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_maleitemcode1 = null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_itemcnt1 = null;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_itemcnt1 = null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_femaleitemcode2 = null;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_femaleitemcode2 = null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_maleitemcode2 = null;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_maleitemcode2 = null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_itemcnt2 = null;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_itemcnt2 = null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_femaleitemcode3 = null;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_femaleitemcode3 = null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_maleitemcode3 = null;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_maleitemcode3 = null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_itemcnt3 = null;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_itemcnt3 = null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_femaleitemcode4 = null;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_femaleitemcode4 = null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_maleitemcode4 = null;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_maleitemcode4 = null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_itemcnt4 = null;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_itemcnt4 = null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_taskdirectid = null;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_taskdirectid = null;
    /// <summary>
    /// Receives the Lua table and the createIfMissing flag, mirroring the two inputs of the library
    /// call it replaces.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
  }
}
