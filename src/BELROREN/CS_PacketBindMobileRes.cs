/*
 * A protobuf-net response message with no payload, in which only the required id1 and id2 enums at
 * tags 1 and 2 are written. Its extension object is created on first request and holds any fields
 * with other tags, so they are not lost when the message is serialized again.
 */
namespace BELROREN {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketBindMobileRes")]
  public class CS_PacketBindMobileRes : global::ProtoBuf.IExtensible {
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

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
