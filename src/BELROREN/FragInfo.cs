/*
 * Defines two protobuf-net message contracts: FragInfo, a flat record of nine required fields
 * tagged 1 to 9, and XlsFragInfo, which carries a list of FragInfo entries under tag 1. When an
 * XlsFragInfo is deserialized, each decoded FragInfo is appended to its datas list. Each class
 * keeps any unrecognized fields in its own extension object.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace BELROREN
{
  [Serializable, ProtoContract(Name = @"FragInfo")]
  public class FragInfo : IExtensible
  {
    private int _itemcode;
    /// <summary>
    /// The tag numbers 1 to 9 define the wire format, so changing or reusing one breaks
    /// compatibility with data that is already serialized.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name = @"itemcode", DataFormat = DataFormat.TwosComplement)]
    public int itemcode
    {
      get { return _itemcode; }
      set { _itemcode = value; }
    }
    private string _name;
    [ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private int _targetid;
    [ProtoMember(3, IsRequired = true, Name = @"targetid", DataFormat = DataFormat.TwosComplement)]
    public int targetid
    {
      get { return _targetid; }
      set { _targetid = value; }
    }
    private GENDER _gender;
    /// <summary>
    /// The GENDER enum is written as its integer value in varint form, so a negative value takes
    /// ten bytes on the wire.
    /// </summary>
    [ProtoMember(4, IsRequired = true, Name = @"gender", DataFormat = DataFormat.TwosComplement)]
    public GENDER gender
    {
      get { return _gender; }
      set { _gender = value; }
    }
    private int _number;
    [ProtoMember(5, IsRequired = true, Name = @"number", DataFormat = DataFormat.TwosComplement)]
    public int number
    {
      get { return _number; }
      set { _number = value; }
    }
    private int _minlevel;
    [ProtoMember(6, IsRequired = true, Name = @"minlevel", DataFormat = DataFormat.TwosComplement)]
    public int minlevel
    {
      get { return _minlevel; }
      set { _minlevel = value; }
    }
    private int _quailty;
    [ProtoMember(7, IsRequired = true, Name = @"quailty", DataFormat = DataFormat.TwosComplement)]
    public int quailty
    {
      get { return _quailty; }
      set { _quailty = value; }
    }
    private string _tips;
    [ProtoMember(8, IsRequired = true, Name = @"tips", DataFormat = DataFormat.Default)]
    public string tips
    {
      get { return _tips; }
      set { _tips = value; }
    }
    private string _obtain;
    [ProtoMember(9, IsRequired = true, Name = @"obtain", DataFormat = DataFormat.Default)]
    public string obtain
    {
      get { return _obtain; }
      set { _obtain = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// protobuf-net calls this to store fields whose tags it does not recognize, so they survive a
    /// read-then-write round trip; the backing object is only created when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
  namespace BELROREN
  {
    [Serializable, ProtoContract(Name = @"XlsFragInfo")]
    public class XlsFragInfo : IExtensible
    {
      public XlsFragInfo()
      {
        // The list is created here because datas has no setter, so the deserializer can only add
        // items to the existing instance; the readonly field keeps it from ever being null.
        _datas = new List<FragInfo>();
      }
      private readonly List<FragInfo> _datas;
      /// <summary>
      /// An empty list writes nothing for this field, and input that lacks tag 1 leaves the list
      /// empty.
      /// </summary>
      [ProtoMember(1, Name = @"datas", DataFormat = DataFormat.Default)]
      public List<FragInfo> datas
      {
        get { return _datas; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
