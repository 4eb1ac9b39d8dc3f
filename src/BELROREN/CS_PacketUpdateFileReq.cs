/*
 * Declares a protobuf-net message with the shared identifier pair and one required int, type, as
 * field 3.
 */
using System;
using ProtoBuf;
namespace BELROREN
{
  [global::ProtoBuf.ProtoContract(Name = @"CS_PacketUpdateFileReq")]
  [Serializable]
  public class CS_PacketUpdateFileReq : global::ProtoBuf.IExtensible
  {
    public CS_PacketUpdateFileReq() {}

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
    /// Required with no DefaultValue, so type is written even when 0. TwosComplement makes type = 1
    /// encode as 0x18 0x01, and a negative type takes ten bytes.
    /// </summary>
    private int _type;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
