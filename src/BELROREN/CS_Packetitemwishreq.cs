/*
 * Defines a protobuf-net request with required header identifiers at tags 1 and 2, a nested
 * ShopBatch at tag 4, a title at tag 5, a bool top at tag 6 and an optional int oldwishid at tag
 * 7. No property maps tag 3, so a field 3 arriving from the wire lands in extensionObject.
 * System.ComponentModel supplies the DefaultValue attribute.
 */
using System;
using System.ComponentModel;

using ProtoBuf;

namespace BELROREN
{
  [ProtoContract(Name = @"CS_PacketItemWishReq")]
  [global::System.Serializable]
  public class CS_PacketItemWishReq : IExtensible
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


    private bool _top;

    [ProtoMember(6, IsRequired = true, Name = @"top", DataFormat = DataFormat.Default)]
    public bool top
    {
      get { return _top; }
      set { _top = value; }
    }


    private int _oldwishid = default(int);

    /// <summary>
    /// This field is optional with a default of 0, so protobuf-net omits it when it equals 0. A
    /// receiver therefore cannot tell an explicit 0 from an absent value, because both read back as
    /// 0.
    /// </summary>
    [DefaultValue(default(int))]
    [ProtoMember(7, IsRequired = false, Name = @"oldwishid", DataFormat = DataFormat.TwosComplement)]
    public int oldwishid
    {
      get { return _oldwishid; }
      set { _oldwishid = value; }
    }


    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }

}
