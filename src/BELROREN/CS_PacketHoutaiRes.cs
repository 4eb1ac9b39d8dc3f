/*
 * A protobuf-net message that mirrors CS_PacketHoutaiReq on fields 1 to 3 (id1, id2, houtai) and
 * adds the int usersn as field 4, keeping unrecognised wire fields in its extension store.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Runtime;

namespace BELROREN
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CS_PacketHoutaiRes")]
	public class CS_PacketHoutaiRes : global::ProtoBuf.IExtensible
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

		private bool _houtai;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"houtai", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool houtai
		{
			get { return _houtai; }
			set { _houtai = value; }
		}

		private int _usersn;
		/// <summary>
		/// TwosComplement writes the int as a plain varint: non-negative values take one to five
		/// bytes, while a negative value such as -1 is sign-extended and takes ten bytes;
		/// IsRequired keeps zero on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int usersn
		{
			get { return _usersn; }
			set { _usersn = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
