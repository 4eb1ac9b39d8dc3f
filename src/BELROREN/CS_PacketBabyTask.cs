/*
 * Defines protobuf-net message classes for task take, refresh, complete and get exchanges, plus
 * one request carrying a babyid. Their properties map to numbered wire fields that protobuf-net's
 * serializer reads and writes. Every getter, setter, constructor and GetExtensionObject first
 * checks a static xLua delegate on its class. When that delegate is non-null, the call goes to it
 * along with the instance's LuaTable, and the C# body is skipped. The LuaTable is obtained once,
 * in the constructor, from the ctor delegate, so an instance carries Lua state only if that
 * delegate was set when it was built. With every delegate null, the classes act as plain backing
 * fields plus protobuf extension storage.
 */
using System.Collections.Generic;
using ProtoBuf;
using XLua;

namespace BELROREN { 
/// <summary>
/// Request message with four required fields: id1 and id2 at tags 1 and 2, taskid at tag 3 and
/// babyid at tag 4. The tag numbers, not the property order, decide the wire layout, so renumbering
/// one breaks compatibility with whatever reads or writes the other end.
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"CS_PacketBabyTaskTakeReq")]
  [global::System.Serializable] 
  public class CS_PacketBabyTaskTakeReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Backing value used only while no id1 delegate is set. While the setter delegate is present,
    /// assignments go to Lua and this field keeps its previous value.
    /// </summary>
    private BELROREN.PacketID _id1;
    /// <summary>
    /// IsRequired makes protobuf-net write the field even when it holds the enum's default value.
    /// TwosComplement encodes the enum as a plain varint, where a negative value takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID id1
    {
      // The getter delegate receives only the Lua state table, not _id1, so a Lua override alone
      // decides what id1 reads as, both for callers and for the serializer.
      get {
		if(null != __Hotfix0_get_id1) {
			return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
		}
		
		return _id1;
	}
      set {
		// Returning right after the delegate call keeps C# from also writing _id1. A value set
		// this way comes back through the getter only if the Lua side stores it and its getter
		// delegate returns it.
		if(null != __Hotfix0_set_id1) {
			__Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
		    return;
		}
		
		_id1 = value;
	}
    }
  
    /// <summary>
    /// Same delegate-or-field rule as _id1, for the second identifier at tag 2.
    /// </summary>
    private BELROREN.PacketID2 _id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID2 id2
    {
      get {
		if(null != __Hotfix0_get_id2) {
			return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
		}
		
		return _id2;
	}
      set {
		if(null != __Hotfix0_set_id2) {
			__Hotfix0_set_id2(__Hotfix_xluaStateTable, value);
		    return;
		}
		
		_id2 = value;
	}
    }
  
    /// <summary>
    /// taskid is a signed int encoded as a varint: 5 takes one byte on the wire, while -1 takes
    /// ten.
    /// </summary>
    private int _taskid;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"taskid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int taskid
    {
      get {
		if(null != __Hotfix0_get_taskid) {
			return __Hotfix0_get_taskid(__Hotfix_xluaStateTable);
		}
		
		return _taskid;
	}
      set {
		if(null != __Hotfix0_set_taskid) {
			__Hotfix0_set_taskid(__Hotfix_xluaStateTable, value);
		    return;
		}
		
		_taskid = value;
	}
    }
  
    /// <summary>
    /// Like taskid, babyid is required, so a value of 0 is still written at tag 4 rather than
    /// omitted.
    /// </summary>
    private int _babyid;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"babyid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int babyid
    {
      get {
		if(null != __Hotfix0_get_babyid) {
			return __Hotfix0_get_babyid(__Hotfix_xluaStateTable);
		}
		
		return _babyid;
	}
      set {
		if(null != __Hotfix0_set_babyid) {
			__Hotfix0_set_babyid(__Hotfix_xluaStateTable, value);
		    return;
		}
		
		_babyid = value;
	}
    }
  
    /// <summary>
    /// Holds protobuf extension data, fields the contract does not declare, for this instance only.
    /// It starts null and is filled lazily.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// protobuf-net calls this when it meets or writes undeclared fields. With createIfMissing
    /// true, Extensible.GetExtensionObject creates a buffer, stores it in extensionObject through
    /// the ref and returns it; with false it returns the current value, which may be null. When the
    /// Lua delegate is set, extensionObject is bypassed entirely.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
	    if(null != __Hotfix0_GetExtensionObject) {
		    return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
	    }
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Per-instance Lua state, passed as the first argument to every delegate. It is null when
    /// _c__Hotfix0_ctor was null at construction, and delegates that become non-null later then
    /// receive null for this instance.
    /// </summary>
    private XLua.LuaTable __Hotfix_xluaStateTable;
    
    /// <summary>
    /// Static hooks shared by all instances of this class, one per member. While a hook is null,
    /// its member runs the C# body beneath the null check.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
    private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
    private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;
    private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2 = null;
    private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2 = null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_taskid = null;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_taskid = null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_babyid = null;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_babyid = null;
    private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
    /// <summary>
    /// The ctor delegate runs after field initialisation, and the table it returns becomes this
    /// instance's Lua state. If it is null, no table is stored and the instance stays on its C#
    /// paths.
    /// </summary>
    public  CS_PacketBabyTaskTakeReq()
    {
        
        if (null != _c__Hotfix0_ctor) {
			__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
        }



    }
  }

