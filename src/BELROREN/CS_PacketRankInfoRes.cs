/*
 * Defines the protobuf-net message for a rank-list response: two packet identifiers and a rank
 * type, a repeated list of PacketRankInfo entries, and a long run of optional int values about the
 * receiving side. The attributes drive all serialization: protobuf-net reads and writes each
 * property by its ProtoMember tag number, so the wire format depends on those numbers and not on
 * the property names. The three header fields are required and always written. Every int field is
 * optional with a default of 0, so a zero is left off the wire and reads back as 0. The list is
 * created once in the constructor and filled in place during deserialization, while tags that
 * match no member are kept in the extension object.
 */
namespace BELROREN
{
  using System;
  using System.Collections.Generic;
  
  using ProtoBuf;

  /// <summary>
  /// The contract Name does not reach the wire, because the encoding carries only tag numbers, so
  /// renaming the class or its properties leaves the bytes unchanged.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"CS_PacketRankInfoRes")]
  [global::System.Serializable]
  public class CS_PacketRankInfoRes : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Creating the list here keeps rankinfo non-null. The property has no setter, so protobuf-net
    /// adds decoded entries to this instance instead of replacing it, and a message with no entries
    /// leaves the list empty.
    /// </summary>
    public CS_PacketRankInfoRes() {
      _rankinfo = new global::System.Collections.Generic.List<PacketRankInfo>();
    }

    private PacketID _id1;
    /// <summary>
    /// IsRequired = true makes protobuf-net write id1 on every serialization, even when it holds
    /// its default value. TwosComplement encodes it as a plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID id1
    {
      get { return _id1; }
      set { _id1 = value; }
    }

