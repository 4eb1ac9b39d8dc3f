/*
 * Defines the protobuf-net message classes for the note exchange: list, read, delete and fetch,
 * each as a request/response pair. All eight classes share one shape: leading required id1 and id2
 * fields, then any payload. Every property and the constructor first check a static xLua hotfix
 * delegate. When that delegate is set, the work goes to Lua with the instance's state table.
 * Otherwise the plain C# backing field is used. Serialization reads and writes through the
 * properties, so an installed hook also changes what goes on the wire.
 */
namespace BELROREN
{
  /// <summary>
  /// Request with no payload beyond the two ids. The serializer finds the wire layout through the
  /// ProtoContract and ProtoMember attributes rather than through any hand-written encoding code.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"CS_PacketNoteListReq")]
  public class CS_PacketNoteListReq : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Backing field used only while no id1 hook is installed. When hooks are active, this field
    /// can fall out of step with what the property reports.
    /// </summary>
    private BELROREN.PacketID _id1;
    private BELROREN.PacketID2 _id2;
    /// <summary>
    /// Unknown-field storage for IExtensible. It stays null until GetExtensionObject is called with
    /// createIfMissing set to true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// Per-instance Lua table handed as the first argument to every hook in this class. It is
    /// assigned only in the constructor, and only if the constructor hook was installed when the
    /// instance was built. Otherwise it stays null, and any property hook installed later receives
    /// null.
    /// </summary>
    private XLua.LuaTable __Hotfix_xluaStateTable;
    
    /// <summary>
    /// Hook fields are static, so installing one redirects every instance of this class at once,
    /// including instances that already exist. Nothing in this class assigns them, so each starts
    /// null and the plain field paths run.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor=null;
    
    /// <summary>
    /// Getter and setter hooks are separate fields. Installing only one of them splits a property:
    /// for example, with only the getter hooked, writes land in _id1 but reads come from Lua.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1=null;
    private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1=null;
    private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2=null;
    private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2=null;
    /// <summary>
    /// Field initializers run before this body, so the backing fields already hold their defaults
    /// when the constructor hook receives the new object.
    /// </summary>
    public CS_PacketNoteListReq()
    {
      
        if(_c__Hotfix0_ctor!=null)
        {
            // The table returned by the Lua constructor becomes this instance's state. Every later
            // hook call on this object is passed this exact table.
            __Hotfix_xluaStateTable=_c__Hotfix0_ctor(this);
        }
    }
    
    /// <summary>
    /// Tag 1, required. protobuf-net writes a required member even when it holds its default value,
    /// so id1 is on the wire for every message of this type. The enum is encoded as its integer
    /// value in a varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID id1
    {
        get 
        {
            if(__Hotfix0_get_id1!=null)
            {
                // With a getter hook installed, _id1 is not read at all, so the result depends
                // entirely on the Lua side and the state table.
                return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
            } 
            else 
            {
                return  _id1 ;
            }
        }
        set 
        {
            if(__Hotfix0_set_id1!=null)
            {
                // With a setter hook installed, the value goes only to Lua and _id1 keeps its old
                // value. A deserialized message therefore also stores id1 through Lua.
                __Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
            } 
            else 
            {
                _id1=value;
            }
        }
    }
    
    /// <summary>
    /// Tag 2, required, so it is always written, like id1. The id1/id2 pair appears with tags 1 and
    /// 2 in every class in this namespace.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID2 id2
    {
        get 
        {
            if(__Hotfix0_get_id2!=null)
            {
                return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
            } 
            else 
            {
                return  _id2 ;
            }
        }
        set 
        {
            if(__Hotfix0_set_id2!=null)
            {
                __Hotfix0_set_id2(__Hotfix_xluaStateTable, value);
            } 
            else 
            {
                _id2=value;
            }
        }
    }
    
    private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
    /// <summary>
    /// Explicit IExtensible implementation, so it can be called only through the interface.
    /// protobuf-net uses it to keep fields it does not recognize and to emit them again.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
        if(__Hotfix0_GetExtensionObject != null)
        {
            return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
        }
        else
        {
            // Passing the field by ref lets protobuf-net create the storage and save it back into
            // extensionObject. With createIfMissing false, the current value is returned, which
            // may be null.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
  }
  
