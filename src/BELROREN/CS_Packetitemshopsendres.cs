/*
 * Defines a protobuf-net reply made of three required fields: two header identifiers at tags 1 and
 * 2 and a ret_error_code result at tag 3, all written as plain varints. Incoming fields this
 * contract does not define are stored in extensionObject, so they survive re-serialization.
 */
using System;

using ProtoBuf;

namespace BELROREN
{
  [ProtoContract(Name = @"CS_PacketItemShopSendRes")]
  [global::System.Serializable]
  public class CS_PacketItemShopSendRes : IExtensible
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
    /// Because the field is required, the result is written even when it holds its zero value.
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