/// <summary>
/// Reply to the take request, with the same four fields at tags 1 to 4 plus res, a ret_error_code,
/// at tag 5.
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"CS_PacketBabyTaskTakeRes")]
  [global::System.Serializable] 
  public class CS_PacketBabyTaskTakeRes : global::ProtoBuf.IExtensible
  {
    private BELROREN.PacketID _id1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID id1
    {
      // When the getter delegate is present, id1 comes from Lua even if the serializer has already
      // filled _id1 while reading a reply.
      get {
		if(null != __Hotfix0_get_id1) {
			return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
		}
		
		return _id1;
	}
      set {
		if(null != __Hotfix0_set_id1) {
			__Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
		    return;
		}
		
		_id1 = value;
	}
    }
  
    private BELROREN.PacketID2 _id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID2 id2
    {
      get {
		if(null != __Hotfix0_get_id2) {
			return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
		}
		
		return _id2;
	}
      set {
		if(null != __Hotfix0_set_id2) {
			__Hotfix0_set_id2(__Hotfix_xluaStateTable, value);
		    return;
		}
		
		_id2 = value;
	}
    }
  
    /// <summary>
    /// Same tag and type as taskid in the request class, so both classes encode this value
    /// identically.
    /// </summary>
    private int _taskid;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"taskid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int taskid
    {
      get {
		if(null != __Hotfix0_get_taskid) {
			return __Hotfix0_get_taskid(__Hotfix_xluaStateTable);
		}
		
		return _taskid;
	}
      set {
		if(null != __Hotfix0_set_taskid) {
			__Hotfix0_set_taskid(__Hotfix_xluaStateTable, value);
		    return;
		}
		
		_taskid = value;
	}
    }
  
    private int _babyid;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"babyid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int babyid
    {
      get {
		if(null != __Hotfix0_get_babyid) {
			return __Hotfix0_get_babyid(__Hotfix_xluaStateTable);
		}
		
		return _babyid;
	}
      set {
		if(null != __Hotfix0_set_babyid) {
			__Hotfix0_set_babyid(__Hotfix_xluaStateTable, value);
		    return;
		}
		
		_babyid = value;
	}
    }
  
    /// <summary>
    /// res is required, so it is written even at the enum's default. If a peer sends it under
    /// another tag, res stays at its default here, and the bytes go to extension data instead.
    /// </summary>
    private BELROREN.ret_error_code _res;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.ret_error_code res
    {
      // Reading res through this getter is the only way callers see the result code; with a
      // delegate set, the value the serializer wrote into _res is not consulted.
      get {
		if(null != __Hotfix0_get_res) {
			return __Hotfix0_get_res(__Hotfix_xluaStateTable);
		}
		
		return _res;
	}
      set {
		if(null != __Hotfix0_set_res) {
			__Hotfix0_set_res(__Hotfix_xluaStateTable, value);
		    return;
		}
		
		_res = value;
	}
    }
  
    /// <summary>
    /// Separate from the request classes' storage: each message instance keeps its own extension
    /// buffer.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
	    if(null != __Hotfix0_GetExtensionObject) {
		    return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
	    }
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Null unless the ctor delegate existed when this reply object was created.
    /// </summary>
    private XLua.LuaTable __Hotfix_xluaStateTable;
    
    private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
    private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
    private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;
    private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2 = null;
    private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2 = null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_taskid = null;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_taskid = null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_babyid = null;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_babyid = null;
    /// <summary>
    /// The res hooks use their own delegate types, distinct from the int hooks used by taskid and
    /// babyid.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate1184 __Hotfix0_get_res = null;
    private static XLua.__Gen_Hotfix_Delegate1185 __Hotfix0_set_res = null;
    private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
    /// <summary>
    /// Must stay parameterless for the serializer to create the object. The hook call is its only
    /// work.
    /// </summary>
    public  CS_PacketBabyTaskTakeRes()
    {
        
        if (null != _c__Hotfix0_ctor) {
			__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
        }



    }
  }

