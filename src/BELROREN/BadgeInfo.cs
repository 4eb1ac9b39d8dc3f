/*
 * Protobuf-net message holding one badge record of nine scalar fields. Each public property wraps
 * a private backing field and carries a fixed wire tag from 1 to 9. The explicit IExtensible
 * implementation keeps any fields this class does not declare, so they survive a read-then-write
 * round trip. XlsBadgeInfo collects these records in its repeated datas list.
 */
using XLua;
namespace BELROREN
{
	using System;
	using ProtoBuf;

	[Serializable, ProtoContract(Name=@"BadgeInfo")]
  [Hotfix]
  public class BadgeInfo : IExtensible
	{
    private int _badgeid;
		/// <summary>
		/// Fields are matched on the wire by tag number, not by name, so renumbering a member
		/// breaks existing data. IsRequired makes protobuf-net write the field even when it holds
		/// its default value, for example badgeid 0.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"badgeid", DataFormat = DataFormat.TwosComplement)]
		public int badgeid
		{
      get { return _badgeid; }
      set { _badgeid = value; }
		}

    private string _name;
		[ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
		public string name
		{
      get { return _name; }
      set { _name = value; }
		}

    private string _type;
		[ProtoMember(3, IsRequired = true, Name=@"type", DataFormat = DataFormat.Default)]
		public string type
		{
      get { return _type; }
      set { _type = value; }
		}

    private int _pos;
		/// <summary>
		/// TwosComplement is the plain varint encoding, so a negative pos such as -1 takes ten
		/// bytes, while small positive values take one.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name=@"pos", DataFormat = DataFormat.TwosComplement)]
		public int pos
		{
      get { return _pos; }
      set { _pos = value; }
		}

    private string _pic;
		[ProtoMember(5, IsRequired = true, Name=@"pic", DataFormat = DataFormat.Default)]
		public string pic
		{
      get { return _pic; }
      set { _pic = value; }
		}

    private bool _dynamic;
		[ProtoMember(6, IsRequired = true, Name=@"dynamic", DataFormat = DataFormat.Default)]
		public bool dynamic
		{
      get { return _dynamic; }
      set { _dynamic = value; }
		}

    private string _effect;
		[ProtoMember(7, IsRequired = true, Name=@"effect", DataFormat = DataFormat.Default)]
		public string effect
		{
      get { return _effect; }
      set { _effect = value; }
		}

    private int _quality;
		[ProtoMember(8, IsRequired = true, Name=@"quality", DataFormat = DataFormat.TwosComplement)]
		public int quality
		{
      get { return _quality; }
      set { _quality = value; }
		}

    private string _tips;
		[ProtoMember(9, IsRequired = true, Name=@"tips", DataFormat = DataFormat.Default)]
		public string tips
		{
      get { return _tips; }
      set { _tips = value; }
		}
    /// <summary>
    /// Stays null until the serializer calls with createIfMissing true, which it does when it meets
    /// a tag not declared in this class.
    /// </summary>
    IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
