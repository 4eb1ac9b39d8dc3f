/*
 * Declares a protobuf-net contract carrying only two required enum header values under tags 1 and
 * 2. Each is written as a varint even when zero, so every serialized instance has at least those
 * two fields. Unknown tags are kept in the extension store.
 */
#pragma warning disable CS1591, CS0612, NullableWarning

using ProtoBuf;
using System;

namespace BELROREN
{
  [global::ProtoBuf.ProtoContract(Name=@"CS_PacketActivityUpdateRes")]
  [global::System.Serializable]
  public class CS_PacketActivityUpdateRes : global::ProtoBuf.IExtensible
  {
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

    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

#pragma warning restore CS1591, CS0612, NullableWarning
