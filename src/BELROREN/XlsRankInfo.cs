/*
 * Wraps a repeated list of RankInfo records at tag 1, so a whole table of rank records serializes
 * as one message.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ProtoBuf;

namespace BELROREN
{
[System.Serializable, ProtoContract(Name="XlsRankInfo")]
public class XlsRankInfo : IExtensible
{
    private readonly List<RankInfo> _datas = new List<RankInfo>();
    private IExtension extensionObject;
    /// <summary>
    /// The list has no setter, so protobuf-net fills the existing list on read, appending each
    /// record as it arrives.
    /// </summary>
    [ProtoMember(1, Name="datas", DataFormat=DataFormat.Default)]
    public List<RankInfo> datas
    {
        [CompilerGenerated]
        get
        {
            return this._datas;
        }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
}
}
