/*
 * Protobuf-net wrapper carrying a repeated list of ChatSettingInfo records as tag 1. It also keeps
 * an extension object for tags it does not declare.
 */
using XLua;
namespace BELROREN
{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[Serializable, ProtoContract(Name=@"XlsChatSettingInfo")]
  [Hotfix]
  public class XlsChatSettingInfo : IExtensible
	{
    /// <summary>
    /// Readonly with a getter only, so the list is never null. The serializer fills this instance
    /// in place instead of replacing it.
    /// </summary>
    private readonly List<BELROREN.ChatSettingInfo> _datas = new List<BELROREN.ChatSettingInfo>();
		[ProtoMember(1, Name=@"datas", DataFormat = DataFormat.Default)]
		public List<BELROREN.ChatSettingInfo> datas
		{
      get { return _datas; }
		}

    IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
