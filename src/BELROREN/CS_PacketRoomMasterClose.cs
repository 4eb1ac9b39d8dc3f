/*
 * Defines protobuf-net message contracts for request/response packets in the BELROREN namespace.
 * Every class starts with the same two required header fields, id1 (PacketID) at tag 1 and id2
 * (PacketID2) at tag 2, followed by its own payload fields at tags 3 and up. Serialization matches
 * fields by tag number, not by property name. Each class also keeps an extension object that holds
 * undeclared fields, so they survive a read-then-write pass.
 */
using System;

using System.ComponentModel;
using ProtoBuf;

namespace BELROREN
{
	/// <summary>
	/// Carries only the two header fields. Its wire identity is tags 1 and 2, so renumbering either
	/// tag breaks compatibility with peers that use the old layout.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketRoomMasterCloseReq")]
	public class CS_PacketRoomMasterCloseReq : global::ProtoBuf.IExtensible
	{
		private PacketID _id1;
		/// <summary>
		/// IsRequired makes protobuf-net write this enum even when it holds its default value.
		/// TwosComplement encodes it as a plain varint, so a value of 3 takes one byte, while a
		/// negative value would take ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
	
		/// <summary>
		/// The second header field follows the same rules as id1 but uses its own enum type at tag
		/// 2.
		/// </summary>
		private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		/// <summary>
		/// Filled with fields read from the wire whose tags this class does not declare. It stays
		/// null until the extension mechanism asks for it with createIfMissing set.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Passes the field by ref so the Extensible helper can allocate and store the extension
		/// object on first demand, rather than returning a throwaway copy.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}

namespace BELROREN
{

	/// <summary>
	/// Same layout as the request above: header fields only, with no result payload.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketRoomMasterCloseRes")]
	public class CS_PacketRoomMasterCloseRes : global::ProtoBuf.IExtensible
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

}

namespace BELROREN
{

	/// <summary>
	/// Another request made of only the two header fields.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketBlesscostReq")]
	public class CS_PacketBlesscostReq : global::ProtoBuf.IExtensible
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

}

namespace BELROREN
{

	/// <summary>
	/// Unlike the request, this response adds a required integer payload at tag 3.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketBlesscostRes")]
	public class CS_PacketBlesscostRes : global::ProtoBuf.IExtensible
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
	
		private int _blesscost;
		/// <summary>
		/// A plain varint, not ZigZag, so a cost of 250 takes two bytes on the wire, while -1 would
		/// take ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"blesscost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int blesscost
		{
			get { return _blesscost; }
			set { _blesscost = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}

namespace BELROREN
{

	/// <summary>
	/// Holds only the two header fields, like the other header-only requests here.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketPhotosMediasUpdateReq")]
	public class CS_PacketPhotosMediasUpdateReq : global::ProtoBuf.IExtensible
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

}

namespace BELROREN
{

	/// <summary>
	/// Adds a required byte payload at tag 3 after the header fields.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketSdkBalanceReq")]
	public class CS_PacketSdkBalanceReq : global::ProtoBuf.IExtensible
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
	
		private byte[] _json;
		/// <summary>
		/// Sent as opaque length-delimited bytes rather than a string, so the serializer does no
		/// text conversion. Callers must encode and decode the JSON content themselves.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"json", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public byte[] json
		{
			get { return _json; }
			set { _json = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}

namespace BELROREN
{

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketSdkBalanceRes")]
	public class CS_PacketSdkBalanceRes : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Starts cpid at an empty string so that a newly built object already equals its
		/// DefaultValue(""). When a received message lacks tag 4, cpid therefore reads as "" rather
		/// than null.
		/// </summary>
		public CS_PacketSdkBalanceRes() {
		this.cpid = string.Empty;
		}
		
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
	
		private bool _btransferred;
		/// <summary>
		/// Bools use Default format, a one-byte varint of 0 or 1. Because the field is required, it
		/// is written even when false.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"btransferred", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool btransferred
		{
			get { return _btransferred; }
			set { _btransferred = value; }
		}
	
		private string _cpid;
		/// <summary>
		/// Optional with a default of "": protobuf-net skips writing tag 4 when cpid equals "". The
		/// DefaultValue attribute and the constructor must stay in step, or an empty value would be
		/// written or read back inconsistently.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"cpid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string cpid
		{
			get { return _cpid; }
			set { _cpid = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}

namespace BELROREN
{

	/// <summary>
	/// Two required integer payload fields follow the header, at tags 3 and 4.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketHongbaoSendReq")]
	public class CS_PacketHongbaoSendReq : global::ProtoBuf.IExtensible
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
	
		private int _mcash;
		/// <summary>
		/// Encoded as a signed varint. Since the field is required, a value of 0 is still written
		/// as a tag byte plus one zero byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"mcash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int mcash
		{
			get { return _mcash; }
			set { _mcash = value; }
		}
	
		private int _cnt;
		/// <summary>
		/// Carried at tag 4. The serializer puts no range check on it, so a zero or negative value
		/// reaches the receiver unchanged.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int cnt
		{
			get { return _cnt; }
			set { _cnt = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
