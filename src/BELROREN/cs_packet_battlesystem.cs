/*
 * Declares the protobuf-net message contracts for the battle system's client/server packets: a
 * rank listing response, request/response pairs for buying times, uploading a replay file and
 * fetching a replay. Each class is a plain data holder that the serializer reads and writes
 * through its properties, using the numeric ProtoMember tags as the wire layout. Every message
 * opens with the same id1/id2 pair at tags 1 and 2, followed by an int id and message-specific
 * fields. Each class also keeps an extension object so fields it does not declare survive a
 * read/write round trip.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace BELROREN
{
	/// <summary>
	/// Response listing per-player rank data for one guild, carried as three separate repeated int
	/// fields rather than as one repeated sub-message.
	/// </summary>
	[SerializableAttribute, ProtoContract(Name = @"CS_PacketBattleRankPlayerRes")]
	public class CS_PacketBattleRankPlayerRes : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The id1/id2 pair at tags 1 and 2 recurs unchanged in every contract here; both are enums
		/// written as varints, and IsRequired makes the serializer emit them even when they hold
		/// their default value.
		/// </summary>
		private  PacketID _id1;
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		private  PacketID2 _id2;
		[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		/// <summary>
		/// TwosComplement encodes ints as plain varints, so small positive values are short (300
		/// takes 2 bytes) while any negative value, such as -1, always takes 10 bytes.
		/// </summary>
		private int _guildid;
		[ProtoMember(3, IsRequired = true, Name=@"guildid", DataFormat = DataFormat.TwosComplement)]
		public int guildid
		{
			get { return _guildid; }
			set { _guildid = value; }
		}
		/// <summary>
		/// The list has no setter and is created with the object, so the deserializer appends into
		/// it; reusing an instance for a second read adds to the entries already present unless the
		/// caller clears it first.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _playersn = new global::System.Collections.Generic.List<int>();
		[ProtoMember(4, Name=@"playersn", DataFormat = DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> playersn
		{
			get { return _playersn; }
		}
	
		private readonly global::System.Collections.Generic.List<int> _score = new global::System.Collections.Generic.List<int>();
		[ProtoMember(5, Name=@"score", DataFormat = DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> score
		{
			get { return _score; }
		}
	
		/// <summary>
		/// The three lists are not packed, so each element goes on the wire with its own tag;
		/// nothing in this class ties their lengths together, so any index pairing between
		/// playersn, score and cnt is up to the code that fills and reads them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _cnt = new global::System.Collections.Generic.List<int>();
		[ProtoMember(6, Name=@"cnt", DataFormat = DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> cnt
		{
			get { return _cnt; }
		}
	
		/// <summary>
		/// Created lazily by GetExtensionObject when createIfMissing is true and otherwise left
		/// null; it holds unknown tags read from the wire so they are written back out on
		/// re-serialization.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}




	/// <summary>
	/// Request carrying only the header pair and an int id.
	/// </summary>
	[SerializableAttribute, ProtoContract(Name = @"CS_PacketBattleBuyTimesReq")]
	public class CS_PacketBattleBuyTimesReq : global::ProtoBuf.IExtensible
	{
		private  PacketID _id1;
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		private  PacketID2 _id2;
		[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		private int _id;
		[ProtoMember(3, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}




	/// <summary>
	/// Mirrors the request's id and adds a result code at tag 4.
	/// </summary>
	[SerializableAttribute, ProtoContract(Name = @"CS_PacketBattleBuyTimesRes")]
	public class CS_PacketBattleBuyTimesRes : global::ProtoBuf.IExtensible
	{
		private  PacketID _id1;
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		private  PacketID2 _id2;
		[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		private int _id;
		[ProtoMember(3, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private ret_error_code _res;
		[ProtoMember(4, IsRequired = true, Name=@"res", DataFormat = DataFormat.TwosComplement)]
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
	/// Sends a replay payload as a length-prefixed byte field at tag 4.
	/// </summary>
	[SerializableAttribute, ProtoContract(Name = @"CS_PacketBattleUploadFileReq")]
	public class CS_PacketBattleUploadFileReq : global::ProtoBuf.IExtensible
	{
		private  PacketID _id1;
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		private  PacketID2 _id2;
		[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		private int _id;
		[ProtoMember(3, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// DataFormat.Default for byte[] writes the array length followed by the raw bytes, with no
		/// per-element encoding.
		/// </summary>
		private byte[] _replay;
		[ProtoMember(4, IsRequired = true, Name=@"replay", DataFormat = DataFormat.Default)]
		public byte[] replay
		{
			get { return _replay; }
			set { _replay = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}




	/// <summary>
	/// Response to the upload request; it has no replay field of its own.
	/// </summary>
	[SerializableAttribute, ProtoContract(Name = @"CS_PacketBattleUploadFileRes")]
	public class CS_PacketBattleUploadFileRes : global::ProtoBuf.IExtensible
	{
		private  PacketID _id1;
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		private  PacketID2 _id2;
		[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		private int _id;
		[ProtoMember(3, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// The result code uses tag 5 while tag 4 is absent from this class, so the wire layout is
		/// tags 1, 2, 3 and 5; a reader for this message must use the same numbering.
		/// </summary>
		private ret_error_code _res;
		[ProtoMember(5, IsRequired = true, Name=@"res", DataFormat = DataFormat.TwosComplement)]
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
	/// Asks for the replay stored for one player, identified by playersn at tag 4 alongside the
	/// shared id.
	/// </summary>
	[SerializableAttribute, ProtoContract(Name = @"CS_PacketBattleReplayReq")]
	public class CS_PacketBattleReplayReq : global::ProtoBuf.IExtensible
	{
		private  PacketID _id1;
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		private  PacketID2 _id2;
		[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		private int _id;
		[ProtoMember(3, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private int _playersn;
		[ProtoMember(4, IsRequired = true, Name=@"playersn", DataFormat = DataFormat.TwosComplement)]
		public int playersn
		{
			get { return _playersn; }
			set { _playersn = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}




	/// <summary>
	/// Echoes the requested id and playersn, adds a result code, and may carry the replay bytes.
	/// </summary>
	[SerializableAttribute, ProtoContract(Name = @"CS_PacketBattleReplayRes")]
	public class CS_PacketBattleReplayRes : global::ProtoBuf.IExtensible
	{
		private  PacketID _id1;
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		private  PacketID2 _id2;
		[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		private int _id;
		[ProtoMember(3, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private int _playersn;
		[ProtoMember(4, IsRequired = true, Name=@"playersn", DataFormat = DataFormat.TwosComplement)]
		public int playersn
		{
			get { return _playersn; }
			set { _playersn = value; }
		}
		private ret_error_code _res;
		[ProtoMember(5, IsRequired = true, Name=@"res", DataFormat = DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get { return _res; }
			set { _res = value; }
		}
		/// <summary>
		/// Unlike the upload request, this field is optional with a null default, so a null array
		/// is left out of the output, and a message read without tag 6 leaves replay null; callers
		/// should check res and null before using it.
		/// </summary>
		private byte[] _replay = null;
		[DefaultValue(null)]
		[ProtoMember(6, IsRequired = false, Name=@"replay", DataFormat = DataFormat.Default)]
		public byte[] replay
		{
			get { return _replay; }
			set { _replay = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}



}
