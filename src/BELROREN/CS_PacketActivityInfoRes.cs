/*
 * Declares a protobuf-net contract holding two required enum header values, a repeated list of
 * Activity_Process messages, two optional scalars, a set of repeated int lists and one repeated
 * string list. Every list is created once in the constructor and exposed through a getter only, so
 * deserialization adds elements to those same instances instead of replacing them. Each repeated
 * field is written unpacked, with one tag per element, in list order. The lists are serialized
 * independently of each other, so this type enforces no length or position link between them. Tags
 * without a member here are kept in the extension store.
 */
#pragma warning disable CS1591, CS0612, NullableWarning

using ProtoBuf;
using System;
using System.Collections.Generic;

namespace BELROREN
{
  [global::ProtoBuf.ProtoContract(Name=@"CS_PacketActivityInfoRes")]
  [global::System.Serializable]
  public class CS_PacketActivityInfoRes : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Every readonly list must be created here. The properties have no setter, so a reader can
    /// only fill the list the getter returns. A new instance therefore starts with all twenty-one
    /// lists empty, and an empty list writes no bytes at all.
    /// </summary>
    public CS_PacketActivityInfoRes()
    {
      this._activityprocess = new global::System.Collections.Generic.List<Activity_Process>();
      this._buy_id1 = new global::System.Collections.Generic.List<int>();
      this._buy_getid1 = new global::System.Collections.Generic.List<int>();
      this._buy_buycnt1 = new global::System.Collections.Generic.List<int>();
      this._buy_id2 = new global::System.Collections.Generic.List<int>();
      this._buy_getid2 = new global::System.Collections.Generic.List<int>();
      this._buy_buycnt2 = new global::System.Collections.Generic.List<int>();
      this._buy_id3 = new global::System.Collections.Generic.List<int>();
      this._buy_getid3 = new global::System.Collections.Generic.List<int>();
      this._buy_buycnt3 = new global::System.Collections.Generic.List<int>();
      this._buy_id4 = new global::System.Collections.Generic.List<int>();
      this._buy_getid4 = new global::System.Collections.Generic.List<int>();
      this._buy_buycnt4 = new global::System.Collections.Generic.List<int>();
      this._buy_allid = new global::System.Collections.Generic.List<int>();
      this._buy_allgetid = new global::System.Collections.Generic.List<int>();
      this._buy_allbuycnt = new global::System.Collections.Generic.List<int>();
      this._double12_id = new global::System.Collections.Generic.List<int>();
      this._double12_getid = new global::System.Collections.Generic.List<int>();
      this._double12_getcnt = new global::System.Collections.Generic.List<int>();
      this._nick = new global::System.Collections.Generic.List<string>();
      this._val = new global::System.Collections.Generic.List<int>();
    }

