/*
 * Declares protobuf-net contracts for level tables. LevelExpInfo is a bare list of ints,
 * GuildLevellist is one row of three required ints, and XlsGuildLevellist wraps a list of those
 * rows. The lists have no setter, so deserialization fills the list built in each constructor.
 */
namespace BELROREN
{

	using System;
	using System.Collections.Generic;
	[Serializable, ProtoBuf.ProtoContract(Name = "LevelExpInfo")]
	public class LevelExpInfo : ProtoBuf.IExtensible {

		public LevelExpInfo() {
            _datas = new System.Collections.Generic.List<int>();
		}

		
		private readonly System.Collections.Generic.List<int> _datas;
		/// <summary>
		/// The list is not marked packed, so each int is written as its own field-1 entry: the list
		/// [100, 250] becomes 0x08 0x64 then 0x08 0xFA 0x01.
		/// </summary>
		[ProtoBuf.ProtoMember(1, Name = @"datas", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public System.Collections.Generic.List<int> datas
		{
			get { return _datas; }
		}
		/// <summary>
		/// GetExtensionObject is an explicit interface implementation, so it is reachable only
		/// through an IExtensible reference. protobuf-net calls it to store unrecognized fields.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
	[Serializable, ProtoBuf.ProtoContract(Name = "GuildLevellist")]
	public class GuildLevellist : ProtoBuf.IExtensible {

		public GuildLevellist() {
		}

		
		private int _exp;
		/// <summary>
		/// Each field is written even when 0, because IsRequired is set. Their keys on the wire are
		/// 0x08, 0x10 and 0x18 for fields 1 to 3.
		/// </summary>
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"exp", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int exp
        {
			get { return _exp; }
			set { _exp = value; }
		}
		
		private int _maxuser;
		[ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"maxuser", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int maxuser
        {
			get { return _maxuser; }
			set { _maxuser = value; }
		}
		
		private int _badgeid;
		[ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"badgeid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int badgeid
        {
			get { return _badgeid; }
			set { _badgeid = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
	[Serializable, ProtoBuf.ProtoContract(Name = "XlsGuildLevellist")]
	public class XlsGuildLevellist : ProtoBuf.IExtensible {

		public XlsGuildLevellist() {
            _datas = new System.Collections.Generic.List<BELROREN.GuildLevellist>();
		}

		
		private readonly System.Collections.Generic.List<BELROREN.GuildLevellist> _datas;
		/// <summary>
		/// Rows are embedded messages (DataFormat.Default), each written as key 0x0A, a length
		/// varint and the row's bytes.
		/// </summary>
		[ProtoBuf.ProtoMember(1, Name = @"datas", DataFormat = ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<BELROREN.GuildLevellist> datas
		{
			get { return _datas; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
}
