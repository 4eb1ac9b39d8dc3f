/*
 * Defines the wire contract for answering a marriage proposal: the two packet identifiers at tags
 * 1 and 2, and an accept flag at tag 3.
 */
namespace BELROREN
{
	using System;
	using ProtoBuf;
	using UnityEngine;

	[Serializable, ProtoContract(Name="CS_PacketCoupleMarriageReplyReq")]
	public class CS_PacketCoupleMarriageReplyReq : IExtensible
	{
		private PacketID _id1;
		[ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return this._id1; }
			set { this._id1 = value; }
		}
		
		private PacketID2 _id2;
		[ProtoMember(2, IsRequired=true, Name="id2", DataFormat=DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return this._id2; }
			set { this._id2 = value; }
		}
		
		private bool _accept;
		/// <summary>
		/// DataFormat.Default on a bool gives a one-byte varint. Because the field is required, a
		/// refusal (false) is still written out rather than left off.
		/// </summary>
		[ProtoMember(3, IsRequired=true, Name="accept", DataFormat=DataFormat.Default)]
		public bool accept
		{
			get { return this._accept; }
			set { this._accept = value; }
		}
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
		
		public CS_PacketCoupleMarriageReplyReq()
		{
		}
	}
}