  /// <summary>
  /// Response to the list request: the two ids plus a repeated list of lite note entries.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"CS_PacketNoteListRes")]
  public class CS_PacketNoteListRes : global::ProtoBuf.IExtensible
  {
    
    private BELROREN.PacketID _id1;
    private BELROREN.PacketID2 _id2;
    /// <summary>
    /// Readonly and created with the object, so the plain getter never returns null. The same list
    /// instance lasts for the whole life of the message.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BELROREN.PacketNoteInfoLite> _notelist = new global::System.Collections.Generic.List<BELROREN.PacketNoteInfoLite>();
    private global::ProtoBuf.IExtension extensionObject;
    
    private XLua.LuaTable __Hotfix_xluaStateTable;
    
    private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor=null;
    
    private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1=null;
    private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1=null;
    private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2=null;
    private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2=null;
    /// <summary>
    /// The list has a getter hook only, because the property has no setter. Callers change the
    /// contents rather than replacing the list.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate357 __Hotfix0_get_notelist=null;
    public CS_PacketNoteListRes()
    {
      
        if(_c__Hotfix0_ctor!=null)
        {
            __Hotfix_xluaStateTable=_c__Hotfix0_ctor(this);
        }
    }
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID id1
    {
        get 
        {
            if(__Hotfix0_get_id1!=null)
            {
                return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
            } 
            else 
            {
                return  _id1 ;
            }
        }
        set 
        {
            if(__Hotfix0_set_id1!=null)
            {
                __Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
            } 
            else 
            {
                _id1=value;
            }
        }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID2 id2
    {
        get 
        {
            if(__Hotfix0_get_id2!=null)
            {
                return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
            } 
            else 
            {
                return  _id2 ;
            }
        }
        set 
        {
            if(__Hotfix0_set_id2!=null)
            {
                __Hotfix0_set_id2(__Hotfix_xluaStateTable, value);
            } 
            else 
            {
                _id2=value;
            }
        }
    }
    
    /// <summary>
    /// Tag 3, repeated, not required. An empty list writes nothing. Because there is no setter,
    /// protobuf-net adds each decoded entry to the list the getter returns. Deserializing into a
    /// message that already holds two entries leaves those two in place, ahead of the new ones.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"notelist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BELROREN.PacketNoteInfoLite> notelist
    {
        get 
        {
            if(__Hotfix0_get_notelist!=null)
            {
                // When hooked, the Lua-supplied list is what callers see and what the deserializer
                // fills, and _notelist stays untouched.
                return __Hotfix0_get_notelist(__Hotfix_xluaStateTable);
            } 
            else 
            {
                return  _notelist ;
            }
        }
    }
    
    private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
        if(__Hotfix0_GetExtensionObject != null)
        {
            return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
        }
        else
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
  }
  
  /// <summary>
  /// Asks for one note, picked by noteid, alongside the usual id pair.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"CS_PacketNoteReadReq")]
  public class CS_PacketNoteReadReq : global::ProtoBuf.IExtensible
  {
    
    private BELROREN.PacketID _id1;
    private BELROREN.PacketID2 _id2;
    /// <summary>
    /// Defaults to 0 until set. Because the field is required, 0 is still sent when the caller
    /// never assigns it.
    /// </summary>
    private int _noteid;
    private global::ProtoBuf.IExtension extensionObject;
    
    private XLua.LuaTable __Hotfix_xluaStateTable;
    
    private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor=null;
    
