/*
 * A protobuf-net message with the two packet identifiers as fields 1 and 2 and a ret_error_code
 * result as field 3; unrecognised fields read from the wire are kept in the extension store.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Runtime;

namespace BELROREN
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CS_PacketBuyGrowRes")]
	public class CS_PacketBuyGrowRes : global::ProtoBuf.IExtensible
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

		private BELROREN.ret_error_code _res;
		/// <summary>
		/// IsRequired makes protobuf-net write res even when it equals the enum's zero value, so a
		/// zero result is still present in the encoded message.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BELROREN.ret_error_code res
		{
			get { return _res; }
			set { _res = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
