/*
 * Defines four protobuf-net message contracts for a battle sign-up exchange: an info request and
 * response, and a sign-up request and response. Every message starts with the same two required
 * enum fields, id1 and id2, at tags 1 and 2, and any payload fields follow from tag 3. The info
 * response carries two repeated lists, one of signed users and one of signed guilds, while the
 * sign-up response carries a required result code. Each class keeps an extension object, so fields
 * read with tags it does not declare are kept when the message is written again.
 */
namespace BELROREN {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketBattleSignInfoReq")]
  public class CS_PacketBattleSignInfoReq : global::ProtoBuf.IExtensible {
    private BELROREN.PacketID _id1;
    /// <summary>
    /// Only tag 1 and the varint encoding of the enum value go on the wire, not the property name,
    /// so both sides must keep this tag number fixed to agree on the field.
    /// </summary>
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

    /// <summary>
    /// Holds wire fields whose tags match no member here; it stays null until GetExtensionObject is
    /// called with createIfMissing set to true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketBattleSignInfoRes")]
  public class CS_PacketBattleSignInfoRes : global::ProtoBuf.IExtensible {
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

    /// <summary>
    /// This repeated field has no IsRequired, so an empty list writes nothing. The list is readonly
    /// and has no setter, so reading a message adds items to this same list instead of replacing
    /// it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BELROREN.GuildBattleSignedUser> _userinfo = new global::System.Collections.Generic.List<BELROREN.GuildBattleSignedUser>();
    [global::ProtoBuf.ProtoMember(3, Name=@"userinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BELROREN.GuildBattleSignedUser> userinfo {
      get { return _userinfo; }
    }

    private readonly global::System.Collections.Generic.List<BELROREN.GuildBattleSignedGuild> _guildinfo = new global::System.Collections.Generic.List<BELROREN.GuildBattleSignedGuild>();
    [global::ProtoBuf.ProtoMember(4, Name=@"guildinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BELROREN.GuildBattleSignedGuild> guildinfo {
      get { return _guildinfo; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketBattleSignReq")]
  public class CS_PacketBattleSignReq : global::ProtoBuf.IExtensible {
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

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketBattleSignRes")]
  public class CS_PacketBattleSignRes : global::ProtoBuf.IExtensible {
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

    /// <summary>
    /// Because res is required, it is written even when it holds the enum's default value, so the
    /// reader always receives an explicit result code.
    /// </summary>
    private BELROREN.ret_error_code _res;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BELROREN.ret_error_code res {
      get { return _res; }
      set { _res = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
