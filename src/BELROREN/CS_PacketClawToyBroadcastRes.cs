/*
 * A protobuf-net broadcast message that carries the two required packet identifiers, followed by a
 * user serial number, an item id and an optional nickname at tags 3 to 5. The two ints are
 * required and encoded as plain varints, so each is written even when zero, and a negative value
 * takes ten bytes on the wire.
 */
namespace BELROREN {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketClawToyBroadcastRes")]
  public class CS_PacketClawToyBroadcastRes : global::ProtoBuf.IExtensible {
    private BELROREN.PacketID _id1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID id1 {
      get { return _id1; }
      set { _id1 = value; }
    }

    private BELROREN.PacketID2 _id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.PacketID2 id2 {
      get { return _id2; }
      set { _id2 = value; }
    }

    private int _usersn;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int usersn {
      get { return _usersn; }
      set { _usersn = value; }
    }

    private int _itemid;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"itemid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemid {
      get { return _itemid; }
      set { _itemid = value; }
    }

    private string _nick = "";
    /// <summary>
    /// nick is optional and has a declared default of "", so an empty nick is left off the wire,
    /// and a reader that finds no tag 5 keeps the initial "" instead of null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string nick {
      get { return _nick; }
      set { _nick = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
