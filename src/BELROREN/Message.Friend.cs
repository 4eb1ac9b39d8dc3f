/*
 * Defines protobuf-net wire contracts for friend-related request and response packets: fan info,
 * nearby list, and blacklist fetch, add and delete. The classes hold no logic. protobuf-net reads
 * and writes them by tag number, so the tags and data formats in the attributes define the wire
 * format, not the property names or their order. Every class carries id1 and id2 at tags 1 and 2.
 * Responses add a ret_error_code result and, where a list is returned, repeated FriendInfo
 * entries. Each class also keeps an extension object, so unknown fields received on the wire
 * survive a later re-serialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace BELROREN
{
	#region Messages
	
    /// <summary>
    /// Response holding one page of FriendInfo entries together with a result code and the page
    /// number.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketFanInfoRes")]
    public class CS_PacketFanInfoRes : global::ProtoBuf.IExtensible
    {

    
        private PacketID _id1;
        /// <summary>
        /// IsRequired makes protobuf-net write this field even when it holds the enum's zero value,
        /// so the encoded message always contains both ids.
        /// </summary>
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
        /// The list is readonly with no setter, so protobuf-net appends decoded entries into this
        /// existing list. Deserializing into a reused instance therefore adds to the old entries
        /// unless they are cleared first. An empty list writes nothing for tag 3 and reads back as
        /// empty, never null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<FriendInfo> _info = new global::System.Collections.Generic.List<FriendInfo>();
        [global::ProtoBuf.ProtoMember(3, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FriendInfo> info
        {
            get { return _info; }
        }

    
        /// <summary>
        /// Tag numbers are set per class: res is tag 4 here but tag 3 in CS_PacketBlackListAddRes,
        /// so a field's attribute cannot be copied between classes unchanged.
        /// </summary>
        private ret_error_code _res;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { return _res; }
            set { _res = value; }
        }

        private int _pageNo;
        /// <summary>
        /// Optional with a default of 0, so protobuf-net omits the field when it is 0, and a
        /// message without tag 5 leaves it at 0. For example, pageNo = 2 writes tag 5 with varint
        /// 2, while pageNo = 0 writes nothing, the same bytes as an unset page.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }

        /// <summary>
        /// Stays null until protobuf-net asks for it with createIfMissing true, which it does when
        /// it meets a field this class does not declare. Called with false, it returns whatever
        /// exists, possibly null. The explicit interface implementation keeps it off the public
        /// surface.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  

	/// <summary>
	/// Request carrying only the two ids and the wanted page. pageNo sits at tag 3 here, whereas
	/// the responses use tag 5.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketNearbyListReq")]
    public class CS_PacketNearbyListReq : global::ProtoBuf.IExtensible
    {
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
        
        private int _pageNo;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  

	/// <summary>
	/// Uses the same tags, types and formats as CS_PacketFanInfoRes, so bytes encoded from one
	/// decode cleanly as the other. Only the id1 and id2 values written into them differ.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketNearbyListRes")]
    public class CS_PacketNearbyListRes : global::ProtoBuf.IExtensible
    {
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
        /// As in the other responses, entries are appended into this fixed list during decoding, so
        /// a reused instance keeps its earlier entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<FriendInfo> _info = new global::System.Collections.Generic.List<FriendInfo>();
        [global::ProtoBuf.ProtoMember(3, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FriendInfo> info
        {
            get { return _info; }
        }

    
        private ret_error_code _res;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { return _res; }
            set { _res = value; }
        }

        private int _pageNo;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
  

	/// <summary>
	/// Request with nothing beyond the two ids and no paging field.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketBlackListReq")]
    public class CS_PacketBlackListReq : global::ProtoBuf.IExtensible
    {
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

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  

	/// <summary>
	/// Same layout as the list responses for tags 1 to 4, but with no pageNo, so the list is not
	/// paged at the message level.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketBlackListRes")]
    public class CS_PacketBlackListRes : global::ProtoBuf.IExtensible
    {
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
        /// Tag 3 holds repeated FriendInfo messages. An empty blacklist encodes no tag 3 at all and
        /// decodes as an empty list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<FriendInfo> _info = new global::System.Collections.Generic.List<FriendInfo>();
        [global::ProtoBuf.ProtoMember(3, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FriendInfo> info
        {
            get { return _info; }
        }

    
        private ret_error_code _res;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { return _res; }
            set { _res = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  

	/// <summary>
	/// Request naming one user by usersn to add.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketBlackListAddReq")]
    public class CS_PacketBlackListAddReq : global::ProtoBuf.IExtensible
    {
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

        private int _usersn;
        /// <summary>
        /// Required, so 0 is still written. TwosComplement encodes the int as a plain varint: 300
        /// takes two bytes, while a negative value such as -1 takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int usersn
        {
            get { return _usersn; }
            set { _usersn = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  

	/// <summary>
	/// In this response res moves to tag 3, and usersn becomes optional at tag 4. That is the
	/// reverse of the request, where usersn is required at tag 3.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketBlackListAddRes")]
    public class CS_PacketBlackListAddRes : global::ProtoBuf.IExtensible
    {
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

        private ret_error_code _res;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { return _res; }
            set { _res = value; }
        }

        private int _usersn;
        /// <summary>
        /// Optional with a default of 0, so a usersn of 0 is not written and decodes back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int usersn
        {
            get { return _usersn; }
            set { _usersn = value; }
        }

        private FriendInfo _info;
        /// <summary>
        /// A single nested FriendInfo, null unless set. A null value is not written, and a message
        /// without tag 5 leaves it null, so readers need a null check before using it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(FriendInfo))]
        public FriendInfo info
        {
            get { return _info; }
            set { _info = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Same tags, types and formats as CS_PacketBlackListAddReq, so an add request and a delete
    /// request with equal field values encode to identical bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketBlackListDelReq")]
    public class CS_PacketBlackListDelReq : global::ProtoBuf.IExtensible
    {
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

        private int _usersn;
        /// <summary>
        /// Required, so the field is written even when it is 0. The same varint sizing applies as
        /// for the add request.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int usersn
        {
            get { return _usersn; }
            set { _usersn = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
	
	#endregion
	
}
