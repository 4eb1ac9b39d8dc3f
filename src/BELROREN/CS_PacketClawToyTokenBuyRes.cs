/*
 * Defines a protobuf-net message with the two required id fields, an optional int named tokens and
 * a required res of type ret_error_code. tokens is left off the wire when it is 0, while res is
 * always written.
 */
using System;
using ProtoBuf;
namespace BELROREN
{
	[Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketClawToyTokenBuyRes")]
	public class CS_PacketClawToyTokenBuyRes : ProtoBuf.IExtensible {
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
		private int _tokens;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"tokens", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int tokens {
			get { return _tokens; }
			set { _tokens = value; }
		}
		/// <summary>
		/// res uses TwosComplement, so its value is written as a plain varint, and a negative value
		/// would take ten bytes.
		/// </summary>
		private ret_error_code _res;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ret_error_code res {
			get { return _res; }
			set { _res = value; }
		}
		/// <summary>
		/// Created lazily by GetExtensionObject, and only when createIfMissing is true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
