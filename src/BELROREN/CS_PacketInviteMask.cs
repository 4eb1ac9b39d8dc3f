/*
 * Declares protobuf-net message contracts that are exchanged as request and response pairs. Every
 * class starts with the enum fields id1 and id2 under tags 1 and 2, then adds its own payload
 * under tags 3 and up. The classes share no state and call no code of their own. They are plain
 * holders whose attributes tell protobuf-net each field's number, encoding and whether it must be
 * written. Several classes have the same field layout. The contract name is never written to the
 * wire, so only the receiving type decides how the bytes are read.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace BELROREN
{
	/// <summary>
	/// Carries only the two header fields, so its encoded form is just tags 1 and 2. [Serializable]
	/// also lets non-protobuf formatters handle it.
	/// </summary>
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = "CS_PacketInviteMaskReq")]
	public class CS_PacketInviteMaskReq : global::ProtoBuf.IExtensible
	{
		
		private PacketID _id1;
		/// <summary>
		/// TwosComplement writes the enum's integer value as a plain varint. IsRequired makes
		/// protobuf-net write the field even when it holds zero, so a value of 0 still produces the
		/// tag byte 0x08 ((1&lt;&lt;3)|0) followed by 0x00.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return this._id1; }
			set { this._id1 = value; }
		}
		private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return this._id2; }
			set { this._id2 = value; }
		}
		/// <summary>
		/// Holds any fields whose tags this class does not declare, so they survive a
		/// read-then-write round trip. GetExtensionObject creates the holder lazily, and only when
		/// createIfMissing is true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
	
	/// <summary>
	/// Same header as the request, plus a required string under tag 3.
	/// </summary>
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = "CS_PacketInviteMaskRes")]
	public class CS_PacketInviteMaskRes : global::ProtoBuf.IExtensible
	{
		
		private PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return this._id1; }
			set { this._id1 = value; }
		}
		private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return this._id2; }
			set { this._id2 = value; }
		}
		private string _mask;
		/// <summary>
		/// A Default-format string is written as a length-prefixed UTF-8 value. For example, "ab"
		/// becomes tag byte 0x1A ((3&lt;&lt;3)|2), then length 2, then the two bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "mask", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string mask
		{
			get { return this._mask; }
			set { this._mask = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
	
	/// <summary>
	/// Has exactly the tags and types of CS_PacketInviteMaskRes. Because no type name goes on the
	/// wire, bytes of either one decode as the other.
	/// </summary>
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = "CS_PacketInviteMaskCheckReq")]
	public class CS_PacketInviteMaskCheckReq : global::ProtoBuf.IExtensible
	{
		
		private PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return this._id1; }
			set { this._id1 = value; }
		}
		private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return this._id2; }
			set { this._id2 = value; }
		}
		private string _mask;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "mask", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string mask
		{
			get { return this._mask; }
			set { this._mask = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
	
	/// <summary>
	/// Repeats the mask and adds a required result enum under tag 4.
	/// </summary>
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = "CS_PacketInviteMaskCheckRes")]
	public class CS_PacketInviteMaskCheckRes : global::ProtoBuf.IExtensible
	{
		
		private PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return this._id1; }
			set { this._id1 = value; }
		}
		private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return this._id2; }
			set { this._id2 = value; }
		}
		private string _mask;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "mask", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string mask
		{
			get { return this._mask; }
			set { this._mask = value; }
		}
		private ret_error_code _res;
		/// <summary>
		/// Encoded as an int32 varint. A negative enum value is sign-extended to ten bytes, while
		/// small non-negative values take one byte after tag 0x20.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = "res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get { return this._res; }
			set { this._res = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
	
	/// <summary>
	/// Adds a required int32 page under tag 3 to the standard header.
	/// </summary>
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = "CS_PacketInviteMaskListReq")]
	public class CS_PacketInviteMaskListReq : global::ProtoBuf.IExtensible
	{
		
		private PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return this._id1; }
			set { this._id1 = value; }
		}
		private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return this._id2; }
			set { this._id2 = value; }
		}
		private Int32 _page;
		/// <summary>
		/// With TwosComplement, 3 is written as 0x18 0x03. Any negative page costs ten bytes
		/// because it is sign-extended to 64 bits.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "page", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Int32 page
		{
			get { return this._page; }
			set { this._page = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
	
	/// <summary>
	/// Echoes the page number and carries zero or more FriendInfo entries.
	/// </summary>
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = "CS_PacketInviteMaskListRes")]
	public class CS_PacketInviteMaskListRes : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The list is readonly and created here, so the getter never returns null. With no setter,
		/// protobuf-net fills this same list instance during deserialization instead of assigning a
		/// new one.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::BELROREN.FriendInfo> _userinfo = new global::System.Collections.Generic.List<global::BELROREN.FriendInfo>();
		
		private PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return this._id1; }
			set { this._id1 = value; }
		}
		private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return this._id2; }
			set { this._id2 = value; }
		}
		private Int32 _page;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "page", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Int32 page
		{
			get { return this._page; }
			set { this._page = value; }
		}
		/// <summary>
		/// The list is repeated and not required. An empty list writes nothing, so zero entries and
		/// a missing field look identical on the wire. Each entry is written as its own
		/// length-delimited sub-message under tag 4.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name = "userinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::BELROREN.FriendInfo> userinfo
		{
			get { return this._userinfo; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
	
	/// <summary>
	/// Has only the header, so it shares its wire shape with CS_PacketInviteMaskReq.
	/// </summary>
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = "CS_PacketInviteMaskTaskInfoReq")]
	public class CS_PacketInviteMaskTaskInfoReq : global::ProtoBuf.IExtensible
	{
		
		private PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return this._id1; }
			set { this._id1 = value; }
		}
		private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return this._id2; }
			set { this._id2 = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
	
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = "CS_PacketInviteMaskTaskInfoRes")]
	public class CS_PacketInviteMaskTaskInfoRes : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The taskid and process lists are two independent repeated fields. Nothing in this class
		/// keeps them the same length, so code that pairs them by index must compare their counts.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _taskid = new global::System.Collections.Generic.List<int>();
		
		private readonly global::System.Collections.Generic.List<int> _process = new global::System.Collections.Generic.List<int>();
		
		private PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return this._id1; }
			set { this._id1 = value; }
		}
		private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return this._id2; }
			set { this._id2 = value; }
		}
		/// <summary>
		/// These values are not packed, so each element carries its own tag. The list [5, 7] is
		/// written as 0x18 0x05 0x18 0x07.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name = "taskid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> taskid
		{
			get { return this._taskid; }
		}
		/// <summary>
		/// Uses the same unpacked encoding as taskid, under tag 4 (tag byte 0x20).
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name = "process", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> process
		{
			get { return this._process; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
	
	/// <summary>
	/// Sends one required int32 task id under tag 3. This is the same layout as
	/// CS_PacketInviteMaskListReq's page, so the bytes alone do not show which message was meant.
	/// </summary>
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = "CS_PacketInviteMaskTaskGetReq")]
	public class CS_PacketInviteMaskTaskGetReq : global::ProtoBuf.IExtensible
	{
		
		private PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return this._id1; }
			set { this._id1 = value; }
		}
		private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return this._id2; }
			set { this._id2 = value; }
		}
		private Int32 _taskid;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "taskid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Int32 taskid
		{
			get { return this._taskid; }
			set { this._taskid = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
	
}
