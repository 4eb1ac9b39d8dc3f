/*
 * Defines the wire contract for a marriage response: identifiers at tags 1 and 2 and a required
 * result code at tag 3, then optional item code, type and content at tags 4 to 6. An optional
 * field equal to its declared default is left off the wire, and a missing one reads back as that
 * default.
 */
namespace BELROREN
{
	using System;
	using ProtoBuf;
	using System.ComponentModel;
	using UnityEngine;

	[Serializable, ProtoContract(Name="CS_PacketCoupleMarriageRes")]
	public class CS_PacketCoupleMarriageRes : IExtensible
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
		/// <summary>
		/// With IsRequired false and DefaultValue(0), an item code of 0 is not sent, so a receiver
		/// cannot tell 0 from absent.
		/// </summary>
		[ProtoMember(4, IsRequired=false, Name="itemcode", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int itemcode
		{
			get { return this._itemcode; }
			set { this._itemcode = value; }
		}
		
		private int _type;
		[ProtoMember(5, IsRequired=false, Name="type", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int type
		{
			get { return this._type; }
			set { this._type = value; }
		}
		
		private string _content;
		[ProtoMember(6, IsRequired=false, Name="content", DataFormat=DataFormat.Default), DefaultValue("")]
		public string content
		{
			get { return this._content; }
			set { this._content = value; }
		}
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
		
		public CS_PacketCoupleMarriageRes()
		{
			// Matches DefaultValue("") so that content that is unset or left off the wire reads as
			// empty rather than null.
			this._content = string.Empty;
		}
	}
}
