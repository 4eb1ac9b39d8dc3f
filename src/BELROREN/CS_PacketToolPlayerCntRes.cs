/*
 * Declares a protobuf-net message with the shared identifier pair plus two required ints, serverid
 * and playercnt, numbered 3 and 4. Every field here is required, so every message writes all four.
 */
using System;
using ProtoBuf;
namespace BELROREN
{
  [global::ProtoBuf.ProtoContract(Name = @"CS_PacketToolPlayerCntRes")]
  [Serializable]
  public class CS_PacketToolPlayerCntRes : global::ProtoBuf.IExtensible
  {
    public CS_PacketToolPlayerCntRes() {}

    private PacketID _id1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID id1
    {
      get { return _id1; }
      set { _id1 = value; }
    }
    private PacketID2 _id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get { return _id2; }
      set { _id2 = value; }
    }
    /// <summary>
    /// Required and TwosComplement, so a serverid of 0 is still sent, and a negative value costs
    /// ten bytes as a plain varint.
    /// </summary>
    private int _serverid;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"serverid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int serverid
    {
      get { return _serverid; }
      set { _serverid = value; }
    }
    /// <summary>
    /// Same encoding as serverid: a playercnt of 0 is always written, unlike the optional ints
    /// elsewhere that DefaultValue lets protobuf-net skip.
    /// </summary>
    private int _playercnt;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"playercnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int playercnt
    {
      get { return _playercnt; }
      set { _playercnt = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
