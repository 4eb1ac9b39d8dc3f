/*
 * Protobuf message contracts for three request/response pairs: media record, badge info and badge
 * equip. Each message carries a PacketID and a PacketID2 value as fields 1 and 2, followed by its
 * own payload. Every property reads and writes its private backing field unless an xLua hotfix
 * delegate for that accessor is set; in that case the call goes to Lua with the instance's
 * LuaTable, and the backing field is left alone. protobuf-net reads and writes through these
 * properties, so a hotfix also changes what goes on the wire.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
using XLua;
namespace BELROREN
{
	/// <summary>
	/// Request contract. Field numbers 1 to 5 are its wire identity, so renumbering or reusing one
	/// breaks decoding on whichever side reads these bytes.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"CS_PacketMediaRecordReq")]
  public class CS_PacketMediaRecordReq : IExtensible
  {
    /// <summary>
    /// The constructor hotfix runs once per instance, and its return value becomes the state table
    /// passed to every other hotfix delegate of this instance. Without it, the table stays null for
    /// the object's whole life, even if accessor hotfixes are set later.
    /// </summary>
    public CS_PacketMediaRecordReq() {
			if(_c__Hotfix0_ctor != null) {
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
			}
    }
	    /// <summary>
	    /// Per-instance Lua state, passed as the first argument to each accessor hotfix. It is null
	    /// unless the constructor hotfix returned a table.
	    /// </summary>
	    private LuaTable __Hotfix_xluaStateTable;
	    /// <summary>
	    /// Static, so one constructor hotfix covers every instance of this class. Nothing in the
	    /// class assigns it, so it stays null until set from elsewhere.
	    /// </summary>
	    private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor=null;
	
      /// <summary>
      /// Backing field, used only while the matching getter or setter delegate is null.
      /// </summary>
      private PacketID _id1;
      /// <summary>
      /// Getter and setter hotfixes are separate statics. If only one is set, writes land in one
      /// place and reads come from another, so a value set through the property may not be the one
      /// read back.
      /// </summary>
      private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
      private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
    /// <summary>
    /// IsRequired makes protobuf-net write this field even when it holds its default value.
    /// TwosComplement encodes it as a plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID id1
    {
      // The null check runs on every read, so setting or clearing the hotfix at runtime takes
      // effect on the next access without touching _id1.
      get { return __Hotfix0_get_id1 != null ? __Hotfix0_get_id1(__Hotfix_xluaStateTable) : _id1; }
      // While the setter hotfix is set, _id1 is not updated. If that hotfix is later cleared,
      // reads return whatever _id1 held before.
      set { if (__Hotfix0_set_id1 != null) { __Hotfix0_set_id1(__Hotfix_xluaStateTable, value); } else {_id1 = value;} }
    }
      private PacketID2 _id2;
      private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
      private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get { return __Hotfix0_get_id2 != null ? __Hotfix0_get_id2(__Hotfix_xluaStateTable) : _id2; }
      set { if (__Hotfix0_set_id2 != null) { __Hotfix0_set_id2(__Hotfix_xluaStateTable, value); } else {_id2 = value;} }
    }
      private MEDIA_RECORD_TYPE _type;
      private static __Gen_Hotfix_Delegate1151 __Hotfix0_get_type;
      private static __Gen_Hotfix_Delegate1152 __Hotfix0_set_type;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public MEDIA_RECORD_TYPE type
    {
      get { return __Hotfix0_get_type != null ? __Hotfix0_get_type(__Hotfix_xluaStateTable) : _type; }
      set { if (__Hotfix0_set_type != null) { __Hotfix0_set_type(__Hotfix_xluaStateTable, value); } else {_type = value;} }
    }
      private long _media_id;
      private static __Gen_Hotfix_Delegate429 __Hotfix0_get_media_id;
      private static __Gen_Hotfix_Delegate430 __Hotfix0_set_media_id;
    /// <summary>
    /// media_id is a long in twos-complement varint form. A value of 300 takes two bytes (0xAC
    /// 0x02), while any negative value takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"media_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long media_id
    {
      get { return __Hotfix0_get_media_id != null ? __Hotfix0_get_media_id(__Hotfix_xluaStateTable) : _media_id; }
      set { if (__Hotfix0_set_media_id != null) { __Hotfix0_set_media_id(__Hotfix_xluaStateTable, value); } else {_media_id = value;} }
    }
      /// <summary>
      /// Initialised to default(int) to match the DefaultValue attribute that protobuf-net compares
      /// against when deciding whether to skip the field.
      /// </summary>
      private int _pageno = default(int);
      private static __Gen_Hotfix_Delegate78 __Hotfix0_get_pageno;
      private static __Gen_Hotfix_Delegate99 __Hotfix0_set_pageno;
    /// <summary>
    /// Optional with a default of 0. protobuf-net skips the field when pageno is 0 and leaves 0 in
    /// place when it is absent, so a reader cannot tell an explicit 0 from a missing one. For
    /// pageno 3 the bytes are tag 0x28 (field 5, varint) and then 0x03.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"pageno", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pageno
    {
      get { return __Hotfix0_get_pageno != null ? __Hotfix0_get_pageno(__Hotfix_xluaStateTable) : _pageno; }
      set { if (__Hotfix0_set_pageno != null) { __Hotfix0_set_pageno(__Hotfix_xluaStateTable, value); } else {_pageno = value;} }
    }
    /// <summary>
    /// Holds fields read from the wire that match no ProtoMember here, so they are written back out
    /// when the object is serialized again.
    /// </summary>
    private IExtension extensionObject;
	  private static __Gen_Hotfix_Delegate1072 dsh=null;
/// <summary>
/// Without the hotfix, this defers to Extensible.GetExtensionObject. That allocates into
/// extensionObject only when createIfMissing is true; otherwise it can return null.
/// </summary>
IExtension IExtensible.GetExtensionObject(bool createIfMissing){ return dsh!=null?dsh(__Hotfix_xluaStateTable, createIfMissing):Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	/// <summary>
	/// Response contract. It repeats the request's first four fields, then adds res, the info list,
	/// and pageno at field 7 instead of 5, so the same name has a different number in each message.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"CS_PacketMediaRecordRes")]
  public class CS_PacketMediaRecordRes : IExtensible
  {
    public CS_PacketMediaRecordRes() {
			if(_c__Hotfix0_ctor != null) {
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
			}
    }
    
	    private LuaTable __Hotfix_xluaStateTable;
	    private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor=null;
	
      private PacketID _id1;
      private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
      private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID id1
    {
      get { return __Hotfix0_get_id1 != null ? __Hotfix0_get_id1(__Hotfix_xluaStateTable) : _id1; }
      set { if (__Hotfix0_set_id1 != null) { __Hotfix0_set_id1(__Hotfix_xluaStateTable, value); } else {_id1 = value;} }
    }
      private PacketID2 _id2;
      private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
      private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get { return __Hotfix0_get_id2 != null ? __Hotfix0_get_id2(__Hotfix_xluaStateTable) : _id2; }
      set { if (__Hotfix0_set_id2 != null) { __Hotfix0_set_id2(__Hotfix_xluaStateTable, value); } else {_id2 = value;} }
    }
      private MEDIA_RECORD_TYPE _type;
      private static __Gen_Hotfix_Delegate1151 __Hotfix0_get_type;
      private static __Gen_Hotfix_Delegate1152 __Hotfix0_set_type;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public MEDIA_RECORD_TYPE type
    {
      get { return __Hotfix0_get_type != null ? __Hotfix0_get_type(__Hotfix_xluaStateTable) : _type; }
      set { if (__Hotfix0_set_type != null) { __Hotfix0_set_type(__Hotfix_xluaStateTable, value); } else {_type = value;} }
    }
      private long _media_id;
      private static __Gen_Hotfix_Delegate429 __Hotfix0_get_media_id;
      private static __Gen_Hotfix_Delegate430 __Hotfix0_set_media_id;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"media_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long media_id
    {
      get { return __Hotfix0_get_media_id != null ? __Hotfix0_get_media_id(__Hotfix_xluaStateTable) : _media_id; }
      set { if (__Hotfix0_set_media_id != null) { __Hotfix0_set_media_id(__Hotfix_xluaStateTable, value); } else {_media_id = value;} }
    }
      private ret_error_code _res;
      private static __Gen_Hotfix_Delegate1184 __Hotfix0_get_res;
      private static __Gen_Hotfix_Delegate1185 __Hotfix0_set_res;
    /// <summary>
    /// res is required, so it is sent even when it equals the enum's zero value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ret_error_code res
    {
      get { return __Hotfix0_get_res != null ? __Hotfix0_get_res(__Hotfix_xluaStateTable) : _res; }
      set { if (__Hotfix0_set_res != null) { __Hotfix0_set_res(__Hotfix_xluaStateTable, value); } else {_res = value;} }
    }
      /// <summary>
      /// Readonly and created with the object, so the list instance is never replaced. protobuf-net
      /// adds decoded items to it, which means deserializing into an already filled instance
      /// appends rather than replaces.
      /// </summary>
      private readonly List<MediaComment> _info = new List<MediaComment>();
      private static __Gen_Hotfix_Delegate588 __Hotfix0_get_info;
    /// <summary>
    /// Each MediaComment is written as its own length-delimited entry under field 6. An empty list
    /// writes nothing, and a missing field leaves the list empty rather than null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<MediaComment> info
    {
      // There is no setter, so callers fill this list in place. With the getter hotfix set, both
      // reads and serialization use the list Lua returns, and _info is bypassed.
      get { return __Hotfix0_get_info != null ? __Hotfix0_get_info(__Hotfix_xluaStateTable) : _info; }
    }
  
      private int _pageno = default(int);
      private static __Gen_Hotfix_Delegate78 __Hotfix0_get_pageno;
      private static __Gen_Hotfix_Delegate99 __Hotfix0_set_pageno;
    /// <summary>
    /// Same optional pageno as in the request but at field 7. A value of 0 is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"pageno", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pageno
    {
      get { return __Hotfix0_get_pageno != null ? __Hotfix0_get_pageno(__Hotfix_xluaStateTable) : _pageno; }
      set { if (__Hotfix0_set_pageno != null) { __Hotfix0_set_pageno(__Hotfix_xluaStateTable, value); } else {_pageno = value;} }
    }
    private IExtension extensionObject;
	  private static __Gen_Hotfix_Delegate1072 dsi=null;
/// <summary>
/// Same extension pattern as the request. dsi is this class's own static, separate from dsh.
/// </summary>
IExtension IExtensible.GetExtensionObject(bool createIfMissing){ return dsi!=null?dsi(__Hotfix_xluaStateTable, createIfMissing):Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
	

	/// <summary>
	/// Badge info request: the two ids plus a required targetsn at field 3.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"CS_PacketBadgeInfoReq")]
  public class CS_PacketBadgeInfoReq : IExtensible
  {
    public CS_PacketBadgeInfoReq() {
			if(_c__Hotfix0_ctor != null) {
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
			}
    }
    
	    private LuaTable __Hotfix_xluaStateTable;
	    private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor=null;
	
      private PacketID _id1;
      private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
      private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID id1
    {
      get { return __Hotfix0_get_id1 != null ? __Hotfix0_get_id1(__Hotfix_xluaStateTable) : _id1; }
      set { if (__Hotfix0_set_id1 != null) { __Hotfix0_set_id1(__Hotfix_xluaStateTable, value); } else {_id1 = value;} }
    }
      private PacketID2 _id2;
      private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
      private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get { return __Hotfix0_get_id2 != null ? __Hotfix0_get_id2(__Hotfix_xluaStateTable) : _id2; }
      set { if (__Hotfix0_set_id2 != null) { __Hotfix0_set_id2(__Hotfix_xluaStateTable, value); } else {_id2 = value;} }
    }
      private int _targetsn;
      private static __Gen_Hotfix_Delegate78 __Hotfix0_get_targetsn;
      private static __Gen_Hotfix_Delegate99 __Hotfix0_set_targetsn;
    /// <summary>
    /// targetsn is required, so it is written as a varint even when 0. Negative values take ten
    /// bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"targetsn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int targetsn
    {
      get { return __Hotfix0_get_targetsn != null ? __Hotfix0_get_targetsn(__Hotfix_xluaStateTable) : _targetsn; }
      set { if (__Hotfix0_set_targetsn != null) { __Hotfix0_set_targetsn(__Hotfix_xluaStateTable, value); } else {_targetsn = value;} }
    }
    private IExtension extensionObject;
	  private static __Gen_Hotfix_Delegate1072 dsj=null;
IExtension IExtensible.GetExtensionObject(bool createIfMissing){ return dsj!=null?dsj(__Hotfix_xluaStateTable, createIfMissing):Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	/// <summary>
	/// Badge info response: echoes targetsn and returns two repeated fields.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"CS_PacketBadgeInfoRes")]
  public class CS_PacketBadgeInfoRes : IExtensible
  {
    public CS_PacketBadgeInfoRes() {
			if(_c__Hotfix0_ctor != null) {
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
			}
    }
    
	    private LuaTable __Hotfix_xluaStateTable;
	    private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor=null;
	
      private PacketID _id1;
      private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
      private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID id1
    {
      get { return __Hotfix0_get_id1 != null ? __Hotfix0_get_id1(__Hotfix_xluaStateTable) : _id1; }
      set { if (__Hotfix0_set_id1 != null) { __Hotfix0_set_id1(__Hotfix_xluaStateTable, value); } else {_id1 = value;} }
    }
      private PacketID2 _id2;
      private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
      private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get { return __Hotfix0_get_id2 != null ? __Hotfix0_get_id2(__Hotfix_xluaStateTable) : _id2; }
      set { if (__Hotfix0_set_id2 != null) { __Hotfix0_set_id2(__Hotfix_xluaStateTable, value); } else {_id2 = value;} }
    }
      private int _targetsn;
      private static __Gen_Hotfix_Delegate78 __Hotfix0_get_targetsn;
      private static __Gen_Hotfix_Delegate99 __Hotfix0_set_targetsn;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"targetsn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int targetsn
    {
      get { return __Hotfix0_get_targetsn != null ? __Hotfix0_get_targetsn(__Hotfix_xluaStateTable) : _targetsn; }
      set { if (__Hotfix0_set_targetsn != null) { __Hotfix0_set_targetsn(__Hotfix_xluaStateTable, value); } else {_targetsn = value;} }
    }
      /// <summary>
      /// badgeid and inuse are separate repeated fields. Nothing here ties their lengths or order
      /// together, so any pairing between them depends on the sender.
      /// </summary>
      private readonly List<int> _badgeid = new List<int>();
      private static __Gen_Hotfix_Delegate252 __Hotfix0_get_badgeid;
    /// <summary>
    /// There is no IsPacked, so each id gets its own tag byte: badgeid [7, 9] is written as 0x20
    /// 0x07 0x20 0x09.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"badgeid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> badgeid
    {
      get { return __Hotfix0_get_badgeid != null ? __Hotfix0_get_badgeid(__Hotfix_xluaStateTable) : _badgeid; }
    }
  
      private readonly List<bool> _inuse = new List<bool>();
      private static __Gen_Hotfix_Delegate268 __Hotfix0_get_inuse;
    /// <summary>
    /// Bools are encoded as varints 0 or 1, each with its own tag: inuse [true, false] is written
    /// as 0x28 0x01 0x28 0x00.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"inuse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<bool> inuse
    {
      // Getter-only like badgeid, so an existing instance accumulates elements if it is
      // deserialized into twice.
      get { return __Hotfix0_get_inuse != null ? __Hotfix0_get_inuse(__Hotfix_xluaStateTable) : _inuse; }
    }
  
    private IExtension extensionObject;
	  private static __Gen_Hotfix_Delegate1072 dsk=null;
/// <summary>
/// Static hotfix dsk replaces extension handling for every instance of this class at once.
/// </summary>
IExtension IExtensible.GetExtensionObject(bool createIfMissing){ return dsk!=null?dsk(__Hotfix_xluaStateTable, createIfMissing):Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	/// <summary>
	/// Badge equip request: a single badgeid and an inuse flag, both required.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"CS_PacketBadgeEquipReq")]
  public class CS_PacketBadgeEquipReq : IExtensible
  {
    public CS_PacketBadgeEquipReq() {
			if(_c__Hotfix0_ctor != null) {
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
			}
    }
    
	    private LuaTable __Hotfix_xluaStateTable;
	    private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor=null;
	
      private PacketID _id1;
      private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
      private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID id1
    {
      get { return __Hotfix0_get_id1 != null ? __Hotfix0_get_id1(__Hotfix_xluaStateTable) : _id1; }
      set { if (__Hotfix0_set_id1 != null) { __Hotfix0_set_id1(__Hotfix_xluaStateTable, value); } else {_id1 = value;} }
    }
      private PacketID2 _id2;
      private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
      private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get { return __Hotfix0_get_id2 != null ? __Hotfix0_get_id2(__Hotfix_xluaStateTable) : _id2; }
      set { if (__Hotfix0_set_id2 != null) { __Hotfix0_set_id2(__Hotfix_xluaStateTable, value); } else {_id2 = value;} }
    }
      /// <summary>
      /// A single required int here, unlike the list of the same name in CS_PacketBadgeInfoRes.
      /// </summary>
      private int _badgeid;
      private static __Gen_Hotfix_Delegate78 __Hotfix0_get_badgeid;
      private static __Gen_Hotfix_Delegate99 __Hotfix0_set_badgeid;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"badgeid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int badgeid
    {
      get { return __Hotfix0_get_badgeid != null ? __Hotfix0_get_badgeid(__Hotfix_xluaStateTable) : _badgeid; }
      set { if (__Hotfix0_set_badgeid != null) { __Hotfix0_set_badgeid(__Hotfix_xluaStateTable, value); } else {_badgeid = value;} }
    }
      private bool _inuse;
      private static __Gen_Hotfix_Delegate49 __Hotfix0_get_inuse;
      private static __Gen_Hotfix_Delegate50 __Hotfix0_set_inuse;
    /// <summary>
    /// A required bool is always written, so false goes on the wire as tag 0x20 followed by 0x00.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"inuse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool inuse
    {
      get { return __Hotfix0_get_inuse != null ? __Hotfix0_get_inuse(__Hotfix_xluaStateTable) : _inuse; }
      set { if (__Hotfix0_set_inuse != null) { __Hotfix0_set_inuse(__Hotfix_xluaStateTable, value); } else {_inuse = value;} }
    }
    private IExtension extensionObject;
	  private static __Gen_Hotfix_Delegate1072 dsl=null;
IExtension IExtensible.GetExtensionObject(bool createIfMissing){ return dsl!=null?dsl(__Hotfix_xluaStateTable, createIfMissing):Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	/// <summary>
	/// Badge equip response: res, the badgeid and inuse, plus an optional unequipid.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"CS_PacketBadgeEquipRes")]
  public class CS_PacketBadgeEquipRes : IExtensible
  {
    public CS_PacketBadgeEquipRes() {
			if(_c__Hotfix0_ctor != null) {
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
			}
    }
    
	    private LuaTable __Hotfix_xluaStateTable;
	    private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor=null;
	
      private PacketID _id1;
      private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
      private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID id1
    {
      get { return __Hotfix0_get_id1 != null ? __Hotfix0_get_id1(__Hotfix_xluaStateTable) : _id1; }
      set { if (__Hotfix0_set_id1 != null) { __Hotfix0_set_id1(__Hotfix_xluaStateTable, value); } else {_id1 = value;} }
    }
      private PacketID2 _id2;
      private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
      private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get { return __Hotfix0_get_id2 != null ? __Hotfix0_get_id2(__Hotfix_xluaStateTable) : _id2; }
      set { if (__Hotfix0_set_id2 != null) { __Hotfix0_set_id2(__Hotfix_xluaStateTable, value); } else {_id2 = value;} }
    }
      private ret_error_code _res;
      private static __Gen_Hotfix_Delegate1184 __Hotfix0_get_res;
      private static __Gen_Hotfix_Delegate1185 __Hotfix0_set_res;
    /// <summary>
    /// res sits at field 3 here, not field 5 as in the media record response.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ret_error_code res
    {
      get { return __Hotfix0_get_res != null ? __Hotfix0_get_res(__Hotfix_xluaStateTable) : _res; }
      set { if (__Hotfix0_set_res != null) { __Hotfix0_set_res(__Hotfix_xluaStateTable, value); } else {_res = value;} }
    }
      private int _badgeid;
      private static __Gen_Hotfix_Delegate78 __Hotfix0_get_badgeid;
      private static __Gen_Hotfix_Delegate99 __Hotfix0_set_badgeid;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"badgeid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int badgeid
    {
      get { return __Hotfix0_get_badgeid != null ? __Hotfix0_get_badgeid(__Hotfix_xluaStateTable) : _badgeid; }
      set { if (__Hotfix0_set_badgeid != null) { __Hotfix0_set_badgeid(__Hotfix_xluaStateTable, value); } else {_badgeid = value;} }
    }
      private bool _inuse;
      private static __Gen_Hotfix_Delegate49 __Hotfix0_get_inuse;
      private static __Gen_Hotfix_Delegate50 __Hotfix0_set_inuse;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"inuse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool inuse
    {
      get { return __Hotfix0_get_inuse != null ? __Hotfix0_get_inuse(__Hotfix_xluaStateTable) : _inuse; }
      set { if (__Hotfix0_set_inuse != null) { __Hotfix0_set_inuse(__Hotfix_xluaStateTable, value); } else {_inuse = value;} }
    }
      private int _unequipid = default(int);
      private static __Gen_Hotfix_Delegate78 __Hotfix0_get_unequipid;
      private static __Gen_Hotfix_Delegate99 __Hotfix0_set_unequipid;
    /// <summary>
    /// Optional with a default of 0. When unequipid is 0 nothing is written, and a reader sees 0
    /// either way.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"unequipid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int unequipid
    {
      // Like every accessor here, the getter hotfix wins over _unequipid whenever it is set.
      get { return __Hotfix0_get_unequipid != null ? __Hotfix0_get_unequipid(__Hotfix_xluaStateTable) : _unequipid; }
      set { if (__Hotfix0_set_unequipid != null) { __Hotfix0_set_unequipid(__Hotfix_xluaStateTable, value); } else {_unequipid = value;} }
    }
    private IExtension extensionObject;
	  private static __Gen_Hotfix_Delegate1072 dsm=null;
/// <summary>
/// dsm is the static extension hotfix for this class. Once set, it receives the per-instance table,
/// which is null if no constructor hotfix ran.
/// </summary>
IExtension IExtensible.GetExtensionObject(bool createIfMissing){ return dsm!=null?dsm(__Hotfix_xluaStateTable, createIfMissing):Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
	
}
