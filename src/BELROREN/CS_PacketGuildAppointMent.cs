/*
 * Defines four protobuf-net message contracts for guild packets: a member's own guild info
 * response, an appointment request and its response, and an invite request. Each property accessor
 * first checks a static XLua delegate for that accessor; if one is set, the call is routed to
 * script code with the instance's Lua state table, and otherwise the backing field is used. The
 * constructor gives the instance that state table only when a constructor hook is installed
 * beforehand. Each class also keeps one extension object for protobuf-net through
 * ProtoBuf.Extensible, and that object stays null until protobuf-net or a caller asks for it.
 */
namespace BELROREN
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketGuildMyInfoRes")]
  public partial class CS_PacketGuildMyInfoRes : global::ProtoBuf.IExtensible
  {

    /// <summary>
    /// Hotfix rule for every property in these classes: when the static __Hotfix0 delegate is
    /// non-null it replaces the body entirely, so the backing field is neither read nor written and
    /// a patched setter must store the value itself, usually in __Hotfix_xluaStateTable.
    /// </summary>
    private PacketID _id1;
    private PacketID2 _id2;
    /// <summary>
    /// A null message field is not written on serialize and stays null after deserializing a
    /// message that lacks field 3, so readers of guildinfo must handle null.
    /// </summary>
    private GuildInfoDetail _guildinfo = null;
    /// <summary>
    /// The initializer matches the DefaultValue attribute on duty; protobuf-net skips an optional
    /// value equal to that attribute and leaves the field as constructed when it is absent, so if
    /// the two ever differed, writing the attribute's value would read back as the initializer's
    /// value instead.
    /// </summary>
    private GUILDDUTY _duty = GUILDDUTY.GUILD_DUTY_NORMAL;
    private int _contribute_level = default(int);
    private int _contribute_point = default(int);
    private int _contribute_cnt = default(int);
    private bool _signed_today = default(bool);
    /// <summary>
    /// Kept equal to the DefaultValue("") on join_date for the same round-trip reason as _duty, so
    /// a fresh instance writes no field 9.
    /// </summary>
    private string _join_date = "";
    /// <summary>
    /// Created once per instance and never replaced, because the list properties have no setters;
    /// protobuf-net fills repeated fields by adding to the list the getter returns, so
    /// deserializing into a reused instance appends to old entries rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GuildMemberInfo> _appuser = new global::System.Collections.Generic.List<GuildMemberInfo>();
    private readonly global::System.Collections.Generic.List<GuildMemberInfo> _memberlist = new global::System.Collections.Generic.List<GuildMemberInfo>();
    private readonly global::System.Collections.Generic.List<GuildContributeInfo> _contribute_list = new global::System.Collections.Generic.List<GuildContributeInfo>();
    private readonly global::System.Collections.Generic.List<int> _icon = new global::System.Collections.Generic.List<int>();
    private int _point_canuse = default(int);
    private readonly global::System.Collections.Generic.List<GuildOperLog> _operlog = new global::System.Collections.Generic.List<GuildOperLog>();
    /// <summary>
    /// Holds fields the contract does not declare; it stays null until GetExtensionObject is called
    /// with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
	
		
    /// <summary>
    /// Required field 1 is always written, even when it holds the enum's zero value; its key is the
    /// single byte (1 &lt;&lt; 3) | 0 = 8 because TwosComplement is a varint wire type.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID id1
    {
      get
      {
        // The hook receives the state table, not this, so script code reaches the instance only
        // through what the constructor hook stored in that table.
        if (__Hotfix0_get_id1 != null) return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
        return _id1;
      }
      set
      {
        // Returning right after the hook means the backing field keeps its old value, and any
        // later unpatched getter would return that stale value.
        if (__Hotfix0_set_id1 != null) { __Hotfix0_set_id1(__Hotfix_xluaStateTable, value); return; }
        _id1 = value;
      }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get
      {
        if (__Hotfix0_get_id2 != null) return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
        return _id2;
      }
      set
      {
        if (__Hotfix0_set_id2 != null) { __Hotfix0_set_id2(__Hotfix_xluaStateTable, value); return; }
        _id2 = value;
      }
    }
    /// <summary>
    /// DataFormat.Default for a message type writes it length-delimited, so the key for field 3 is
    /// (3 &lt;&lt; 3) | 2 = 26, followed by the encoded length of guildinfo.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"guildinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public GuildInfoDetail guildinfo
    {
      get
      {
        if (__Hotfix0_get_guildinfo != null) return __Hotfix0_get_guildinfo(__Hotfix_xluaStateTable);
        return _guildinfo;
      }
      set
      {
        if (__Hotfix0_set_guildinfo != null) { __Hotfix0_set_guildinfo(__Hotfix_xluaStateTable, value); return; }
        _guildinfo = value;
      }
    }
    [global::System.ComponentModel.DefaultValue(GUILDDUTY.GUILD_DUTY_NORMAL)]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"duty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public GUILDDUTY duty
    {
      get
      {
        if (__Hotfix0_get_duty != null) return __Hotfix0_get_duty(__Hotfix_xluaStateTable);
        return _duty;
      }
      set
      {
        if (__Hotfix0_set_duty != null) { __Hotfix0_set_duty(__Hotfix_xluaStateTable, value); return; }
        _duty = value;
      }
    }
    /// <summary>
    /// Example: a value of 0 equals the DefaultValue and is omitted; 5 is written as key 40 (5
    /// &lt;&lt; 3) then 5; a negative value such as -1 is sign-extended to 64 bits under
    /// TwosComplement and takes ten varint bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"contribute_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int contribute_level
    {
      get
      {
        if (__Hotfix0_get_contribute_level != null) return __Hotfix0_get_contribute_level(__Hotfix_xluaStateTable);
        return _contribute_level;
      }
      set
      {
        if (__Hotfix0_set_contribute_level != null) { __Hotfix0_set_contribute_level(__Hotfix_xluaStateTable, value); return; }
        _contribute_level = value;
      }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"contribute_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int contribute_point
    {
      get
      {
        if (__Hotfix0_get_contribute_point != null) return __Hotfix0_get_contribute_point(__Hotfix_xluaStateTable);
        return _contribute_point;
      }
      set
      {
        if (__Hotfix0_set_contribute_point != null) { __Hotfix0_set_contribute_point(__Hotfix_xluaStateTable, value); return; }
        _contribute_point = value;
      }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"contribute_cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int contribute_cnt
    {
      get
      {
        if (__Hotfix0_get_contribute_cnt != null) return __Hotfix0_get_contribute_cnt(__Hotfix_xluaStateTable);
        return _contribute_cnt;
      }
      set
      {
        if (__Hotfix0_set_contribute_cnt != null) { __Hotfix0_set_contribute_cnt(__Hotfix_xluaStateTable, value); return; }
        _contribute_cnt = value;
      }
    }
    /// <summary>
    /// False is omitted as the default; true is written as key (8 &lt;&lt; 3) = 64 followed by the
    /// varint 1.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(bool))]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"signed_today", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool signed_today
    {
      get
      {
        if (__Hotfix0_get_signed_today != null) return __Hotfix0_get_signed_today(__Hotfix_xluaStateTable);
        return _signed_today;
      }
      set
      {
        if (__Hotfix0_set_signed_today != null) { __Hotfix0_set_signed_today(__Hotfix_xluaStateTable, value); return; }
        _signed_today = value;
      }
    }
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"join_date", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string join_date
    {
      get
      {
        if (__Hotfix0_get_join_date != null) return __Hotfix0_get_join_date(__Hotfix_xluaStateTable);
        return _join_date;
      }
      set
      {
        if (__Hotfix0_set_join_date != null) { __Hotfix0_set_join_date(__Hotfix_xluaStateTable, value); return; }
        _join_date = value;
      }
    }
    /// <summary>
    /// Getter-only repeated field 10: protobuf-net calls this getter and adds into the result, so a
    /// patched getter decides which list receives the decoded members.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, Name=@"appuser", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GuildMemberInfo> appuser
    {
      get
      {
        if (__Hotfix0_get_appuser != null) return __Hotfix0_get_appuser(__Hotfix_xluaStateTable);
        return _appuser;
      }
    }
    /// <summary>
    /// Shares its element type and hook delegate type with appuser, but each property has its own
    /// static field, so patching one list getter leaves the other unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, Name=@"memberlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GuildMemberInfo> memberlist
    {
      get
      {
        if (__Hotfix0_get_memberlist != null) return __Hotfix0_get_memberlist(__Hotfix_xluaStateTable);
        return _memberlist;
      }
    }
    [global::ProtoBuf.ProtoMember(12, Name=@"contribute_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GuildContributeInfo> contribute_list
    {
      get
      {
        if (__Hotfix0_get_contribute_list != null) return __Hotfix0_get_contribute_list(__Hotfix_xluaStateTable);
        return _contribute_list;
      }
    }
    /// <summary>
    /// IsPacked is not set, so each element is written with its own key (13 &lt;&lt; 3) = 104; for
    /// example [3, 7] becomes 104, 3, 104, 7.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> icon
    {
      get
      {
        if (__Hotfix0_get_icon != null) return __Hotfix0_get_icon(__Hotfix_xluaStateTable);
        return _icon;
      }
    }
    /// <summary>
    /// Optional like the other int fields: 0 is not written, and a message without field 14 leaves
    /// the constructed value of 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"point_canuse", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int point_canuse
    {
      get
      {
        if (__Hotfix0_get_point_canuse != null) return __Hotfix0_get_point_canuse(__Hotfix_xluaStateTable);
        return _point_canuse;
      }
      set
      {
        if (__Hotfix0_set_point_canuse != null) { __Hotfix0_set_point_canuse(__Hotfix_xluaStateTable, value); return; }
        _point_canuse = value;
      }
    }
    /// <summary>
    /// Field 15 is the highest tag whose key still fits in one byte, (15 &lt;&lt; 3) | 2 = 122; a
    /// field numbered 16 or above would need a two-byte key.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, Name=@"operlog", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GuildOperLog> operlog
    {
      get
      {
        if (__Hotfix0_get_operlog != null) return __Hotfix0_get_operlog(__Hotfix_xluaStateTable);
        return _operlog;
      }
    }

    /// <summary>
    /// Per-instance script state, set only when _c__Hotfix0_ctor is non-null at construction time.
    /// It stays null otherwise, so a getter patched after an object was built receives a null table
    /// for that object.
    /// </summary>
    private global::XLua.LuaTable __Hotfix_xluaStateTable;
    /// <summary>
    /// Field initializers run before this body, so a constructor hook already sees the lists
    /// created and the defaults set when it receives this.
    /// </summary>
    public CS_PacketGuildMyInfoRes() 
    {
      if(_c__Hotfix0_ctor != null)      {
        __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
      }
    }
    /// <summary>
    /// Read only here, so installing or removing the constructor hook affects only instances
    /// created afterwards.
    /// </summary>
    private static global::XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;

    /// <summary>
    /// These static fields are null unless assigned from outside; assigning one patches that
    /// accessor for every instance of this class at once, including instances created earlier,
    /// while the other classes in this namespace keep separate fields with the same names.
    /// </summary>
    static global::XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
    static global::XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
    static global::XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
    static global::XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
    static global::XLua.__Gen_Hotfix_Delegate373 __Hotfix0_get_guildinfo;
    static global::XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_guildinfo;
    static global::XLua.__Gen_Hotfix_Delegate374 __Hotfix0_get_duty;
    static global::XLua.__Gen_Hotfix_Delegate375 __Hotfix0_set_duty;
    /// <summary>
    /// Delegate78 and Delegate99 serve several int properties because their signatures match, but a
    /// hook must still be assigned to each property's own field.
    /// </summary>
    static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_contribute_level;
    static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_contribute_level;
    static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_contribute_point;
    static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_contribute_point;
    static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_contribute_cnt;
    static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_contribute_cnt;
    static global::XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_signed_today;
    static global::XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_signed_today;
    static global::XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_join_date;
    static global::XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_join_date;
    static global::XLua.__Gen_Hotfix_Delegate1201 __Hotfix0_get_appuser;
    static global::XLua.__Gen_Hotfix_Delegate1201 __Hotfix0_get_memberlist;
    static global::XLua.__Gen_Hotfix_Delegate1202 __Hotfix0_get_contribute_list;
    static global::XLua.__Gen_Hotfix_Delegate252 __Hotfix0_get_icon;
    static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_point_canuse;
    static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_point_canuse;
    static global::XLua.__Gen_Hotfix_Delegate1203 __Hotfix0_get_operlog;

    /// <summary>
    /// Explicit interface implementation used by protobuf-net for fields it does not know;
    /// ProtoBuf.Extensible stores any newly created object back through the ref argument, so later
    /// calls return the same instance.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { 
      // When patched, extensionObject is bypassed entirely, so unknown fields are kept only if the
      // hook keeps them.
      if (__Hotfix0_GetExtensionObject != null) return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
    }
    private static global::XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketGuildAppointMentReq")]
  public partial class CS_PacketGuildAppointMentReq : global::ProtoBuf.IExtensible
  {

    /// <summary>
    /// No initializers here: all four fields are required and always written, so an unset request
    /// still sends 0 for targetsn and the enums' zero values for the identifiers and duty.
    /// </summary>
    private PacketID _id1;
    private PacketID2 _id2;
    private int _targetsn;
    /// <summary>
    /// Unlike the info response, this duty has neither a DefaultValue nor an initializer, so a new
    /// request holds the zero value of GUILDDUTY until the caller sets it.
    /// </summary>
    private GUILDDUTY _duty;
    private global::ProtoBuf.IExtension extensionObject;
	
		
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID id1
    {
      get
      {
        if (__Hotfix0_get_id1 != null) return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
        return _id1;
      }
      set
      {
        if (__Hotfix0_set_id1 != null) { __Hotfix0_set_id1(__Hotfix_xluaStateTable, value); return; }
        _id1 = value;
      }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get
      {
        if (__Hotfix0_get_id2 != null) return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
        return _id2;
      }
      set
      {
        if (__Hotfix0_set_id2 != null) { __Hotfix0_set_id2(__Hotfix_xluaStateTable, value); return; }
        _id2 = value;
      }
    }
    /// <summary>
    /// Required, so 0 is written as key 24 then 0 rather than omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"targetsn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int targetsn
    {
      get
      {
        if (__Hotfix0_get_targetsn != null) return __Hotfix0_get_targetsn(__Hotfix_xluaStateTable);
        return _targetsn;
      }
      set
      {
        if (__Hotfix0_set_targetsn != null) { __Hotfix0_set_targetsn(__Hotfix_xluaStateTable, value); return; }
        _targetsn = value;
      }
    }
    /// <summary>
    /// Required field 4, so the duty is sent even when it is the zero value; key (4 &lt;&lt; 3) =
    /// 32.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"duty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public GUILDDUTY duty
    {
      get
      {
        if (__Hotfix0_get_duty != null) return __Hotfix0_get_duty(__Hotfix_xluaStateTable);
        return _duty;
      }
      set
      {
        if (__Hotfix0_set_duty != null) { __Hotfix0_set_duty(__Hotfix_xluaStateTable, value); return; }
        _duty = value;
      }
    }

    /// <summary>
    /// Same per-instance state as in the info response: null unless a constructor hook was
    /// installed before this object was built.
    /// </summary>
    private global::XLua.LuaTable __Hotfix_xluaStateTable;
    /// <summary>
    /// Builds the per-instance Lua state through the constructor hook when one is set; with no hook
    /// installed, the body does nothing.
    /// </summary>
    public CS_PacketGuildAppointMentReq() 
    {
      if(_c__Hotfix0_ctor != null)      {
        __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
      }
    }
    private static global::XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;

    /// <summary>
    /// Separate from the identically named fields in the other classes, so patching the request's
    /// targetsn does not patch the response's targetsn.
    /// </summary>
    static global::XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
    static global::XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
    static global::XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
    static global::XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
    static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_targetsn;
    static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_targetsn;
    static global::XLua.__Gen_Hotfix_Delegate374 __Hotfix0_get_duty;
    static global::XLua.__Gen_Hotfix_Delegate375 __Hotfix0_set_duty;

    /// <summary>
    /// Same extension handling as in the info response, with its own hook field and its own stored
    /// object.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { 
      if (__Hotfix0_GetExtensionObject != null) return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
    }
    private static global::XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketGuildAppointMentRes")]
  public partial class CS_PacketGuildAppointMentRes : global::ProtoBuf.IExtensible
  {

    private PacketID _id1;
    private PacketID2 _id2;
    /// <summary>
    /// Required result code, always written; the optional fields that follow fall back to their
    /// defaults when absent.
    /// </summary>
    private ret_error_code _res;
    /// <summary>
    /// Initializers match the DefaultValue attributes at 422, 437 and 452, so an unset response
    /// writes only fields 1 to 3.
    /// </summary>
    private int _targetsn = default(int);
    private GUILDDUTY _targetduty = GUILDDUTY.GUILD_DUTY_NORMAL;
    private GUILDDUTY _myduty = GUILDDUTY.GUILD_DUTY_NORMAL;
    private global::ProtoBuf.IExtension extensionObject;
	
		
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID id1
    {
      get
      {
        if (__Hotfix0_get_id1 != null) return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
        return _id1;
      }
      set
      {
        if (__Hotfix0_set_id1 != null) { __Hotfix0_set_id1(__Hotfix_xluaStateTable, value); return; }
        _id1 = value;
      }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get
      {
        if (__Hotfix0_get_id2 != null) return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
        return _id2;
      }
      set
      {
        if (__Hotfix0_set_id2 != null) { __Hotfix0_set_id2(__Hotfix_xluaStateTable, value); return; }
        _id2 = value;
      }
    }
    /// <summary>
    /// Required field 3 uses TwosComplement like the other enums here, so an enum value with a
    /// negative underlying number would take ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ret_error_code res
    {
      get
      {
        if (__Hotfix0_get_res != null) return __Hotfix0_get_res(__Hotfix_xluaStateTable);
        return _res;
      }
      set
      {
        if (__Hotfix0_set_res != null) { __Hotfix0_set_res(__Hotfix_xluaStateTable, value); return; }
        _res = value;
      }
    }
    /// <summary>
    /// Optional in the response but required in the request: a zero targetsn is omitted here, and a
    /// reader gets 0 either way.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"targetsn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int targetsn
    {
      get
      {
        if (__Hotfix0_get_targetsn != null) return __Hotfix0_get_targetsn(__Hotfix_xluaStateTable);
        return _targetsn;
      }
      set
      {
        if (__Hotfix0_set_targetsn != null) { __Hotfix0_set_targetsn(__Hotfix_xluaStateTable, value); return; }
        _targetsn = value;
      }
    }
    [global::System.ComponentModel.DefaultValue(GUILDDUTY.GUILD_DUTY_NORMAL)]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"targetduty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public GUILDDUTY targetduty
    {
      get
      {
        if (__Hotfix0_get_targetduty != null) return __Hotfix0_get_targetduty(__Hotfix_xluaStateTable);
        return _targetduty;
      }
      set
      {
        if (__Hotfix0_set_targetduty != null) { __Hotfix0_set_targetduty(__Hotfix_xluaStateTable, value); return; }
        _targetduty = value;
      }
    }
    /// <summary>
    /// When myduty equals GUILD_DUTY_NORMAL it is not written, and the reader's initializer
    /// supplies it again.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(GUILDDUTY.GUILD_DUTY_NORMAL)]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"myduty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public GUILDDUTY myduty
    {
      get
      {
        if (__Hotfix0_get_myduty != null) return __Hotfix0_get_myduty(__Hotfix_xluaStateTable);
        return _myduty;
      }
      set
      {
        if (__Hotfix0_set_myduty != null) { __Hotfix0_set_myduty(__Hotfix_xluaStateTable, value); return; }
        _myduty = value;
      }
    }

    private global::XLua.LuaTable __Hotfix_xluaStateTable;
    /// <summary>
    /// Same constructor pattern; the hook gets this after the initializers have set the targetduty
    /// and myduty defaults.
    /// </summary>
    public CS_PacketGuildAppointMentRes() 
    {
      if(_c__Hotfix0_ctor != null)      {
        __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
      }
    }
    private static global::XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;

    static global::XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
    static global::XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
    static global::XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
    static global::XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
    static global::XLua.__Gen_Hotfix_Delegate1184 __Hotfix0_get_res;
    static global::XLua.__Gen_Hotfix_Delegate1185 __Hotfix0_set_res;
    static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_targetsn;
    static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_targetsn;
    static global::XLua.__Gen_Hotfix_Delegate374 __Hotfix0_get_targetduty;
    static global::XLua.__Gen_Hotfix_Delegate375 __Hotfix0_set_targetduty;
    static global::XLua.__Gen_Hotfix_Delegate374 __Hotfix0_get_myduty;
    static global::XLua.__Gen_Hotfix_Delegate375 __Hotfix0_set_myduty;

    /// <summary>
    /// Same extension handling as in the other classes in this namespace, with its own hook and
    /// stored object.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { 
      if (__Hotfix0_GetExtensionObject != null) return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
    }
    private static global::XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketGuildInviteReq")]
  public partial class CS_PacketGuildInviteReq : global::ProtoBuf.IExtensible
  {

    /// <summary>
    /// Three required fields with no initializers, so a default invite still writes id1, id2 and a
    /// targetsn of 0.
    /// </summary>
    private PacketID _id1;
    private PacketID2 _id2;
    private int _targetsn;
    private global::ProtoBuf.IExtension extensionObject;
	
		
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID id1
    {
      get
      {
        if (__Hotfix0_get_id1 != null) return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
        return _id1;
      }
      set
      {
        if (__Hotfix0_set_id1 != null) { __Hotfix0_set_id1(__Hotfix_xluaStateTable, value); return; }
        _id1 = value;
      }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get
      {
        if (__Hotfix0_get_id2 != null) return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
        return _id2;
      }
      set
      {
        if (__Hotfix0_set_id2 != null) { __Hotfix0_set_id2(__Hotfix_xluaStateTable, value); return; }
        _id2 = value;
      }
    }
    /// <summary>
    /// Key (3 &lt;&lt; 3) = 24; negative values take ten bytes because of TwosComplement.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"targetsn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int targetsn
    {
      get
      {
        if (__Hotfix0_get_targetsn != null) return __Hotfix0_get_targetsn(__Hotfix_xluaStateTable);
        return _targetsn;
      }
      set
      {
        if (__Hotfix0_set_targetsn != null) { __Hotfix0_set_targetsn(__Hotfix_xluaStateTable, value); return; }
        _targetsn = value;
      }
    }

    /// <summary>
    /// Null unless the constructor hook below was set before construction.
    /// </summary>
    private global::XLua.LuaTable __Hotfix_xluaStateTable;
    /// <summary>
    /// Stores whatever the hook returns, which may itself be null, as this invite's state table.
    /// </summary>
    public CS_PacketGuildInviteReq() 
    {
      if(_c__Hotfix0_ctor != null)      {
        __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
      }
    }
    private static global::XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;

    static global::XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
    static global::XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
    static global::XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
    static global::XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
    static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_targetsn;
    static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_targetsn;

    /// <summary>
    /// Same extension handling as in the other classes, with its own hook and stored object.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { 
      if (__Hotfix0_GetExtensionObject != null) return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
    }
    private static global::XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
  }
}
