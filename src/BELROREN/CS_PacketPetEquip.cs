/*
 * Declares the request and reply messages for equipping or unequipping a pet as protobuf-net
 * contracts. Both carry the header pair and the pet uid. The reply inserts a result code at field
 * 3 and echoes the equip flag at field 5. All members are required, so false and zero are still
 * written.
 */
using System;
using ProtoBuf;
namespace BELROREN
{
  

  [ProtoContract(Name = @"CS_PacketPetEquipReq")]
  [Serializable]
  public class CS_PacketPetEquipReq : IExtensible
  {
    /// <summary>
    /// protobuf-net builds instances through this parameterless constructor before filling the
    /// members from the wire.
    /// </summary>
    public CS_PacketPetEquipReq()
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

    private uint _petuid;
    [ProtoMember(3, IsRequired = true, Name = @"petuid", DataFormat = DataFormat.TwosComplement)]
    public uint petuid
    {
      get { return _petuid; }
      set { _petuid = value; }
    }

    /// <summary>
    /// A bool with DataFormat.Default is a one-byte varint, 0 for false and 1 for true. Since it is
    /// required, it is written even when false.
    /// </summary>
    private bool _equip;
    [ProtoMember(4, IsRequired = true, Name = @"equip", DataFormat = DataFormat.Default)]
    public bool equip
    {
      get { return _equip; }
      set { _equip = value; }
    }
    /// <summary>
    /// A store for undeclared fields met while reading, created lazily and handed out through
    /// GetExtensionObject.
    /// </summary>
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [ProtoContract(Name = @"CS_PacketPetEquipRes")]
  [Serializable]
  public class CS_PacketPetEquipRes : IExtensible
  {
    public CS_PacketPetEquipRes()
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
    /// res sits at field 3 in the reply, so petuid and equip are numbered one higher than in the
    /// request. The two classes therefore do not share a wire layout.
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

    private bool _equip;
    [ProtoMember(5, IsRequired = true, Name = @"equip", DataFormat = DataFormat.Default)]
    public bool equip
    {
      get { return _equip; }
      set { _equip = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
