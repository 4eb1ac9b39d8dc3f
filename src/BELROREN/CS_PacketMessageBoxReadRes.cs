/*
 * A protobuf-net message with exactly the fields of CS_PacketMessageBoxReadReq: id1, id2, a
 * MessageType as field 3 and an int id as field 4; bytes written from one type can be read as the
 * other, and unrecognised fields are kept in the extension store.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Runtime;

namespace BELROREN
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CS_PacketMessageBoxReadRes")]
	public class CS_PacketMessageBoxReadRes : global::ProtoBuf.IExtensible
	{
		private BELROREN.PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}

		private BELROREN.PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}

		private BELROREN.MessageType _messagetype;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"messagetype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.MessageType messagetype
		{
			get { return _messagetype; }
			set { _messagetype = value; }
		}

		private int _id;
		/// <summary>
		/// id uses TwosComplement, a plain varint, so a value such as 300 takes two bytes and a
		/// negative value takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
