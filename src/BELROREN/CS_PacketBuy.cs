/*
 * Declares protobuf-net message contracts that carry requests and replies between client and
 * server. Every class starts with the same two required identifier enums at tags 1 and 2, and each
 * reply class adds a required ret_error_code result at tag 3. CS_PacketDailyInfoRes instead adds
 * four optional integer counters at tags 3 to 6. CS_PacketGuildNotcieRes and
 * CS_PacketGetPhpSvrInfoReq each carry one more required enum at tag 3. Every class keeps a lazily
 * created extension store, so fields with unknown tags survive a read and rewrite.
 */
namespace BELROREN {
	/// <summary>
	/// DESC:GM修改用户应答
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketModifyUserRes")]
	public class CS_PacketModifyUserRes : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Backing field for tag 1. Wire tags, not C# member order, decide layout, so the numbers
		/// in the attributes must stay stable across both ends.
		/// </summary>
		private PacketID _id1;
		/// <summary>
		/// IsRequired makes protobuf-net write this value even when it equals the enum's default.
		/// TwosComplement sends it as a plain varint: tag 1 gives key byte (1&lt;&lt;3)|0 = 0x08,
		/// and a negative value would take ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		/// <summary>
		/// Second identifier at tag 2, key byte 0x10, sent the same way as id1. Together with id1
		/// it is present in every message class here.
		/// </summary>
		private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		/// <summary>
		/// Result code of the reply. As a required member it is always written, so a receiver
		/// reading an older or partial payload still sees a value, even when that value is the
		/// enum's zero member.
		/// </summary>
		private ret_error_code _res;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get { return _res; }
			set { _res = value; }
		}
		/// <summary>
		/// Holds fields whose tags this class does not declare. It stays null until protobuf-net
		/// asks for it with createIfMissing set.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit interface implementation, so only code holding an IExtensible reference can
		/// call it. The field is passed by ref so the helper can allocate and store the extension
		/// object on first use; with createIfMissing false it may return null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

namespace BELROREN {
	/// <summary>
	/// DESC:日常活动信息请求
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketDailyInfoReq")]
	public class CS_PacketDailyInfoReq : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Request with no payload beyond the two identifiers, so its whole meaning rests on their
		/// values.
		/// </summary>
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
		/// Same extension storage as in every other class here. Unknown tags sent by a newer peer
		/// land here instead of being lost.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

namespace BELROREN {
	/// <summary>
	/// DESC:日常活动信息应答
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketDailyInfoRes")]
	public class CS_PacketDailyInfoRes : global::ProtoBuf.IExtensible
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
		/// The initializer and the DefaultValue attribute below must agree. If the attribute named
		/// another value, a zero would be sent but the stored default would be skipped on write,
		/// and a reader would then keep its initializer instead of the sender's value.
		/// </summary>
		private int _buymoney = default(int);
		/// <summary>
		/// Optional with default 0: protobuf-net omits the field when buymoney is 0, and a reader
		/// then leaves it at 0. With buymoney = 5 it writes key 0x18 ((3&lt;&lt;3)|0) then byte
		/// 0x05.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"buymoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int buymoney
		{
			get { return _buymoney; }
			set { _buymoney = value; }
		}
		/// <summary>
		/// Tag 4, key byte 0x20. It follows the same omit-when-zero rule, so an absent field and an
		/// explicit 0 read back the same.
		/// </summary>
		private int _buyheart = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"buyheart", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int buyheart
		{
			get { return _buyheart; }
			set { _buyheart = value; }
		}
		/// <summary>
		/// Tag 5, key byte 0x28. A negative value is still written, as a ten-byte varint, because
		/// only 0 is skipped.
		/// </summary>
		private int _freelottery = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"freelottery", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int freelottery
		{
			get { return _freelottery; }
			set { _freelottery = value; }
		}
		/// <summary>
		/// Tag 6, key byte 0x30, the last declared tag in this reply. Anything with a higher tag
		/// goes to the extension object.
		/// </summary>
		private int _blesscost = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"blesscost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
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

namespace BELROREN {
	/// <summary>
	/// DESC:充值请求
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketBuyMoneyReq")]
	public class CS_PacketBuyMoneyReq : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Payload holds only the identifiers. The reply class below answers with a result code at
		/// tag 3.
		/// </summary>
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

namespace BELROREN {
	/// <summary>
	/// DESC:充值应答
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketBuyMoneyRes")]
	public class CS_PacketBuyMoneyRes : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Reply layout: id1, id2, then res. All three are required, so each serialized reply
		/// carries at least three key/value pairs.
		/// </summary>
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
		/// Tag 3, key byte 0x18, the same position and type as res in the other reply classes here,
		/// so one reader could decode the result the same way for each.
		/// </summary>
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
}

namespace BELROREN {
	/// <summary>
	/// DESC:充值请求
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketBuyHeartReq")]
	public class CS_PacketBuyHeartReq : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Field layout matches CS_PacketBuyMoneyReq exactly. Only the contract name and the id
		/// values tell the two apart.
		/// </summary>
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

namespace BELROREN {
	/// <summary>
	/// DESC:充值应答
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketBuyHeartRes")]
	public class CS_PacketBuyHeartRes : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Same three required fields as the other replies here. A receiver has to read id1 and id2
		/// to tell which request this reply answers.
		/// </summary>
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
		/// Required result code, written even when zero.
		/// </summary>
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
}

namespace BELROREN {
	/// <summary>
	/// DESC:
	/// 通知公会更新内容 所有服务器 可以看到当前的公会广播信息
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketGuildNotcieRes")]
	public class CS_PacketGuildNotcieRes : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Unlike the other replies here, this one has no result code. Its tag 3 carries a
		/// GUILD_UPDATE_TYPE instead.
		/// </summary>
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
		/// Required enum at tag 3, key byte 0x18, always written even when zero. Decoding depends
		/// on the receiver mapping the number back to the same enum.
		/// </summary>
		private GUILD_UPDATE_TYPE _type;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public GUILD_UPDATE_TYPE type
		{
			get { return _type; }
			set { _type = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

namespace BELROREN {
	/// <summary>
	/// DESC:GM获取php服务器信息
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketGetPhpSvrInfoReq")]
	public class CS_PacketGetPhpSvrInfoReq : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Request that, unlike the other requests here, carries one argument beyond the
		/// identifiers.
		/// </summary>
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
		/// Required MEDIA_MODE at tag 3. Because it is required it is sent even when it equals the
		/// enum's zero value, so the receiver always gets an explicit mode.
		/// </summary>
		private MEDIA_MODE _mode;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public MEDIA_MODE mode
		{
			get { return _mode; }
			set { _mode = value; }
		}
		/// <summary>
		/// Extension store for unknown tags, created only when protobuf-net requests it.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
