using System;
using ProtoBuf;

namespace BELROREN
{
    /// <summary>
    /// Shop row read by DataShopLoader; the loader reads none of its fields, so none are declared
    /// and every field of a row is kept in the extension object.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ShopDetail")]
    public class ShopDetail : IExtensible
    {
        public ShopDetail() { }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