    private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1=null;
    private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1=null;
    private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2=null;
    private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2=null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_noteid=null;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_noteid=null;
    public CS_PacketNoteReadReq()
    {
      
        if(_c__Hotfix0_ctor!=null)
        {
            __Hotfix_xluaStateTable=_c__Hotfix0_ctor(this);
        }
    }
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID id1
    {
        get 
        {
            if(__Hotfix0_get_id1!=null)
            {
                return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
            } 
            else 
            {
                return  _id1 ;
            }
        }
        set 
        {
            if(__Hotfix0_set_id1!=null)
            {
                __Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
            } 
            else 
            {
                _id1=value;
            }
        }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID2 id2
    {
        get 
        {
            if(__Hotfix0_get_id2!=null)
            {
                return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
            } 
            else 
            {
                return  _id2 ;
            }
        }
        set 
        {
            if(__Hotfix0_set_id2!=null)
            {
                __Hotfix0_set_id2(__Hotfix_xluaStateTable, value);
            } 
            else 
            {
                _id2=value;
            }
        }
    }
    
    /// <summary>
    /// Tag 3, required, plain varint. For example, 5 takes one byte and 300 takes two bytes (0xAC
    /// 0x02). A negative value such as -1 is sign-extended and takes ten bytes, since
    /// TwosComplement does not zigzag-encode.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"noteid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int noteid
    {
        get 
        {
            if(__Hotfix0_get_noteid!=null)
            {
                return __Hotfix0_get_noteid(__Hotfix_xluaStateTable);
            } 
            else 
            {
                return  _noteid ;
            }
        }
        set 
        {
            if(__Hotfix0_set_noteid!=null)
            {
                __Hotfix0_set_noteid(__Hotfix_xluaStateTable, value);
            } 
            else 
            {
                _noteid=value;
            }
        }
    }
    
    private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
        if(__Hotfix0_GetExtensionObject != null)
        {
            return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
        }
        else
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
  }
  
  /// <summary>
  /// Reply to a read: a result code, the note id, an optional lite entry and optional content text.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"CS_PacketNoteReadRes")]
  public class CS_PacketNoteReadRes : global::ProtoBuf.IExtensible
  {
    
    private BELROREN.PacketID _id1;
    private BELROREN.PacketID2 _id2;
    /// <summary>
    /// Result code, written as its integer value. It is required, so it is sent even when it holds
    /// the enum's zero value.
    /// </summary>
    private BELROREN.ret_error_code _res;
    private int _noteid;
    /// <summary>
    /// Starts as null, which matches the DefaultValue(null) on the property, so an unset entry is
    /// left off the wire.
    /// </summary>
    private BELROREN.PacketNoteInfoLite _noteinfo = null;
    /// <summary>
    /// Starts as an empty string rather than null, so readers of an unhooked message get "" when
    /// the field was never sent.
    /// </summary>
    private string _content = "";
    private global::ProtoBuf.IExtension extensionObject;
    
    private XLua.LuaTable __Hotfix_xluaStateTable;
    
    private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor=null;
    
    private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1=null;
    private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1=null;
    private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2=null;
    private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2=null;
    private static XLua.__Gen_Hotfix_Delegate1184 __Hotfix0_get_res=null;
    private static XLua.__Gen_Hotfix_Delegate1185 __Hotfix0_set_res=null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_noteid=null;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_noteid=null;
    private static XLua.__Gen_Hotfix_Delegate1196 __Hotfix0_get_noteinfo=null;
    private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_noteinfo=null;
    private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_content=null;
    private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_content=null;
    public CS_PacketNoteReadRes()
    {
      
        if(_c__Hotfix0_ctor!=null)
        {
            __Hotfix_xluaStateTable=_c__Hotfix0_ctor(this);
        }
    }
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID id1
    {
        get 
        {
            if(__Hotfix0_get_id1!=null)
            {
                return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
            } 
            else 
            {
                return  _id1 ;
            }
        }
        set 
        {
            if(__Hotfix0_set_id1!=null)
            {
                __Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
            } 
            else 
            {
                _id1=value;
            }
        }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID2 id2
    {
        get 
        {
            if(__Hotfix0_get_id2!=null)
            {
                return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
            } 
            else 
            {
                return  _id2 ;
            }
        }
        set 
        {
            if(__Hotfix0_set_id2!=null)
            {
                __Hotfix0_set_id2(__Hotfix_xluaStateTable, value);
            } 
            else 
            {
                _id2=value;
            }
        }
    }
    
    /// <summary>
    /// Tag 3 here holds the result code, while in the read request tag 3 is noteid. Tags are
    /// numbered per message, not shared across the file.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.ret_error_code res
    {
        get 
        {
            if(__Hotfix0_get_res!=null)
            {
                return __Hotfix0_get_res(__Hotfix_xluaStateTable);
            } 
            else 
            {
                return  _res ;
            }
        }
        set 
        {
            if(__Hotfix0_set_res!=null)
            {
                __Hotfix0_set_res(__Hotfix_xluaStateTable, value);
            } 
            else 
            {
                _res=value;
            }
        }
    }
    
    /// <summary>
    /// Tag 4, required, encoded the same way as the request's noteid.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"noteid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int noteid
    {
        get 
        {
            if(__Hotfix0_get_noteid!=null)
            {
                return __Hotfix0_get_noteid(__Hotfix_xluaStateTable);
            } 
            else 
            {
                return  _noteid ;
            }
        }
        set 
        {
            if(__Hotfix0_set_noteid!=null)
            {
                __Hotfix0_set_noteid(__Hotfix_xluaStateTable, value);
            } 
            else 
            {
                _noteid=value;
            }
        }
    }
    
    /// <summary>
    /// Optional nested message at tag 5. A null value writes nothing, and when the tag is absent on
    /// read the property keeps whatever value it had.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"noteinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public BELROREN.PacketNoteInfoLite noteinfo
    {
        get 
        {
            if(__Hotfix0_get_noteinfo!=null)
            {
                return __Hotfix0_get_noteinfo(__Hotfix_xluaStateTable);
            } 
            else 
            {
                return  _noteinfo ;
            }
        }
        set 
        {
            if(__Hotfix0_set_noteinfo!=null)
            {
                __Hotfix0_set_noteinfo(__Hotfix_xluaStateTable, value);
            } 
            else 
            {
                _noteinfo=value;
            }
        }
    }
    
    /// <summary>
    /// Optional string at tag 6. protobuf-net skips a member whose value equals its DefaultValue,
    /// so an empty content is not written. A reader then keeps the initial "" instead of null.
    /// </summary>
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string content
    {
        get 
        {
            if(__Hotfix0_get_content!=null)
            {
                return __Hotfix0_get_content(__Hotfix_xluaStateTable);
            } 
            else 
            {
                return  _content ;
            }
        }
        set 
        {
            if(__Hotfix0_set_content!=null)
            {
                // Routing through the setter hook also covers deserialization, so decoded content
                // goes to Lua when this hook is installed.
                __Hotfix0_set_content(__Hotfix_xluaStateTable, value);
            } 
            else 
            {
                _content=value;
            }
        }
    }
    
    private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
        if(__Hotfix0_GetExtensionObject != null)
        {
            return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
        }
        else
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
  }
  
