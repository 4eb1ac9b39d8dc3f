/*
 * A protobuf-net message with the two packet identifiers as fields 1 and 2 and a boolean houtai
 * flag as field 3; CS_PacketHoutaiRes repeats these three field numbers and adds one more.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Runtime;

namespace BELROREN
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CS_PacketHoutaiReq")]
	public class CS_PacketHoutaiReq : global::ProtoBuf.IExtensible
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

		private bool _houtai;
		/// <summary>
		/// DataFormat.Default suits a bool, which is written as a varint 0 or 1; IsRequired keeps a
		/// false value on the wire instead of omitting it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"houtai", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool houtai
		{
			get { return _houtai; }
			set { _houtai = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
