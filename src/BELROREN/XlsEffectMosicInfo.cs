/*
 * Wraps a whole table of EffectMosicInfo records as one protobuf-net message. Its only known
 * field, tag 1, repeats once per record, and each record is encoded as a length-prefixed
 * sub-message.
 */
namespace BELROREN
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;

    [ProtoContract(Name="XlsEffectMosicInfo"), Serializable]
    public class XlsEffectMosicInfo : IExtensible
    {
        private readonly List<EffectMosicInfo> _datas = new List<EffectMosicInfo>();
        private IExtension extensionObject;

        /// <summary>
        /// Decoding into an already used instance adds the new records after those it already
        /// holds.
        /// </summary>
        [ProtoMember(1, Name="datas", DataFormat=DataFormat.Default)]
        public List<EffectMosicInfo> datas
        {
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
