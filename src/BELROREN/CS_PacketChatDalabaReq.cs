/*
 * Declares a protobuf-net message for a chat request that holds two packet identifiers, the text
 * to send and an integer type. All four members are marked required, so protobuf-net writes each
 * of them even when it holds its default value.
 */
using System;
using ProtoBuf;

namespace BELROREN
{
	[Serializable, ProtoContract(Name="CS_PacketChatDalabaReq")]
	public class CS_PacketChatDalabaReq : IExtensible
	{
		private PacketID _id1;

		private PacketID2 _id2;

		private string _content;

		private int _type;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}

		[ProtoMember(2, IsRequired=true, Name="id2", DataFormat=DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}

		[ProtoMember(3, IsRequired=true, Name="content", DataFormat=DataFormat.Default)]
		public string content
		{
			get { return _content; }
			set { _content = value; }
		}

		[ProtoMember(4, IsRequired=true, Name="type", DataFormat=DataFormat.TwosComplement)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		/// <summary>
		/// Fields that match no member when read are kept in extensionObject, so they can be
		/// written back out. Extensible creates extensionObject on demand when createIfMissing is
		/// true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
