/*
 * A protobuf-net response that carries the same required fields as the wish info request, id1, id2
 * and othersn at tags 1 to 3. It adds a repeated list of WishInfo entries at tag 4.
 */
namespace BELROREN {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketItemWishInfobySNReqRes")]
  public class CS_PacketItemWishInfobySNReqRes : global::ProtoBuf.IExtensible {
    private BELROREN.PacketID _id1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID id1 {
      get { return _id1; }
      set { _id1 = value; }
    }

    private BELROREN.PacketID2 _id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID2 id2 {
      get { return _id2; }
      set { _id2 = value; }
    }

    private int _othersn;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"othersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int othersn {
      get { return _othersn; }
      set { _othersn = value; }
    }

    /// <summary>
    /// The list has no setter and starts empty, so callers fill it with Add. An empty list puts no
    /// tag 4 on the wire, and deserializing into an existing instance appends to whatever the list
    /// already holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BELROREN.WishInfo> _wishinfo = new global::System.Collections.Generic.List<BELROREN.WishInfo>();
    [global::ProtoBuf.ProtoMember(4, Name=@"wishinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BELROREN.WishInfo> wishinfo {
      get { return _wishinfo; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
