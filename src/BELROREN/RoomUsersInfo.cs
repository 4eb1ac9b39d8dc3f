/*
 * Pairs a required room integer with a repeated list of integers as a protobuf-net message,
 * routing each access through a static XLua hook when one is installed. The list has a getter
 * only, so protobuf-net fills it by adding items to whatever list that getter returns.
 */
namespace BELROREN
{
  [global::ProtoBuf.ProtoContract(Name=@"RoomUsersInfo")]
  [global::System.Serializable]
  public class RoomUsersInfo : object, global::ProtoBuf.IExtensible
  {
    private global::XLua.LuaTable __Hotfix_xluaStateTable;
    private static global::XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
    private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_room;
    private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_room;
    /// <summary>
    /// Only a getter hook exists for user, because the property has no setter to redirect.
    /// </summary>
    private static global::XLua.__Gen_Hotfix_Delegate252 __Hotfix0_get_user;
    private static global::XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

    public RoomUsersInfo()
    {
      if (_c__Hotfix0_ctor != null) {
        __Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
      }
    }

    private int _room;
    /// <summary>
    /// Required, so a room of 0 is still written as field 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"room", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int room
    {
      get {
        if (__Hotfix0_get_room != null) {
          return __Hotfix0_get_room.Invoke(__Hotfix_xluaStateTable);
        } else {
          return _room;
        }
      }
      set {
        if (__Hotfix0_set_room != null) {
          __Hotfix0_set_room.Invoke(__Hotfix_xluaStateTable, value);
        } else {
          _room = value;
        }
      }
    }
    
    /// <summary>
    /// Readonly and created once per instance, so deserializing appends to this same list. Items
    /// are not packed, so [5, 7] goes out as two separate field-2 entries, and an empty list writes
    /// nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _user = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"user", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> user
    {
      get {
        if (__Hotfix0_get_user != null) {
          // If the hook returns another list, protobuf-net reads from and adds to that list, and
          // _user stays unchanged.
          return __Hotfix0_get_user.Invoke(__Hotfix_xluaStateTable);
        } else {
          return _user;
        }
      }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Without a hook, the unknown-field store is created on demand when createIfMissing is true;
    /// otherwise the call may return null.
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
