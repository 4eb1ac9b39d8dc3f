/*
 * Defines the protobuf-net wire contracts for guild request and response packets, with one class
 * per message. All nine classes carry a PacketID at tag 1 and a PacketID2 at tag 2, followed by
 * message-specific fields. Request classes carry only identifiers or a target value, while
 * response classes add a ret_error_code or data payloads. The classes hold no logic; protobuf-net
 * reads and writes them through the ProtoMember attributes, and each class keeps unknown fields
 * through its IExtensible extension object.
 */
namespace BELROREN
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	/// <summary>
	/// Response to a guild accept action. It echoes the target value and the accept flag beside the
	/// result code, so the receiver can match the outcome without keeping the original request.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketGuildAcpRes")]
	public class CS_PacketGuildAcpRes : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// Tag numbers, not declaration order, define the wire layout. Changing a tag number or
		/// type breaks compatibility with any peer built from the older contract.
		/// </summary>
		private PacketID _id1;
		/// <summary>
		/// IsRequired = true makes the serializer write this field even when it holds the default
		/// enum value, so it is always present on the wire.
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
		/// <summary>
		/// The enum is sent as a TwosComplement varint. Negative enum values would therefore cost
		/// ten bytes on the wire, while small non-negative ones fit in one.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get { return _res; }
			set { _res = value; }
		}
		private int _targetsn;
		/// <summary>
		/// With field number 4 and varint wire type 0, the key byte is 4&lt;&lt;3|0 = 0x20, so
		/// targetsn = 5 is written as the bytes 0x20 0x05.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"targetsn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int targetsn
		{
			get { return _targetsn; }
			set { _targetsn = value; }
		}
		private bool _acp;
		/// <summary>
		/// A bool is written as a varint 0 or 1 under key 5&lt;&lt;3 = 0x28, so acp = true becomes
		/// 0x28 0x01. Because it is required, false is also written, as 0x28 0x00.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"acp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool acp
		{
			get { return _acp; }
			set { _acp = value; }
		}
		/// <summary>
		/// Starts null and is created only when protobuf-net asks with createIfMissing true,
		/// typically when a message has fields this contract does not know. Those fields are kept
		/// there so they survive a read and rewrite.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Implemented explicitly, so the method is reachable only through an IExtensible
		/// reference, and it passes the field by ref so the library can assign the lazily created
		/// extension.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Request to remove a guild member. Here targetsn sits at tag 3, not 4 as in the accept
	/// response, so key bytes differ: 3&lt;&lt;3 = 0x18.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketGuildKickReq")]
	public class CS_PacketGuildKickReq : global::ProtoBuf.IExtensible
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
		private int _targetsn;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"targetsn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int targetsn
		{
			get { return _targetsn; }
			set { _targetsn = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Result of a kick request. It carries only the result code and does not echo the target, so a
	/// caller that needs the target must keep it from the request.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketGuildKickRes")]
	public class CS_PacketGuildKickRes : global::ProtoBuf.IExtensible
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
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Quit request holding only the two identifier fields. The player being acted on is not in the
	/// message body.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketGuildQuitReq")]
	public class CS_PacketGuildQuitReq : global::ProtoBuf.IExtensible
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
	/// Result of a quit request. It has the same three fields as the kick response, but the
	/// distinct contract name keeps the two message types apart.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketGuildQuitRes")]
	public class CS_PacketGuildQuitRes : global::ProtoBuf.IExtensible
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
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Guild list request with no filter or paging fields, so every request of this type looks the
	/// same apart from its identifiers.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketGuildListReq")]
	public class CS_PacketGuildListReq : global::ProtoBuf.IExtensible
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
	/// Guild list response. Its payload is a repeated field of GuildLiteInfo entries rather than a
	/// single object.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketGuildListRes")]
	public class CS_PacketGuildListRes : global::ProtoBuf.IExtensible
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
		/// The list is created once and never replaced. protobuf-net fills it during
		/// deserialization, and senders add entries to it through the getter because there is no
		/// setter.
		/// </summary>
		private readonly List<GuildLiteInfo> _guildinfo = new List<GuildLiteInfo>();
		/// <summary>
		/// As a repeated field it has no IsRequired flag. An empty list writes no tag 3 entries at
		/// all and reads back as an empty list, never null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"guildinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<GuildLiteInfo> guildinfo
		{
			get { return _guildinfo; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Requests details for one guild by its guildid, sent at tag 3 as a TwosComplement varint.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketGuildInfoReq")]
	public class CS_PacketGuildInfoReq : global::ProtoBuf.IExtensible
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
		private int _guildid;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"guildid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guildid
		{
			get { return _guildid; }
			set { _guildid = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Detail response for a single guild. It carries no result code, so an absent guildinfo is the
	/// only way the payload can signal that no details were returned.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketGuildInfoRes")]
	public class CS_PacketGuildInfoRes : global::ProtoBuf.IExtensible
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
		/// Null is the default. Readers must check for null before use, because a message without
		/// tag 3 leaves this field null after deserialization.
		/// </summary>
		private GuildInfoDetail _guildinfo = null;
		/// <summary>
		/// IsRequired = false together with DefaultValue(null) means a null guildinfo is skipped
		/// entirely when writing. When present, it is written as a length-prefixed nested message.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"guildinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public GuildInfoDetail guildinfo
		{
			get { return _guildinfo; }
			set { _guildinfo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
