/*
 * Defines the protobuf-net wire contract for a ring purchase request: two packet identifiers at
 * tags 1 and 2 and an item code at tag 3. All three are required, so each is always written, even
 * when it holds its default.
 */
namespace BELROREN
{
	using System;
	using ProtoBuf;
	using UnityEngine;

	[Serializable, ProtoContract(Name="CS_PacketCoupleBuyRingReq")]
	public class CS_PacketCoupleBuyRingReq : IExtensible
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
		
		/// <summary>
		/// Encoded as a plain varint, so a negative code would take ten bytes on the wire.
		/// </summary>
		private int _itemcode;
		[ProtoMember(3, IsRequired=true, Name="itemcode", DataFormat=DataFormat.TwosComplement)]
		public int itemcode
		{
			get { return this._itemcode; }
			set { this._itemcode = value; }
		}
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
		
		public CS_PacketCoupleBuyRingReq()
		{
		}
	}
}
