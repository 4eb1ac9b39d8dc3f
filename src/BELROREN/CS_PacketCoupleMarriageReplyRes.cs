/*
 * Defines the wire contract for the reply to a marriage answer. It has the request's layout with a
 * result code added at tag 3, which moves the accept flag to tag 4.
 */
namespace BELROREN
{
	using System;
	using ProtoBuf;
	using UnityEngine;

	[Serializable, ProtoContract(Name="CS_PacketCoupleMarriageReplyRes")]
	public class CS_PacketCoupleMarriageReplyRes : IExtensible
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
		
		private ret_error_code _res;
		/// <summary>
		/// The enum goes on the wire as a varint of its underlying number, so the numeric values of
		/// ret_error_code must match those the peer uses.
		/// </summary>
		[ProtoMember(3, IsRequired=true, Name="res", DataFormat=DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get { return this._res; }
			set { this._res = value; }
		}
		
		private bool _accept;
		[ProtoMember(4, IsRequired=true, Name="accept", DataFormat=DataFormat.Default)]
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
		
		public CS_PacketCoupleMarriageReplyRes()
		{
		}
	}
}
