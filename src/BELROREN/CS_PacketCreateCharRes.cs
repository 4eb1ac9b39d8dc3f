/*
 * Declares a protobuf-net message with the same leading identifier pair as the request, a required
 * result value and an optional int. Field numbers, not property names, tie it to the peer's
 * schema.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace BELROREN
{
  [global::ProtoBuf.ProtoContract(Name = @"CS_PacketCreateCharRes")]
  [Serializable]
  public class CS_PacketCreateCharRes : global::ProtoBuf.IExtensible
  {
    public CS_PacketCreateCharRes() {}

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
    /// Required, so res is written even when it holds its default value.
    /// </summary>
    private ret_error_code _res;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ret_error_code res
    {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// With DefaultValue 0, a usersn of 0 is not sent and a missing one reads back as 0, so a
    /// receiver cannot tell zero from absent.
    /// </summary>
    private int _usersn = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int usersn
    {
      get { return _usersn; }
      set { _usersn = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
