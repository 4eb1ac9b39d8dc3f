/*
 * Declares a protobuf-net message contract with twelve numbered fields: four required ones (an
 * identifier pair, a nickname string and a gender value), seven optional ints and strings, and one
 * repeated int list. The ProtoContract and ProtoMember attributes alone drive serialization, so
 * the field numbers, not the property names, must match the peer's schema. Fields the contract
 * does not declare are kept in an extension object instead of being dropped.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
namespace BELROREN
{
  [global::ProtoBuf.ProtoContract(Name = @"CS_PacketCreateCharReq")]
  [Serializable]
  public class CS_PacketCreateCharReq : global::ProtoBuf.IExtensible
  {
    public CS_PacketCreateCharReq() {}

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
    private string _nick;
    /// <summary>
    /// IsRequired makes protobuf-net write this field even when it holds a default, and _nick has
    /// no initializer, so it stays null until assigned.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string nick
    {
      get { return _nick; }
      set { _nick = value; }
    }
    private GENDER _gender;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public GENDER gender
    {
      get { return _gender; }
      set { _gender = value; }
    }
    /// <summary>
    /// TwosComplement is a plain varint: icon = 300 becomes tag byte 0x28 (field 5, wire type 0)
    /// then 0xAC 0x02, and a negative value takes ten bytes. Because DefaultValue matches the
    /// initializer, an icon of 0 is not written, and a reader that finds it absent keeps 0.
    /// </summary>
    private int _icon = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    /// <summary>
    /// The list is readonly with only a getter, so deserialization appends into this same instance.
    /// Without IsPacked each element goes out as its own field 6 entry, and an empty list writes
    /// nothing.
    /// </summary>
    private readonly List<int> _defaultavatar = new List<int>();
    [global::ProtoBuf.ProtoMember(6, Name = @"defaultavatar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> defaultavatar
    {
      get { return _defaultavatar; }
    }
  
    private int _birthday = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"birthday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int birthday
    {
      get { return _birthday; }
      set { _birthday = value; }
    }
    private int _constellation = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"constellation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int constellation
    {
      get { return _constellation; }
      set { _constellation = value; }
    }
    /// <summary>
    /// The empty-string initializer agrees with DefaultValue(""), so an empty location is omitted
    /// on write and reads back as empty, as with sign and invitemask.
    /// </summary>
    private string _location = string.Empty;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"location", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string location
    {
      get { return _location; }
      set { _location = value; }
    }
    private string _sign = string.Empty;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"sign", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string sign
    {
      get { return _sign; }
      set { _sign = value; }
    }
    private int _skin = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"skin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int skin
    {
      get { return _skin; }
      set { _skin = value; }
    }
    private string _invitemask = string.Empty;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"invitemask", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string invitemask
    {
      get { return _invitemask; }
      set { _invitemask = value; }
    }
    /// <summary>
    /// Holds undeclared fields read off the wire; GetExtensionObject creates it through the ref
    /// only when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
