/*
 * Wraps a list of LotteryInfo entries in one protobuf-net message, so a whole set of entries is
 * serialized or deserialized in a single call.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="XlsLotteryInfo")]
    public class XlsLotteryInfo : IExtensible
    {
        public XlsLotteryInfo()
        {
        }
        
        /// <summary>
        /// The list is readonly and has no setter, so protobuf-net fills it by adding each decoded
        /// element. Each element is a length-prefixed nested LotteryInfo under repeated tag 1, and
        /// merging into an existing instance appends to the entries already present.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BELROREN.LotteryInfo> _datas = new global::System.Collections.Generic.List<BELROREN.LotteryInfo>();
        [global::ProtoBuf.ProtoMember(1, Name="datas", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<BELROREN.LotteryInfo> datas
        {
            get { return _datas; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
