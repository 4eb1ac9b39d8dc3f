/*
 * Defines a protobuf-net message that holds only two required id fields, at tags 1 and 2. Each is
 * written on every serialization, even when it holds its default value.
 */
using System;
using ProtoBuf;
namespace BELROREN
{
	[Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketClawToyTokenBuyReq")]
	public class CS_PacketClawToyTokenBuyReq : ProtoBuf.IExtensible {
		private PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1 {
			get { return _id1; }
			set { _id1 = value; }
		}
		private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2 {
			get { return _id2; }
			set { _id2 = value; }
		}
		/// <summary>
		/// Keeps unrecognised fields from incoming data, so re-serializing this object does not
		/// drop them.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
