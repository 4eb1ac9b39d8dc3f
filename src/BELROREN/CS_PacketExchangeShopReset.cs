/*
 * Defines the request and response messages for an exchange-shop reset as protobuf-net contracts.
 * The request carries only the two packet-ID fields at tags 1 and 2. The response adds a result
 * code, a repeated list of ints and an optional mcash value. Both classes keep unknown fields in
 * an extension object, so those fields survive a read and rewrite.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace BELROREN
{
	[ProtoContract(Name="CS_PacketExchangeShopResetReq")]
	[Serializable]
	public class CS_PacketExchangeShopResetReq : IExtensible
	{
		private PacketID _id1;
		private PacketID2 _id2;
		private IExtension extensionObject;
		
		/// <summary>
		/// IsRequired forces this tag to be written even when the value is the enum's default, so
		/// it is always on the wire.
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
	[ProtoContract(Name="CS_PacketExchangeShopResetRes")]
	[Serializable]
	public class CS_PacketExchangeShopResetRes : IExtensible
	{
		private PacketID _id1;
		private PacketID2 _id2;
		private ret_error_code _res;
		/// <summary>
		/// Readonly and created with the object, so the list is never null, and deserialization
		/// adds elements to it rather than replacing it.
		/// </summary>
		private readonly List<int> _pid = new List<int>();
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
		[ProtoMember(3, IsRequired=true, Name="res", DataFormat=DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get { return this._res; }
			set { this._res = value; }
		}
		/// <summary>
		/// This is a repeated field without IsPacked, so each int is written under its own tag 4.
		/// There is no setter, so callers add to the returned list.
		/// </summary>
		[ProtoMember(4, Name="pid", DataFormat=DataFormat.TwosComplement)]
		public List<int> pid
		{
			get
			{
				return this._pid;
			}
		}
		/// <summary>
		/// With IsRequired false and DefaultValue 0, a value of 0 is not written and an absent tag
		/// reads back as 0, so a zero and a missing value look the same.
		/// </summary>
		[DefaultValue(0)]
		[ProtoMember(5, IsRequired=false, Name="mcash", DataFormat=DataFormat.TwosComplement)]
		public int mcash
		{
			get{ return this._mcash; }
			set{ this._mcash = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

	}
}
