/*
 * Declares protobuf-net contracts for a player level table. PlayerLevelInfo is one row of five
 * required ints and a required string. XlsPlayerLevelInfo holds those rows in a list that
 * deserialization appends to. Unknown fields found while reading either message are kept in that
 * instance's extensionObject.
 */
namespace BELROREN
{

	using System;
	using System.Collections.Generic;
	[Serializable, ProtoBuf.ProtoContract(Name = "PlayerLevelInfo")]
	public class PlayerLevelInfo : ProtoBuf.IExtensible {

		public PlayerLevelInfo() {
		}

		
		private int _exp;
		/// <summary>
		/// Key bytes for fields 1 to 5 run 0x08, 0x10, 0x18, 0x20 and 0x28, each followed by the
		/// value's varint.
		/// </summary>
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"exp", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int exp
        {
			get { return _exp; }
			set { _exp = value; }
		}
		
		private int _heart;
		[ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"heart", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int heart
        {
			get { return _heart; }
			set { _heart = value; }
		}
		
		private int _gcash;
		[ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"gcash", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int gcash
        {
			get { return _gcash; }
			set { _gcash = value; }
		}
		
		private int _itemcode;
		[ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"itemcode", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int itemcode
        {
			get { return _itemcode; }
			set { _itemcode = value; }
		}
		
		private int _itemcnt;
		[ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"itemcnt", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int itemcnt
        {
			get { return _itemcnt; }
			set { _itemcnt = value; }
		}
		
		private string _title;
		/// <summary>
		/// Strings use length-delimited UTF-8, so a title of "abc" is written as key 0x32 (field 6,
		/// wire type 2), then length 0x03, then the three bytes.
		/// </summary>
		[ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"title", DataFormat = ProtoBuf.DataFormat.Default)]
        public string title
        {
			get { return _title; }
			set { _title = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
	[Serializable, ProtoBuf.ProtoContract(Name = "XlsPlayerLevelInfo")]
	public class XlsPlayerLevelInfo : ProtoBuf.IExtensible {

		/// <summary>
		/// The list is created once here and never replaced. Because datas has no setter, callers
		/// and the deserializer must add to or clear this same instance.
		/// </summary>
		public XlsPlayerLevelInfo() {
            _datas = new System.Collections.Generic.List<BELROREN.PlayerLevelInfo>();
		}

		
		private readonly System.Collections.Generic.List<BELROREN.PlayerLevelInfo> _datas;
		[ProtoBuf.ProtoMember(1, Name = @"datas", DataFormat = ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<BELROREN.PlayerLevelInfo> datas
		{
			get { return _datas; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
}