    /// <summary>
    /// This field is required, so the header value is written even when it equals the enum's zero
    /// member.
    /// </summary>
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
    /// <summary>
    /// Each Activity_Process element is written as a length-delimited nested message under tag 3.
    /// The order of the list is kept on the wire and after reading.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Activity_Process> _activityprocess;
    [global::ProtoBuf.ProtoMember(3, Name=@"activityprocess", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Activity_Process> activityprocess
    {
      get { return _activityprocess; }
    }

    /// <summary>
    /// This field is optional with a false default. True is written under tag 6, false is omitted,
    /// and a reader that sees no tag 6 leaves the flag false.
    /// </summary>
    private bool _buygrow;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"buygrow", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool buygrow
    {
      get { return _buygrow; }
      set { _buygrow = value; }
    }
    /// <summary>
    /// Each of the buy_ and double12_ int lists follows the same pattern: a readonly list with one
    /// varint per element under its own tag and no packing. With three elements [5, 0, -1], the
    /// stream holds three tag-8 entries whose values take one, one and ten bytes. The zero is still
    /// written, because list elements are not subject to the default-value skip.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _buy_id1;
    [global::ProtoBuf.ProtoMember(8, Name=@"buy_id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> buy_id1
    {
      get { return _buy_id1; }
    }

    private readonly global::System.Collections.Generic.List<int> _buy_getid1;
    [global::ProtoBuf.ProtoMember(9, Name=@"buy_getid1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> buy_getid1
    {
      get { return _buy_getid1; }
    }

    private readonly global::System.Collections.Generic.List<int> _buy_buycnt1;
    [global::ProtoBuf.ProtoMember(10, Name=@"buy_buycnt1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> buy_buycnt1
    {
      get { return _buy_buycnt1; }
    }

    private readonly global::System.Collections.Generic.List<int> _buy_id2;
    [global::ProtoBuf.ProtoMember(11, Name=@"buy_id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> buy_id2
    {
      get { return _buy_id2; }
    }

    private readonly global::System.Collections.Generic.List<int> _buy_getid2;
    [global::ProtoBuf.ProtoMember(12, Name=@"buy_getid2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> buy_getid2
    {
      get { return _buy_getid2; }
    }

    private readonly global::System.Collections.Generic.List<int> _buy_buycnt2;
    [global::ProtoBuf.ProtoMember(13, Name=@"buy_buycnt2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> buy_buycnt2
    {
      get { return _buy_buycnt2; }
    }

    private readonly global::System.Collections.Generic.List<int> _buy_id3;
    [global::ProtoBuf.ProtoMember(14, Name=@"buy_id3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> buy_id3
    {
      get { return _buy_id3; }
    }

    private readonly global::System.Collections.Generic.List<int> _buy_getid3;
    [global::ProtoBuf.ProtoMember(15, Name=@"buy_getid3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> buy_getid3
    {
      get { return _buy_getid3; }
    }

    private readonly global::System.Collections.Generic.List<int> _buy_buycnt3;
    [global::ProtoBuf.ProtoMember(16, Name=@"buy_buycnt3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> buy_buycnt3
    {
      get { return _buy_buycnt3; }
    }

    private readonly global::System.Collections.Generic.List<int> _buy_id4;
    [global::ProtoBuf.ProtoMember(17, Name=@"buy_id4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> buy_id4
    {
      get { return _buy_id4; }
    }

    private readonly global::System.Collections.Generic.List<int> _buy_getid4;
    [global::ProtoBuf.ProtoMember(18, Name=@"buy_getid4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> buy_getid4
    {
      get { return _buy_getid4; }
    }

    private readonly global::System.Collections.Generic.List<int> _buy_buycnt4;
    [global::ProtoBuf.ProtoMember(19, Name=@"buy_buycnt4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> buy_buycnt4
    {
      get { return _buy_buycnt4; }
    }

    /// <summary>
    /// These lists are serialized after the per-group lists, under tags 20 to 22. Nothing here
    /// checks that buy_allid, buy_allgetid and buy_allbuycnt have the same count, so any pairing of
    /// entries by index across them relies on the code that fills them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _buy_allid;
    [global::ProtoBuf.ProtoMember(20, Name=@"buy_allid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> buy_allid
    {
      get { return _buy_allid; }
    }

    private readonly global::System.Collections.Generic.List<int> _buy_allgetid;
    [global::ProtoBuf.ProtoMember(21, Name=@"buy_allgetid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> buy_allgetid
    {
      get { return _buy_allgetid; }
    }

    private readonly global::System.Collections.Generic.List<int> _buy_allbuycnt;
    [global::ProtoBuf.ProtoMember(22, Name=@"buy_allbuycnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> buy_allbuycnt
    {
      get { return _buy_allbuycnt; }
    }

    private readonly global::System.Collections.Generic.List<int> _double12_id;
    [global::ProtoBuf.ProtoMember(23, Name=@"double12_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> double12_id
    {
      get { return _double12_id; }
    }

    private readonly global::System.Collections.Generic.List<int> _double12_getid;
    [global::ProtoBuf.ProtoMember(24, Name=@"double12_getid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> double12_getid
    {
      get { return _double12_getid; }
    }

    private readonly global::System.Collections.Generic.List<int> _double12_getcnt;
    [global::ProtoBuf.ProtoMember(25, Name=@"double12_getcnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> double12_getcnt
    {
      get { return _double12_getcnt; }
    }

    /// <summary>
    /// This is an optional int with a zero default, so 0 is not sent. Any nonzero value, including
    /// a negative one, is written as a varint under tag 26.
    /// </summary>
    private int _server_process;
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"server_process", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int server_process
    {
      get { return _server_process; }
      set { _server_process = value; }
    }
    /// <summary>
    /// Each string is written as a length-prefixed UTF-8 entry under tag 27, and element order is
    /// kept.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _nick;
    [global::ProtoBuf.ProtoMember(27, Name=@"nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> nick
    {
      get { return _nick; }
    }

    /// <summary>
    /// Like nick, val is a separate repeated field that is read and written on its own. This class
    /// does not check any index-by-index pairing with nick.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _val;
    [global::ProtoBuf.ProtoMember(28, Name=@"val", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> val
    {
      get { return _val; }
    }

    /// <summary>
    /// Holds data for tags this contract does not declare, so a reply from a sender with more
    /// fields can be read and re-serialized without losing them. It is allocated only when
    /// GetExtensionObject is called with createIfMissing set.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

#pragma warning restore CS1591, CS0612, NullableWarning