  /// <summary>
  /// Delete request, identified only by noteid. Its layout matches CS_PacketNoteReadReq: tags 1 to
  /// 3, all required.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"CS_PacketNoteDelReq")]
  public class CS_PacketNoteDelReq : global::ProtoBuf.IExtensible
  {
    
    private BELROREN.PacketID _id1;
    private BELROREN.PacketID2 _id2;
    /// <summary>
    /// Default 0, written even when unset because the member is required.
    /// </summary>
    private int _noteid;
    private global::ProtoBuf.IExtension extensionObject;
    
    private XLua.LuaTable __Hotfix_xluaStateTable;
    
    private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor=null;
    
    private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1=null;
    private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1=null;
    private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2=null;
    private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2=null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_noteid=null;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_noteid=null;
    public CS_PacketNoteDelReq()
    {
      
        if(_c__Hotfix0_ctor!=null)
        {
            __Hotfix_xluaStateTable=_c__Hotfix0_ctor(this);
        }
    }
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID id1
    {
        get 
        {
            if(__Hotfix0_get_id1!=null)
            {
                return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
            } 
            else 
            {
                return  _id1 ;
            }
        }
        set 
        {
            if(__Hotfix0_set_id1!=null)
            {
                __Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
            } 
            else 
            {
                _id1=value;
            }
        }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID2 id2
    {
        get 
        {
            if(__Hotfix0_get_id2!=null)
            {
                return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
            } 
            else 
            {
                return  _id2 ;
            }
        }
        set 
        {
            if(__Hotfix0_set_id2!=null)
            {
                __Hotfix0_set_id2(__Hotfix_xluaStateTable, value);
            } 
            else 
            {
                _id2=value;
            }
        }
    }
    
    /// <summary>
    /// Tag 3, required varint. Changing this tag number would break decoding on the other side,
    /// which matches fields by number, not by name.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"noteid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int noteid
    {
        get 
        {
            if(__Hotfix0_get_noteid!=null)
            {
                return __Hotfix0_get_noteid(__Hotfix_xluaStateTable);
            } 
            else 
            {
                return  _noteid ;
            }
        }
        set 
        {
            if(__Hotfix0_set_noteid!=null)
            {
                __Hotfix0_set_noteid(__Hotfix_xluaStateTable, value);
            } 
            else 
            {
                _noteid=value;
            }
        }
    }
    
    private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
        if(__Hotfix0_GetExtensionObject != null)
        {
            return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
        }
        else
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
  }
  