    private PacketID2 _id2;
    /// <summary>
    /// Follows the same rules as id1. Together with id1 and type it forms the part of the message
    /// that is written every time.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get { return _id2; }
      set { _id2 = value; }
    }

    private RANK_TYPE _type;
    /// <summary>
    /// type is the third always-written field. The rankinfo entries and the my_* values travel in
    /// the same message beside it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public RANK_TYPE type
    {
      get { return _type; }
      set { _type = value; }
    }

    /// <summary>
    /// readonly fixes only the reference and the contents can still change. Deserializing into an
    /// object that already holds entries appends to them instead of clearing first.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PacketRankInfo> _rankinfo;
    /// <summary>
    /// Tag 4 is a repeated field of nested messages. DataFormat.Default writes each PacketRankInfo
    /// as its own length-prefixed entry, and an empty list writes nothing at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"rankinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<PacketRankInfo> rankinfo
    {
      get { return _rankinfo; }
    }

    private int _myrank;
    /// <summary>
    /// Optional with DefaultValue 0, so protobuf-net omits the field when it equals 0 and leaves
    /// the property at 0 when the tag is absent. A reader therefore cannot tell a sent rank of 0
    /// from no rank at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"myrank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int myrank
    {
      get { return _myrank; }
      set { _myrank = value; }
    }

    /// <summary>
    /// The numbering jumps from this tag 6 to tag 8 on the next member, so no property in this
    /// class uses tag 7.
    /// </summary>
    private int _mylabacnt;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"mylabacnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int mylabacnt
    {
      get { return _mylabacnt; }
      set { _mylabacnt = value; }
    }

    /// <summary>
    /// Every remaining int follows the myrank pattern. Under TwosComplement a value of 300 takes
    /// two varint bytes, while a negative value such as -1 takes ten because the sign is not
    /// zigzag-encoded.
    /// </summary>
    private int _myfriendpoint;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"myfriendpoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int myfriendpoint
    {
      get { return _myfriendpoint; }
      set { _myfriendpoint = value; }
    }

    private int _mypresentpoint;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"mypresentpoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int mypresentpoint
    {
      get { return _mypresentpoint; }
      set { _mypresentpoint = value; }
    }

    private int _mywawapoint;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"mywawapoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int mywawapoint
    {
      get { return _mywawapoint; }
      set { _mywawapoint = value; }
    }

    /// <summary>
    /// The week block spans tags 11 to 20 in the order charm, couple, pop, level, laba, consume,
    /// present, friend, wawapoint, with tag 12 unused after charm.
    /// </summary>
    private int _my_week_charm;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"my_week_charm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_week_charm
    {
      get { return _my_week_charm; }
      set { _my_week_charm = value; }
    }

    private int _my_week_couple;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"my_week_couple", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_week_couple
    {
      get { return _my_week_couple; }
      set { _my_week_couple = value; }
    }

    private int _my_week_pop;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"my_week_pop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_week_pop
    {
      get { return _my_week_pop; }
      set { _my_week_pop = value; }
    }

    /// <summary>
    /// Like every optional int here, setting my_week_level back to 0 drops it from the next
    /// encoding instead of sending an explicit zero.
    /// </summary>
    private int _my_week_level;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"my_week_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_week_level
    {
      get { return _my_week_level; }
      set { _my_week_level = value; }
    }

    private int _my_week_laba;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"my_week_laba", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_week_laba
    {
      get { return _my_week_laba; }
      set { _my_week_laba = value; }
    }

    private int _my_week_consume;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"my_week_consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_week_consume
    {
      get { return _my_week_consume; }
      set { _my_week_consume = value; }
    }

    private int _my_week_present;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"my_week_present", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_week_present
    {
      get { return _my_week_present; }
      set { _my_week_present = value; }
    }

    private int _my_week_friend;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"my_week_friend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_week_friend
    {
      get { return _my_week_friend; }
      set { _my_week_friend = value; }
    }

    private int _my_week_wawapoint;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"my_week_wawapoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_week_wawapoint
    {
      get { return _my_week_wawapoint; }
      set { _my_week_wawapoint = value; }
    }

    /// <summary>
    /// The lastweek block repeats the week layout shifted by 10, using tags 21 to 30 with 22
    /// unused. For example, my_lastweek_pop is 24 where my_week_pop is 14.
    /// </summary>
    private int _my_lastweek_charm;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"my_lastweek_charm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_lastweek_charm
    {
      get { return _my_lastweek_charm; }
      set { _my_lastweek_charm = value; }
    }

    private int _my_lastweek_couple;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"my_lastweek_couple", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_lastweek_couple
    {
      get { return _my_lastweek_couple; }
      set { _my_lastweek_couple = value; }
    }

    private int _my_lastweek_pop;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"my_lastweek_pop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_lastweek_pop
    {
      get { return _my_lastweek_pop; }
      set { _my_lastweek_pop = value; }
    }

    private int _my_lastweek_level;
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"my_lastweek_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_lastweek_level
    {
      get { return _my_lastweek_level; }
      set { _my_lastweek_level = value; }
    }

    private int _my_lastweek_laba;
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"my_lastweek_laba", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_lastweek_laba
    {
      get { return _my_lastweek_laba; }
      set { _my_lastweek_laba = value; }
    }

    private int _my_lastweek_consume;
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"my_lastweek_consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_lastweek_consume
    {
      get { return _my_lastweek_consume; }
      set { _my_lastweek_consume = value; }
    }

    private int _my_lastweek_present;
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"my_lastweek_present", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_lastweek_present
    {
      get { return _my_lastweek_present; }
      set { _my_lastweek_present = value; }
    }

    private int _my_lastweek_friend;
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"my_lastweek_friend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_lastweek_friend
    {
      get { return _my_lastweek_friend; }
      set { _my_lastweek_friend = value; }
    }

    private int _my_lastweek_wawapoint;
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"my_lastweek_wawapoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_lastweek_wawapoint
    {
      get { return _my_lastweek_wawapoint; }
      set { _my_lastweek_wawapoint = value; }
    }

    /// <summary>
    /// The day block shifts the same layout by another 10, using tags 31 to 40 with 32 unused. A
    /// new member must take a number not listed here, because protobuf-net identifies each field
    /// only by its tag.
    /// </summary>
    private int _my_day_charm;
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"my_day_charm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_day_charm
    {
      get { return _my_day_charm; }
      set { _my_day_charm = value; }
    }

    private int _my_day_couple;
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"my_day_couple", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_day_couple
    {
      get { return _my_day_couple; }
      set { _my_day_couple = value; }
    }

    private int _my_day_pop;
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"my_day_pop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_day_pop
    {
      get { return _my_day_pop; }
      set { _my_day_pop = value; }
    }

    private int _my_day_level;
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"my_day_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_day_level
    {
      get { return _my_day_level; }
      set { _my_day_level = value; }
    }

    private int _my_day_laba;
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"my_day_laba", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_day_laba
    {
      get { return _my_day_laba; }
      set { _my_day_laba = value; }
    }

    private int _my_day_consume;
    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"my_day_consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_day_consume
    {
      get { return _my_day_consume; }
      set { _my_day_consume = value; }
    }

    private int _my_day_present;
    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"my_day_present", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_day_present
    {
      get { return _my_day_present; }
      set { _my_day_present = value; }
    }

    private int _my_day_friend;
    [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"my_day_friend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_day_friend
    {
      get { return _my_day_friend; }
      set { _my_day_friend = value; }
    }

    /// <summary>
    /// Tag 40 is the highest tag in the class. A field with a larger tag from a peer binds to no
    /// property and is stored in the extension object instead.
    /// </summary>
    private int _my_day_wawapoint;
    [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"my_day_wawapoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int my_day_wawapoint
    {
      get { return _my_day_wawapoint; }
      set { _my_day_wawapoint = value; }
    }
    /// <summary>
    /// Stays null until Extensible.GetExtensionObject creates it. It stores fields whose tags match
    /// no ProtoMember, such as 7 or 12, so they are written back out when this object is serialized
    /// again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// protobuf-net calls this explicit interface member. With createIfMissing false it can return
    /// null, meaning there is nothing extra to write. With true it allocates the store before
    /// unknown fields are saved into it.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
