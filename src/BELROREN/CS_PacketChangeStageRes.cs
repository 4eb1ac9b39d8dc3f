/*
 * Defines the protobuf-net response message for a stage change. It carries the two packet
 * identifiers, the stage id and a random indicator, all required fields that are written even when
 * zero.
 */
using System;
namespace BELROREN
{

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketChangeStageRes")]
	public partial class CS_PacketChangeStageRes : global::ProtoBuf.IExtensible
	{
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1 { get; set; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2 { get; set; }

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"stageid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int stageid { get; set; }

		/// <summary>
		/// The random indicator is an int here, not a bool. A bool written under tag 4 travels as a
		/// varint of 0 or 1, so it reads back as 0 or 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"isrand", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int isrand { get; set; }
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
