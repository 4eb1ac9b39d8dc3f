/*
 * Declares protobuf-net message contracts for lottery, lobby-state and activity request and
 * response packets. Every class starts with the same two required fields, id1 (tag 1) and id2 (tag
 * 2), and its own payload follows from tag 3 on. Each class implements IExtensible, so unknown
 * tags read from the wire are kept in a per-instance extension object. The classes hold no logic
 * and share no state; they only map properties to wire tags.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;

namespace BELROREN
{
	/// <summary>
	/// The payload is a single required ret_error_code at tag 3, so this response carries only a
	/// result code after the two header fields.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketLotteryShopRes")]
	public class CS_PacketLotteryShopRes : global::ProtoBuf.IExtensible
	{
		public CS_PacketLotteryShopRes() {}
		
		private PacketID _id1;
		/// <summary>
		/// IsRequired makes the serializer write this field even when it holds the enum's default
		/// value. Reading a message without tag 1 fails with a ProtoException.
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
		private ret_error_code _res;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get { return _res; }
			set { _res = value; }
		}
		/// <summary>
		/// Holds tags that no property matches, so a message read and written again keeps them. It
		/// stays null until GetExtensionObject is called with createIfMissing set to true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketLotteryInfoReq")]
	public class CS_PacketLotteryInfoReq : global::ProtoBuf.IExtensible
	{
		public CS_PacketLotteryInfoReq() {}
		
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
	/// Response with two required ints at tags 3 and 4, followed by two optional repeated fields at
	/// tags 5 and 6.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketLotteryInfoRes")]
	public class CS_PacketLotteryInfoRes : global::ProtoBuf.IExtensible
	{
		public CS_PacketLotteryInfoRes() {}
		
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
		private int _freelottery;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"freelottery", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int freelottery
		{
			get { return _freelottery; }
			set { _freelottery = value; }
		}
		private int _nextfreesec;
		/// <summary>
		/// TwosComplement writes a plain varint, so a negative value here takes ten bytes on the
		/// wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"nextfreesec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nextfreesec
		{
			get { return _nextfreesec; }
			set { _nextfreesec = value; }
		}
		/// <summary>
		/// Only a getter is exposed, so the serializer adds decoded entries into this existing
		/// list. Deserializing into an instance that already holds entries appends to them. The
		/// list is never null and starts empty, and an empty list writes nothing for tag 5.
		/// </summary>
		private readonly global::System.Collections.Generic.List<LotteryLog> _lotterylog = new global::System.Collections.Generic.List<LotteryLog>();
		[global::ProtoBuf.ProtoMember(5, Name=@"lotterylog", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<LotteryLog> lotterylog
		{
			get { return _lotterylog; }
		}

		private readonly global::System.Collections.Generic.List<int> _lotteryid = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// IsPacked is not set, so each int is written as its own tag-6 key and varint. For
		/// example, three ids produce three separate tag-6 entries rather than one length-prefixed
		/// block.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, Name=@"lotteryid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> lotteryid
		{
			get { return _lotteryid; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Request carrying one required bool at tag 3 after the header fields.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketSetInLobbyReq")]
	public class CS_PacketSetInLobbyReq : global::ProtoBuf.IExtensible
	{
		public CS_PacketSetInLobbyReq() {}
		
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
		private bool _inLobby;
		/// <summary>
		/// The bool is encoded as a varint of 0 or 1. Because it is required, false is still
		/// written rather than skipped.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"inLobby", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool inLobby
		{
			get { return _inLobby; }
			set { _inLobby = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Has the same tags and types as CS_PacketSetInLobbyReq, so the two contracts produce
	/// identical bytes for identical values.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketSetInLobbyRes")]
	public class CS_PacketSetInLobbyRes : global::ProtoBuf.IExtensible
	{
		public CS_PacketSetInLobbyRes() {}
		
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
		private bool _inLobby;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"inLobby", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool inLobby
		{
			get { return _inLobby; }
			set { _inLobby = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Carries only the two header fields, so its encoded form is tags 1 and 2 plus any stored
	/// extension data.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketActivityInfoReq")]
	public class CS_PacketActivityInfoReq : global::ProtoBuf.IExtensible
	{
		public CS_PacketActivityInfoReq() {}
		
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
}
