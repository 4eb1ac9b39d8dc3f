/*
 * Defines the protobuf-net request message for changing the stage. It holds the two packet
 * identifiers, the stage id and a random flag, all required.
 */
using System;
namespace BELROREN
{

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketChangeStageReq")]
	public partial class CS_PacketChangeStageReq : global::ProtoBuf.IExtensible
	{
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1 { get; set; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2 { get; set; }

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"stageid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int stageid { get; set; }

		/// <summary>
		/// A bool is encoded with DataFormat.Default as a varint of 0 or 1; because the field is
		/// required, false is still written rather than omitted.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"isrand", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isrand { get; set; }
		/// <summary>
		/// Stores fields with unknown tags so they round-trip unchanged; it stays null until
		/// GetExtensionObject asks for creation.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
