using System;
using ProtoBuf;

namespace BELROREN
{
    /// <summary>
    /// Shop row read by DataShopLoader: one sale of an item, with what ShopItem gives its callers. The table is
    /// in the hidden Data.bin, so the field numbers follow ShopItem's order, not a known layout; a field of a row
    /// not named here is kept in the extension object.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ShopDetail")]
    public class ShopDetail : IExtensible
    {
        public ShopDetail() { }

        [ProtoMember(1, Name = @"itemcode")] public int itemcode { get; set; }
        [ProtoMember(2, Name = @"cost")] public int cost { get; set; }
        [ProtoMember(3, Name = @"sale")] public bool sale { get; set; }
        [ProtoMember(4, Name = @"times")] public long times { get; set; }
        [ProtoMember(5, Name = @"shopid")] public int shopid { get; set; }
        [ProtoMember(6, Name = @"discount")] public int discount { get; set; }
        [ProtoMember(7, Name = @"name")] public string name { get; set; }
        [ProtoMember(8, Name = @"viplevel")] public int viplevel { get; set; }
        [ProtoMember(9, Name = @"costtype")] public int costtype { get; set; }
        [ProtoMember(10, Name = @"status")] public int status { get; set; }
        [ProtoMember(11, Name = @"isshow")] public bool isshow { get; set; }
        [ProtoMember(12, Name = @"obtain")] public string obtain { get; set; }
        [ProtoMember(13, Name = @"shoptype")] public int shoptype { get; set; }
        [ProtoMember(14, Name = @"order")] public int order { get; set; }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
