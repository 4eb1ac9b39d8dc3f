/*
 * Defines the protobuf-net request and response contracts for two room queries: one for a slot
 * user's info and one for the list of room kinds. Each message opens with the two required header
 * ids at field numbers 1 and 2. Each request carries only those ids, and each response adds one
 * payload field at number 3. One response nests another contract, and the other carries a repeated
 * enum.
 */
using System.Collections.Generic;
using ProtoBuf;
using System;

namespace BELROREN
{
    /// <summary>
    /// The slot user request has no payload beyond the header ids, so whatever it selects comes
    /// from the id values alone.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"CS_PacketRoomSlotUserInfoReq")]
    [System.Serializable]
    public class CS_PacketRoomSlotUserInfoReq : global::ProtoBuf.IExtensible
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
	    private global::ProtoBuf.IExtension extensionObject;
    		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    [global::ProtoBuf.ProtoContract(Name = @"CS_PacketRoomSlotUserInfoRes")]
    [System.Serializable]
    public class CS_PacketRoomSlotUserInfoRes : global::ProtoBuf.IExtensible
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
	    private PacketSlotUserInfo _userinfo;
	    /// <summary>
	    /// DataFormat.Default makes this field a length-delimited embedded message. Its contents
	    /// come from PacketSlotUserInfo's own contract, written as a nested message inside field 3.
	    /// </summary>
	    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"userinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
	    public PacketSlotUserInfo userinfo
	    {
		    get => _userinfo;
		    set { _userinfo = value; }
	    }
	    private global::ProtoBuf.IExtension extensionObject;
    		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Like the slot request, the room kind request is made up of the two header ids only.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"CS_PacketRoomKindInfoReq")]
    [System.Serializable]
    public class CS_PacketRoomKindInfoReq : global::ProtoBuf.IExtensible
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
	    private global::ProtoBuf.IExtension extensionObject;
    		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    [global::ProtoBuf.ProtoContract(Name = @"CS_PacketRoomKindInfoRes")]
    [System.Serializable]
    public class CS_PacketRoomKindInfoRes : global::ProtoBuf.IExtensible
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
	    /// The room kinds go out as repeated enum values without packing, so each element is
	    /// written under its own field 3 tag. For example, two kinds produce two separate
	    /// tag-and-varint pairs in list order. Deserialization appends them to this readonly list,
	    /// and it stays empty when none are sent.
	    /// </summary>
	    private readonly List<ROOMKIND> _roomkind = new List<ROOMKIND>();
	    [global::ProtoBuf.ProtoMember(3, Name=@"roomkind", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	    public List<ROOMKIND> roomkind
	    {
		    get => _roomkind;
	    }
	    /// <summary>
	    /// The lazily created extension store holds any fields this contract does not declare.
	    /// </summary>
	    private global::ProtoBuf.IExtension extensionObject;
    		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
