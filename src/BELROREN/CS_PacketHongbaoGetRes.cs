/*
 * Defines the hongbao get response as a protobuf-net contract. It holds the packet-ID pair, a
 * result code, an int id at tag 4 and an optional mcash amount.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace BELROREN
{
	[ProtoContract(Name="CS_PacketHongbaoGetRes")]
	[Serializable]
	public class CS_PacketHongbaoGetRes : IExtensible
	{
		private PacketID _id1;
		private PacketID2 _id2;
		private ret_error_code _res;
		private int _id;
		private int _mcash;
		private IExtension extensionObject;
		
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
		/// <summary>
		/// res is required, so the result code is written on every serialize, even when it equals
		/// the enum's zero value.
		/// </summary>
		[ProtoMember(3, IsRequired=true, Name="res", DataFormat=DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get { return this._res; }
			set { this._res = value; }
		}
		[ProtoMember(4, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
		public int id
		{
			get { return this._id; }
			set { this._id = value; }
		}
		/// <summary>
		/// This field is optional with DefaultValue 0, so a zero mcash is left off the wire and
		/// readers get 0 when the tag is absent.
		/// </summary>
		[DefaultValue(0)]
		[ProtoMember(5, IsRequired=false, Name="mcash", DataFormat=DataFormat.TwosComplement)]
		public int mcash
		{
			get{ return this._mcash; }
			set{ this._mcash = value; }
		}
		/// <summary>
		/// Returns the stored unknown-field buffer and creates it on first use only when
		/// createIfMissing is true. Otherwise it can return null.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

	}
}
