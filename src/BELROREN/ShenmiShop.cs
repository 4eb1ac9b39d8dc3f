/*
 * Declares protobuf-net contracts for a shop table. ShenmiShopDetail is one row of nine required
 * fields, including a MONEYTYPE enum. XlsShenmiShopInfo carries those rows as a repeated embedded
 * message in field 1. Rows are plain get/set holders, and neither class applies range checks of
 * its own to any field, probability and discount included.
 */
namespace BELROREN
{

	using System;
	using System.Collections.Generic;
	[Serializable, ProtoBuf.ProtoContract(Name = "ShenmiShopDetail")]
	public class ShenmiShopDetail : ProtoBuf.IExtensible {

		public ShenmiShopDetail() {
		}

		
		private int _pid;
		/// <summary>
		/// This pid is an int, whereas RechargeInfo.pid is a string, so the two contracts do not
		/// share a field type even though the names match.
		/// </summary>
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"pid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int pid
        {
			get { return _pid; }
			set { _pid = value; }
		}
		
		private int _RandomId;
		[ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"RandomId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int RandomId
        {
			get { return _RandomId; }
			set { _RandomId = value; }
		}
		
		private string _name;
		[ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"name", DataFormat = ProtoBuf.DataFormat.Default)]
        public string name
        {
			get { return _name; }
			set { _name = value; }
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
		
		private int _probability;
		[ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"probability", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int probability
        {
			get { return _probability; }
			set { _probability = value; }
		}
		
		private MONEYTYPE _moneytype;
		/// <summary>
		/// The enum is written as a varint of its underlying value. If MONEYTYPE's members are
		/// reordered or renumbered, the numbers change, and so does the meaning of data already
		/// written.
		/// </summary>
		[ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"moneytype", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public MONEYTYPE moneytype
        {
			get { return _moneytype; }
			set { _moneytype = value; }
		}
		
		private int _moneycost;
		/// <summary>
		/// moneycost and discount are independent ints; nothing in this class combines them or
		/// derives one from the other.
		/// </summary>
		[ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"moneycost", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int moneycost
        {
			get { return _moneycost; }
			set { _moneycost = value; }
		}
		
		private int _discount;
		[ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"discount", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int discount
        {
			get { return _discount; }
			set { _discount = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
	[Serializable, ProtoBuf.ProtoContract(Name = "XlsShenmiShopInfo")]
	public class XlsShenmiShopInfo : ProtoBuf.IExtensible {

		public XlsShenmiShopInfo() {
            _datas = new System.Collections.Generic.List<BELROREN.ShenmiShopDetail>();
		}

		
		private readonly System.Collections.Generic.List<BELROREN.ShenmiShopDetail> _datas;
		/// <summary>
		/// Each row is written as key 0x0A, its byte length and its fields. An empty table writes
		/// no bytes at all, and reading one leaves datas as the empty list from the constructor.
		/// </summary>
		[ProtoBuf.ProtoMember(1, Name = @"datas", DataFormat = ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<BELROREN.ShenmiShopDetail> datas
		{
			get { return _datas; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
}
