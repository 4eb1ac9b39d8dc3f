/*
 * Defines protobuf-net message contracts for the request and response packets of a karaoke room:
 * toggling a display, fetching a song list, operating on a slot and changing the master. Every
 * message carries the required id1 and id2 at tags 1 and 2. Each message keeps fields with tags it
 * does not declare in a lazily created extension object, so they survive a read followed by a
 * rewrite. The slot and master responses add a required res at tag 3 and make the int fields after
 * it optional with a zero default.
 */
namespace BELROREN {
	#region enum
	#endregion

	#region class
	/// <summary>
	/// Request whose four fields are all required, so protobuf-net always writes them, including an
	/// open of false or a ktvpos of zero.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketOperateDisplayReq")]
	public class CS_PacketOperateDisplayReq : global::ProtoBuf.IExtensible {
		private PacketID _id1;
		private PacketID2 _id2;
		private EPOS _ktvpos;
		private bool _open;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1 { get { return _id1; } set { _id1 = value; } }
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2 { get { return _id2; } set { _id2 = value; } }
		/// <summary>
		/// TwosComplement writes the EPOS value as a plain varint of its underlying integer, so a
		/// small non-negative value takes one byte and a negative one takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ktvpos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public EPOS ktvpos { get { return _ktvpos; } set { _ktvpos = value; } }
		/// <summary>
		/// DataFormat.Default for a bool writes a one-byte varint, 0 or 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"open", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool open { get { return _open; } set { _open = value; } }
		/// <summary>
		/// Holds incoming fields whose tags this contract does not declare, so they are written
		/// back when the message is serialized again; stays null until protobuf-net asks with
		/// createIfMissing true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Implemented explicitly, so the extension hook is reachable only through an IExtensible
		/// reference and stays off the public surface of the message.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Uses the same tags, names and formats as CS_PacketOperateDisplayReq, so the two are
	/// wire-compatible: bytes written from one deserialize as the other with identical values.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketOperateDisplayRes")]
	public class CS_PacketOperateDisplayRes : global::ProtoBuf.IExtensible {
		private PacketID _id1;
		private PacketID2 _id2;
		private EPOS _ktvpos;
		private bool _open;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1 { get { return _id1; } set { _id1 = value; } }
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2 { get { return _id2; } set { _id2 = value; } }
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ktvpos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public EPOS ktvpos { get { return _ktvpos; } set { _ktvpos = value; } }
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"open", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool open { get { return _open; } set { _open = value; } }
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Request with only the two id fields; their tag numbers and formats match those of every
	/// other message in this namespace.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketRoomSonglistReq")]
	public class CS_PacketRoomSonglistReq : global::ProtoBuf.IExtensible {
		private PacketID _id1;
		private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1 { get { return _id1; } set { _id1 = value; } }
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2 { get { return _id2; } set { _id2 = value; } }
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketRoomSonglistRes")]
	public class CS_PacketRoomSonglistRes : global::ProtoBuf.IExtensible {
		private PacketID _id1;
		private PacketID2 _id2;
		/// <summary>
		/// Readonly and created with the instance, so usersn is never null; an empty list means the
		/// field was absent or carried no elements.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _usersn = new global::System.Collections.Generic.List<int>();
		private readonly global::System.Collections.Generic.List<int> _musicid = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1 { get { return _id1; } set { _id1 = value; } }
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2 { get { return _id2; } set { _id2 = value; } }
		/// <summary>
		/// Without IsPacked, each element is written with its own tag 3 key, so a list of 5 and 7
		/// costs two key bytes plus two value bytes. With no setter, protobuf-net adds decoded
		/// values to this existing list, so deserializing into an instance that already holds items
		/// keeps them.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> usersn {
			get {
				return _usersn;
			}
		}

		/// <summary>
		/// Filled independently of usersn; the class keeps no link between the two lists, so any
		/// pairing by index is up to the code that fills and reads them.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"musicid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> musicid {
			get {
				return _musicid;
			}
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// slot and operate are plain ints with no range check here; as required fields they are
	/// written even when zero.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketOperateSlotReq")]
	public class CS_PacketOperateSlotReq : global::ProtoBuf.IExtensible {
		private PacketID _id1;
		private PacketID2 _id2;
		private int _slot;
		private int _operate;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1 { get { return _id1; } set { _id1 = value; } }
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2 { get { return _id2; } set { _id2 = value; } }
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int slot { get { return _slot; } set { _slot = value; } }
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int operate { get { return _operate; } set { _operate = value; } }
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// res takes tag 3, so slot and operate sit at tags 4 and 5 and do not line up with the
	/// request's tags 3 and 4. Code that copies fields by tag number between the two would pair the
	/// request's slot with res.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketOperateSlotRes")]
	public class CS_PacketOperateSlotRes : global::ProtoBuf.IExtensible {
		private PacketID _id1;
		private PacketID2 _id2;
		private ret_error_code _res;
		/// <summary>
		/// Optional with DefaultValue 0: protobuf-net skips writing slot when it equals 0, and a
		/// missing field reads back as 0, so a zero slot and an absent one look the same to the
		/// receiver.
		/// </summary>
		private int _slot = default(int);
		private int _operate = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1 { get { return _id1; } set { _id1 = value; } }
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2 { get { return _id2; } set { _id2 = value; } }
		/// <summary>
		/// Required, so a result code is always present even when its value is the enum's zero
		/// member.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ret_error_code res { get { return _res; } set { _res = value; } }
		[global::System.ComponentModel.DefaultValue(default(int)), global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int slot { get { return _slot; } set { _slot = value; } }
		/// <summary>
		/// Same zero-default rule as slot: an operate of 0 is not written and an absent operate
		/// reads as 0.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int)), global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"operate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int operate { get { return _operate; } set { _operate = value; } }
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Beyond the ids it carries only slot, which is required and therefore written even when it is
	/// 0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketChangeMasterReq")]
	public class CS_PacketChangeMasterReq : global::ProtoBuf.IExtensible {
		private PacketID _id1;
		private PacketID2 _id2;
		private int _slot;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1 { get { return _id1; } set { _id1 = value; } }
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2 { get { return _id2; } set { _id2 = value; } }
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int slot { get { return _slot; } set { _slot = value; } }
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Follows the slot response layout: a required res at tag 3, then an optional slot at tag 4
	/// that defaults to 0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketChangeMasterRes")]
	public class CS_PacketChangeMasterRes : global::ProtoBuf.IExtensible {
		private PacketID _id1;
		private PacketID2 _id2;
		private ret_error_code _res;
		private int _slot = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1 { get { return _id1; } set { _id1 = value; } }
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2 { get { return _id2; } set { _id2 = value; } }
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ret_error_code res { get { return _res; } set { _res = value; } }
		/// <summary>
		/// As in CS_PacketOperateSlotRes, a slot of 0 is left off the wire and an absent slot reads
		/// as 0, so a receiver cannot tell the two apart.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int)), global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int slot { get { return _slot; } set { _slot = value; } }
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	#endregion
}
