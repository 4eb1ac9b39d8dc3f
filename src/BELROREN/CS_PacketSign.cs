/*
 * Defines protobuf-net message contracts, each a plain class whose public properties map to
 * numbered protobuf fields that ProtoBuf's serializer reads and writes. Every class starts with
 * the same pair of required fields, id1 and id2, in tags 1 and 2. Three of the Res classes then
 * add a res field of type ret_error_code in tag 3. The classes share no state and need no call
 * order: a caller fills the properties and hands the object to the serializer, or receives one
 * filled in by deserialization. Each class also keeps a private extension slot, so fields it does
 * not declare survive a decode and re-encode.
 */
using System;
using System.Net.Sockets;
using System.ComponentModel;
using ProtoBuf;
using BELROREN;

namespace BELROREN
{
/// <summary>
/// Tag numbers, not property names, identify fields on the wire, so renumbering any ProtoMember
/// breaks decoding of messages from peers that were built with the old numbers.
/// </summary>
[ProtoContract(Name=@"CS_PacketSetPenRes")]
[global::System.Serializable]
public class CS_PacketSetPenRes : IExtensible
{
  
	private PacketID _id1;
/// <summary>
/// IsRequired = true makes the serializer write the field even when it holds its zero value. With
/// TwosComplement the enum goes out as a plain varint, so a negative value costs ten bytes.
/// </summary>
[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
  public PacketID id1
  {
    get { return _id1; }
    set { _id1 = value; }
  }
  	private PacketID2 _id2;
[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
  public PacketID2 id2
  {
    get { return _id2; }
    set { _id2 = value; }
  }
  	private ret_error_code _res;
[ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = DataFormat.TwosComplement)]
  public ret_error_code res
  {
    get { return _res; }
    set { _res = value; }
  }
  	private int _pencode;
/// <summary>
/// Tag 4 with the varint wire type gives the key byte (4 &lt;&lt; 3) | 0 = 0x20, followed by the
/// value. For example, pencode 300 encodes as 0x20 0xAC 0x02.
/// </summary>
[ProtoMember(4, IsRequired = true, Name=@"pencode", DataFormat = DataFormat.TwosComplement)]
  public int pencode
  {
    get { return _pencode; }
    set { _pencode = value; }
  }
  /// <summary>
  /// Holds fields with unknown tags that the serializer keeps during decode. It stays null until
  /// something asks for it with createIfMissing true.
  /// </summary>
  private IExtension extensionObject;
  /// <summary>
  /// Extensible.GetExtensionObject creates the backing store lazily when createIfMissing is true.
  /// Otherwise it returns whatever the field holds, which may be null.
  /// </summary>
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
	 
/// <summary>
/// paopaocode sits at tag 3 here but at tag 4 in CS_PacketSetPaoPaoRes, where res takes tag 3, so
/// the two layouts differ on the wire even for the same value.
/// </summary>
[ProtoContract(Name=@"CS_PacketSetPaoPaoReq")]
[global::System.Serializable]
public class CS_PacketSetPaoPaoReq : IExtensible
{
  
	private PacketID _id1;
[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
  public PacketID id1
  {
    get { return _id1; }
    set { _id1 = value; }
  }
  	private PacketID2 _id2;
[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
  public PacketID2 id2
  {
    get { return _id2; }
    set { _id2 = value; }
  }
  	private int _paopaocode;
[ProtoMember(3, IsRequired = true, Name=@"paopaocode", DataFormat = DataFormat.TwosComplement)]
  public int paopaocode
  {
    get { return _paopaocode; }
    set { _paopaocode = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
	 
[ProtoContract(Name=@"CS_PacketSetPaoPaoRes")]
[global::System.Serializable]
public class CS_PacketSetPaoPaoRes : IExtensible
{
  
	private PacketID _id1;
[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
  public PacketID id1
  {
    get { return _id1; }
    set { _id1 = value; }
  }
  	private PacketID2 _id2;
[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
  public PacketID2 id2
  {
    get { return _id2; }
    set { _id2 = value; }
  }
  	private ret_error_code _res;
/// <summary>
/// res uses TwosComplement, so a ret_error_code is written as its underlying integer value rather
/// than by name.
/// </summary>
[ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = DataFormat.TwosComplement)]
  public ret_error_code res
  {
    get { return _res; }
    set { _res = value; }
  }
  	private int _paopaocode;
[ProtoMember(4, IsRequired = true, Name=@"paopaocode", DataFormat = DataFormat.TwosComplement)]
  public int paopaocode
  {
    get { return _paopaocode; }
    set { _paopaocode = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
	 
/// <summary>
/// Carries only the two id fields, so its whole payload is two keyed varints, with key bytes 0x08
/// for tag 1 and 0x10 for tag 2.
/// </summary>
[ProtoContract(Name=@"CS_PacketSignInfoReq")]
[global::System.Serializable]
public class CS_PacketSignInfoReq : IExtensible
{
  
	private PacketID _id1;
[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
  public PacketID id1
  {
    get { return _id1; }
    set { _id1 = value; }
  }
  	private PacketID2 _id2;
[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
  public PacketID2 id2
  {
    get { return _id2; }
    set { _id2 = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
	 
[ProtoContract(Name=@"CS_PacketSignInfoRes")]
[global::System.Serializable]
public class CS_PacketSignInfoRes : IExtensible
{
  
	private PacketID _id1;
[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
  public PacketID id1
  {
    get { return _id1; }
    set { _id1 = value; }
  }
  	private PacketID2 _id2;
[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
  public PacketID2 id2
  {
    get { return _id2; }
    set { _id2 = value; }
  }
  	/// <summary>
  	/// Initialized to 0 to match DefaultValue(0). protobuf-net omits an optional field whose value
  	/// equals its default, so a sender with signday 0 writes nothing, and the receiver gets 0 from
  	/// this initializer.
  	/// </summary>
  	private int _signday = (int)0;
[DefaultValue(0)]
[ProtoMember(3, IsRequired = false, Name=@"signday", DataFormat = DataFormat.TwosComplement)]
  public int signday
  {
    get { return _signday; }
    set { _signday = value; }
  }
  	/// <summary>
  	/// Works the same way as signday: false is never written, and a message without tag 4 decodes
  	/// with signed_today false. DataFormat.Default sends true as the varint 1 after key byte 0x20.
  	/// </summary>
  	private bool _signed_today = default(bool);
[DefaultValue(false)]
[ProtoMember(4, IsRequired = false, Name=@"signed_today", DataFormat = DataFormat.Default)]
  public bool signed_today
  {
    get { return _signed_today; }
    set { _signed_today = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
	 
[ProtoContract(Name=@"CS_PacketSignGetReq")]
[global::System.Serializable]
public class CS_PacketSignGetReq : IExtensible
{
  
	private PacketID _id1;
[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
  public PacketID id1
  {
    get { return _id1; }
    set { _id1 = value; }
  }
  	private PacketID2 _id2;
[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
  public PacketID2 id2
  {
    get { return _id2; }
    set { _id2 = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
	 
/// <summary>
/// Unlike CS_PacketSignInfoRes, this class carries a required res at tag 3 and nothing further.
/// </summary>
[ProtoContract(Name=@"CS_PacketSignGetRes")]
[global::System.Serializable]
public class CS_PacketSignGetRes : IExtensible
{
  
	private PacketID _id1;
[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
  public PacketID id1
  {
    get { return _id1; }
    set { _id1 = value; }
  }
  	private PacketID2 _id2;
[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
  public PacketID2 id2
  {
    get { return _id2; }
    set { _id2 = value; }
  }
  	private ret_error_code _res;
[ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = DataFormat.TwosComplement)]
  public ret_error_code res
  {
    get { return _res; }
    set { _res = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
	 
/// <summary>
/// Has the same two-field shape as CS_PacketSignInfoReq and CS_PacketSignGetReq, so equal id values
/// produce identical bytes. The class the caller deserializes into is what tells these messages
/// apart.
/// </summary>
[ProtoContract(Name=@"CS_PacketRechargeInfoReq")]
[global::System.Serializable]
public class CS_PacketRechargeInfoReq : IExtensible
{
  
	private PacketID _id1;
[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
  public PacketID id1
  {
    get { return _id1; }
    set { _id1 = value; }
  }
  	private PacketID2 _id2;
[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
  public PacketID2 id2
  {
    get { return _id2; }
    set { _id2 = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
