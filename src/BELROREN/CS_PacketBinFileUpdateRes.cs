/*
 * A protobuf-net response contract that carries only the two required enum identifiers, id1 and
 * id2, at tags 1 and 2, with no payload fields. Fields with any other tag read from the wire are
 * kept in the extension object, so they survive being written back out.
 */
namespace BELROREN {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketBinFileUpdateRes")]
  public class CS_PacketBinFileUpdateRes : global::ProtoBuf.IExtensible {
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
