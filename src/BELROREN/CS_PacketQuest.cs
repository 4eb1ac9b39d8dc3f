/*
 * Declares protobuf-net message contracts for quest and achievement lookups and for the BuyPen and
 * SetPen requests. Each type only holds data and has no behavior beyond property access. Every
 * message starts with the header fields id1 and id2 at tags 1 and 2, followed by its payload
 * fields. The QuestGet, AchGet and BuyPen responses carry a ret_error_code at tag 3 and their id
 * at tag 4. Each type keeps an extensionObject, so fields with tags it does not declare are kept
 * after a read and written back out.
 */
namespace BELROREN {
  #region message goto res
  /// <summary>
  /// Unlike the other response types here, it has no res field, so an empty reply is just two empty
  /// lists after the header.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"CS_PacketAchInfoRes")]
  [global::System.Serializable]
  public class CS_PacketAchInfoRes : global::ProtoBuf.IExtensible
  {
    private PacketID _id1;
    private PacketID2 _id2;
    /// <summary>
    /// The list is created once and can never be replaced because the property has no setter. On a
    /// read, protobuf-net adds items to this same instance, so reading into a reused object appends
    /// to the earlier ids instead of replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _done_id = new global::System.Collections.Generic.List<int>(); //已经完成的id列表
    /// <summary>
    /// Uses the same get-only pattern as done_id, and each element is a nested QuestProcessInfo
    /// message.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BELROREN.QuestProcessInfo> _process_info = new global::System.Collections.Generic.List<BELROREN.QuestProcessInfo>();

    private global::ProtoBuf.IExtension extensionObject;
		
    /// <summary>
    /// IsRequired makes protobuf-net write id1 even when it holds the enum's zero value, which it
    /// would otherwise skip as a default. TwosComplement writes the value as a plain varint, so any
    /// negative value takes ten bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID id1
    {
      get { return _id1; }
      set { _id1 = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get { return _id2; }
      set { _id2 = value; }
    }

    /// <summary>
    /// No IsPacked is set, so each id is written with its own key. For example, the ids 7, 8 and 9
    /// take six bytes: the key 24 (tag 3 shifted left three, wire type 0) comes before each
    /// one-byte value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"done_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> done_id
    {
      get { return _done_id; }
    }

    /// <summary>
    /// With Default format on a message type, each QuestProcessInfo is written under tag 4 as its
    /// own length-prefixed sub-message, one per element.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"process_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<QuestProcessInfo> process_info
    {
      get { return _process_info; }
    }

    /// <summary>
    /// The helper allocates the extension store into extensionObject only when createIfMissing is
    /// true. With false, it can return null, which means no unknown fields were kept.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Request for one quest, named by questid; the matching response type also carries a questid
  /// field.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"CS_PacketQuestGetReq")]
  [global::System.Serializable]
  public class CS_PacketQuestGetReq : global::ProtoBuf.IExtensible
  {
    private PacketID _id1;
    private PacketID2 _id2;
    private int _questid;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID id1
    {
      get { return _id1; }
      set { _id1 = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get { return _id2; }
      set { _id2 = value; }
    }

    /// <summary>
    /// questid uses tag 5, which leaves 3 and 4 unused in this message. Its key is 5 shifted left
    /// three, or 40, which still fits in one byte. The peer's definition must use the same number,
    /// because field names are never sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"questid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int questid
    {
      get { return _questid; }
      set { _questid = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::ProtoBuf.ProtoContract(Name=@"CS_PacketQuestGetRes")]
  [global::System.Serializable]
  public class CS_PacketQuestGetRes : global::ProtoBuf.IExtensible
  {
    private PacketID _id1;
    private PacketID2 _id2;
    private ret_error_code _res;
    private int _questid;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID id1
    {
      get { return _id1; }
      set { _id1 = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get { return _id2; }
      set { _id2 = value; }
    }

    /// <summary>
    /// res is required, so it is written even when it equals the enum's zero member. The meaning of
    /// each code comes from ret_error_code.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ret_error_code res
    {
      get { return _res; }
      set { _res = value; }
    }

    /// <summary>
    /// Here questid sits at tag 4, not tag 5 as in the request, so the two types do not read each
    /// other's bytes for this field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"questid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int questid
    {
      get { return _questid; }
      set { _questid = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Has the same shape as the quest request, keyed by achid at tag 5.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"CS_PacketAchGetReq")]
  [global::System.Serializable]
  public class CS_PacketAchGetReq : global::ProtoBuf.IExtensible
  {
    private PacketID _id1;
    private PacketID2 _id2;
    private int _achid;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID id1
    {
      get { return _id1; }
      set { _id1 = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get { return _id2; }
      set { _id2 = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"achid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int achid
    {
      get { return _achid; }
      set { _achid = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::ProtoBuf.ProtoContract(Name=@"CS_PacketAchGetRes")]
  [global::System.Serializable]
  public class CS_PacketAchGetRes : global::ProtoBuf.IExtensible
  {
    private PacketID _id1;
    private PacketID2 _id2;
    private ret_error_code _res;
    private int _achid;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID id1
    {
      get { return _id1; }
      set { _id1 = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get { return _id2; }
      set { _id2 = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ret_error_code res
    {
      get { return _res; }
      set { _res = value; }
    }

    /// <summary>
    /// achid is tag 4 here but tag 5 in CS_PacketAchGetReq, the same split as the quest pair.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"achid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int achid
    {
      get { return _achid; }
      set { _achid = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Unlike the quest and achievement requests, this one puts its payload itemcode at tag 3, right
  /// after the header.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"CS_PacketBuyPenReq")]
  [global::System.Serializable]
  public class CS_PacketBuyPenReq : global::ProtoBuf.IExtensible
  {
    private PacketID _id1;
    private PacketID2 _id2;
    private int _itemcode;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID id1
    {
      get { return _id1; }
      set { _id1 = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get { return _id2; }
      set { _id2 = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemcode
    {
      get { return _itemcode; }
      set { _itemcode = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::ProtoBuf.ProtoContract(Name=@"CS_PacketBuyPenRes")]
  [global::System.Serializable]
  public class CS_PacketBuyPenRes : global::ProtoBuf.IExtensible
  {
    private PacketID _id1;
    private PacketID2 _id2;
    private ret_error_code _res;
    private int _itemcode;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID id1
    {
      get { return _id1; }
      set { _id1 = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get { return _id2; }
      set { _id2 = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ret_error_code res
    {
      get { return _res; }
      set { _res = value; }
    }

    /// <summary>
    /// In the response, itemcode moves to tag 4 because res takes tag 3.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemcode
    {
      get { return _itemcode; }
      set { _itemcode = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Has the same layout as CS_PacketBuyPenReq: the header, then one required int, pencode, at tag
  /// 3.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"CS_PacketSetPenReq")]
  [global::System.Serializable]
  public class CS_PacketSetPenReq : global::ProtoBuf.IExtensible
  {
    private PacketID _id1;
    private PacketID2 _id2;
    private int _pencode;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID id1
    {
      get { return _id1; }
      set { _id1 = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get { return _id2; }
      set { _id2 = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pencode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pencode
    {
      get { return _pencode; }
      set { _pencode = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  #endregion
}
