/*
 * Defines the request and reply messages for changing a pet's evol value as protobuf-net
 * contracts. The request carries the header pair, the pet uid and the wanted evol. The reply
 * echoes the header and pet uid and adds a result code, an item code and an evol value. Every
 * member is required, so it is written even when zero, and the field numbers must match the peer.
 */
using System;
using ProtoBuf;
namespace BELROREN
{
  

  [ProtoContract(Name = @"CS_PacketPetChangeEvolReq")]
  [Serializable]
  public class CS_PacketPetChangeEvolReq : IExtensible
  {
    public CS_PacketPetChangeEvolReq()
    {
    }

    /// <summary>
    /// Fields 1 and 2 hold the header pair in each class here. TwosComplement makes each a plain
    /// varint, so a negative value takes ten bytes.
    /// </summary>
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

    private uint _petuid;
    [ProtoMember(3, IsRequired = true, Name = @"petuid", DataFormat = DataFormat.TwosComplement)]
    public uint petuid
    {
      get { return _petuid; }
      set { _petuid = value; }
    }

    private int _evol;
    [ProtoMember(4, IsRequired = true, Name = @"evol", DataFormat = DataFormat.TwosComplement)]
    public int evol
    {
      get { return _evol; }
      set { _evol = value; }
    }
    /// <summary>
    /// Holds fields read from the wire that the contract does not declare, so they survive a
    /// read-then-write. It stays null until asked for with createIfMissing true.
    /// </summary>
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [ProtoContract(Name = @"CS_PacketPetChangeEvolRes")]
  [Serializable]
  public class CS_PacketPetChangeEvolRes : IExtensible
  {
    public CS_PacketPetChangeEvolRes()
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
    /// In the reply the result code takes field 3, which moves petuid to 4 and evol to 6 compared
    /// with the request. The numbers, not the order of the properties, decide the wire layout.
    /// </summary>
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

    private int _itemcode;
    [ProtoMember(5, IsRequired = true, Name = @"itemcode", DataFormat = DataFormat.TwosComplement)]
    public int itemcode
    {
      get { return _itemcode; }
      set { _itemcode = value; }
    }

    private int _evol;
    [ProtoMember(6, IsRequired = true, Name = @"evol", DataFormat = DataFormat.TwosComplement)]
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
