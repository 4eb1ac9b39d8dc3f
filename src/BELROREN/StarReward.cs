/*
 * Describes one protobuf-net row of six required fields tagged 1 to 6. Each property calls its
 * static XLua delegate with this instance's Lua table when that delegate is non-null, and
 * otherwise uses its private field. The constructor sets the table, and the extension hook also
 * falls back to protobuf-net's own store.
 */
namespace BELROREN
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StarReward")]
  public class StarReward : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The Lua table is assigned only here, so objects built while the constructor delegate is null
    /// pass null to any delegate assigned later.
    /// </summary>
    public StarReward()
    {
      if (_c__Hotfix0_ctor != null) {
          __Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
      }
    }

    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return __Hotfix0_get_id != null ? __Hotfix0_get_id(__Hotfix_xluaStateTable) : _id; }
      // While the set delegate is non-null, _id stays at its earlier value, which becomes visible
      // again once the delegates are cleared.
      set { if (__Hotfix0_set_id != null) { __Hotfix0_set_id(__Hotfix_xluaStateTable, value); } else { _id = value; };  }
    }
    private GAMEMODE _gamemode;
    /// <summary>
    /// The GAMEMODE enum is written as its integer value in a varint, in the same way as the int
    /// fields.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"gamemode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public GAMEMODE gamemode
    {
      get { return __Hotfix0_get_gamemode != null ? __Hotfix0_get_gamemode(__Hotfix_xluaStateTable) : _gamemode; }
      set { if (__Hotfix0_set_gamemode != null) { __Hotfix0_set_gamemode(__Hotfix_xluaStateTable, value); } else { _gamemode = value; };  }
    }
    private int _starnum;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"starnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int starnum
    {
      get { return __Hotfix0_get_starnum != null ? __Hotfix0_get_starnum(__Hotfix_xluaStateTable) : _starnum; }
      set { if (__Hotfix0_set_starnum != null) { __Hotfix0_set_starnum(__Hotfix_xluaStateTable, value); } else { _starnum = value; };  }
    }
    private int _femaleid;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"femaleid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int femaleid
    {
      get { return __Hotfix0_get_femaleid != null ? __Hotfix0_get_femaleid(__Hotfix_xluaStateTable) : _femaleid; }
      set { if (__Hotfix0_set_femaleid != null) { __Hotfix0_set_femaleid(__Hotfix_xluaStateTable, value); } else { _femaleid = value; };  }
    }
    private int _maleid;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"maleid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int maleid
    {
      get { return __Hotfix0_get_maleid != null ? __Hotfix0_get_maleid(__Hotfix_xluaStateTable) : _maleid; }
      set { if (__Hotfix0_set_maleid != null) { __Hotfix0_set_maleid(__Hotfix_xluaStateTable, value); } else { _maleid = value; };  }
    }
    private int _num;
    /// <summary>
    /// As a required field, num is written even when it is 0, so readers always find tag 6.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int num
    {
      get { return __Hotfix0_get_num != null ? __Hotfix0_get_num(__Hotfix_xluaStateTable) : _num; }
      set { if (__Hotfix0_set_num != null) { __Hotfix0_set_num(__Hotfix_xluaStateTable, value); } else { _num = value; };  }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This member is reachable only through IExtensible; the library path creates extensionObject
    /// lazily when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return (__Hotfix0_GetExtensionObject != null) ? __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing) : global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    private XLua.LuaTable __Hotfix_xluaStateTable;
    private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_id = null;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_id = null;
    /// <summary>
    /// The gamemode delegates have their own types because they carry GAMEMODE rather than int, so
    /// they cannot be swapped with the int property delegates.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate1015 __Hotfix0_get_gamemode = null;
    private static XLua.__Gen_Hotfix_Delegate1098 __Hotfix0_set_gamemode = null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_starnum = null;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_starnum = null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_femaleid = null;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_femaleid = null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_maleid = null;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_maleid = null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_num = null;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_num = null;
    private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
  }
}
