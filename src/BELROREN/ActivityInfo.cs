/*
 * Defines protobuf-net message contracts for activity records and for a container that holds a
 * list of them. ActivityInfo carries scalar settings plus several repeated int lists, and each
 * public property is bound to a fixed wire field number through ProtoMember. XlsActivityInfo wraps
 * a list of ActivityInfo under field 1, so reading one container message yields every record at
 * once. Both classes implement IExtensible, so fields these classes do not declare are kept in an
 * extension object instead of being dropped when a message is read.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace BELROREN
{
    /// <summary>
    /// The ProtoContract name is the message name protobuf-net uses for this type, and Serializable
    /// also allows the .NET binary serializers to handle it.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ActivityInfo")]
    public class ActivityInfo : IExtensible
    {
        private int _id;

        private int _getid;

        private ACTIVITY_TYPE _type;

        /// <summary>
        /// String fields start as string.Empty, so the getters return an empty string rather than
        /// null when a message lacks the field. Because this matches DefaultValue(""), an empty
        /// string is also not written.
        /// </summary>
        private string _name = string.Empty;

        private string _content = string.Empty;

        private int _goal;

        /// <summary>
        /// The list fields are readonly and their properties have no setter. protobuf-net fills
        /// them by adding to the existing instance, so deserializing into an object that already
        /// holds items appends to those items.
        /// </summary>
        private readonly List<int> _maleitemocde = new List<int>();

        private readonly List<int> _malecnt = new List<int>();

        private readonly List<int> _femaleitemcode = new List<int>();

        private readonly List<int> _femalecnt = new List<int>();

        private int _descriptionid;

        private int _orderid;

        private int _times_personal;

        private int _times_all;

        private MONEYTYPE _moneytype;

        private int _cost;

        private int _exchangeitem1;

        private int _num1;

        private int _exchangeitem2;

        private int _num2;

        private int _exchangeitem3;

        private int _num3;

        private int _exchangeitem4;

        private int _num4;

        private readonly List<int> _itemcode = new List<int>();

        private string _label = string.Empty;

        private string _banner = string.Empty;

        private bool _light;

        private int _goal2;

        /// <summary>
        /// DefaultValue(0) means a zero id is left out on write and reads back as 0 when absent.
        /// TwosComplement writes a plain varint, so a negative value takes ten bytes on the wire.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }  
        }

        [DefaultValue(default(int)), ProtoMember(2, IsRequired = false, Name = @"getid", DataFormat = DataFormat.TwosComplement)]
        public int getid
        {
            get { return _getid; }
            set { _getid = value; }  
        }

        /// <summary>
        /// A type equal to ACTIVITY_ONLINE is skipped on write. When the field is absent on read,
        /// _type keeps its initial value, which is the enum's default member.
        /// </summary>
        [DefaultValue(ACTIVITY_TYPE.ACTIVITY_ONLINE), ProtoMember(3, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public ACTIVITY_TYPE type
        {
            get { return _type; }
            set { _type = value; }
        }

        [DefaultValue(""), ProtoMember(4, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }  
        }

        [DefaultValue(""), ProtoMember(5, IsRequired = false, Name = @"content", DataFormat = DataFormat.Default)]
        public string content
        {
            get { return _content; }
            set { _content = value; }  
        }

        [DefaultValue(default(int)), ProtoMember(6, IsRequired = false, Name = @"goal", DataFormat = DataFormat.TwosComplement)]
        public int goal
        {
            get { return _goal; }
            set { _goal = value; }  
        }

        /// <summary>
        /// Repeated field 7 has no IsPacked flag, so each element is written with its own tag
        /// instead of as one packed block. Fields 8, 9, 10 and 25 work the same way.
        /// </summary>
        [ProtoMember(7, Name = @"maleitemocde", DataFormat = DataFormat.TwosComplement)]
        public List<int> maleitemocde
        {
            get { return _maleitemocde; }
        }

        [ProtoMember(8, Name = @"malecnt", DataFormat = DataFormat.TwosComplement)]
        public List<int> malecnt
        {
            get { return _malecnt; }
        }

        [ProtoMember(9, Name = @"femaleitemcode", DataFormat = DataFormat.TwosComplement)]
        public List<int> femaleitemcode
        {
            get { return _femaleitemcode; }
        }

        [ProtoMember(10, Name = @"femalecnt", DataFormat = DataFormat.TwosComplement)]
        public List<int> femalecnt
        {
            get { return _femalecnt; }
        }

        [DefaultValue(default(int)), ProtoMember(11, IsRequired = false, Name = @"descriptionid", DataFormat = DataFormat.TwosComplement)]
        public int descriptionid
        {
            get { return _descriptionid; }
            set { _descriptionid = value; }  
        }

        [DefaultValue(default(int)), ProtoMember(12, IsRequired = false, Name = @"orderid", DataFormat = DataFormat.TwosComplement)]
        public int orderid
        {
            get { return _orderid; }
            set { _orderid = value; }  
        }

        [DefaultValue(default(int)), ProtoMember(13, IsRequired = false, Name = @"times_personal", DataFormat = DataFormat.TwosComplement)]
        public int times_personal
        {
            get { return _times_personal; }
            set { _times_personal = value; }  
        }

        [DefaultValue(default(int)), ProtoMember(14, IsRequired = false, Name = @"times_all", DataFormat = DataFormat.TwosComplement)]
        public int times_all
        {
            get { return _times_all; }
            set { _times_all = value; }  
        }

        /// <summary>
        /// As with type, a moneytype equal to GCASH is not written, and an absent field leaves the
        /// backing field at the enum's default.
        /// </summary>
        [DefaultValue(MONEYTYPE.GCASH), ProtoMember(15, IsRequired = false, Name = @"moneytype", DataFormat = DataFormat.TwosComplement)]
        public MONEYTYPE moneytype
        {
            get { return _moneytype; }
            set { _moneytype = value; }
        }

        [DefaultValue(default(int)), ProtoMember(16, IsRequired = false, Name = @"cost", DataFormat = DataFormat.TwosComplement)]
        public int cost
        {
            get { return _cost; }
            set { _cost = value; }  
        }

        /// <summary>
        /// The exchange entries are four fixed pairs of slots, numbered 17 to 24, rather than a
        /// list. Any extra pair would need new, unused field numbers.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(17, IsRequired = false, Name = @"exchangeitem1", DataFormat = DataFormat.TwosComplement)]
        public int exchangeitem1
        {
            get { return _exchangeitem1; }
            set { _exchangeitem1 = value; }  
        }

        [DefaultValue(default(int)), ProtoMember(18, IsRequired = false, Name = @"num1", DataFormat = DataFormat.TwosComplement)]
        public int num1
        {
            get { return _num1; }
            set { _num1 = value; }  
        }

        [DefaultValue(default(int)), ProtoMember(19, IsRequired = false, Name = @"exchangeitem2", DataFormat = DataFormat.TwosComplement)]
        public int exchangeitem2
        {
            get { return _exchangeitem2; }
            set { _exchangeitem2 = value; }  
        }

        [DefaultValue(default(int)), ProtoMember(20, IsRequired = false, Name = @"num2", DataFormat = DataFormat.TwosComplement)]
        public int num2
        {
            get { return _num2; }
            set { _num2 = value; }  
        }

        [DefaultValue(default(int)), ProtoMember(21, IsRequired = false, Name = @"exchangeitem3", DataFormat = DataFormat.TwosComplement)]
        public int exchangeitem3
        {
            get { return _exchangeitem3; }
            set { _exchangeitem3 = value; }  
        }

        [DefaultValue(default(int)), ProtoMember(22, IsRequired = false, Name = @"num3", DataFormat = DataFormat.TwosComplement)]
        public int num3
        {
            get { return _num3; }
            set { _num3 = value; }  
        }

        [DefaultValue(default(int)), ProtoMember(23, IsRequired = false, Name = @"exchangeitem4", DataFormat = DataFormat.TwosComplement)]
        public int exchangeitem4
        {
            get { return _exchangeitem4; }
            set { _exchangeitem4 = value; }  
        }

        [DefaultValue(default(int)), ProtoMember(24, IsRequired = false, Name = @"num4", DataFormat = DataFormat.TwosComplement)]
        public int num4
        {
            get { return _num4; }
            set { _num4 = value; }  
        }

        /// <summary>
        /// itemcode is another repeated int field with the same unpacked encoding and
        /// append-on-read behaviour as the lists above.
        /// </summary>
        [ProtoMember(25, Name = @"itemcode", DataFormat = DataFormat.TwosComplement)]
        public List<int> itemcode
        {
            get { return _itemcode; }
        }

        [DefaultValue(""), ProtoMember(26, IsRequired = false, Name = @"label", DataFormat = DataFormat.Default)]
        public string label
        {
            get { return _label; }
            set { _label = value; }
        }

        [DefaultValue(""), ProtoMember(27, IsRequired = false, Name = @"banner", DataFormat = DataFormat.Default)]
        public string banner
        {
            get { return _banner; }
            set { _banner = value; }
        }

        /// <summary>
        /// Because false is the declared default, only a true value is written to the stream.
        /// </summary>
        [DefaultValue((bool) false), ProtoMember(28, IsRequired = false, Name = @"light", DataFormat = DataFormat.Default)]
        public bool light
        {
            get { return _light; }
            set { _light = value; }
        }

		/// <summary>
		/// Field 29 is the highest number in use. New members must take numbers that are not
		/// already assigned, and renumbering or reusing an existing number would misread data that
		/// is already stored.
		/// </summary>
		[DefaultValue(default(int)), ProtoMember(29, IsRequired = false, Name = @"goal2", DataFormat = DataFormat.TwosComplement)]
        public int goal2
        {
            get { return _goal2; }
            set { _goal2 = value; }  
        }

        /// <summary>
        /// Holds fields that ActivityInfo does not declare, so they are kept rather than dropped.
        /// It stays null until protobuf-net asks for it to be created.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// This is an explicit interface implementation. Extensible.GetExtensionObject creates the
        /// object in extensionObject when createIfMissing is true and the field is null; otherwise
        /// it returns whatever is stored, which may be null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// This is the top-level message: a single serialized container holds all ActivityInfo records.
    /// </summary>
    [Serializable, ProtoContract(Name = @"XlsActivityInfo")]
    public class XlsActivityInfo : IExtensible
    {
      /// <summary>
      /// The list is readonly, so reading into an existing container appends records to the ones it
      /// already holds.
      /// </summary>
      private readonly List<ActivityInfo> _datas = new List<ActivityInfo>();
      /// <summary>
      /// With DataFormat.Default, each ActivityInfo is written as a length-delimited nested message
      /// under field 1.
      /// </summary>
      [ProtoMember(1, Name = @"datas", DataFormat = DataFormat.Default)]
      public List<ActivityInfo> datas
      {
        get { return _datas; }
      }

      private IExtension extensionObject;

        /// <summary>
        /// Works the same way as ActivityInfo's extension hook, keeping undeclared container fields
        /// in its own extensionObject.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}
