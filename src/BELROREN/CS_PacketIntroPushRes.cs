/*
 * A protobuf-net message with two required enum identifiers and two repeated int lists, growtaskid
 * and questid. Each accessor and the extension lookup defer to a static Lua hook when it is
 * non-null, passing the per-instance table that the constructor obtained from the constructor
 * hook; otherwise they use the private fields. The lists have no setters, so both application code
 * and deserialization fill the list instances created along with the object.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace BELROREN
{
  [global::ProtoBuf.ProtoContract(Name = @"CS_PacketIntroPushRes")]
  [global::System.Serializable]
  public class CS_PacketIntroPushRes : global::ProtoBuf.IExtensible
  {
    public CS_PacketIntroPushRes()
    {
      if (_c__Hotfix0_ctor != null) __Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
    }
    
    private PacketID _id1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID id1
    {
      get
      {
        if (__Hotfix0_get_id1 != null) return __Hotfix0_get_id1.Invoke(__Hotfix_xluaStateTable);
        return _id1;
      }
      set
      {
        if (__Hotfix0_set_id1 != null) { __Hotfix0_set_id1.Invoke(__Hotfix_xluaStateTable, value); return; }
        _id1 = value;
      }
    }
    private PacketID2 _id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get
      {
        if (__Hotfix0_get_id2 != null) return __Hotfix0_get_id2.Invoke(__Hotfix_xluaStateTable);
        return _id2;
      }
      set
      {
        if (__Hotfix0_set_id2 != null) { __Hotfix0_set_id2.Invoke(__Hotfix_xluaStateTable, value); return; }
        _id2 = value;
      }
    }
    private readonly global::System.Collections.Generic.List<int> _growtaskid = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Without IsPacked, each element is written as its own field-3 entry, so a list of [5, 7]
    /// yields two tagged varints; an empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"growtaskid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> growtaskid
    {
      get
      {
        // protobuf-net reads into the list returned here, so when this hook is installed,
        // deserialized items land in whatever list the hook returns rather than in _growtaskid.
        if (__Hotfix0_get_growtaskid != null) return __Hotfix0_get_growtaskid.Invoke(__Hotfix_xluaStateTable);
        return _growtaskid;
      }
    }
      
    private readonly global::System.Collections.Generic.List<int> _questid = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(4, Name=@"questid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> questid
    {
      get
      {
        // This follows the same hook pattern as growtaskid; the readonly field means the list
        // object itself cannot be replaced, only its contents changed.
        if (__Hotfix0_get_questid != null) return __Hotfix0_get_questid.Invoke(__Hotfix_xluaStateTable);
        return _questid;
      }
    }
      private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      // Unknown fields read off the wire are kept in the extension store; with this hook set,
      // extensionObject is never consulted or created.
      if (__Hotfix0_GetExtensionObject != null) return __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing);
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    private global::XLua.LuaTable __Hotfix_xluaStateTable;
    private static global::XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
    private static global::XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
    private static global::XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
    private static global::XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
    private static global::XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
    private static global::XLua.__Gen_Hotfix_Delegate252 __Hotfix0_get_growtaskid;
    private static global::XLua.__Gen_Hotfix_Delegate252 __Hotfix0_get_questid;
    private static global::XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
  }

}

#pragma warning restore CS1591, CS0612, CS3021
