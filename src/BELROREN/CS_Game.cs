/*
 * Protobuf-net message contracts for seven request and response packets, each a plain holder of
 * properties backed by private fields. A ProtoMember tag on each property fixes its field number
 * on the wire, so renaming a property is harmless but changing a tag breaks compatibility with
 * peers. Every class starts with id1 at tag 1 and id2 at tag 2, then adds its own payload from tag
 * 3. Required members are always written, while optional ints carry DefaultValue(0) and are
 * omitted when zero. Each class keeps an extension object so fields with unknown tags survive a
 * read followed by a write.
 */
namespace BELROREN {
  /// <summary>
  /// The contract Name is the message name protobuf-net uses for this type when describing the
  /// schema; the wire bytes carry only field tags and values.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketGameStartReq")]
  public class CS_PacketGameStartReq : global::ProtoBuf.IExtensible
  {
    public CS_PacketGameStartReq()
    {
    }

    private PacketID _id1;
    /// <summary>
    /// IsRequired makes the serializer write id1 even when it holds the enum's zero value, so the
    /// field is present on every serialized message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID id1
    {
      get { return _id1; }
      set { _id1 = value; }
    }
    /// <summary>
    /// TwosComplement on an enum writes its underlying integer as a plain varint, so the enum's
    /// numbering must stay the same on both ends.
    /// </summary>
    private PacketID2 _id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get { return _id2; }
      set { _id2 = value; }
    }
    /// <summary>
    /// Keep this initializer equal to the DefaultValue below. The serializer skips a value equal to
    /// DefaultValue, and a reader that finds the field missing keeps whatever the initializer set,
    /// so a mismatch would change the value across a round trip.
    /// </summary>
    private int _guildbattle_songid = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"guildbattle_songid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int guildbattle_songid
    {
      get { return _guildbattle_songid; }
      set { _guildbattle_songid = value; }
    }
    /// <summary>
    /// Stays null until protobuf-net needs to store fields it does not recognise, and is then
    /// filled through the ref argument of the helper below.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation keeps this off the public surface; with createIfMissing
    /// false the helper can hand back null when nothing unknown was read.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketGameStartRes")]
  public class CS_PacketGameStartRes : global::ProtoBuf.IExtensible
  {
    public CS_PacketGameStartRes()
    {
    }

    private PacketID _id1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID id1
    {
      get { return _id1; }
      set { _id1 = value; }
    }
    private PacketID2 _id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get { return _id2; }
      set { _id2 = value; }
    }
    /// <summary>
    /// res is required, so the error code is sent even when it is the enum's zero value, and a
    /// reader can rely on finding it.
    /// </summary>
    private ret_error_code _res;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ret_error_code res
    {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// Optional with default 0: a gamemode of 0 is not written at all, and the reader sees 0
    /// because the initializer leaves it there.
    /// </summary>
    private int _gamemode = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gamemode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gamemode
    {
      get { return _gamemode; }
      set { _gamemode = value; }
    }
    /// <summary>
    /// With TwosComplement a negative int is written as a ten-byte varint, while 0 is simply
    /// omitted because of the DefaultValue.
    /// </summary>
    private int _randseed = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"randseed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int randseed
    {
      get { return _randseed; }
      set { _randseed = value; }
    }
    /// <summary>
    /// randnotes follows the same omit-when-zero rule as the two fields above it, so 0 and "absent"
    /// cannot be told apart on receipt.
    /// </summary>
    private int _randnotes = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"randnotes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int randnotes
    {
      get { return _randnotes; }
      set { _randnotes = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// The request carries only the header ids plus one nested echo message.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketGameInGameReq")]
  public class CS_PacketGameInGameReq : global::ProtoBuf.IExtensible
  {
    public CS_PacketGameInGameReq()
    {
    }

    private PacketID _id1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID id1
    {
      get { return _id1; }
      set { _id1 = value; }
    }
    private PacketID2 _id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get { return _id2; }
      set { _id2 = value; }
    }
    /// <summary>
    /// DataFormat.Default on a class-typed member writes it as a nested, length-prefixed message
    /// under tag 3.
    /// </summary>
    private PacketInGameEcho _echo;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"echo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public PacketInGameEcho echo
    {
      get { return _echo; }
      set { _echo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketGameInGameRes")]
  public class CS_PacketGameInGameRes : global::ProtoBuf.IExtensible
  {
    public CS_PacketGameInGameRes()
    {
    }

    /// <summary>
    /// Same header layout as the request, so code that reads id1 and id2 first works for both
    /// types.
    /// </summary>
    private PacketID _id1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID id1
    {
      get { return _id1; }
      set { _id1 = value; }
    }
    private PacketID2 _id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get { return _id2; }
      set { _id2 = value; }
    }
    /// <summary>
    /// slot is required, so a slot of 0 is still written, unlike the optional ints elsewhere in
    /// this namespace.
    /// </summary>
    private int _slot;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int slot
    {
      get { return _slot; }
      set { _slot = value; }
    }
    /// <summary>
    /// Here echo sits at tag 4, while in CS_PacketGameInGameReq it sits at tag 3. Copying the
    /// property between the two types is fine, but the raw bytes of one message cannot be parsed as
    /// the other.
    /// </summary>
    private PacketInGameEcho _echo;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"echo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public PacketInGameEcho echo
    {
      get { return _echo; }
      set { _echo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Only the two header ids are serialized, so the message body is just those two varints plus any
  /// preserved unknown fields.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketGameSyncReq")]
  public class CS_PacketGameSyncReq : global::ProtoBuf.IExtensible
  {
    public CS_PacketGameSyncReq()
    {
    }

    private PacketID _id1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID id1
    {
      get { return _id1; }
      set { _id1 = value; }
    }
    private PacketID2 _id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get { return _id2; }
      set { _id2 = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Mirrors CS_PacketGameSyncReq field for field; the two differ on the wire only in how the
  /// header ids are set.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketGameSyncRes")]
  public class CS_PacketGameSyncRes : global::ProtoBuf.IExtensible
  {
    public CS_PacketGameSyncRes()
    {
    }

    private PacketID _id1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID id1
    {
      get { return _id1; }
      set { _id1 = value; }
    }
    private PacketID2 _id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get { return _id2; }
      set { _id2 = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Every payload member here is required, so all four are written even when they are 0 or false.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketChangeMusicReq")]
  public class CS_PacketChangeMusicReq : global::ProtoBuf.IExtensible
  {
    public CS_PacketChangeMusicReq()
    {
    }

    private PacketID _id1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID id1
    {
      get { return _id1; }
      set { _id1 = value; }
    }
    private PacketID2 _id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get { return _id2; }
      set { _id2 = value; }
    }
    /// <summary>
    /// musicid, diff and speed each go out as a varint under tags 3 to 5; for example, a speed of 5
    /// takes a single byte after its tag.
    /// </summary>
    private int _musicid;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"musicid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int musicid
    {
      get { return _musicid; }
      set { _musicid = value; }
    }
    private int _diff;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"diff", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int diff
    {
      get { return _diff; }
      set { _diff = value; }
    }
    private int _speed;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int speed
    {
      get { return _speed; }
      set { _speed = value; }
    }
    /// <summary>
    /// A bool with the default format is encoded as a varint 0 or 1, and because it is required,
    /// false is still sent.
    /// </summary>
    private bool _isrand;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"isrand", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isrand
    {
      get { return _isrand; }
      set { _isrand = value; }
    }
    /// <summary>
    /// Holds fields from newer peers that this type does not declare, so they are echoed back if
    /// the object is serialized again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
