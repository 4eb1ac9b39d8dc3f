/*
 * Declares a protobuf-net message holding a list of ItemDetail records, a list of RewardDetail
 * records and two integer lists, each under its own tag. The lists are created once in the
 * constructor and exposed only through getters, so deserializing fills the existing instances
 * instead of replacing them. Nothing in the class ties a count list to a detail list or keeps
 * their lengths equal.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace BELROREN
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ShopUnzippedInfo")]
    public class ShopUnzippedInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Readonly and never null. Repeated tag 1 entries read from the wire are appended here in
        /// arrival order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::BELROREN.ItemDetail> _iteminfo;

        [global::ProtoBuf.ProtoMember(1, Name = @"iteminfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::BELROREN.ItemDetail> iteminfo
        {
            get { return _iteminfo; }
        }

        private readonly global::System.Collections.Generic.List<int> _itemcnt;

        /// <summary>
        /// Without IsPacked, each integer is written as its own tag 2 entry rather than as one
        /// packed block.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"itemcnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> itemcnt
        {
            get { return _itemcnt; }
        }

        private readonly global::System.Collections.Generic.List<global::BELROREN.RewardDetail> _rewardinfo;

        [global::ProtoBuf.ProtoMember(3, Name = @"rewardinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::BELROREN.RewardDetail> rewardinfo
        {
            get { return _rewardinfo; }
        }

        private readonly global::System.Collections.Generic.List<int> _rewardcnt;

        [global::ProtoBuf.ProtoMember(4, Name = @"rewardcnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> rewardcnt
        {
            get { return _rewardcnt; }
        }

        /// <summary>
        /// Keeps undeclared wire fields so they survive a round trip; it is null until requested.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Creating every list up front lets the getter-only members work with the serializer.
        /// Dropping any initializer would leave that member null.
        /// </summary>
        public ShopUnzippedInfo()
        {
            _iteminfo = new global::System.Collections.Generic.List<global::BELROREN.ItemDetail>();
            _itemcnt = new global::System.Collections.Generic.List<int>();
            _rewardinfo = new global::System.Collections.Generic.List<global::BELROREN.RewardDetail>();
            _rewardcnt = new global::System.Collections.Generic.List<int>();
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
