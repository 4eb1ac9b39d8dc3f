/*
 * Defines a protobuf-net request message for changing the game mode. It carries two packet
 * identifiers, the requested GAMEMODE and a random-mode flag. Each is a required field that is
 * written even when it holds its default value.
 */
using System;
namespace BELROREN
{

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketChangeGamemodeReq")]
	public partial class CS_PacketChangeGamemodeReq : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The tag numbers, not the property names, identify fields on the wire, so renaming a
		/// property keeps compatibility but renumbering a tag does not.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1 { get; set; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2 { get; set; }

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"gamemode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public GAMEMODE gamemode { get; set; }

		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"randgamemode", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool randgamemode { get; set; }
		/// <summary>
		/// Holds fields with unknown tags met during deserialization so they survive
		/// re-serialization; it is created lazily, only when GetExtensionObject is called with
		/// createIfMissing set.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
