/*
 * Defines the protobuf-net kick-out response message. It carries the two packet identifiers and a
 * required nickname and slot. Two optional fields, bySystem and flag, are left off the wire
 * whenever they hold their default values.
 */
using System;
namespace BELROREN
{

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketKickOutRoomRes")]
	public partial class CS_PacketKickOutRoomRes : global::ProtoBuf.IExtensible
	{
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1 { get; set; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2 { get; set; }

		/// <summary>
		/// A string is written length-prefixed in UTF-8; as a required field it is expected on
		/// every message.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string nick { get; set; }

		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int slot { get; set; }

		/// <summary>
		/// Optional, with a default of false: protobuf-net omits the field when it is false, and a
		/// message without tag 5 leaves bySystem false.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"bySystem", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(false)]
		public bool bySystem { get; set; }

		/// <summary>
		/// This follows the same rule as bySystem: a flag of 0 is not written, and an absent tag 6
		/// leaves the property at 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int flag { get; set; }
		/// <summary>
		/// Keeps fields with unknown tags from incoming data so that re-serializing does not lose
		/// them; it is created lazily through GetExtensionObject.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
