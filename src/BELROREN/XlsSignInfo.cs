/*
 * Protobuf-net wrapper holding a repeated list of SignInfo records under tag 1. Unknown tags go to
 * the extension object.
 */
using XLua;
namespace BELROREN
{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[Serializable, ProtoContract(Name=@"XlsSignInfo")]
  [Hotfix]
  public class XlsSignInfo : IExtensible
	{
    /// <summary>
    /// The list always exists and cannot be replaced. Each SignInfo read is added to it, and an
    /// empty list emits no bytes.
    /// </summary>
    private readonly List<BELROREN.SignInfo> _datas = new List<BELROREN.SignInfo>();
		[ProtoMember(1, Name=@"datas", DataFormat = DataFormat.Default)]
		public List<BELROREN.SignInfo> datas
		{
      get { return _datas; }
		}

    IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
