/*
 * Declares protobuf-net message contracts that pair PacketID and PacketID2 values with payloads of
 * ints, result codes and lists. Every class puts id1 at tag 1 and id2 at tag 2, and numbers its
 * remaining members from 3 upward. Scalar members have get/set properties. List members are
 * read-only, pre-allocated fields exposed through getter-only properties, so callers and the
 * deserializer add items to the existing instance. Each class keeps an extension object so that
 * fields it does not declare can be held on the instance.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace BELROREN
{
	/// <summary>
	/// The contract name is used only for schema generation; the encoded bytes carry tag numbers
	/// alone, so a receiver must already know which class to decode into.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"CS_PacketBabyAvatarRes")]
	public class CS_PacketBabyAvatarRes : IExtensible
	{
		/// <summary>
		/// Tags 1 and 2 hold these two values in every class in this file, and each is encoded as a
		/// varint of its enum value.
		/// </summary>
		private PacketID _id1;
		private PacketID2 _id2;
		/// <summary>
		/// A result code is carried at tag 3, which pushes babyid to 4 and the lists to 5 and 6.
		/// </summary>
		private ret_error_code _res;
		private int _babyid;
		/// <summary>
		/// Because the field is readonly and initialised, the list is never null; protobuf-net
		/// fills a getter-only list by calling Add on it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _itemcode = new global::System.Collections.Generic.List<int>();
		private readonly global::System.Collections.Generic.List<BabyAvatar> _babyavatar = new global::System.Collections.Generic.List<BabyAvatar>();
		/// <summary>
		/// Stays null until protobuf-net asks for it with createIfMissing set to true.
		/// </summary>
		private IExtension extensionObject;
/// <summary>
/// IsRequired makes protobuf-net write the field even when it holds the default zero; without it a
/// zero value would be omitted.
/// </summary>
[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value;}
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value;}
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get { return _res; }
			set { _res = value;}
		}
		/// <summary>
		/// TwosComplement writes the int as a varint: babyid = 300 becomes key 0x20 (tag 4, wire
		/// type 0) followed by 0xAC 0x02.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"babyid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int babyid
		{
			get { return _babyid; }
			set { _babyid = value;}
		}
		
		/// <summary>
		/// Without IsPacked each element gets its own key, so itemcode [5, 7] encodes as 0x28 0x05
		/// 0x28 0x07. An empty list writes nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, Name=@"itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> itemcode
		{
			get { return _itemcode;}
		}
		
		/// <summary>
		/// Each BabyAvatar is written as a nested, length-prefixed message under key 0x32 (tag 6,
		/// wire type 2), repeated once per element.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, Name=@"babyavatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<BabyAvatar> babyavatar
		{
			get { return _babyavatar;}
		}
		/// <summary>
		/// Delegates to Extensible so that unknown fields read from the wire are held in
		/// extensionObject rather than dropped.
		/// </summary>
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, ProtoContract(Name = @"CS_PacketBabyAvatarBuyReq")]
	public class CS_PacketBabyAvatarBuyReq : IExtensible
	{
		private PacketID _id1;
		private PacketID2 _id2;
		/// <summary>
		/// With no result code in this class, the pid list sits at tag 3.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _pid = new global::System.Collections.Generic.List<int>();
		private IExtension extensionObject;
[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value;}
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value;}
		}
		
		/// <summary>
		/// Tag numbers belong to each class on its own: pid is 3 here but 4 in
		/// CS_PacketBabyAvatarBuyRes. Renumbering either one breaks decoding by any peer still
		/// using the old number.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> pid
		{
			get { return _pid;}
		}
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, ProtoContract(Name = @"CS_PacketBabyAvatarBuyRes")]
	public class CS_PacketBabyAvatarBuyRes : IExtensible
	{
		private PacketID _id1;
		private PacketID2 _id2;
		/// <summary>
		/// The result code at tag 3 is the reason pid moves to tag 4 in this class.
		/// </summary>
		private ret_error_code _res;
		private readonly global::System.Collections.Generic.List<int> _pid = new global::System.Collections.Generic.List<int>();
		private IExtension extensionObject;
[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value;}
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value;}
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get { return _res; }
			set { _res = value;}
		}
		
		/// <summary>
		/// When merging into an instance that already holds items, protobuf-net appends the decoded
		/// values, so reuse an instance only after clearing pid.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> pid
		{
			get { return _pid;}
		}
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, ProtoContract(Name = @"CS_PacketFireReq")]
	public class CS_PacketFireReq : IExtensible
	{
		private PacketID _id1;
		private PacketID2 _id2;
		/// <summary>
		/// Both ints here are required, so a zero matchid is still written, as key 0x18 and then
		/// 0x00.
		/// </summary>
		private int _matchid;
		private int _pos;
		private IExtension extensionObject;
[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value;}
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value;}
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"matchid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int matchid
		{
			get { return _matchid; }
			set { _matchid = value;}
		}
		/// <summary>
		/// TwosComplement sign-extends negatives to 64 bits, so pos = -1 takes key 0x20 plus ten
		/// bytes, against one byte for small positive values.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pos
		{
			get { return _pos; }
			set { _pos = value;}
		}
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, ProtoContract(Name = @"CS_PacketBudaowenReq")]
	public class CS_PacketBudaowenReq : IExtensible
	{
		private PacketID _id1;
		private PacketID2 _id2;
		/// <summary>
		/// The only payload besides the two ids is this single int, written at tag 3.
		/// </summary>
		private int _idx;
		private IExtension extensionObject;
[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value;}
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value;}
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int idx
		{
			get { return _idx; }
			set { _idx = value;}
		}
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// This class carries only the two ids, so its encoded body is just tags 1 and 2.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"CS_PacketPicTaskInfoReq")]
	public class CS_PacketPicTaskInfoReq : IExtensible
	{
		private PacketID _id1;
		private PacketID2 _id2;
		private IExtension extensionObject;
[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value;}
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value;}
		}
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, ProtoContract(Name = @"CS_PacketPicTaskInfoRes")]
	public class CS_PacketPicTaskInfoRes : IExtensible
	{
		private PacketID _id1;
		private PacketID2 _id2;
		/// <summary>
		/// Holds repeated ints at tag 3, unpacked, with one key per element.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _completeid = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// Although it is declared between the two lists, todaycnt is encoded at tag 4.
		/// Protobuf-net orders output by tag number, not by declaration order.
		/// </summary>
		private int _todaycnt;
		private readonly global::System.Collections.Generic.List<PicTaskProcess> _taskprocess = new global::System.Collections.Generic.List<PicTaskProcess>();
		private IExtension extensionObject;
[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value;}
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value;}
		}
		
		[global::ProtoBuf.ProtoMember(3, Name=@"completeid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> completeid
		{
			get { return _completeid;}
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"todaycnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int todaycnt
		{
			get { return _todaycnt; }
			set { _todaycnt = value;}
		}
		
		/// <summary>
		/// Each PicTaskProcess is written as a length-delimited nested message under key 0x2A (tag
		/// 5, wire type 2).
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, Name=@"taskprocess", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<PicTaskProcess> taskprocess
		{
			get { return _taskprocess;}
		}
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, ProtoContract(Name = @"CS_PacketPicTaskGetReq")]
	public class CS_PacketPicTaskGetReq : IExtensible
	{
		private PacketID _id1;
		private PacketID2 _id2;
		/// <summary>
		/// The taskid at tag 3 is required, so it is written even when zero.
		/// </summary>
		private int _taskid;
		private IExtension extensionObject;
[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value;}
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value;}
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"taskid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int taskid
		{
			get { return _taskid; }
			set { _taskid = value;}
		}
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
