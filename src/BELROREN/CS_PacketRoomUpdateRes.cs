/*
 * Defines a room-update message as a protobuf-net contract. It holds two required packet
 * identifiers and optional room details, and fields the reader does not know are kept in the
 * extension object.
 */
namespace BELROREN
{
	using ProtoBuf;
	using System;
	using System.ComponentModel;

	[Serializable, ProtoContract(Name="CS_PacketRoomUpdateRes")]
	public class CS_PacketRoomUpdateRes : IExtensible
	{

		private PacketID _id1;
		private PacketID2 _id2;
		private PacketRoomInfo _roominfo;
		private IExtension extensionObject;

		public CS_PacketRoomUpdateRes()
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

		/// <summary>
		/// Unlike the create reply, this message has no result code. A null roominfo is not
		/// written, and the constructor leaves it null, so a reader sees null when no details came.
		/// </summary>
		[ProtoMember(3, IsRequired=false, Name="roominfo", DataFormat=DataFormat.Default), DefaultValue((string) null)]
		public PacketRoomInfo roominfo
		{
			get
			{
				return this._roominfo;
			}
			set
			{
				this._roominfo = value;
			}
		}

		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
