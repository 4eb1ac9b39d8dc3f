/*
 * Defines protobuf-net wire contracts for request and response messages, plus one small data
 * record named ModelExpression. Each message carries the id1 and id2 pair first (tags 1 and 2),
 * then its own payload, and each response adds a ret_error_code at tag 3 ahead of fields echoed
 * from its request. The classes hold no logic; protobuf-net reads the attributes to map properties
 * to field numbers. Every class keeps unrecognised incoming fields in its extension object, so a
 * message can pass through without losing fields this code does not declare.
 */
using System;
using ProtoBuf;

namespace BELROREN
{
	#region Messages
	/// <summary>
	/// Request carrying two avatar ids and an effect id at tags 3 to 5. Peers match fields by tag
	/// number, not by name, so renumbering a member breaks compatibility with any peer built from
	/// the old layout.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketEffectTransferReq")]
	public class CS_PacketEffectTransferReq : global::ProtoBuf.IExtensible
	{
		private  PacketID _id1;
		/// <summary>
		/// IsRequired = true makes protobuf-net write this field even when it holds the default
		/// value, so a zero-valued enum still appears on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = (value);}
		}
		private  PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = (value);}
		}
		private  int _orgavatarid;
		/// <summary>
		/// TwosComplement encodes the int as a plain varint: 5 takes one byte, but any negative
		/// value such as -1 takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"orgavatarid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int orgavatarid
		{
			get { return _orgavatarid; }
			set { _orgavatarid = (value);}
		}
		private  int _effectid;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"effectid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int effectid
		{
			get { return _effectid; }
			set { _effectid = (value);}
		}
		private  int _desavatarid;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"desavatarid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int desavatarid
		{
			get { return _desavatarid; }
			set { _desavatarid = (value);}
		}
		/// <summary>
		/// Holds fields whose tag numbers are not declared in this class, such as a tag 6 sent by a
		/// newer peer; it stays null until an unknown field arrives.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// protobuf-net calls this while reading and writing. With createIfMissing true the shared
		/// helper creates the store on demand; with false it can return null, meaning there is
		/// nothing extra to write.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Response layout differs from the request: res takes tag 3, which moves orgavatarid, effectid
	/// and desavatarid to tags 4 to 6. Code that maps one onto the other must copy by property, not
	/// by tag position.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketEffectTransferRes")]
	public class CS_PacketEffectTransferRes : global::ProtoBuf.IExtensible
	{
		private  PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = (value);}
		}
		private  PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = (value);}
		}
		private  ret_error_code _res;
		/// <summary>
		/// The result code is required, so it is always serialised, including when it holds its
		/// enum's zero value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get { return _res; }
			set { _res = (value);}
		}
		private  int _orgavatarid;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"orgavatarid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int orgavatarid
		{
			get { return _orgavatarid; }
			set { _orgavatarid = (value);}
		}
		private  int _effectid;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"effectid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int effectid
		{
			get { return _effectid; }
			set { _effectid = (value);}
		}
		private  int _desavatarid;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"desavatarid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int desavatarid
		{
			get { return _desavatarid; }
			set { _desavatarid = (value);}
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Request that names a single avatar at tag 3.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketEffectClearReq")]
	public class CS_PacketEffectClearReq : global::ProtoBuf.IExtensible
	{
		private  PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = (value);}
		}
		private  PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = (value);}
		}
		private  int _avatarid;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"avatarid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int avatarid
		{
			get { return _avatarid; }
			set { _avatarid = (value);}
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Response pairing res at tag 3 with the avatar id moved to tag 4.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketEffectClearRes")]
	public class CS_PacketEffectClearRes : global::ProtoBuf.IExtensible
	{
		private  PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = (value);}
		}
		private  PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = (value);}
		}
		private  ret_error_code _res;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get { return _res; }
			set { _res = (value);}
		}
		private  int _avatarid;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"avatarid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int avatarid
		{
			get { return _avatarid; }
			set { _avatarid = (value);}
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Request and response in this pair carry only the id1 and id2 header fields, so the message's
	/// meaning rests entirely on those two values.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketActivityHaopingReq")]
	public class CS_PacketActivityHaopingReq : global::ProtoBuf.IExtensible
	{
		private  PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = (value);}
		}
		private  PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = (value);}
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Response with no result code, unlike the other responses here.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketActivityHaopingRes")]
	public class CS_PacketActivityHaopingRes : global::ProtoBuf.IExtensible
	{
		private  PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = (value);}
		}
		private  PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = (value);}
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Unlike the messages above, every member is optional with a declared default, so protobuf-net
	/// skips writing any member equal to its default.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ModelExpression")]
	public class ModelExpression : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Starting both strings at empty makes them match their DefaultValue(""). A message that
		/// leaves mx or picture out then reads back as "" rather than null, and an unchanged
		/// instance serialises without those fields.
		/// </summary>
		public ModelExpression(){
			mx = global::System.String.Empty;
			picture = global::System.String.Empty;
		}
		
		private int _id;
		/// <summary>
		/// Being optional with default 0, an id of 0 is not written; on reading, an absent id and
		/// an id of 0 cannot be told apart.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _mx;
		/// <summary>
		/// Encoded as a length-prefixed UTF-8 string; an empty string is omitted because it equals
		/// the default.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mx", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string mx
		{
			// The setter accepts null. protobuf-net skips a null string when writing, so the peer
			// reads it back as "" from the constructor.
			get { return _mx; }
			set { _mx = value; }
		}
		private string _picture;
		/// <summary>
		/// Same treatment as mx: optional, written only when it differs from "".
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"picture", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string picture
		{
			get { return _picture; }
			set { _picture = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	#endregion
	
}
