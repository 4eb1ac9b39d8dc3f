/*
 * Defines the protobuf-net contract for one table. ClawBuyCoin is a single row with four
 * integer-valued fields, and XlsClawBuyCoin holds the rows as repeated field 1, so a whole table
 * is read or written as one message. Each object keeps wire fields it does not recognise in its
 * own extension object, so they survive a round trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace BELROREN
{
    [Serializable, ProtoContract(Name = @"ClawBuyCoin")]
    public partial class ClawBuyCoin : IExtensible
    {
        private int _times;
        /// <summary>
        /// This is field number 1. Because IsRequired is set, it is written even when 0.
        /// TwosComplement stores it as a plain varint, so a negative value takes ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"times", DataFormat = DataFormat.TwosComplement)]
        public int times
        {
            get { return _times; }
            set { _times = value; }
        }
        private MONEYTYPE _moneytype;
        /// <summary>
        /// The MONEYTYPE value is stored on the wire by its numeric value as field 2.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"moneytype", DataFormat = DataFormat.TwosComplement)]
        public MONEYTYPE moneytype
        {
            get { return _moneytype; }
            set { _moneytype = value; }
        }
        private int _price;
        [ProtoMember(3, IsRequired = true, Name = @"price", DataFormat = DataFormat.TwosComplement)]
        public int price
        {
            get { return _price; }
            set { _price = value; }
        }
        private int _coin;
        [ProtoMember(4, IsRequired = true, Name = @"coin", DataFormat = DataFormat.TwosComplement)]
        public int coin
        {
            get { return _coin; }
            set { _coin = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Extensible.GetExtensionObject creates the backing store in extensionObject on first use
        /// only when createIfMissing is true.
        /// </summary>
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, ProtoContract(Name = @"XlsClawBuyCoin")]
    public partial class XlsClawBuyCoin : IExtensible
    {
        /// <summary>
        /// This list has no setter, so protobuf-net fills the existing list on deserialization and
        /// appends rows in wire order.
        /// </summary>
        private readonly List<ClawBuyCoin> _datas = new List<ClawBuyCoin>();
        [ProtoMember(1, Name = @"datas", DataFormat = DataFormat.Default)]
        public List<ClawBuyCoin> datas
        {
            get { return _datas; }
        }
        private ProtoBuf.IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
