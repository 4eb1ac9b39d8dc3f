/*
 * Defines the wire contract for the reply to a couple-details change: the request's name, notice
 * and ring fields, each moved down one tag to make room for a required result code at tag 3.
 */
namespace BELROREN
{
	using System;
	using ProtoBuf;
	using UnityEngine;

	[Serializable, ProtoContract(Name="CS_PacketCoupleModifyRes")]
	public class CS_PacketCoupleModifyRes : IExtensible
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
		
		private string _name;
		[ProtoMember(4, IsRequired=true, Name="name", DataFormat=DataFormat.Default)]
		public string name
		{
			get { return this._name; }
			set { this._name = value; }
		}
		
		private string _notice;
		[ProtoMember(5, IsRequired=true, Name="notice", DataFormat=DataFormat.Default)]
		public string notice
		{
			get { return this._notice; }
			set { this._notice = value; }
		}
		
		private int _ring;
		/// <summary>
		/// This field is tag 6 here but tag 5 in the request, so the two classes are not
		/// interchangeable on the wire even though their members share names.
		/// </summary>
		[ProtoMember(6, IsRequired=true, Name="ring", DataFormat=DataFormat.TwosComplement)]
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
		
		/// <summary>
		/// Leaves name and notice null until they are set. Unlike the marriage response, no
		/// empty-string default is applied.
		/// </summary>
		public CS_PacketCoupleModifyRes()
		{
		}
	}
}
