/*
 * Declares a protobuf-net reply contract that pairs two enum header values and a ret_error_code
 * with an int, all required, and then adds three optional ints. Required members are always
 * serialized. The optional ones carry a zero default, so protobuf-net omits them when they equal
 * zero, and a reader that finds them absent leaves them at zero. Unknown tags survive a round trip
 * through the extension store.
 */
#pragma warning disable CS1591, CS0612, NullableWarning

using ProtoBuf;
using System;

namespace BELROREN
{
  [global::ProtoBuf.ProtoContract(Name=@"CS_PacketActivityGetRes")]
  [global::System.Serializable]
  public class CS_PacketActivityGetRes : global::ProtoBuf.IExtensible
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
    private ret_error_code _res;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ret_error_code res
    {
      get { return _res; }
      set { _res = value; }
    }
    private int _id;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _gotmask;
    /// <summary>
    /// Because the default is zero, a value of 0 is not put on the wire and cannot be told apart
    /// from an absent field. For example, gotmask 0 and a message without tag 5 both read back as
    /// 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gotmask", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gotmask
    {
      get { return _gotmask; }
      set { _gotmask = value; }
    }
    private int _getid;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"getid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int getid
    {
      get { return _getid; }
      set { _getid = value; }
    }
    private int _process;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"process", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int process
    {
      get { return _process; }
      set { _process = value; }
    }

    /// <summary>
    /// GetExtensionObject creates this lazily when createIfMissing is true. It stays null until a
    /// field the contract does not declare is read or an extension is added.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

#pragma warning restore CS1591, CS0612, NullableWarning
