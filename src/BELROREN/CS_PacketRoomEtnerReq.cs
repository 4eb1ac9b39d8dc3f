/*
 * Defines the request to join a room by number as a protobuf-net contract. The two packet
 * identifiers and the room number are required and the password is optional, while unknown fields
 * are kept in the extension object.
 */
namespace BELROREN
{
	using ProtoBuf;
	using System;
	using System.ComponentModel;

	[Serializable, ProtoContract(Name="CS_PacketRoomEtnerReq")]
	public class CS_PacketRoomEtnerReq : IExtensible
	{

		private PacketID _id1;
		private PacketID2 _id2;
		private int _roomno;
		private string _passwd;
		private IExtension extensionObject;

		public CS_PacketRoomEtnerReq()
		{
			// Starting from an empty passwd matches DefaultValue(""). So a request for an open
			// room writes no password field, and a reader that finds none gets an empty string
			// instead of null.
			this._passwd = string.Empty;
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

		[ProtoMember(3, IsRequired=true, Name="roomno", DataFormat=DataFormat.TwosComplement)]
		public int roomno
		{
			get
			{
				return this._roomno;
			}
			set
			{
				this._roomno = value;
			}
		}

		[ProtoMember(4, IsRequired=false, Name="passwd", DataFormat=DataFormat.Default), DefaultValue("")]
		public string passwd
		{
			get
			{
				return this._passwd;
			}
			set
			{
				this._passwd = value;
			}
		}

		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
