/*
 * A protobuf-net message with the two packet identifiers as fields 1 and 2 and a list of
 * MessageBoxInfo entries as repeated field 3, keeping unrecognised wire fields in an extension
 * store.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Runtime;

namespace BELROREN
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CS_PacketMessageBoxRes")]
	public class CS_PacketMessageBoxRes : global::ProtoBuf.IExtensible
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

		/// <summary>
		/// The list is readonly and has no setter, so protobuf-net fills it by adding each decoded
		/// entry to this instance's list; it starts empty rather than null, and without IsRequired
		/// an empty list puts nothing on the wire.
		/// </summary>
		private readonly global::System.Collections.Generic.List<BELROREN.MessageBoxInfo> _messagebox = new global::System.Collections.Generic.List<BELROREN.MessageBoxInfo>();
		[global::ProtoBuf.ProtoMember(3, Name=@"messagebox", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<BELROREN.MessageBoxInfo> messagebox
		{
			get { return _messagebox; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
