/*
 * A protobuf-net message made of the two packet identifiers only, id1 as field 1 and id2 as field
 * 2, with an extension store for fields it does not declare.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Runtime;

namespace BELROREN
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CS_PacketCoupleOnlineReq")]
	public class CS_PacketCoupleOnlineReq : global::ProtoBuf.IExtensible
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

		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Extensible.GetExtensionObject allocates the store lazily, only when createIfMissing is
		/// true, so messages without unknown fields never create one.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
