/*
 * Holds one row of VIP level settings as a protobuf-net message with twenty-eight fields tagged 1
 * to 28. Every field is marked required, so the serializer writes it even when it holds its
 * default value. Integers are written as varints, floats as fixed four-byte values, and strings as
 * length-prefixed text. The type has no logic: each property only reads or writes its backing
 * field, and XlsVipLevelInfo groups these rows into one list.
 */
namespace BELROREN
{
  using global::System;
  using global::System.Collections;
  using global::System.Collections.Generic;

  /// <summary>
  /// Serializable also lets the framework's own runtime serializers handle this type; that is
  /// separate from the protobuf-net contract.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VipLevelInfo")]
  public class VipLevelInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Backing fields start at their type defaults (0 for int, 0f for float, null for string) until
    /// they are set or filled from a message.
    /// </summary>
    private int _level;

    /// <summary>
    /// Fields are identified on the wire by tag number, not by property name, so changing this 1 or
    /// any later tag breaks reading data written with the old number. TwosComplement writes a plain
    /// varint: a value such as 5 takes one byte, but any negative value takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }

    private int _mcash;

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"mcash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mcash
    {
      get { return _mcash; }
      set { _mcash = value; }
    }

    private int _male_daily_id;

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"male_daily_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int male_daily_id
    {
      get { return _male_daily_id; }
      set { _male_daily_id = value; }
    }

    private int _female_daily_id;

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"female_daily_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int female_daily_id
    {
      get { return _female_daily_id; }
      set { _female_daily_id = value; }
    }

    private int _male_once_id;

    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"male_once_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int male_once_id
    {
      get { return _male_once_id; }
      set { _male_once_id = value; }
    }

    private int _female_once_id;

    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"female_once_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int female_once_id
    {
      get { return _female_once_id; }
      set { _female_once_id = value; }
    }

    private int _buymoney;

    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"buymoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buymoney
    {
      get { return _buymoney; }
      set { _buymoney = value; }
    }

    private int _buytili;

    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"buytili", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buytili
    {
      get { return _buytili; }
      set { _buytili = value; }
    }

    private int _updatephoto;

    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"updatephoto", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int updatephoto
    {
      get { return _updatephoto; }
      set { _updatephoto = value; }
    }

    private int _singvideo;

    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"singvideo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int singvideo
    {
      get { return _singvideo; }
      set { _singvideo = value; }
    }

    private int _dancevideo;

    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"dancevideo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dancevideo
    {
      get { return _dancevideo; }
      set { _dancevideo = value; }
    }

    private int _refreshtimes;

    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"refreshtimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int refreshtimes
    {
      get { return _refreshtimes; }
      set { _refreshtimes = value; }
    }

    /// <summary>
    /// Unlike the int members, this starts as null rather than an empty string.
    /// </summary>
    private string _vipicon;

    /// <summary>
    /// DataFormat.Default for a string writes a length prefix followed by the UTF-8 bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"vipicon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string vipicon
    {
      get { return _vipicon; }
      set { _vipicon = value; }
    }

    private int _vipsingscene;

    [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"vipsingscene", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int vipsingscene
    {
      get { return _vipsingscene; }
      set { _vipsingscene = value; }
    }

    private int _double;

    [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"double", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int @double
    {
      get { return _double; }
      set { _double = value; }
    }

    private int _useChipExchange;

    [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"useChipExchange", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int useChipExchange
    {
      get { return _useChipExchange; }
      set { _useChipExchange = value; }
    }

    private float _wishCoinReduce;

    /// <summary>
    /// For a float, FixedSize is the only protobuf encoding, so every value takes exactly four
    /// bytes whatever its size; 0.5 and 1000.0 cost the same. Tags 18 to 21 and 26 use this same
    /// encoding.
    /// </summary>
    [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"wishCoinReduce", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float wishCoinReduce
    {
      get { return _wishCoinReduce; }
      set { _wishCoinReduce = value; }
    }

    private float _wishNeedDiamondReduce;

    [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"wishNeedDiamondReduce", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float wishNeedDiamondReduce
    {
      get { return _wishNeedDiamondReduce; }
      set { _wishNeedDiamondReduce = value; }
    }

    private float _familyDevoteIncrease;

    [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"familyDevoteIncrease", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float familyDevoteIncrease
    {
      get { return _familyDevoteIncrease; }
      set { _familyDevoteIncrease = value; }
    }

    private float _buyHornReduce;

    [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"buyHornReduce", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float buyHornReduce
    {
      get { return _buyHornReduce; }
      set { _buyHornReduce = value; }
    }

    private float _shopAllreduce;

    [global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"shopAllreduce", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float shopAllreduce
    {
      get { return _shopAllreduce; }
      set { _shopAllreduce = value; }
    }

    private int _vipband;

    /// <summary>
    /// Tags 22 to 25 return to varint integers and strings after the run of float members; the tag
    /// sequence stays contiguous.
    /// </summary>
    [global::ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"vipband", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int vipband
    {
      get { return _vipband; }
      set { _vipband = value; }
    }

    private string _vippanel;

    [global::ProtoBuf.ProtoMember(23, IsRequired = true, Name=@"vippanel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string vippanel
    {
      get { return _vippanel; }
      set { _vippanel = value; }
    }

    private string _medal;

    [global::ProtoBuf.ProtoMember(24, IsRequired = true, Name=@"medal", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string medal
    {
      get { return _medal; }
      set { _medal = value; }
    }

    private int _pet;

    [global::ProtoBuf.ProtoMember(25, IsRequired = true, Name=@"pet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pet
    {
      get { return _pet; }
      set { _pet = value; }
    }

    private float _wishtime;

    /// <summary>
    /// This float sits among string and int members, yet it still uses the fixed four-byte encoding
    /// set by its own attribute.
    /// </summary>
    [global::ProtoBuf.ProtoMember(26, IsRequired = true, Name=@"wishtime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float wishtime
    {
      get { return _wishtime; }
      set { _wishtime = value; }
    }

    private string _title;

    [global::ProtoBuf.ProtoMember(27, IsRequired = true, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string title
    {
      get { return _title; }
      set { _title = value; }
    }

    private string _content;

    /// <summary>
    /// Tag 28 is the highest in use, so a new member needs tag 29 or above to avoid clashing with
    /// existing data.
    /// </summary>
    [global::ProtoBuf.ProtoMember(28, IsRequired = true, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string content
    {
      get { return _content; }
      set { _content = value; }
    }

    /// <summary>
    /// Starts null; protobuf-net's helper creates the extension buffer on demand and keeps fields
    /// that this contract does not recognise when a message is read, so they are written back out
    /// when the object is serialized again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface implementation, so callers reach it only through IExtensible.
    /// When createIfMissing is false and nothing has been stored, the helper returns null instead
    /// of allocating a buffer.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