  /// <summary>
  /// Delete response. It has the same fields and tags as the delete request and differs only in its
  /// contract name. Unlike the read and fetch responses, it has no res field.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"CS_PacketNoteDelRes")]
  public class CS_PacketNoteDelRes : global::ProtoBuf.IExtensible
  {
    
    private BELROREN.PacketID _id1;
    private BELROREN.PacketID2 _id2;
    /// <summary>
    /// Backing value for the noteid carried in the reply. A setter hook on noteid bypasses this
    /// field completely.
    /// </summary>
    private int _noteid;
    private global::ProtoBuf.IExtension extensionObject;
    
    private XLua.LuaTable __Hotfix_xluaStateTable;
    
    private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor=null;
    
    private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1=null;
    private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1=null;
    private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2=null;
    private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2=null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_noteid=null;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_noteid=null;
    public CS_PacketNoteDelRes()
    {
      
        if(_c__Hotfix0_ctor!=null)
        {
            __Hotfix_xluaStateTable=_c__Hotfix0_ctor(this);
        }
    }
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID id1
    {
        get 
        {
            if(__Hotfix0_get_id1!=null)
            {
                return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
            } 
            else 
            {
                return  _id1 ;
            }
        }
        set 
        {
            if(__Hotfix0_set_id1!=null)
            {
                __Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
            } 
            else 
            {
                _id1=value;
            }
        }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID2 id2
    {
        get 
        {
            if(__Hotfix0_get_id2!=null)
            {
                return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
            } 
            else 
            {
                return  _id2 ;
            }
        }
        set 
        {
            if(__Hotfix0_set_id2!=null)
            {
                __Hotfix0_set_id2(__Hotfix_xluaStateTable, value);
            } 
            else 
            {
                _id2=value;
            }
        }
    }
    
    /// <summary>
    /// Tag 3, required. A message with noteid 0 still carries the field on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"noteid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int noteid
    {
        get 
        {
            if(__Hotfix0_get_noteid!=null)
            {
                return __Hotfix0_get_noteid(__Hotfix_xluaStateTable);
            } 
            else 
            {
                return  _noteid ;
            }
        }
        set 
        {
            if(__Hotfix0_set_noteid!=null)
            {
                __Hotfix0_set_noteid(__Hotfix_xluaStateTable, value);
            } 
            else 
            {
                _noteid=value;
            }
        }
    }
    
    private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
        if(__Hotfix0_GetExtensionObject != null)
        {
            return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
        }
        else
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
  }
  
  /// <summary>
  /// Fetch request: one noteid plus a repeated list of integers.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"CS_PacketNoteFetchReq")]
  public class CS_PacketNoteFetchReq : global::ProtoBuf.IExtensible
  {
    
    private BELROREN.PacketID _id1;
    private BELROREN.PacketID2 _id2;
    private int _noteid;
    /// <summary>
    /// Readonly list created with the object. Callers add to it rather than assigning a new list,
    /// because pid has no setter.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _pid = new global::System.Collections.Generic.List<int>();
    private global::ProtoBuf.IExtension extensionObject;
    
    private XLua.LuaTable __Hotfix_xluaStateTable;
    
    private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor=null;
    
