/*
 * Defines a protobuf-net reply that holds two required header identifiers and a required
 * ret_error_code result at tags 1 to 3, all varint-encoded. Fields this contract does not define
 * are saved in extensionObject.
 */
using System;

using ProtoBuf;

namespace BELROREN
{
  [ProtoContract(Name = @"CS_PacketItemWishRes")]
  [global::System.Serializable]
  public class CS_PacketItemWishRes : IExtensible
  {
    private PacketID _id1;

    [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
    public PacketID id1
    {
      get { return _id1; }
      set { _id1 = value; }
    }


    private PacketID2 _id2;

    [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get { return _id2; }
      set { _id2 = value; }
    }


    private ret_error_code _res;

    /// <summary>
    /// Because the field is required, it is serialized even at its zero value, so tag 3 appears in
    /// every message this class writes.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name = @"res", DataFormat = DataFormat.TwosComplement)]
    public ret_error_code res
    {
      get { return _res; }
      set { _res = value; }
    }


    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }

}
