/*
 * Declares protobuf-net message contracts, each a plain data class whose properties map to
 * numbered wire fields. Every class starts with the same two fields, id1 and id2, as tags 1 and 2,
 * and adds its own fields from tag 3 on. protobuf-net creates each object through the public
 * parameterless constructor and then assigns the decoded fields through the setters; serializing
 * reads the getters. Each class keeps a private extension object, so fields with tags it does not
 * declare survive a read-and-write round trip.
 */
namespace BELROREN {
	/// <summary>
	/// The wire bytes carry only tag numbers, not the Name strings. Renaming a class or property
	/// leaves the encoding unchanged, but changing a tag number breaks compatibility with peers.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"CS_PacketRoomGetUdpAddrRes")]
	[global::System.Serializable]
	public class CS_PacketRoomGetUdpAddrRes : global::ProtoBuf.IExtensible {
		/// <summary>
		/// protobuf-net needs this parameterless constructor to build the instance before it
		/// assigns decoded fields.
		/// </summary>
		public CS_PacketRoomGetUdpAddrRes() {}

		private PacketID _id1;
		/// <summary>
		/// IsRequired makes the field be written even when it holds its default, so an id1 of zero
		/// still appears on the wire under key 0x08.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1 {
			get { return _id1; }
			set { _id1 = value; }
		}
		private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2 {
			get { return _id2; }
			set { _id2 = value; }
		}
		private string _ip;
		/// <summary>
		/// The string is sent length-delimited as UTF-8: key byte 0x1A (tag 3, wire type 2), then
		/// the byte length, then the bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"ip", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string ip {
			get { return _ip; }
			set { _ip = value; }
		}
		private int _port;
		/// <summary>
		/// TwosComplement writes the int as a plain varint, low seven bits first. Port 7777 is 60 *
		/// 128 + 97, so it becomes key 0x20, then 0xE1 (97 with the continuation bit set), then
		/// 0x3C (60). A negative value takes ten bytes in this format.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"port", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int port {
			get { return _port; }
			set { _port = value; }
		}
		/// <summary>
		/// Holds input fields whose tags this class does not declare. It stays null until
		/// protobuf-net asks for it with createIfMissing set.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			// The helper writes through the ref argument, so the store is created at most once and
			// reused on later calls.
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Has only the two shared header fields. An encoded instance holds tags 1 and 2, plus whatever
	/// the extension object carries.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"CS_PacketRoomPraiseReq")]
	[global::System.Serializable]
	public class CS_PacketRoomPraiseReq : global::ProtoBuf.IExtensible {
		public CS_PacketRoomPraiseReq() {}

		private PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1 {
			get { return _id1; }
			set { _id1 = value; }
		}
		private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2 {
			get { return _id2; }
			set { _id2 = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[global::ProtoBuf.ProtoContract(Name = @"CS_PacketRoomPraiseRes")]
	[global::System.Serializable]
	public class CS_PacketRoomPraiseRes : global::ProtoBuf.IExtensible {
		public CS_PacketRoomPraiseRes() {}

		private PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1 {
			get { return _id1; }
			set { _id1 = value; }
		}
		private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2 {
			get { return _id2; }
			set { _id2 = value; }
		}
		/// <summary>
		/// res is written as a varint, like the ids, under key 0x18.
		/// </summary>
		private ret_error_code _res;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ret_error_code res {
			get { return _res; }
			set { _res = value; }
		}
		private int _slot;
		/// <summary>
		/// slot is tag 4 with key 0x20. Because it is required, a slot of 0 is still sent rather
		/// than left out.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int slot {
			get { return _slot; }
			set { _slot = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Has the same layout as CS_PacketRoomPraiseReq. For equal id1 and id2 values the two classes
	/// encode to identical bytes, so telling them apart depends on those ids or on the type the
	/// caller decodes into.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"CS_PacketRoomNegativeReq")]
	[global::System.Serializable]
	public class CS_PacketRoomNegativeReq : global::ProtoBuf.IExtensible {
		public CS_PacketRoomNegativeReq() {}

		private PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1 {
			get { return _id1; }
			set { _id1 = value; }
		}
		private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2 {
			get { return _id2; }
			set { _id2 = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Matches CS_PacketRoomPraiseRes field for field, with the same tags and formats. Bytes from
	/// either class decode into the other without error.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"CS_PacketRoomNegativeRes")]
	[global::System.Serializable]
	public class CS_PacketRoomNegativeRes : global::ProtoBuf.IExtensible {
		public CS_PacketRoomNegativeRes() {}

		private PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1 {
			get { return _id1; }
			set { _id1 = value; }
		}
		private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2 {
			get { return _id2; }
			set { _id2 = value; }
		}
		private ret_error_code _res;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ret_error_code res {
			get { return _res; }
			set { _res = value; }
		}
		private int _slot;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int slot {
			get { return _slot; }
			set { _slot = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[global::ProtoBuf.ProtoContract(Name = @"CS_PacketDeleteRoomRes")]
	[global::System.Serializable]
	public class CS_PacketDeleteRoomRes : global::ProtoBuf.IExtensible {
		public CS_PacketDeleteRoomRes() {}

		private PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1 {
			get { return _id1; }
			set { _id1 = value; }
		}
		private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2 {
			get { return _id2; }
			set { _id2 = value; }
		}
		private int _roomno;
		/// <summary>
		/// roomno is tag 3, a varint under key 0x18. Room number 300 encodes as 0x18 0xAC 0x02,
		/// since 300 = 2 * 128 + 44.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"roomno", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int roomno {
			get { return _roomno; }
			set { _roomno = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[global::ProtoBuf.ProtoContract(Name = @"CS_PacketEnterUserRes")]
	[global::System.Serializable]
	public class CS_PacketEnterUserRes : global::ProtoBuf.IExtensible {
		public CS_PacketEnterUserRes() {}

		private PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1 {
			get { return _id1; }
			set { _id1 = value; }
		}
		private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2 {
			get { return _id2; }
			set { _id2 = value; }
		}
		private PacketBaseInfo _baseinfo;
		/// <summary>
		/// baseinfo is a nested message, written length-delimited under key 0x1A. The length prefix
		/// counts the encoded bytes of PacketBaseInfo's own fields.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"baseinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public PacketBaseInfo baseinfo {
			get { return _baseinfo; }
			set { _baseinfo = value; }
		}
		private PacketGuildInfo _guildinfo;
		/// <summary>
		/// guildinfo follows baseinfo as a second length-delimited sub-message under key 0x22 (tag
		/// 4, wire type 2).
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"guildinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public PacketGuildInfo guildinfo {
			get { return _guildinfo; }
			set { _guildinfo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[global::ProtoBuf.ProtoContract(Name = @"CS_PacketLeaveUserRes")]
	[global::System.Serializable]
	public class CS_PacketLeaveUserRes : global::ProtoBuf.IExtensible {
		public CS_PacketLeaveUserRes() {}

		private PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1 {
			get { return _id1; }
			set { _id1 = value; }
		}
		private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2 {
			get { return _id2; }
			set { _id2 = value; }
		}
		private int _usersn;
		/// <summary>
		/// usersn is a varint under key 0x18. Values from 0 to 127 take a single byte after the
		/// key.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int usersn {
			get { return _usersn; }
			set { _usersn = value; }
		}
		private string _nick;
		/// <summary>
		/// nick uses key 0x22 and UTF-8 encoding, so its length prefix counts bytes, not
		/// characters. A character outside ASCII adds more than one byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string nick {
			get { return _nick; }
			set { _nick = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
