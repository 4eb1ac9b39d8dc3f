/*
 * Defines a protobuf-net request whose six fields are all marked required: two header identifiers,
 * an int targetsn, a nested ShopBatch message, and the strings title and content. The header
 * values and targetsn use plain varint encoding, while the batch and the two strings are
 * length-delimited. Fields from the wire that this contract does not define are held in
 * extensionObject.
 */
using System;

using ProtoBuf;

namespace BELROREN
{
  [ProtoContract(Name = @"CS_PacketItemShopTakeReq")]
  [global::System.Serializable]
  public class CS_PacketItemShopTakeReq : IExtensible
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


    private int _targetsn;

    /// <summary>
    /// This uses plain varint rather than zigzag encoding, so a negative targetsn costs ten bytes
    /// on the wire, while zero and small positive values stay short.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name = @"targetsn", DataFormat = DataFormat.TwosComplement)]
    public int targetsn
    {
      get { return _targetsn; }
      set { _targetsn = value; }
    }


    private ShopBatch _shopbatch;

    [ProtoMember(4, IsRequired = true, Name = @"shopbatch", DataFormat = DataFormat.Default)]
    public ShopBatch shopbatch
    {
      get { return _shopbatch; }
      set { _shopbatch = value; }
    }


    private string _title;

    [ProtoMember(5, IsRequired = true, Name = @"title", DataFormat = DataFormat.Default)]
    public string title
    {
      get { return _title; }
      set { _title = value; }
    }


    private string _content;

    [ProtoMember(6, IsRequired = true, Name = @"content", DataFormat = DataFormat.Default)]
    public string content
    {
      get { return _content; }
      set { _content = value; }
    }


    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }

}
