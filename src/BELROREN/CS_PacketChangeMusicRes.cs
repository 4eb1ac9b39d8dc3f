/*
 * Defines the protobuf-net response message for a music change. It carries two packet identifiers,
 * a music id, a difficulty, a speed and a random flag, all required fields that are written even
 * at their defaults.
 */
using System;
namespace BELROREN
{

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketChangeMusicRes")]
	public partial class CS_PacketChangeMusicRes : global::ProtoBuf.IExtensible
	{
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1 { get; set; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2 { get; set; }

		/// <summary>
		/// DataFormat.TwosComplement writes each int as a plain varint, so a value from 0 to 127
		/// takes one byte while any negative value, such as -1, takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"musicid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int musicid { get; set; }

		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"diff", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int diff { get; set; }

		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int speed { get; set; }

		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"isrand", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isrand { get; set; }
		/// <summary>
		/// Keeps unrecognised tags from incoming data so that re-serializing this message does not
		/// drop them; protobuf-net creates it only on demand.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
