/*
 * Protobuf-net message for one sign record with nine required fields, six ints and three strings,
 * under tags 1 to 9. Each property is a plain get/set over a private backing field. Unknown tags
 * go into the extension object, so re-serializing keeps them. XlsSignInfo holds these records as
 * its repeated datas list.
 */
using XLua;
namespace BELROREN
{
	using System;
	using ProtoBuf;

	[Serializable, ProtoContract(Name=@"SignInfo")]
  [Hotfix]
  public class SignInfo : IExtensible
	{
    private int _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id
		{
      get { return _id; }
      set { _id = value; }
		}

    private int _male_rewardid;
		/// <summary>
		/// male_rewardid and female_rewardid are separate tags, 2 and 3. Each record always
		/// serializes both, even when only one is set, because IsRequired forces defaults to be
		/// written.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name=@"male_rewardid", DataFormat = DataFormat.TwosComplement)]
		public int male_rewardid
		{
      get { return _male_rewardid; }
      set { _male_rewardid = value; }
		}

    private int _female_rewardid;
		[ProtoMember(3, IsRequired = true, Name=@"female_rewardid", DataFormat = DataFormat.TwosComplement)]
		public int female_rewardid
		{
      get { return _female_rewardid; }
      set { _female_rewardid = value; }
		}

    private int _cnt;
		[ProtoMember(4, IsRequired = true, Name=@"cnt", DataFormat = DataFormat.TwosComplement)]
		public int cnt
		{
      get { return _cnt; }
      set { _cnt = value; }
		}

    private int _viplevel;
		[ProtoMember(5, IsRequired = true, Name=@"viplevel", DataFormat = DataFormat.TwosComplement)]
		public int viplevel
		{
      get { return _viplevel; }
      set { _viplevel = value; }
		}

    private int _ratio;
		/// <summary>
		/// The ratio is carried as an int varint with no scaling applied in this class. Any
		/// interpretation of its value happens wherever the record is read.
		/// </summary>
		[ProtoMember(6, IsRequired = true, Name=@"ratio", DataFormat = DataFormat.TwosComplement)]
		public int ratio
		{
      get { return _ratio; }
      set { _ratio = value; }
		}

    private string _info;
		[ProtoMember(7, IsRequired = true, Name=@"info", DataFormat = DataFormat.Default)]
		public string info
		{
      get { return _info; }
      set { _info = value; }
		}

    private string _tipsm;
		[ProtoMember(8, IsRequired = true, Name=@"tipsm", DataFormat = DataFormat.Default)]
		public string tipsm
		{
      get { return _tipsm; }
      set { _tipsm = value; }
		}

    private string _tipsf;
		[ProtoMember(9, IsRequired = true, Name=@"tipsf", DataFormat = DataFormat.Default)]
		public string tipsf
		{
      get { return _tipsf; }
      set { _tipsf = value; }
		}
    /// <summary>
    /// Stays null until the serializer asks for the store with createIfMissing true.
    /// </summary>
    IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