/// <summary>
/// Smallest request in this file: only id1 and id2 at tags 1 and 2, so its body holds two varints
/// plus any extension data.
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"CS_PacketBabyTaskRefreshReq")]
  [global::System.Serializable] 
  public class CS_PacketBabyTaskRefreshReq : global::ProtoBuf.IExtensible
  {
    private BELROREN.PacketID _id1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID id1
    {
      get {
		if(null != __Hotfix0_get_id1) {
			return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
		}
		
		return _id1;
	}
      set {
		if(null != __Hotfix0_set_id1) {
			__Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
		    return;
		}
		
		_id1 = value;
	}
    }
  
    private BELROREN.PacketID2 _id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID2 id2
    {
      get {
		if(null != __Hotfix0_get_id2) {
			return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
		}
		
		return _id2;
	}
      set {
		if(null != __Hotfix0_set_id2) {
			__Hotfix0_set_id2(__Hotfix_xluaStateTable, value);
		    return;
		}
		
		_id2 = value;
	}
    }
  
    /// <summary>
    /// Created only when protobuf-net or a caller asks with createIfMissing true. A request with no
    /// unknown fields keeps it null.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
	    if(null != __Hotfix0_GetExtensionObject) {
		    return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
	    }
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// State table for refresh requests, set once in the constructor below.
    /// </summary>
    private XLua.LuaTable __Hotfix_xluaStateTable;
    
    private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
    private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
    private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;
    private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2 = null;
    private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2 = null;
    private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
    /// <summary>
    /// With no payload fields beyond the identifiers, constructing the object and setting id1 and
    /// id2 is enough before serialization.
    /// </summary>
    public  CS_PacketBabyTaskRefreshReq()
    {
        
        if (null != _c__Hotfix0_ctor) {
			__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
        }




    }
  }

