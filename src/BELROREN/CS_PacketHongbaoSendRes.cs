/*
 * Defines the hongbao send response as a protobuf-net contract. Tags 1 to 5 are required and
 * always written: the packet IDs, the result code, mcash and cnt. Tags 6 to 8 (hongbaoid, sourcesn
 * and charmlevel) are optional with a default of 0, so they are dropped when zero and read back as
 * 0 when absent.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace BELROREN
{
	[ProtoContract(Name="CS_PacketHongbaoSendRes")]
	[Serializable]
	public class CS_PacketHongbaoSendRes : IExtensible
	{
		private PacketID _id1;
		private PacketID2 _id2;
		private ret_error_code _res;
		private int _mcash;
		private int _cnt;
		private int _hongbaoid;
		private int _sourcesn;
		private int _charmlevel;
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
		/// Unlike the mcash fields in the other responses here, this one is required, so a value of
		/// 0 is still sent.
		/// </summary>
		[ProtoMember(4, IsRequired=true, Name="mcash", DataFormat=DataFormat.TwosComplement)]
		public int mcash
		{
			get { return this._mcash; }
			set { this._mcash = value; }
		}
		[ProtoMember(5, IsRequired=true, Name="cnt", DataFormat=DataFormat.TwosComplement)]
		public int cnt
		{
			get { return this._cnt; }
			set { this._cnt = value; }
		}
		/// <summary>
		/// The three optional fields that follow share one rule: a receiver cannot tell a sent 0
		/// from a tag that was never written.
		/// </summary>
		[DefaultValue(0)]
		[ProtoMember(6, IsRequired=false, Name="hongbaoid", DataFormat=DataFormat.TwosComplement)]
		public int hongbaoid
		{
			get{ return this._hongbaoid; }
			set{ this._hongbaoid = value; }
		}
		[DefaultValue(0)]
		[ProtoMember(7, IsRequired=false, Name="sourcesn", DataFormat=DataFormat.TwosComplement)]
		public int sourcesn
		{
			get{ return this._sourcesn; }
			set{ this._sourcesn = value; }
		}
		[DefaultValue(0)]
		[ProtoMember(8, IsRequired=false, Name="charmlevel", DataFormat=DataFormat.TwosComplement)]
		public int charmlevel
		{
			get{ return this._charmlevel; }
			set{ this._charmlevel = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

	}
}
