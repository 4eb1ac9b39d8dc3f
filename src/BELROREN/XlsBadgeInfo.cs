/*
 * Protobuf-net wrapper whose only field is a repeated list of BadgeInfo records under tag 1. It
 * has the same unknown-field store as the records themselves.
 */
using XLua;
namespace BELROREN
{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[Serializable, ProtoContract(Name=@"XlsBadgeInfo")]
  [Hotfix]
  public class XlsBadgeInfo : IExtensible
	{
    /// <summary>
    /// The list is created once and has no setter, so deserialization appends into it. An empty
    /// list writes nothing and reads back as empty.
    /// </summary>
    private readonly List<BELROREN.BadgeInfo> _datas = new List<BELROREN.BadgeInfo>();
		[ProtoMember(1, Name=@"datas", DataFormat = DataFormat.Default)]
		public List<BELROREN.BadgeInfo> datas
		{
      get { return _datas; }
		}

    IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
