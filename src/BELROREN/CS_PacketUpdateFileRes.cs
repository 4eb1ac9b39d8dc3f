/*
 * Declares a protobuf-net message that carries only the two required identifier fields, numbered 1
 * and 2.
 */
using System;
using ProtoBuf;
namespace BELROREN
{
  [global::ProtoBuf.ProtoContract(Name = @"CS_PacketUpdateFileRes")]
  [Serializable]
  public class CS_PacketUpdateFileRes : global::ProtoBuf.IExtensible
  {
    public CS_PacketUpdateFileRes() {}

    private PacketID _id1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID id1
    {
      get { return _id1; }
      set { _id1 = value; }
    }
    private PacketID2 _id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get { return _id2; }
      set { _id2 = value; }
    }
    /// <summary>
    /// Keeps fields from the wire that this contract does not declare; GetExtensionObject creates
    /// it only when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
