/*
 * Defines protobuf-net message contracts exchanged between a phone client, an anchor client, a
 * logic server and a room manager. They cover anchor show slots, pricing, anchor status checks and
 * room social actions. Every class carries the same two required enum headers at tags 1 and 2,
 * followed by its own payload fields. Each class also implements IExtensible, so fields with
 * unknown tags that are read during deserialization are kept in a per-instance extension object
 * and written back out on re-serialization. The classes hold no logic; the attribute tag numbers
 * are the wire contract, so changing a number breaks compatibility with every peer.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using ERROR_CODE = System.Int32;
namespace BELROREN{
	/// <summary>
	/// 手机-> 主播广播显示 req
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"CS_PacketAchorShowRes")]
	[Serializable]
	public partial class CS_PacketAchorShowRes : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net creates the instance through this parameterless constructor and then
		/// assigns each member as its tag is read, so it must stay public and argument-free.
		/// </summary>
		public CS_PacketAchorShowRes() {}
		
		private PacketID _id1;
		/// <summary>
		/// IsRequired makes protobuf-net write this header even when it equals the enum's zero
		/// value, so the field is on the wire in every message. TwosComplement encodes the enum's
		/// integer value as a plain varint.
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
		private int _slot;
		/// <summary>
		/// The slot is encoded as key byte 0x18 (field 3 shifted left by 3, wire type 0) followed
		/// by the varint, so slot = 5 becomes 0x18 0x05. Under TwosComplement a negative slot
		/// expands to ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int slot
		{
			get { return _slot; }
			set { _slot = value; }
		}
		private EPOS _pos;
		/// <summary>
		/// The enum value is written as its underlying integer under key 0x20 (field 4, varint). A
		/// negative EPOS member would cost ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public EPOS pos
		{
			get { return _pos; }
			set { _pos = value; }
		}
		/// <summary>
		/// This stays null until protobuf-net meets an unrecognised field or asks for storage.
		/// After that, it holds the unknown data so that a round trip does not drop it.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// The call is delegated to protobuf-net's helper, which allocates the extension object
		/// lazily only when createIfMissing is true. Otherwise it returns the current value, which
		/// can be null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// 手机-> 主播广播消耗 req
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"CS_PacketAchorSetPriceReq")]
	[Serializable]
	public partial class CS_PacketAchorSetPriceReq : global::ProtoBuf.IExtensible
	{
		public CS_PacketAchorSetPriceReq() {}
		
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
		/// The amount is a signed varint under key 0x18. For example, 300 is encoded as 0x18 0xAC
		/// 0x02, while any negative amount takes ten bytes because it is not ZigZag encoded.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"mcash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int mcash
		{
			get { return _mcash; }
			set { _mcash = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// 手机-> 主播广播消耗 res
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"CS_PacketAchorSetPriceRes")]
	[Serializable]
	public partial class CS_PacketAchorSetPriceRes : global::ProtoBuf.IExtensible
	{
		public CS_PacketAchorSetPriceRes() {}
		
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
		/// The response repeats the amount at the same tag 3 as the request, so both messages
		/// decode mcash identically.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"mcash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int mcash
		{
			get { return _mcash; }
			set { _mcash = value; }
		}
		private ret_error_code _res;
		/// <summary>
		/// The result code sits at tag 4 (key 0x20). Because it is required, a zero-valued code is
		/// still serialized rather than omitted.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
	/// 主播-> logic req
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"CS_PacketAmIZhuboReq")]
	[Serializable]
	public partial class CS_PacketAmIZhuboReq : global::ProtoBuf.IExtensible
	{
		public CS_PacketAmIZhuboReq() {}
		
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
	/// 主播-> logic res
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"CS_PacketAmIZhuboRes")]
	[Serializable]
	public partial class CS_PacketAmIZhuboRes : global::ProtoBuf.IExtensible
	{
		public CS_PacketAmIZhuboRes() {}
		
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
		private bool _iszhubo;
		/// <summary>
		/// A bool with DataFormat.Default is encoded as a varint 0 or 1. IsRequired forces even
		/// false onto the wire as 0x18 0x00.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"iszhubo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool iszhubo
		{
			get { return _iszhubo; }
			set { _iszhubo = value; }
		}
		/// <summary>
		/// This field is optional, so protobuf-net skips it while it is null. When it is set, it is
		/// written as key 0x22 (field 4, length-delimited), then the byte length, then the nested
		/// AnchorInfo message. Readers must therefore handle a null value whenever the sender left
		/// it unset.
		/// </summary>
		private AnchorInfo _anchorinfo = null;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"anchorinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public AnchorInfo anchorinfo
		{
			get { return _anchorinfo; }
			set { _anchorinfo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// 和房间管理器通信
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"CS_PacketRoomSnsActionReq")]
	[Serializable]
	public partial class CS_PacketRoomSnsActionReq : global::ProtoBuf.IExtensible
	{
		public CS_PacketRoomSnsActionReq() {}
		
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
		private int _action;
		/// <summary>
		/// The action is carried at tag 3 in the request. The matching response moves action to tag
		/// 4 and puts usersn at tag 3, so the two classes cannot be decoded as each other.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int action
		{
			get { return _action; }
			set { _action = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name=@"CS_PacketRoomSnsActionRes")]
	[Serializable]
	public partial class CS_PacketRoomSnsActionRes : global::ProtoBuf.IExtensible
	{
		public CS_PacketRoomSnsActionRes() {}
		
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
		private int _usersn;
		/// <summary>
		/// usersn takes tag 3 here, which is the slot the request uses for action. protobuf-net
		/// matches by tag, not by name.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int usersn
		{
			get { return _usersn; }
			set { _usersn = value; }
		}
		private int _action;
		/// <summary>
		/// The action is echoed at tag 4 (key 0x20). A sender that puts it at tag 3 would have the
		/// value read as usersn instead.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int action
		{
			get { return _action; }
			set { _action = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
