/*
 * Defines protobuf-net message contracts for two tables. BuyMoneyInfo and BuyTiliInfo are single
 * rows of two int fields. XlsBuyMoneyInfo and XlsBuyTiliInfo each hold a list of those rows in
 * field 1. A container is read or written as one message, and each row travels inside it as an
 * embedded, length-prefixed message. Each class keeps any unknown fields it meets while
 * deserializing in its own extensionObject.
 */
namespace BELROREN
{

	using System;
	using System.Collections.Generic;
	[Serializable, ProtoBuf.ProtoContract(Name = "BuyMoneyInfo")]
	public class BuyMoneyInfo : ProtoBuf.IExtensible {

		public BuyMoneyInfo() {
		}

		
		private int _mcash;
		/// <summary>
		/// IsRequired makes protobuf-net write this field even when it is 0. TwosComplement writes
		/// the int as a plain varint, so mcash = 5 becomes key byte 0x08 then 0x05, while any
		/// negative value takes ten bytes.
		/// </summary>
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"mcash", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int mcash
		{
			get { return _mcash; }
			set { _mcash = value; }
		}
		
		private int _gcash;
		[ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"gcash", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int gcash
		{
			get { return _gcash; }
			set { _gcash = value; }
		}
		/// <summary>
		/// Holds fields whose numbers this contract doesn't declare, so they survive a read and
		/// rewrite. It stays null until GetExtensionObject is called with createIfMissing true.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
	[Serializable, ProtoBuf.ProtoContract(Name = "XlsBuyMoneyInfo")]
	public class XlsBuyMoneyInfo : ProtoBuf.IExtensible {

		public XlsBuyMoneyInfo() {
            _datas = new System.Collections.Generic.List<BELROREN.BuyMoneyInfo>();
		}

		
		private readonly System.Collections.Generic.List<BELROREN.BuyMoneyInfo> _datas;
		/// <summary>
		/// The list has no setter, so protobuf-net appends decoded rows to the instance made in the
		/// constructor. Each row goes out as key 0x0A followed by its length and bytes, and an
		/// empty list writes nothing.
		/// </summary>
		[ProtoBuf.ProtoMember(1, Name = @"datas", DataFormat = ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<BELROREN.BuyMoneyInfo> datas
		{
			get { return _datas; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
	[Serializable, ProtoBuf.ProtoContract(Name = "BuyTiliInfo")]
	public class BuyTiliInfo : ProtoBuf.IExtensible {

		public BuyTiliInfo() {
		}

		
		private int _mcash;
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"mcash", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int mcash
		{
			get { return _mcash; }
			set { _mcash = value; }
		}
		
		private int _tili;
		[ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"tili", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int tili
		{
			get { return _tili; }
			set { _tili = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
	[Serializable, ProtoBuf.ProtoContract(Name = "XlsBuyTiliInfo")]
	public class XlsBuyTiliInfo : ProtoBuf.IExtensible {

		public XlsBuyTiliInfo() {
            _datas = new System.Collections.Generic.List<BELROREN.BuyTiliInfo>();
		}

		
		private readonly System.Collections.Generic.List<BELROREN.BuyTiliInfo> _datas;
		[ProtoBuf.ProtoMember(1, Name = @"datas", DataFormat = ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<BELROREN.BuyTiliInfo> datas
		{
			get { return _datas; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
}
