/*
 * Defines the protobuf-net message contracts for a pet info lookup and a pet feeding exchange,
 * each as a request class and a matching response class. Every contract starts with the same two
 * required header ids at field numbers 1 and 2, and any later fields are numbered after them. The
 * classes only hold data. A serializer turns them into bytes and back through the ProtoContract
 * and ProtoMember attributes, and each class keeps its own extension object for fields it does not
 * declare.
 */
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
using System;

namespace BELROREN
{
    
    /// <summary>
    /// The info request carries nothing but the two header ids, so the request is identified
    /// entirely by their values.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"CS_PacketPetInfoReq")]
    [System.Serializable]
    public class CS_PacketPetInfoReq : global::ProtoBuf.IExtensible
    {
	    private PacketID _id1;
	    /// <summary>
	    /// Because IsRequired is true, protobuf-net writes this field even when it holds the enum's
	    /// zero value. With TwosComplement, the enum goes out as a plain varint.
	    /// </summary>
	    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	    public PacketID id1
	    {
		    get => _id1;
		    set { _id1 = value; }
	    }
	    private PacketID2 _id2;
	    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	    public PacketID2 id2
	    {
		    get => _id2;
		    set { _id2 = value; }
	    }
	    /// <summary>
	    /// The extension object starts out null. Extensible.GetExtensionObject creates it only when
	    /// createIfMissing is true, and it keeps fields with undeclared numbers so they survive a
	    /// read-then-write round trip.
	    /// </summary>
	    private global::ProtoBuf.IExtension extensionObject;
    		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    [global::ProtoBuf.ProtoContract(Name = @"CS_PacketPetInfoRes")]
    [System.Serializable]
    public class CS_PacketPetInfoRes : global::ProtoBuf.IExtensible
    {
	    private PacketID _id1;
	    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	    public PacketID id1
	    {
		    get => _id1;
		    set { _id1 = value; }
	    }
	    private PacketID2 _id2;
	    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	    public PacketID2 id2
	    {
		    get => _id2;
		    set { _id2 = value; }
	    }
	    /// <summary>
	    /// The list is readonly and has only a getter, so deserialization adds to this existing
	    /// instance rather than replacing it. An empty list writes nothing for field 3, and a
	    /// message without field 3 reads back as an empty list, not null.
	    /// </summary>
	    private readonly List<PetInfo> _petinfo = new List<PetInfo>();
	    [global::ProtoBuf.ProtoMember(3, Name=@"petinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
	    public List<PetInfo> petinfo
	    {
		    get => _petinfo;
	    }
	    private global::ProtoBuf.IExtension extensionObject;
    		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    [global::ProtoBuf.ProtoContract(Name = @"CS_PacketPetFeedReq")]
    [System.Serializable]
    public class CS_PacketPetFeedReq : global::ProtoBuf.IExtensible
    {
	    private PacketID _id1;
	    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	    public PacketID id1
	    {
		    get => _id1;
		    set { _id1 = value; }
	    }
	    private PacketID2 _id2;
	    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	    public PacketID2 id2
	    {
		    get => _id2;
		    set { _id2 = value; }
	    }
	    private uint _petuid;
	    /// <summary>
	    /// The uid is unsigned and encoded as a plain varint, so it never takes the ten-byte form
	    /// that negative signed values need.
	    /// </summary>
	    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"petuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	    public uint petuid
	    {
		    get => _petuid;
		    set { _petuid = value; }
	    }
	    private int _itemcode;
	    /// <summary>
	    /// This is a signed int with TwosComplement, so a negative item code is written as a
	    /// ten-byte varint. For example, -1 costs ten bytes, while 1 costs one.
	    /// </summary>
	    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	    public int itemcode
	    {
		    get => _itemcode;
		    set { _itemcode = value; }
	    }
	    private int _itemcnt;
	    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"itemcnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	    public int itemcnt
	    {
		    get => _itemcnt;
		    set { _itemcnt = value; }
	    }
	    private global::ProtoBuf.IExtension extensionObject;
    		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// The feed response moves petuid, itemcode and itemcnt to field numbers 4 to 6, because res
    /// takes number 3. A request's bytes therefore cannot be read as this type without its fields
    /// landing in the wrong members.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"CS_PacketPetFeedRes")]
    [System.Serializable]
    public class CS_PacketPetFeedRes : global::ProtoBuf.IExtensible
    {
	    private PacketID _id1;
	    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	    public PacketID id1
	    {
		    get => _id1;
		    set { _id1 = value; }
	    }
	    private PacketID2 _id2;
	    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	    public PacketID2 id2
	    {
		    get => _id2;
		    set { _id2 = value; }
	    }
	    private ret_error_code _res;
	    /// <summary>
	    /// The result code is required, so it is always on the wire, even when it equals the enum's
	    /// zero value.
	    /// </summary>
	    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	    public ret_error_code res
	    {
		    get => _res;
		    set { _res = value; }
	    }
	    private uint _petuid;
	    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"petuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	    public uint petuid
	    {
		    get => _petuid;
		    set { _petuid = value; }
	    }
	    private int _itemcode;
	    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	    public int itemcode
	    {
		    get => _itemcode;
		    set { _itemcode = value; }
	    }
	    private int _itemcnt;
	    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"itemcnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	    public int itemcnt
	    {
		    get => _itemcnt;
		    set { _itemcnt = value; }
	    }
	    private int _feed;
	    /// <summary>
	    /// This field is optional with a DefaultValue of 0, so protobuf-net leaves it out when feed
	    /// is 0. A reader sees 0 both when the sender wrote nothing and when the field is missing,
	    /// and it cannot tell those two cases apart.
	    /// </summary>
	    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"feed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	    [System.ComponentModel.DefaultValue(default(int))]
	    public int feed
	    {
		    get => _feed;
		    set { _feed = value; }
	    }
	    private global::ProtoBuf.IExtension extensionObject;
    		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
