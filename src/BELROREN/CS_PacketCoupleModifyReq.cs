/*
 * Defines the wire contract for a request to change couple details: the two packet identifiers at
 * tags 1 and 2, then a name, a notice and a ring value at tags 3 to 5, all required.
 */
namespace BELROREN
{
	using System;
	using ProtoBuf;
	using UnityEngine;

	[Serializable, ProtoContract(Name="CS_PacketCoupleModifyReq")]
	public class CS_PacketCoupleModifyReq : IExtensible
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
		/// Strings are written as length-prefixed UTF-8. No constructor default is set, so name and
		/// notice start out null.
		/// </summary>
		private string _name;
		[ProtoMember(3, IsRequired=true, Name="name", DataFormat=DataFormat.Default)]
		public string name
		{
			get { return this._name; }
			set { this._name = value; }
		}
		
		private string _notice;
		[ProtoMember(4, IsRequired=true, Name="notice", DataFormat=DataFormat.Default)]
		public string notice
		{
			get { return this._notice; }
			set { this._notice = value; }
		}
		
		private int _ring;
		/// <summary>
		/// Like the other ints here, this is encoded as a varint, where a negative value costs ten
		/// bytes.
		/// </summary>
		[ProtoMember(5, IsRequired=true, Name="ring", DataFormat=DataFormat.TwosComplement)]
		public int ring
		{
			get { return this._ring; }
			set { this._ring = value; }
		}
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
		
		public CS_PacketCoupleModifyReq()
		{
		}
	}
}
