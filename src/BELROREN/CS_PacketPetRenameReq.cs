/*
 * Declares the pet rename request as a protobuf-net contract carrying the header pair, a pet uid
 * and the new name, all required.
 */
using System;
using ProtoBuf;
namespace BELROREN
{
  

  [ProtoContract(Name = @"CS_PacketPetRenameReq")]
  [Serializable]
  public class CS_PacketPetRenameReq : IExtensible
  {
    public CS_PacketPetRenameReq()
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
    /// petuid is a signed int here, while the other pet messages use uint. As varints, both encode
    /// non-negative values to the same bytes.
    /// </summary>
    private int _petuid;
    [ProtoMember(3, IsRequired = true, Name = @"petuid", DataFormat = DataFormat.TwosComplement)]
    public int petuid
    {
      get { return _petuid; }
      set { _petuid = value; }
    }

    /// <summary>
    /// The name travels as a length-prefixed UTF-8 string.
    /// </summary>
    private string _name;
    [ProtoMember(4, IsRequired = true, Name = @"name", DataFormat = DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
