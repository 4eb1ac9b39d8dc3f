/*
 * Declares the protobuf-net message that answers a chat request. Two packet identifiers and a
 * result code are required, followed by optional sender details, message content, display codes
 * and timing fields. Each optional member pairs a field initializer with a matching DefaultValue
 * attribute. protobuf-net skips writing a value equal to that default, and a reader that finds the
 * field absent keeps the initializer, so both sides end up with the same value. Fields that match
 * no member go to the extension object.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace BELROREN
{
	[Serializable, ProtoContract(Name="CS_PacketChatXiaolabaRes")]
	public class CS_PacketChatXiaolabaRes : IExtensible
	{
		private PacketID _id1;

		private PacketID2 _id2;

		private ret_error_code _res;

		private int _sourcesn;

		/// <summary>
		/// The empty-string initializers here and below match DefaultValue(""). An empty nickname,
		/// url, url digest or content is therefore left off the wire and read back as an empty
		/// string rather than null.
		/// </summary>
		private string _sourcenick = "";

		/// <summary>
		/// Initialized to GENDER_MALE to match its DefaultValue, so a message without a gender
		/// field decodes as GENDER_MALE.
		/// </summary>
		private GENDER _gender = GENDER.GENDER_MALE;

		private int _level;

		private int _icon;

		private string _url = "";

		private string _urlmd5 = "";

		private string _content = "";

		/// <summary>
		/// Keep 10001 equal to the DefaultValue on pencode. A sender holding 10001 omits the field,
		/// and the receiver gets the value back only from this initializer. Changing one without
		/// the other makes the decoded value differ from the one that was sent.
		/// </summary>
		private int _pencode = 10001;

		/// <summary>
		/// Same rule as pencode: 20001 must stay equal to the DefaultValue on bgcode.
		/// </summary>
		private int _bgcode = 20001;

		private int _viplevel;

		private int _type;

		private int _remainsec;

		private IExtension extensionObject;

		/// <summary>
		/// The first three members are required, so they are written on every serialization, even
		/// when they hold their default value.
		/// </summary>
		[ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}

		[ProtoMember(2, IsRequired=true, Name="id2", DataFormat=DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}

		[ProtoMember(3, IsRequired=true, Name="res", DataFormat=DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get { return _res; }
			set { _res = value; }
		}

		[ProtoMember(4, IsRequired=false, Name="sourcesn", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int sourcesn
		{
			get { return _sourcesn; }
			set { _sourcesn = value; }
		}

		[ProtoMember(5, IsRequired=false, Name="sourcenick", DataFormat=DataFormat.Default), DefaultValue("")]
		public string sourcenick
		{
			get { return _sourcenick; }
			set { _sourcenick = value; }
		}

		[ProtoMember(6, IsRequired=false, Name="gender", DataFormat=DataFormat.TwosComplement), DefaultValue(GENDER.GENDER_MALE)]
		public GENDER gender
		{
			get { return _gender; }
			set { _gender = value; }
		}

		[ProtoMember(7, IsRequired=false, Name="level", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}

		[ProtoMember(8, IsRequired=false, Name="icon", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int icon
		{
			get { return _icon; }
			set { _icon = value; }
		}

		[ProtoMember(9, IsRequired=false, Name="url", DataFormat=DataFormat.Default), DefaultValue("")]
		public string url
		{
			get { return _url; }
			set { _url = value; }
		}

		[ProtoMember(10, IsRequired=false, Name="urlmd5", DataFormat=DataFormat.Default), DefaultValue("")]
		public string urlmd5
		{
			get { return _urlmd5; }
			set { _urlmd5 = value; }
		}

		[ProtoMember(11, IsRequired=false, Name="content", DataFormat=DataFormat.Default), DefaultValue("")]
		public string content
		{
			get { return _content; }
			set { _content = value; }
		}

		[ProtoMember(12, IsRequired=false, Name="pencode", DataFormat=DataFormat.TwosComplement), DefaultValue(10001)]
		public int pencode
		{
			get { return _pencode; }
			set { _pencode = value; }
		}

		[ProtoMember(13, IsRequired=false, Name="bgcode", DataFormat=DataFormat.TwosComplement), DefaultValue(20001)]
		public int bgcode
		{
			get { return _bgcode; }
			set { _bgcode = value; }
		}

		[ProtoMember(14, IsRequired=false, Name="viplevel", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int viplevel
		{
			get { return _viplevel; }
			set { _viplevel = value; }
		}

		[ProtoMember(15, IsRequired=false, Name="type", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		[ProtoMember(16, IsRequired=false, Name="remainsec", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int remainsec
		{
			get { return _remainsec; }
			set { _remainsec = value; }
		}

		/// <summary>
		/// Gives protobuf-net the extension holder, which is created on demand, for fields that
		/// match none of the members above.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
