/*
 * Holds the request and reply messages for a pet evol step as protobuf-net contracts. After the
 * header pair, the request names only the pet by uid. The reply returns a result code, the pet uid
 * and an evol value. Unlike every other member here, the reply's evol is optional, with a default
 * of zero.
 */
using System;
using ProtoBuf;
namespace BELROREN
{
  

  [ProtoContract(Name = @"CS_PacketPetEvolReq")]
  [Serializable]
  public class CS_PacketPetEvolReq : IExtensible
  {
    public CS_PacketPetEvolReq()
    {
    }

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

    /// <summary>
    /// The pet uid is unsigned, so TwosComplement writes it as a plain varint of one to five bytes.
    /// For example, 300 becomes the two bytes 0xAC 0x02.
    /// </summary>
    private uint _petuid;
    [ProtoMember(3, IsRequired = true, Name = @"petuid", DataFormat = DataFormat.TwosComplement)]
    public uint petuid
    {
      get { return _petuid; }
      set { _petuid = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [ProtoContract(Name = @"CS_PacketPetEvolRes")]
  [Serializable]
  public class CS_PacketPetEvolRes : IExtensible
  {
    public CS_PacketPetEvolRes()
    {
    }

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
    [ProtoMember(3, IsRequired = true, Name = @"res", DataFormat = DataFormat.TwosComplement)]
    public ret_error_code res
    {
      get { return _res; }
      set { _res = value; }
    }

    private uint _petuid;
    [ProtoMember(4, IsRequired = true, Name = @"petuid", DataFormat = DataFormat.TwosComplement)]
    public uint petuid
    {
      get { return _petuid; }
      set { _petuid = value; }
    }

    /// <summary>
    /// IsRequired is false and the default is 0, so protobuf-net leaves the field out when evol is
    /// 0. A reader that finds it missing sets 0, so the receiver cannot tell an absent value from
    /// zero.
    /// </summary>
    private int _evol;
    [ProtoMember(5, IsRequired = false, Name = @"evol", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int evol
    {
      get { return _evol; }
      set { _evol = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
