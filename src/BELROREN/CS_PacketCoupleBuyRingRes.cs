/*
 * Defines the wire contract for the reply to a ring purchase: the two packet identifiers at tags 1
 * and 2, a result code at tag 3 and the item code at tag 4. Every member is required, so all four
 * are written even when zero.
 */
namespace BELROREN
{
	using System;
	using ProtoBuf;
	using UnityEngine;

	[Serializable, ProtoContract(Name="CS_PacketCoupleBuyRingRes")]
	public class CS_PacketCoupleBuyRingRes : IExtensible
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
		[ProtoMember(3, IsRequired=true, Name="res", DataFormat=DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get { return this._res; }
			set { this._res = value; }
		}
		
		private int _itemcode;
		[ProtoMember(4, IsRequired=true, Name="itemcode", DataFormat=DataFormat.TwosComplement)]
		public int itemcode
		{
			get { return this._itemcode; }
			set { this._itemcode = value; }
		}
		
		private IExtension extensionObject;
		/// <summary>
		/// Holds any fields with unknown tags read from the wire so that they go back out when the
		/// object is serialized again. The holder is created only when createIfMissing is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
		
		public CS_PacketCoupleBuyRingRes()
		{
		}
	}
}
