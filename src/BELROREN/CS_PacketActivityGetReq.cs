/*
 * Declares a protobuf-net message contract with four required fields: two enum-typed header values
 * followed by two ints, each written as a plain varint under tags 1 to 4. Because they are
 * required, every field is written even when it holds zero, and unknown tags read from the wire
 * are kept in the extension store.
 */
#pragma warning disable CS1591, CS0612, NullableWarning

using ProtoBuf;
using System;

namespace BELROREN
{
  [global::ProtoBuf.ProtoContract(Name=@"CS_PacketActivityGetReq")]
  [global::System.Serializable]
  public class CS_PacketActivityGetReq : global::ProtoBuf.IExtensible
  {
    private PacketID _id1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID id1
    {
      get { return _id1; }
      set { _id1 = value; }
    }
    private PacketID2 _id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get { return _id2; }
      set { _id2 = value; }
    }
    private int _id;
    /// <summary>
    /// A negative value is encoded as a ten-byte varint, because TwosComplement does not
    /// zigzag-encode. For example, -1 costs ten bytes while 1 costs one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _getid;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"getid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int getid
    {
      get { return _getid; }
      set { _getid = value; }
    }

    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

#pragma warning restore CS1591, CS0612, NullableWarning
