/*
 * Defines a protobuf-net reply with two required header identifiers at tags 1 and 2, followed by
 * three lists of WishInfo entries at tags 3, 4 and 5. Each list is created once and exposed only
 * through a getter, so the serializer fills it in place and readers never see null. Fields this
 * contract does not define are kept through the explicit IExtensible member, so they survive when
 * the message is written again.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;

namespace BELROREN
{
  [ProtoContract(Name = @"CS_PacketItemWishInfoRes")]
  [global::System.Serializable]
  public class CS_PacketItemWishInfoRes : IExtensible
  {
    public CS_PacketItemWishInfoRes()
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
    /// On deserialization protobuf-net adds the decoded entries to this existing instance rather
    /// than replacing it. A message that carries no tag-3 entries leaves the list empty.
    /// </summary>
    private readonly List<WishInfo> _wishinfo = new List<WishInfo>();
    [ProtoMember(3, Name = @"wishinfo", DataFormat = DataFormat.Default)]
    public List<WishInfo> wishinfo
    {
      get { return _wishinfo; }
    }

    private readonly List < WishInfo > _wishfriendinfo = new List < WishInfo > ();
    [ProtoMember(4, Name = @"wishfriendinfo", DataFormat = DataFormat.Default)]
    public List<WishInfo> wishfriendinfo
    {
      get { return _wishfriendinfo; }
    }

    private readonly List < WishInfo > _wishmyinfo = new List < WishInfo > ();
    [ProtoMember(5, Name = @"wishmyinfo", DataFormat = DataFormat.Default)]
    public List<WishInfo> wishmyinfo
    {
      get { return _wishmyinfo; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }
}
