/*
 * A protobuf-net request that names another user by serial number, othersn at tag 3, after the two
 * required identifier enums. All three fields are required, so each one is written even when it
 * holds zero.
 */
namespace BELROREN {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketItemWishInfobySNReqReq")]
  public class CS_PacketItemWishInfobySNReqReq : global::ProtoBuf.IExtensible {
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

    /// <summary>
    /// othersn uses two's-complement varint encoding, so a value from 0 to 127 takes one byte after
    /// its tag, while a negative value takes ten bytes.
    /// </summary>
    private int _othersn;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"othersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int othersn {
      get { return _othersn; }
      set { _othersn = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