    private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1=null;
    private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1=null;
    private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2=null;
    private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2=null;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_noteid=null;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_noteid=null;
    /// <summary>
    /// A getter hook only, since the list is never replaced.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate252 __Hotfix0_get_pid=null;
    public CS_PacketNoteFetchReq()
    {
      
        if(_c__Hotfix0_ctor!=null)
        {
            __Hotfix_xluaStateTable=_c__Hotfix0_ctor(this);
        }
    }
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID id1
    {
        get 
        {
            if(__Hotfix0_get_id1!=null)
            {
                return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
            } 
            else 
            {
                return  _id1 ;
            }
        }
        set 
        {
            if(__Hotfix0_set_id1!=null)
            {
                __Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
            } 
            else 
            {
                _id1=value;
            }
        }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID2 id2
    {
        get 
        {
            if(__Hotfix0_get_id2!=null)
            {
                return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
            } 
            else 
            {
                return  _id2 ;
            }
        }
        set 
        {
            if(__Hotfix0_set_id2!=null)
            {
                __Hotfix0_set_id2(__Hotfix_xluaStateTable, value);
            } 
            else 
            {
                _id2=value;
            }
        }
    }
    
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"noteid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int noteid
    {
        get 
        {
            if(__Hotfix0_get_noteid!=null)
            {
                return __Hotfix0_get_noteid(__Hotfix_xluaStateTable);
            } 
            else 
            {
                return  _noteid ;
            }
        }
        set 
        {
            if(__Hotfix0_set_noteid!=null)
            {
                __Hotfix0_set_noteid(__Hotfix_xluaStateTable, value);
            } 
            else 
            {
                _noteid=value;
            }
        }
    }
    
    /// <summary>
    /// Tag 4, repeated and not packed, so each element gets its own key. For example, [3, 7] is
    /// written as two separate tag-4 varints, and an empty list writes nothing. On read, elements
    /// are appended to the list the getter returns.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> pid
    {
        get 
        {
            if(__Hotfix0_get_pid!=null)
            {
                return __Hotfix0_get_pid(__Hotfix_xluaStateTable);
            } 
            else 
            {
                // Without a hook, this returns the same instance every time, so changes made
                // through one reference show up in every later read and in the serialized output.
                return  _pid ;
            }
        }
    }
    
    private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
        if(__Hotfix0_GetExtensionObject != null)
        {
            return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
        }
        else
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
  }
  
  /// <summary>
  /// Fetch response: only the ids and a result code, with no payload returned.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"CS_PacketNoteFetchRes")]
  public class CS_PacketNoteFetchRes : global::ProtoBuf.IExtensible
  {
    
    private BELROREN.PacketID _id1;
    private BELROREN.PacketID2 _id2;
    /// <summary>
    /// Result code backing field. It starts as the enum's zero value.
    /// </summary>
    private BELROREN.ret_error_code _res;
    private global::ProtoBuf.IExtension extensionObject;
    
    private XLua.LuaTable __Hotfix_xluaStateTable;
    
    private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor=null;
    
    private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1=null;
    private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1=null;
    private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2=null;
    private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2=null;
    private static XLua.__Gen_Hotfix_Delegate1184 __Hotfix0_get_res=null;
    private static XLua.__Gen_Hotfix_Delegate1185 __Hotfix0_set_res=null;
    public CS_PacketNoteFetchRes()
    {
      
        if(_c__Hotfix0_ctor!=null)
        {
            __Hotfix_xluaStateTable=_c__Hotfix0_ctor(this);
        }
    }
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID id1
    {
        get 
        {
            if(__Hotfix0_get_id1!=null)
            {
                return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
            } 
            else 
            {
                return  _id1 ;
            }
        }
        set 
        {
            if(__Hotfix0_set_id1!=null)
            {
                __Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
            } 
            else 
            {
                _id1=value;
            }
        }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID2 id2
    {
        get 
        {
            if(__Hotfix0_get_id2!=null)
            {
                return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
            } 
            else 
            {
                return  _id2 ;
            }
        }
        set 
        {
            if(__Hotfix0_set_id2!=null)
            {
                __Hotfix0_set_id2(__Hotfix_xluaStateTable, value);
            } 
            else 
            {
                _id2=value;
            }
        }
    }
    
    /// <summary>
    /// Tag 3, required. The code is always present on the wire, so a receiver can tell what
    /// happened even when nothing else is sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.ret_error_code res
    {
        get 
        {
            if(__Hotfix0_get_res!=null)
            {
                return __Hotfix0_get_res(__Hotfix_xluaStateTable);
            } 
            else 
            {
                return  _res ;
            }
        }
        set 
        {
            if(__Hotfix0_set_res!=null)
            {
                // Setting the result while the setter hook is installed leaves _res untouched. If
                // only the getter is hooked, the value written here is never reported back.
                __Hotfix0_set_res(__Hotfix_xluaStateTable, value);
            } 
            else 
            {
                _res=value;
            }
        }
    }
    
    private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
    /// <summary>
    /// Same extension handling as the other classes. Each instance keeps its own unknown fields,
    /// but the hook is shared across all fetch responses.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
        if(__Hotfix0_GetExtensionObject != null)
        {
            return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
        }
        else
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
  }
  
}