/// <summary>
/// Refresh reply: id1, id2 and res at tags 1 to 3, and a repeated taskinfo list of BabyTaskObj at
/// tag 4.
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"CS_PacketBabyTaskRefreshRes")]
  [global::System.Serializable] 
  public class CS_PacketBabyTaskRefreshRes : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The list is assigned before the ctor delegate runs, so Lua code invoked there already sees a
    /// non-null _taskinfo.
    /// </summary>
    public CS_PacketBabyTaskRefreshRes() {
      
      // taskinfo has no setter, so protobuf-net fills this existing list in place when reading. It
      // must exist before deserialization starts.
      this._taskinfo = new global::System.Collections.Generic.List<BELROREN.BabyTaskObj>();

      if (null != _c__Hotfix0_ctor) {
		__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
      }


    }
  
    private BELROREN.PacketID _id1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID id1
    {
      get {
	if(null != __Hotfix0_get_id1) {
		return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
	}

		// Falls back to the field only when the getter delegate is null, the same order as in the
		// other getters.
		return _id1;
	}
      set {
		if(null != __Hotfix0_set_id1) {
			__Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
		    return;
		}
		
		_id1 = value;
	}
    }
  
    private BELROREN.PacketID2 _id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID2 id2
    {
      get {
	if(null != __Hotfix0_get_id2) {
		return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
	}

		return _id2;
	}
      set {
		if(null != __Hotfix0_set_id2) {
			__Hotfix0_set_id2(__Hotfix_xluaStateTable, value);
		    return;
		}
		
		_id2 = value;
	}
    }
  
    /// <summary>
    /// Tag 3 here, whereas the take reply uses tag 5 and the complete reply tag 4, so res handling
    /// cannot assume one tag number across messages.
    /// </summary>
    private BELROREN.ret_error_code _res;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.ret_error_code res
    {
      get {
	if(null != __Hotfix0_get_res) {
		return __Hotfix0_get_res(__Hotfix_xluaStateTable);
	}

		return _res;
	}
      set {
		if(null != __Hotfix0_set_res) {
			__Hotfix0_set_res(__Hotfix_xluaStateTable, value);
		    return;
		}
		
		_res = value;
	}
    }
  
    /// <summary>
    /// readonly fixes the reference, not the contents. Not being required, an empty list writes
    /// nothing, and a reply without tag-4 entries reads back as an empty list, since this field is
    /// never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BELROREN.BabyTaskObj> _taskinfo;
    /// <summary>
    /// DataFormat.Default writes each BabyTaskObj as a length-delimited sub-message, one tag-4
    /// entry per element: three tasks give three entries.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"taskinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BELROREN.BabyTaskObj> taskinfo
    {
      // With the getter delegate set, callers and the serializer both get whatever list Lua
      // returns instead of _taskinfo, and incoming entries go into that list.
      get {
	if(null != __Hotfix0_get_taskinfo) {
		return __Hotfix0_get_taskinfo(__Hotfix_xluaStateTable);
	}

		return _taskinfo;
	}
    }
  
    /// <summary>
    /// Extension data for the refresh reply, lazily created as in the other classes.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
	    if(null != __Hotfix0_GetExtensionObject) {
		    return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
	    }
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Passed to the taskinfo delegate as well as to the scalar ones.
    /// </summary>
    private XLua.LuaTable __Hotfix_xluaStateTable;
    
    /// <summary>
    /// Unlike the other classes, there is no set hook for taskinfo, because the property has no
    /// setter.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
    private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
    private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;
    private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2 = null;
    private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2 = null;
    private static XLua.__Gen_Hotfix_Delegate1184 __Hotfix0_get_res = null;
    private static XLua.__Gen_Hotfix_Delegate1185 __Hotfix0_set_res = null;
    private static XLua.__Gen_Hotfix_Delegate1247 __Hotfix0_get_taskinfo = null;
    private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
  }

/// <summary>
/// Complete request: id1, id2 and taskid at tags 1 to 3, with no babyid field.
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"CS_PacketBabyTaskCompleteReq")]
  [global::System.Serializable] 
  public class CS_PacketBabyTaskCompleteReq : global::ProtoBuf.IExtensible
  {
    private BELROREN.PacketID _id1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID id1
    {
      get {
		if(null != __Hotfix0_get_id1) {
			return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
		}
		
		return _id1;
	}
      set {
		if(null != __Hotfix0_set_id1) {
			__Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
		    return;
		}
		
		_id1 = value;
	}
    }
  
    private BELROREN.PacketID2 _id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID2 id2
    {
      get {
		if(null != __Hotfix0_get_id2) {
			return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
		}
		
		return _id2;
	}
      set {
		if(null != __Hotfix0_set_id2) {
			__Hotfix0_set_id2(__Hotfix_xluaStateTable, value);
		    return;
		}
		
		_id2 = value;
	}
    }
  
    /// <summary>
    /// Required, so taskid 0 is still sent at tag 3.
    /// </summary>
    private int _taskid;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"taskid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int taskid
    {
      get {
		if(null != __Hotfix0_get_taskid) {
			return __Hotfix0_get_taskid(__Hotfix_xluaStateTable);
		}
		
		return _taskid;
	}
      set {
		if(null != __Hotfix0_set_taskid) {
			__Hotfix0_set_taskid(__Hotfix_xluaStateTable, value);
		    return;
		}
		
		_taskid = value;
	}
    }
  
    /// <summary>
    /// Same lazy extension storage, owned by this request instance.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
	    if(null != __Hotfix0_GetExtensionObject) {
		    return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
	    }
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    private XLua.LuaTable __Hotfix_xluaStateTable;
    
    private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
    private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
    private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;
    private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2 = null;
    private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2 = null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_taskid = null;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_taskid = null;
    private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
    /// <summary>
    /// The hook runs last in construction; only the state table it returns is kept.
    /// </summary>
    public  CS_PacketBabyTaskCompleteReq()
    {
        
        if (null != _c__Hotfix0_ctor) {
			__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
        }



    }
  }

