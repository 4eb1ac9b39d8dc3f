/*
 * Protobuf-net message for one chat setting record with ten required fields under tags 1 to 10.
 * Each property is a plain wrapper around a private backing field and has no validation. Fields
 * not declared here are kept in the extension object, as in the other records. XlsChatSettingInfo
 * wraps a list of these records.
 */
using XLua;
namespace BELROREN
{
	using System;
	using ProtoBuf;

	[Serializable, ProtoContract(Name=@"ChatSettingInfo")]
  [Hotfix]
  public class ChatSettingInfo : IExtensible
	{
    private int _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id
		{
      get { return _id; }
      set { _id = value; }
		}

    private string _name;
		[ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
		public string name
		{
      get { return _name; }
      set { _name = value; }
		}

    private int _type;
		/// <summary>
		/// Here type is an int varint, whereas the field with the same name in BadgeInfo is a
		/// string. The two record types therefore do not share this field's wire format.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		public int type
		{
      get { return _type; }
      set { _type = value; }
		}

    private string _color;
		[ProtoMember(4, IsRequired = true, Name=@"color", DataFormat = DataFormat.Default)]
		public string color
		{
      get { return _color; }
      set { _color = value; }
		}

    private MONEYTYPE _moneytype;
		/// <summary>
		/// The enum is written as its integer value. Renumbering MONEYTYPE members changes what
		/// records that are already stored decode to.
		/// </summary>
		[ProtoMember(5, IsRequired = true, Name=@"moneytype", DataFormat = DataFormat.TwosComplement)]
		public MONEYTYPE moneytype
		{
      get { return _moneytype; }
      set { _moneytype = value; }
		}

    private int _price;
		[ProtoMember(6, IsRequired = true, Name=@"price", DataFormat = DataFormat.TwosComplement)]
		public int price
		{
      get { return _price; }
      set { _price = value; }
		}

    private int _vip;
		[ProtoMember(7, IsRequired = true, Name=@"vip", DataFormat = DataFormat.TwosComplement)]
		public int vip
		{
      get { return _vip; }
      set { _vip = value; }
		}

    private int _day;
		[ProtoMember(8, IsRequired = true, Name=@"day", DataFormat = DataFormat.TwosComplement)]
		public int day
		{
      get { return _day; }
      set { _day = value; }
		}

    private string _icon;
		[ProtoMember(9, IsRequired = true, Name=@"icon", DataFormat = DataFormat.Default)]
		public string icon
		{
      get { return _icon; }
      set { _icon = value; }
		}

    private bool _def;
		/// <summary>
		/// As a required bool it is always written, even when false, so the output never lacks tag
		/// 10.
		/// </summary>
		[ProtoMember(10, IsRequired = true, Name=@"def", DataFormat = DataFormat.Default)]
		public bool def
		{
      get { return _def; }
      set { _def = value; }
		}
    /// <summary>
    /// Extensible.GetExtensionObject creates the store lazily through the ref parameter, so records
    /// with no unknown fields carry none.
    /// </summary>
    IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
