/*
 * Defines a protobuf-net message with the two required id fields, an int named tokens, a repeated
 * list of int item ids, a required int named buys and an optional int named refreshtime. Required
 * fields are always written. The optional ints are skipped when they equal 0, so a reader sees 0
 * for them whether or not they were sent.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace BELROREN
{
	[Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketClawToyInfoRes")]
	public class CS_PacketClawToyInfoRes : ProtoBuf.IExtensible {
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
		/// The list is readonly with no setter, so deserialization appends into this same instance.
		/// The field is not packed, so each element goes out with its own tag 4, and an empty list
		/// writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _itemId = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(4, Name = @"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> itemId {
			get { return _itemId; }
		}
		private int _buys;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"buys", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int buys {
			get { return _buys; }
			set { _buys = value; }
		}
		private int _refreshtime;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"refreshtime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int refreshtime {
			get { return _refreshtime; }
			set { _refreshtime = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
