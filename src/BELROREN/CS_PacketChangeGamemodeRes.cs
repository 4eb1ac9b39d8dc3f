/*
 * Defines the protobuf-net response message for a game mode change. It carries the two packet
 * identifiers, the game mode and the random flag, all required and always written.
 */
using System;
namespace BELROREN
{

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketChangeGamemodeRes")]
	public partial class CS_PacketChangeGamemodeRes : global::ProtoBuf.IExtensible
	{
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1 { get; set; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2 { get; set; }

		/// <summary>
		/// Unlike the request, the mode here is a plain int rather than GAMEMODE, so any number is
		/// kept as is; an enum and an int both travel as the same varint, so a mode of 3 reads as 3
		/// either way.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"gamemode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int gamemode { get; set; }

		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"randgamemode", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool randgamemode { get; set; }
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
