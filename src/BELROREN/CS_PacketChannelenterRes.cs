/*
 * Describes the reply to a channel-enter request as a protobuf-net contract: each property is
 * written under its ProtoMember tag, and fields the reader does not know are kept in the extension
 * object. The first four fields are required, so they are written even when zero, and only tick
 * may be left off.
 */
namespace BELROREN
{
	using ProtoBuf;
	using System;
	using System.ComponentModel;

	[Serializable, ProtoContract(Name="CS_PacketChannelenterRes")]
	public class CS_PacketChannelenterRes : IExtensible
	{

		private PacketID _id1;
		private PacketID2 _id2;
		private ret_error_code _res;
		private int _channelno;
		private int _tick;
		private IExtension extensionObject;

		public CS_PacketChannelenterRes()
		{
		}

		[ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
		public PacketID id1
		{
			get
			{
				return this._id1;
			}
			set
			{
				this._id1 = value;
			}
		}

		[ProtoMember(2, IsRequired=true, Name="id2", DataFormat=DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get
			{
				return this._id2;
			}
			set
			{
				this._id2 = value;
			}
		}

		[ProtoMember(3, IsRequired=true, Name="res", DataFormat=DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get
			{
				return this._res;
			}
			set
			{
				this._res = value;
			}
		}

		[ProtoMember(4, IsRequired=true, Name="channelno", DataFormat=DataFormat.TwosComplement)]
		public int channelno
		{
			get
			{
				return this._channelno;
			}
			set
			{
				this._channelno = value;
			}
		}

		/// <summary>
		/// Optional with default 0, so a tick of 0 is not written and a reader that finds no tick
		/// keeps 0.
		/// </summary>
		[ProtoMember(5, IsRequired=false, Name="tick", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int tick
		{
			get
			{
				return this._tick;
			}
			set
			{
				this._tick = value;
			}
		}

		/// <summary>
		/// Gives protobuf-net the store for unknown fields, created in extensionObject on first use
		/// only when createIfMissing is true.
		/// </summary>
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
