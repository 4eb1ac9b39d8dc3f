/*
 * Defines the protobuf-net message contracts for fetching media entries, a request to accept bills
 * and confessions, and system notices, mostly as request/response pairs. Each class is a plain
 * property bag that the serializer fills or reads, with fields numbered in declaration order.
 * Fields 1 and 2 in every class carry the packet identifiers, so a reader can route a message
 * before it reads the payload. Every class also keeps an extension object, so fields it does not
 * declare survive a decode and re-encode.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using ProtoBuf;

namespace BELROREN
{
	/// <summary>
	/// 取出一个媒体信息
	/// </summary>
	[Serializable]
	[ProtoContract(Name=@"CS_PacketMediaTakeOutRes")]
	public class CS_PacketMediaTakeOutRes : IExtensible
	{
		/// <summary>
		/// Tags 1 and 2 repeat in every class of this file, so changing either number breaks the
		/// shared header layout that all these packets agree on. IsRequired makes the serializer
		/// write the field even when it holds the enum's default value.
		/// </summary>
		private PacketID _id1;
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		private PacketID2 _id2;
		[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		/// <summary>
		/// The result code is tag 3 in this response, which moves mediaid to tag 4, so it does not
		/// line up with the request's mediaid at tag 3.
		/// </summary>
		private ret_error_code _res;
		[ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get { return _res; }
			set { _res = value; }
		}
		/// <summary>
		/// TwosComplement encodes the long as a plain varint rather than a zigzag one, so small
		/// positive ids stay short while any negative id costs ten bytes on the wire.
		/// </summary>
		private long _mediaid;
		[ProtoMember(4, IsRequired = true, Name=@"mediaid", DataFormat = DataFormat.TwosComplement)]
		public long mediaid
		{
			get { return _mediaid; }
			set { _mediaid = value; }
		}
		/// <summary>
		/// Holds any fields the contract does not declare, creating the store only when
		/// createIfMissing is true, so unknown data read from newer peers is written back out
		/// unchanged.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// The request carries only the header and the media id at tag 3, and CS_PacketMediaGetByIDRes
	/// echoes that id back at tag 4 after its result code.
	/// </summary>
	[Serializable]
	[ProtoContract(Name=@"CS_PacketMediaGetByIDReq")]
	public class CS_PacketMediaGetByIDReq : IExtensible
	{
		private PacketID _id1;
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		private PacketID2 _id2;
		[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		private long _mediaid;
		[ProtoMember(3, IsRequired = true, Name=@"mediaid", DataFormat = DataFormat.TwosComplement)]
		public long mediaid
		{
			get { return _mediaid; }
			set { _mediaid = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[Serializable]
	[ProtoContract(Name=@"CS_PacketMediaGetByIDRes")]
	public class CS_PacketMediaGetByIDRes : IExtensible
	{
		private PacketID _id1;
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		private PacketID2 _id2;
		[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		private ret_error_code _res;
		[ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get { return _res; }
			set { _res = value; }
		}
		private long _mediaid;
		[ProtoMember(4, IsRequired = true, Name=@"mediaid", DataFormat = DataFormat.TwosComplement)]
		public long mediaid
		{
			get { return _mediaid; }
			set { _mediaid = value; }
		}
		/// <summary>
		/// Tag 5 is optional and defaults to null, so the serializer omits it when no media info is
		/// set, for example when res reports a failure. Readers should check for null before using
		/// it.
		/// </summary>
		private MEDIA_INFO _info;
		[DefaultValue(null)]
		[ProtoMember(5, IsRequired = false, Name=@"info", DataFormat = DataFormat.Default)]
		public MEDIA_INFO info
		{
			get { return _info; }
			set { _info = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[Serializable]
	[ProtoContract(Name=@"CS_PacketAcceptBillReq")]
	public class CS_PacketAcceptBillReq : IExtensible
	{
		private PacketID _id1;
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		private PacketID2 _id2;
		[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		/// <summary>
		/// The two flags are independent bools at tags 3 and 4, each written as a varint of 0 or 1
		/// because they are marked required.
		/// </summary>
		private bool _acceptbill;
		[ProtoMember(3, IsRequired = true, Name=@"acceptbill", DataFormat = DataFormat.Default)]
		public bool acceptbill
		{
			get { return _acceptbill; }
			set { _acceptbill = value; }
		}
		private bool _acceptconfess;
		[ProtoMember(4, IsRequired = true, Name=@"acceptconfess", DataFormat = DataFormat.Default)]
		public bool acceptconfess
		{
			get { return _acceptconfess; }
			set { _acceptconfess = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Carries the header and a result code, with no echo of the flags the request sent.
	/// </summary>
	[Serializable]
	[ProtoContract(Name=@"CS_PacketAcceptBillRes")]
	public class CS_PacketAcceptBillRes : IExtensible
	{
		private PacketID _id1;
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		private PacketID2 _id2;
		[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		private ret_error_code _res;
		[ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get { return _res; }
			set { _res = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// 系统公告请求+通知
	/// </summary>
	[Serializable]
	[ProtoContract(Name=@"CS_PacketSystemNoticeReq")]
	public class CS_PacketSystemNoticeReq : IExtensible
	{
		/// <summary>
		/// The notice request has no payload beyond the two header fields, so tags from 3 upward
		/// are free for later additions.
		/// </summary>
		private PacketID _id1;
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		private PacketID2 _id2;
		[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[Serializable]
	[ProtoContract(Name=@"CS_PacketSystemNoticeRes")]
	public class CS_PacketSystemNoticeRes : IExtensible
	{
		private PacketID _id1;
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		private PacketID2 _id2;
		[ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		/// <summary>
		/// The notice text is tag 3 and is marked required, so the serializer writes it even when
		/// it is an empty string.
		/// </summary>
		private string _notice;
		[ProtoMember(3, IsRequired = true, Name=@"notice", DataFormat = DataFormat.Default)]
		public string notice
		{
			get { return _notice; }
			set { _notice = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
