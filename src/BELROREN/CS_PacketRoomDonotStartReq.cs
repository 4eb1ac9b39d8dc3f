/*
 * Defines the CS_PacketRoomDonotStartReq message. It holds only the two required packet-ID fields
 * at tags 1 and 2 and keeps any unknown fields in an extension object.
 */
using System;
using ProtoBuf;
namespace BELROREN
{
	[ProtoContract(Name="CS_PacketRoomDonotStartReq")]
	[Serializable]
	public class CS_PacketRoomDonotStartReq : IExtensible
	{
		private PacketID _id1;
		private PacketID2 _id2;
		private IExtension extensionObject;
		
		/// <summary>
		/// Required fields are written even at their default value, so both IDs are always present
		/// in the encoded message.
		/// </summary>
		[ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return this._id1; }
			set { this._id1 = value; }
		}
		[ProtoMember(2, IsRequired=true, Name="id2", DataFormat=DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return this._id2; }
			set { this._id2 = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

	}
}
