/*
 * Defines the protobuf-net message contracts for friend requests and their responses: add, accept,
 * delete and list. Each class stores its fields in private backing members and exposes them
 * through properties tagged with wire numbers, so protobuf-net reads and writes the members in tag
 * order. Every constructor, property accessor and GetExtensionObject first checks a static XLua
 * delegate; when that delegate is set, the call goes to it with the instance's Lua state table,
 * and the C# field is bypassed. The static hooks are per class, so installing one on a request
 * type leaves the matching response type untouched.
 */
namespace BELROREN
{
  /// <summary>
  /// Request for the add step; ProtoContract Name fixes the schema name protobuf-net reports,
  /// independent of the C# type name.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketFriendAddReq")]
  public class CS_PacketFriendAddReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Tags 1 and 2 hold id1 and id2 as the first pair in every message in this namespace, both
    /// marked required, so they are always written even when left at the enum default.
    /// </summary>
    private BELROREN.PacketID _id1;
    private BELROREN.PacketID2 _id2;
    private int _usersn;
    /// <summary>
    /// Initialised to the empty string to match the DefaultValue("") on name, so a message whose
    /// name is never assigned writes no tag 4 at all.
    /// </summary>
    private string _name = "";
    private int _level = default(int);

    /// <summary>
    /// Storage that protobuf-net fills with unknown fields during deserialization so they survive a
    /// read/write round trip; it stays null until GetExtensionObject is asked to create it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// Per-instance Lua table returned by the constructor hook and passed to every other hook;
		/// it is null when no constructor hook was present at construction time, and later hooks
		/// then receive null.
		/// </summary>
		private XLua.LuaTable __Hotfix_xluaStateTable;
		/// <summary>
		/// Static hooks, one per accessor; when null the accessor falls through to the plain field
		/// logic beneath its check.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
		private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
		private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
		private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_usersn;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_usersn;
		private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_name;
		private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_name;
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_level;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_level;
		private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

/// <summary>
/// Only assigns the state table when the constructor hook is set at the moment of construction;
/// protobuf-net also calls this parameterless constructor when it materialises an incoming message.
/// </summary>
public CS_PacketFriendAddReq()
{
			if (_c__Hotfix0_ctor != null)
			{
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
			}
		}

		/// <summary>
		/// Required member with TwosComplement format, written as a plain varint; for example tag 1
		/// with enum value 5 becomes the bytes 0x08 0x05.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID id1
		{
			get
			{
				// A non-null getter hook returns its own value from the state table, so _id1 may
				// hold a stale value while a hook is active.
				if (__Hotfix0_get_id1 != null)
				{
					return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
				}
				return _id1;
			}
			set
			{
				// The early return after the hook means _id1 is left unchanged; reading and
				// writing must go through the same path or the two disagree.
				if (__Hotfix0_set_id1 != null)
				{
					__Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
					return;
				}
				_id1 = value;
			}
		}

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID2 id2
    {
        get
        {
			if (__Hotfix0_get_id2 != null)
			{
				return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
			}
			return _id2;
		}
		set
		{
			if (__Hotfix0_set_id2 != null)
			{
				__Hotfix0_set_id2(__Hotfix_xluaStateTable, value);
				return;
			}
			_id2 = value;
		}
	}

		/// <summary>
		/// Required in the request, so usersn is written even when 0: tag 3 becomes header
		/// (3&lt;&lt;3)|0 = 0x18, and 300 encodes as 0x18 0xAC 0x02.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int usersn
		{
			get
			{
				if (__Hotfix0_get_usersn != null)
				{
					return __Hotfix0_get_usersn(__Hotfix_xluaStateTable);
				}
				return _usersn;
			}
			set
			{
				if (__Hotfix0_set_usersn != null)
				{
					__Hotfix0_set_usersn(__Hotfix_xluaStateTable, value);
					return;
				}
				_usersn = value;
			}
		}

