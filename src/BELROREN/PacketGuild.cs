/*
 * Defines protobuf-net message contracts for a guild icon request and response, a guild member
 * chat request and response, and a private chat request. Each class stores one private field per
 * wire member and exposes it through a plain property whose ProtoMember tag fixes its place on the
 * wire. Every message starts with id1 and id2 as tags 1 and 2, and its payload uses the tags after
 * those. Each class also keeps an extension object, so fields it does not declare survive a round
 * trip through it.
 */
using System;
using ProtoBuf;

namespace BELROREN
{
	#region CREATE

	/// <summary>
	/// Request message with the two packet ids and guildicon as tag 3.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "CS_PacketGuildIconProcessReq")]
	public class CS_PacketGuildIconProcessReq : IExtensible
	{
		private PacketID _id1;
		private PacketID2 _id2;
		private int _guildicon;
		private IExtension extensionObject;

		public CS_PacketGuildIconProcessReq() { }

		/// <summary>
		/// IsRequired makes protobuf-net write this member even when it holds its default value, so
		/// the peer always receives tags 1 and 2. TwosComplement encodes the value as a plain
		/// varint, where a negative number takes ten bytes.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}

		[ProtoMember(2, IsRequired = true, Name = "id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}

		[ProtoMember(3, IsRequired = true, Name = "guildicon", DataFormat = DataFormat.TwosComplement)]
		public int guildicon
		{
			get { return _guildicon; }
			set { _guildicon = value; }
		}

		/// <summary>
		/// Explicit IExtensible implementation. Extensible.GetExtensionObject creates the backing
		/// store on first use only when createIfMissing is true, and otherwise may return null.
		/// Unknown tags read from the wire are kept there and written back out on serialization.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Response message that repeats guildicon under the same tag 3 as the request and adds process
	/// as tag 4. The tag numbers, not the property names, must match the peer's schema.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "CS_PacketGuildIconProcessRes")]
	public class CS_PacketGuildIconProcessRes : IExtensible
	{
		private PacketID _id1;
		private PacketID2 _id2;
		private int _guildicon;
		private int _process;
		private IExtension extensionObject;

		public CS_PacketGuildIconProcessRes() { }

		[ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}

		[ProtoMember(2, IsRequired = true, Name = "id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}

		[ProtoMember(3, IsRequired = true, Name = "guildicon", DataFormat = DataFormat.TwosComplement)]
		public int guildicon
		{
			get { return _guildicon; }
			set { _guildicon = value; }
		}

		[ProtoMember(4, IsRequired = true, Name = "process", DataFormat = DataFormat.TwosComplement)]
		public int process
		{
			get { return _process; }
			set { _process = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Request message that has only the two packet ids and no payload.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "CS_PacketChatGuildMemberReq")]
	public class CS_PacketChatGuildMemberReq : IExtensible
	{
		private PacketID _id1;
		private PacketID2 _id2;
		private IExtension extensionObject;

		public CS_PacketChatGuildMemberReq() { }

		[ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}

		[ProtoMember(2, IsRequired = true, Name = "id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Response message that adds totalcnt as tag 3 and onlinecnt as tag 4. Nothing here checks
	/// that one count is within the other.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "CS_PacketChatGuildMemberRes")]
	public class CS_PacketChatGuildMemberRes : IExtensible
	{
		private PacketID _id1;
		private PacketID2 _id2;
		private int _totalcnt;
		private int _onlinecnt;
		private IExtension extensionObject;

		public CS_PacketChatGuildMemberRes() { }

		[ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}

		[ProtoMember(2, IsRequired = true, Name = "id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}

		[ProtoMember(3, IsRequired = true, Name = "totalcnt", DataFormat = DataFormat.TwosComplement)]
		public int totalcnt
		{
			get { return _totalcnt; }
			set { _totalcnt = value; }
		}

		[ProtoMember(4, IsRequired = true, Name = "onlinecnt", DataFormat = DataFormat.TwosComplement)]
		public int onlinecnt
		{
			get { return _onlinecnt; }
			set { _onlinecnt = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Private chat request with targetsn, content and type as tags 3, 4 and 5.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "CS_PacketChatPrivateReq")]
	public class CS_PacketChatPrivateReq : IExtensible
	{
		private PacketID _id1;
		private PacketID2 _id2;
		private int _targetsn;
		private string _content;
		private int _type;
		private IExtension extensionObject;

		public CS_PacketChatPrivateReq() { }

		[ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}

		[ProtoMember(2, IsRequired = true, Name = "id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}

		[ProtoMember(3, IsRequired = true, Name = "targetsn", DataFormat = DataFormat.TwosComplement)]
		public int targetsn
		{
			get { return _targetsn; }
			set { _targetsn = value; }
		}

		/// <summary>
		/// DataFormat.Default for a string gives a length-prefixed UTF-8 field, so its size on the
		/// wire grows with the text.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name = "content", DataFormat = DataFormat.Default)]
		public string content
		{
			get { return _content; }
			set { _content = value; }
		}

		/// <summary>
		/// The type field follows content and uses tag 5. Reordering the properties in this class
		/// does not change the wire format, but renumbering the tags does.
		/// </summary>
		[ProtoMember(5, IsRequired = true, Name = "type", DataFormat = DataFormat.TwosComplement)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	#endregion
}
