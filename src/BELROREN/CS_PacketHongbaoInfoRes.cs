/*
 * Defines the hongbao info response: the packet-ID pair plus a repeated list of HongbaoInfo
 * entries at tag 3.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace BELROREN
{
	[ProtoContract(Name="CS_PacketHongbaoInfoRes")]
	[Serializable]
	public class CS_PacketHongbaoInfoRes : IExtensible
	{
		private PacketID _id1;
		private PacketID2 _id2;
		/// <summary>
		/// Readonly and initialized, so the list is never null. An empty list writes no tag-3
		/// entries, and decoding appends to this list.
		/// </summary>
		private readonly List<HongbaoInfo> _hongbao = new List<HongbaoInfo>();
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
		/// DataFormat.Default lets protobuf-net choose the encoding for the HongbaoInfo element
		/// type. With no setter, the serializer fills this same list.
		/// </summary>
		[ProtoMember(3, Name="hongbao", DataFormat=DataFormat.Default)]
		public List<HongbaoInfo> hongbao
		{
			get
			{
				return this._hongbao;
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

	}
}