    /// <summary>
    /// Optional string on tag 4 with wire type 2, so the header is (4&lt;&lt;3)|2 = 0x22; "ab"
    /// serialises as 0x22 0x02 0x61 0x62, and "" is skipped because it equals the DefaultValue.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
        get
        {
			if (__Hotfix0_get_name != null)
			{
				return __Hotfix0_get_name(__Hotfix_xluaStateTable);
			}
			return _name;
		}
		set
		{
			if (__Hotfix0_set_name != null)
			{
				// The hook replaces storage entirely; _name keeps its initial "" when this path
				// runs.
				__Hotfix0_set_name(__Hotfix_xluaStateTable, value);
				return;
			}
			_name = value;
		}
	}

    /// <summary>
    /// Optional level; a value of 0 matches DefaultValue and is not written, while a negative value
    /// under TwosComplement takes ten varint bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int level
    {
        get
        {
			if (__Hotfix0_get_level != null)
			{
				return __Hotfix0_get_level(__Hotfix_xluaStateTable);
			}
			return _level;
		}
		set
		{
			if (__Hotfix0_set_level != null)
			{
				__Hotfix0_set_level(__Hotfix_xluaStateTable, value);
				return;
			}
			_level = value;
		}
	}

		/// <summary>
		/// Explicit IExtensible implementation that protobuf-net calls to stash or fetch unknown
		/// fields; the hook, when present, takes over extension storage as well.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hotfix0_GetExtensionObject != null)
			{
				return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
			}
			// With createIfMissing false this returns the current store, which may be null; with
			// true it creates the store in extensionObject on first use and returns the same one
			// afterwards.
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

  /// <summary>
  /// Response to the add request; it carries the result code and, optionally, the FriendInfo of the
  /// added user.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketFriendAddRes")]
  public class CS_PacketFriendAddRes : global::ProtoBuf.IExtensible
  {
    private BELROREN.PacketID _id1;
    private BELROREN.PacketID2 _id2;
    /// <summary>
    /// Unlike the request, usersn is optional here, so a response with usersn 0 omits tag 3 and a
    /// reader sees the default 0 either way.
    /// </summary>
    private int _usersn = default(int);
    /// <summary>
    /// Result code on tag 4, required, so it is always present on the wire even at the enum's zero
    /// value.
    /// </summary>
    private BELROREN.ret_error_code _res;
    /// <summary>
    /// Null by default; a null info means tag 5 is not written and a reader receives null.
    /// </summary>
    private BELROREN.FriendInfo _info = null;

    private global::ProtoBuf.IExtension extensionObject;

		private XLua.LuaTable __Hotfix_xluaStateTable;
		/// <summary>
		/// Hook delegate types repeat across these classes where the signatures match, but each
		/// class declares its own static fields, so the values are never shared.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
		private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
		private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
		private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_usersn;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_usersn;
		private static XLua.__Gen_Hotfix_Delegate1184 __Hotfix0_get_res;
		private static XLua.__Gen_Hotfix_Delegate1185 __Hotfix0_set_res;
		private static XLua.__Gen_Hotfix_Delegate1197 __Hotfix0_get_info;
		private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_info;
		private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

public CS_PacketFriendAddRes()
{
			if (_c__Hotfix0_ctor != null)
			{
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
			}
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID id1
		{
			get
			{
				if (__Hotfix0_get_id1 != null)
				{
					return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
				}
				return _id1;
			}
			set
			{
				if (__Hotfix0_set_id1 != null)
				{
					__Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
					return;
				}
				_id1 = value;
			}
		}

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID2 id2
    {
        get
        {
			if (__Hotfix0_get_id2 != null)
			{
				return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
			}
			return _id2;
		}
		set
		{
			if (__Hotfix0_set_id2 != null)
			{
				__Hotfix0_set_id2(__Hotfix_xluaStateTable, value);
				return;
			}
			_id2 = value;
		}
	}

    /// <summary>
    /// Optional usersn on tag 3; the DefaultValue of 0 means zero is treated as absent when
    /// serialising.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int usersn
    {
        get
        {
			if (__Hotfix0_get_usersn != null)
			{
				return __Hotfix0_get_usersn(__Hotfix_xluaStateTable);
			}
			return _usersn;
		}
		set
		{
			if (__Hotfix0_set_usersn != null)
			{
				__Hotfix0_set_usersn(__Hotfix_xluaStateTable, value);
				return;
			}
			_usersn = value;
		}
	}

		/// <summary>
		/// Required result code; the getter hook, when installed, supplies the value from the state
		/// table rather than _res.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.ret_error_code res
		{
			get
			{
				if (__Hotfix0_get_res != null)
				{
					return __Hotfix0_get_res(__Hotfix_xluaStateTable);
				}
				return _res;
			}
			set
			{
				if (__Hotfix0_set_res != null)
				{
					__Hotfix0_set_res(__Hotfix_xluaStateTable, value);
					return;
				}
				_res = value;
			}
		}

    /// <summary>
    /// Nested message on tag 5 in default format, written length-prefixed; null is both the
    /// DefaultValue and the initial value, so an unset info produces no bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BELROREN.FriendInfo info
    {
        get
        {
			if (__Hotfix0_get_info != null)
			{
				return __Hotfix0_get_info(__Hotfix_xluaStateTable);
			}
			return _info;
		}
		set
		{
			if (__Hotfix0_set_info != null)
			{
				// Assigning through the hook leaves _info null; when the hook is later removed,
				// the getter returns that null.
				__Hotfix0_set_info(__Hotfix_xluaStateTable, value);
				return;
			}
			_info = value;
		}
	}

		/// <summary>
		/// Same extension handling as the other messages, with its own extensionObject per
		/// instance.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hotfix0_GetExtensionObject != null)
			{
				return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
			}
			// The ref lets protobuf-net assign a newly created store into this instance's field.
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

  /// <summary>
  /// Request for the accept step; it carries only the two ids and the required usersn on tag 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketFriendAcpReq")]
  public class CS_PacketFriendAcpReq : global::ProtoBuf.IExtensible
  {
    private BELROREN.PacketID _id1;
    private BELROREN.PacketID2 _id2;
    /// <summary>
    /// No initialiser and required on the wire, so an unassigned usersn is sent as 0 rather than
    /// omitted.
    /// </summary>
    private int _usersn;

    private global::ProtoBuf.IExtension extensionObject;

		private XLua.LuaTable __Hotfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
		private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
		private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
		private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_usersn;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_usersn;
		private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

public CS_PacketFriendAcpReq()
{
			if (_c__Hotfix0_ctor != null)
			{
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
			}
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID id1
		{
			get
			{
				if (__Hotfix0_get_id1 != null)
				{
					return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
				}
				return _id1;
			}
			set
			{
				if (__Hotfix0_set_id1 != null)
				{
					__Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
					return;
				}
				_id1 = value;
			}
		}

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID2 id2
    {
        get
        {
			if (__Hotfix0_get_id2 != null)
			{
				return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
			}
			return _id2;
		}
		set
		{
			if (__Hotfix0_set_id2 != null)
			{
				__Hotfix0_set_id2(__Hotfix_xluaStateTable, value);
				return;
			}
			_id2 = value;
		}
	}

		/// <summary>
		/// Required, so the bytes always include 0x18 followed by the varint of usersn, even for 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int usersn
		{
			get
			{
				if (__Hotfix0_get_usersn != null)
				{
					return __Hotfix0_get_usersn(__Hotfix_xluaStateTable);
				}
				return _usersn;
			}
			set
			{
				if (__Hotfix0_set_usersn != null)
				{
					__Hotfix0_set_usersn(__Hotfix_xluaStateTable, value);
					return;
				}
				_usersn = value;
			}
		}

		/// <summary>
		/// Returns the hook's result when one is set; otherwise the lazily created store described
		/// for the add request.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hotfix0_GetExtensionObject != null)
			{
				return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
			}
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

  /// <summary>
  /// Response to the accept request: the ids, an optional usersn and the required result code, with
  /// no FriendInfo payload.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketFriendAcpRes")]
  public class CS_PacketFriendAcpRes : global::ProtoBuf.IExtensible
  {
    private BELROREN.PacketID _id1;
    private BELROREN.PacketID2 _id2;
    /// <summary>
    /// The explicit default(int) matches the DefaultValue attribute on usersn, so zero stays off
    /// the wire.
    /// </summary>
    private int _usersn = default(int);
    private BELROREN.ret_error_code _res;

    private global::ProtoBuf.IExtension extensionObject;

		private XLua.LuaTable __Hotfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
		private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
		private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
		private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_usersn;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_usersn;
		private static XLua.__Gen_Hotfix_Delegate1184 __Hotfix0_get_res;
		private static XLua.__Gen_Hotfix_Delegate1185 __Hotfix0_set_res;
		private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

public CS_PacketFriendAcpRes()
{
			if (_c__Hotfix0_ctor != null)
			{
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
			}
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID id1
		{
			get
			{
				if (__Hotfix0_get_id1 != null)
				{
					return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
				}
				return _id1;
			}
			set
			{
				if (__Hotfix0_set_id1 != null)
				{
					__Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
					return;
				}
				_id1 = value;
			}
		}

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID2 id2
    {
        get
        {
			if (__Hotfix0_get_id2 != null)
			{
				return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
			}
			return _id2;
		}
		set
		{
			if (__Hotfix0_set_id2 != null)
			{
				__Hotfix0_set_id2(__Hotfix_xluaStateTable, value);
				return;
			}
			_id2 = value;
		}
	}

    /// <summary>
    /// Optional here, while the same tag is required in the accept request; a sender that leaves it
    /// at 0 produces a message without tag 3.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int usersn
    {
        get
        {
			if (__Hotfix0_get_usersn != null)
			{
				return __Hotfix0_get_usersn(__Hotfix_xluaStateTable);
			}
			return _usersn;
		}
		set
		{
			if (__Hotfix0_set_usersn != null)
			{
				__Hotfix0_set_usersn(__Hotfix_xluaStateTable, value);
				return;
			}
			_usersn = value;
		}
	}

		/// <summary>
		/// Result code on tag 4, always written; the setter hook, when installed, keeps _res from
		/// ever being assigned.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.ret_error_code res
		{
			get
			{
				if (__Hotfix0_get_res != null)
				{
					return __Hotfix0_get_res(__Hotfix_xluaStateTable);
				}
				return _res;
			}
			set
			{
				if (__Hotfix0_set_res != null)
				{
					__Hotfix0_set_res(__Hotfix_xluaStateTable, value);
					return;
				}
				_res = value;
			}
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hotfix0_GetExtensionObject != null)
			{
				return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
			}
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

  /// <summary>
  /// Request for the delete step; its layout matches the accept request field for field, tags 1 to
  /// 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketFriendDelReq")]
  public class CS_PacketFriendDelReq : global::ProtoBuf.IExtensible
  {
    private BELROREN.PacketID _id1;
    private BELROREN.PacketID2 _id2;
    /// <summary>
    /// Required usersn with no initialiser; it defaults to 0 and is still serialised.
    /// </summary>
    private int _usersn;

    private global::ProtoBuf.IExtension extensionObject;

		private XLua.LuaTable __Hotfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
		private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
		private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
		private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_usersn;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_usersn;
		private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

public CS_PacketFriendDelReq()
{
			if (_c__Hotfix0_ctor != null)
			{
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
			}
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID id1
		{
			get
			{
				if (__Hotfix0_get_id1 != null)
				{
					return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
				}
				return _id1;
			}
			set
			{
				if (__Hotfix0_set_id1 != null)
				{
					__Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
					return;
				}
				_id1 = value;
			}
		}

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID2 id2
    {
        get
        {
			if (__Hotfix0_get_id2 != null)
			{
				return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
			}
			return _id2;
		}
		set
		{
			if (__Hotfix0_set_id2 != null)
			{
				__Hotfix0_set_id2(__Hotfix_xluaStateTable, value);
				return;
			}
			_id2 = value;
		}
	}

		/// <summary>
		/// Required usersn; the setter hook and the field path are exclusive, so only one of them
		/// stores any given value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int usersn
		{
			get
			{
				if (__Hotfix0_get_usersn != null)
				{
					return __Hotfix0_get_usersn(__Hotfix_xluaStateTable);
				}
				return _usersn;
			}
			set
			{
				if (__Hotfix0_set_usersn != null)
				{
					__Hotfix0_set_usersn(__Hotfix_xluaStateTable, value);
					return;
				}
				_usersn = value;
			}
		}

		/// <summary>
		/// Extension lookup follows the same hook-then-library order as every other message here.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hotfix0_GetExtensionObject != null)
			{
				return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
			}
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

  /// <summary>
  /// Response to the delete request, with the same field layout as the accept response: ids,
  /// optional usersn, required result code.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketFriendDelRes")]
  public class CS_PacketFriendDelRes : global::ProtoBuf.IExtensible
  {
    private BELROREN.PacketID _id1;
    private BELROREN.PacketID2 _id2;
    /// <summary>
    /// Matches the DefaultValue of 0, so a response that never sets usersn omits tag 3.
    /// </summary>
    private int _usersn = default(int);
    private BELROREN.ret_error_code _res;

    private global::ProtoBuf.IExtension extensionObject;

		private XLua.LuaTable __Hotfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
		private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
		private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
		private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_usersn;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_usersn;
		private static XLua.__Gen_Hotfix_Delegate1184 __Hotfix0_get_res;
		private static XLua.__Gen_Hotfix_Delegate1185 __Hotfix0_set_res;
		private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

public CS_PacketFriendDelRes()
{
			if (_c__Hotfix0_ctor != null)
			{
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
			}
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID id1
		{
			get
			{
				if (__Hotfix0_get_id1 != null)
				{
					return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
				}
				return _id1;
			}
			set
			{
				if (__Hotfix0_set_id1 != null)
				{
					__Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
					return;
				}
				_id1 = value;
			}
		}

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID2 id2
    {
        get
        {
			if (__Hotfix0_get_id2 != null)
			{
				return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
			}
			return _id2;
		}
		set
		{
			if (__Hotfix0_set_id2 != null)
			{
				__Hotfix0_set_id2(__Hotfix_xluaStateTable, value);
				return;
			}
			_id2 = value;
		}
	}

    /// <summary>
    /// Optional tag 3; a reader that finds no tag 3 leaves usersn at 0, so sent and missing zero
    /// look the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int usersn
    {
        get
        {
			if (__Hotfix0_get_usersn != null)
			{
				return __Hotfix0_get_usersn(__Hotfix_xluaStateTable);
			}
			return _usersn;
		}
		set
		{
			if (__Hotfix0_set_usersn != null)
			{
				__Hotfix0_set_usersn(__Hotfix_xluaStateTable, value);
				return;
			}
			_usersn = value;
		}
	}

		/// <summary>
		/// Required result code on tag 4, written even when zero, so a reader can always tell the
		/// outcome from the bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.ret_error_code res
		{
			get
			{
				if (__Hotfix0_get_res != null)
				{
					return __Hotfix0_get_res(__Hotfix_xluaStateTable);
				}
				return _res;
			}
			set
			{
				if (__Hotfix0_set_res != null)
				{
					__Hotfix0_set_res(__Hotfix_xluaStateTable, value);
					return;
				}
				_res = value;
			}
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hotfix0_GetExtensionObject != null)
			{
				return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
			}
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

  /// <summary>
  /// Request for the friend list, carrying only the two required ids; the list reply is not
  /// declared here.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketFriendListReq")]
  public class CS_PacketFriendListReq : global::ProtoBuf.IExtensible
  {
    private BELROREN.PacketID _id1;
    private BELROREN.PacketID2 _id2;

    /// <summary>
    /// Unknown fields from a sender with a wider schema are kept here when protobuf-net asks for
    /// the store with creation allowed.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

		private XLua.LuaTable __Hotfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
		private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
		private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
		private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
		private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

public CS_PacketFriendListReq()
{
			if (_c__Hotfix0_ctor != null)
			{
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
			}
		}

		/// <summary>
		/// Tag 1 is required and always written; with only tags 1 and 2, a default message still
		/// costs four bytes, 0x08 0x00 0x10 0x00.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID id1
		{
			get
			{
				if (__Hotfix0_get_id1 != null)
				{
					return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
				}
				return _id1;
			}
			set
			{
				if (__Hotfix0_set_id1 != null)
				{
					__Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
					return;
				}
				_id1 = value;
			}
		}

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID2 id2
    {
        get
        {
			if (__Hotfix0_get_id2 != null)
			{
				return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
			}
			return _id2;
		}
		set
		{
			if (__Hotfix0_set_id2 != null)
			{
				__Hotfix0_set_id2(__Hotfix_xluaStateTable, value);
				return;
			}
			_id2 = value;
		}
	}

		/// <summary>
		/// As elsewhere, a non-null hook returns whatever extension object it chooses, and the
		/// field-backed store is never consulted.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hotfix0_GetExtensionObject != null)
			{
				return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
			}
			// Lazily creates the store on the first call with createIfMissing true and reuses it
			// on every later call.
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
