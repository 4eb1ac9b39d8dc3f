/*
 * Defines a protobuf-net delete request that holds the two required header identifiers and a
 * required int id at tag 3, all written as plain varints. Incoming fields this contract does not
 * define are kept in extensionObject.
 */
using System;

using ProtoBuf;

namespace BELROREN
{
  [ProtoContract(Name = @"CS_PacketItemWishDelReq")]
  [global::System.Serializable]
  public class CS_PacketItemWishDelReq : IExtensible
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


    private int _id;

    /// <summary>
    /// Because the field is required, it is emitted even when id is 0.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }


    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }

}