/// <summary>
/// Complete reply: id1, id2 and taskid at tags 1 to 3, with res at tag 4, one below its tag in the
/// take reply.
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"CS_PacketBabyTaskCompleteRes")]
  [global::System.Serializable] 
  public class CS_PacketBabyTaskCompleteRes : global::ProtoBuf.IExtensible
  {
    private BELROREN.PacketID _id1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID id1
    {
      get {
		if(null != __Hotfix0_get_id1) {
			return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
		}
		
		return _id1;
	}
      set {
		if(null != __Hotfix0_set_id1) {
			__Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
		    return;
		}
		
		_id1 = value;
	}
    }
  
    private BELROREN.PacketID2 _id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID2 id2
    {
      get {
		if(null != __Hotfix0_get_id2) {
			return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
		}
		
		return _id2;
	}
      set {
		if(null != __Hotfix0_set_id2) {
			__Hotfix0_set_id2(__Hotfix_xluaStateTable, value);
		    return;
		}
		
		_id2 = value;
	}
    }
  
    private int _taskid;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"taskid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int taskid
    {
      get {
		if(null != __Hotfix0_get_taskid) {
			return __Hotfix0_get_taskid(__Hotfix_xluaStateTable);
		}
		
		return _taskid;
	}
      set {
		if(null != __Hotfix0_set_taskid) {
			__Hotfix0_set_taskid(__Hotfix_xluaStateTable, value);
		    return;
		}
		
		_taskid = value;
	}
    }
  
    /// <summary>
    /// A result code read from a reply is visible through res only while no res getter delegate
    /// overrides it.
    /// </summary>
    private BELROREN.ret_error_code _res;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.ret_error_code res
    {
      get {
		if(null != __Hotfix0_get_res) {
			return __Hotfix0_get_res(__Hotfix_xluaStateTable);
		}
		
		return _res;
	}
      set {
		if(null != __Hotfix0_set_res) {
			__Hotfix0_set_res(__Hotfix_xluaStateTable, value);
		    return;
		}
		
		_res = value;
	}
    }
  
    /// <summary>
    /// Holds fields this contract does not declare, so they survive a read and rewrite of the same
    /// object.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
	    if(null != __Hotfix0_GetExtensionObject) {
		    return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
	    }
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    private XLua.LuaTable __Hotfix_xluaStateTable;
    
    private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
    private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
    private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;
    private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2 = null;
    private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2 = null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_taskid = null;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_taskid = null;
    private static XLua.__Gen_Hotfix_Delegate1184 __Hotfix0_get_res = null;
    private static XLua.__Gen_Hotfix_Delegate1185 __Hotfix0_set_res = null;
    private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
    /// <summary>
    /// If _c__Hotfix0_ctor is null here, the instance keeps a null state table for its whole life.
    /// </summary>
    public  CS_PacketBabyTaskCompleteRes()
    {
        
        if (null != _c__Hotfix0_ctor) {
			__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
        }



    }
  }

/// <summary>
/// Get request: the same field layout as the complete request, tags 1 to 3, under a separate
/// contract name. Bytes from either class parse as the other.
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"CS_PacketBabyTaskGetReq")]
  [global::System.Serializable] 
  public class CS_PacketBabyTaskGetReq : global::ProtoBuf.IExtensible
  {
    private BELROREN.PacketID _id1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID id1
    {
      get {
		if(null != __Hotfix0_get_id1) {
			return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
		}
		
		return _id1;
	}
      set {
		if(null != __Hotfix0_set_id1) {
			__Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
		    return;
		}
		
		_id1 = value;
	}
    }
  
    private BELROREN.PacketID2 _id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID2 id2
    {
      get {
		if(null != __Hotfix0_get_id2) {
			return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
		}
		
		return _id2;
	}
      set {
		if(null != __Hotfix0_set_id2) {
			__Hotfix0_set_id2(__Hotfix_xluaStateTable, value);
		    return;
		}
		
		_id2 = value;
	}
    }
  
    /// <summary>
    /// Signed varint at tag 3: 7 encodes in one byte, and a negative value in ten.
    /// </summary>
    private int _taskid;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"taskid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int taskid
    {
      get {
		if(null != __Hotfix0_get_taskid) {
			return __Hotfix0_get_taskid(__Hotfix_xluaStateTable);
		}
		
		return _taskid;
	}
      set {
		if(null != __Hotfix0_set_taskid) {
			__Hotfix0_set_taskid(__Hotfix_xluaStateTable, value);
		    return;
		}
		
		_taskid = value;
	}
    }
  
    /// <summary>
    /// Extension buffer for the get request; null until first requested with createIfMissing true.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
	    if(null != __Hotfix0_GetExtensionObject) {
		    return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
	    }
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    private XLua.LuaTable __Hotfix_xluaStateTable;
    
    private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
    private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
    private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;
    private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2 = null;
    private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2 = null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_taskid = null;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_taskid = null;
    private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
    /// <summary>
    /// Same construction order as the other requests: field defaults first, then the optional ctor
    /// hook.
    /// </summary>
    public  CS_PacketBabyTaskGetReq()
    {
        
        if (null != _c__Hotfix0_ctor) {
			__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
        }



    }
  }

/// <summary>
/// Evol request: id1 and id2, then babyid at tag 3, where the take request carries babyid at tag 4.
/// The two classes are therefore not interchangeable on the wire.
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"CS_PacketBabyEvolReq")]
  [global::System.Serializable] 
  public class CS_PacketBabyEvolReq : global::ProtoBuf.IExtensible
  {
    private BELROREN.PacketID _id1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID id1
    {
      get {
		if(null != __Hotfix0_get_id1) {
			return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
		}
		
		return _id1;
	}
      set {
		if(null != __Hotfix0_set_id1) {
			__Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
		    return;
		}
		
		_id1 = value;
	}
    }
  
    private BELROREN.PacketID2 _id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID2 id2
    {
      get {
		if(null != __Hotfix0_get_id2) {
			return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
		}
		
		return _id2;
	}
      set {
		if(null != __Hotfix0_set_id2) {
			__Hotfix0_set_id2(__Hotfix_xluaStateTable, value);
		    return;
		}
		
		_id2 = value;
	}
    }
  
    /// <summary>
    /// Required int at tag 3, so a babyid of 0 is still written.
    /// </summary>
    private int _babyid;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"babyid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int babyid
    {
      get {
		if(null != __Hotfix0_get_babyid) {
			return __Hotfix0_get_babyid(__Hotfix_xluaStateTable);
		}
		
		return _babyid;
	}
      set {
		if(null != __Hotfix0_set_babyid) {
			__Hotfix0_set_babyid(__Hotfix_xluaStateTable, value);
		    return;
		}
		
		_babyid = value;
	}
    }
  
    /// <summary>
    /// Extension storage for the evol request, following the same lazy pattern.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
	    if(null != __Hotfix0_GetExtensionObject) {
		    return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
	    }
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    private XLua.LuaTable __Hotfix_xluaStateTable;
    
    private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
    private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
    private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;
    private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2 = null;
    private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2 = null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_babyid = null;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_babyid = null;
    private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
    /// <summary>
    /// Parameterless, so the serializer can create the object before filling babyid and the
    /// identifiers.
    /// </summary>
    public  CS_PacketBabyEvolReq()
    {
        
        if (null != _c__Hotfix0_ctor) {
			__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
        }



    }
  }

}
