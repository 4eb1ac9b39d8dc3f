/*
 * Declares protobuf-net message classes for item and shop traffic: requests the client fills and
 * sends, and replies or pushes it reads. Each message starts with id1 and id2 at tags 1 and 2,
 * which tell the receiver which packet it is. Replies add a result code at tag 3 and, for some,
 * one payload field at tag 4. Properties are plain get/set over backing fields, and optional
 * fields are left off the wire when they hold their declared default.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace BELROREN
{
    /// <summary>
    /// Refuses a paid gift note.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_PacketItemShopRefuseReq")]
    public class CS_PacketItemShopRefuseReq : IExtensible
    {
        /// <summary>
        /// The serializer creates instances through this parameterless constructor when it reads a
        /// message, and callers use it before setting the ids.
        /// </summary>
        public CS_PacketItemShopRefuseReq() { }

        private PacketID _id1;
        /// <summary>
        /// IsRequired makes the serializer write id1 on every send, even at the enum's zero value;
        /// TwosComplement writes the enum's number as a plain varint, so the numbers in PacketID,
        /// not the member names, must match the other side.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1 { get { return _id1; } set { _id1 = value; } }

        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2 { get { return _id2; } set { _id2 = value; } }

        private int _noteid;
        /// <summary>
        /// noteid is optional with default 0: a 0 is not written, and a message without tag 3 reads
        /// back as 0, so the receiver sees no difference between 0 and an unset id.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"noteid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int noteid { get { return _noteid; } set { _noteid = value; } }

        /// <summary>
        /// The "" initializer must stay equal to the DefaultValue: an empty title is not written,
        /// and a reader that finds no tag 4 keeps whatever the initializer set.
        /// </summary>
        private string _title = "";
        [ProtoMember(4, IsRequired = false, Name = @"title", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string title { get { return _title; } set { _title = value; } }

        /// <summary>
        /// content follows the same rule as title under tag 5, and a null set here is not written
        /// at all.
        /// </summary>
        private string _content = "";
        [ProtoMember(5, IsRequired = false, Name = @"content", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string content { get { return _content; } set { _content = value; } }

        /// <summary>
        /// Holds the fields of a received message whose tags this class does not declare, so they
        /// survive a read and a later write; it stays null until something asks for it with
        /// createIfMissing.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Answer to CS_PacketItemShopRefuseReq.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_PacketItemShopRefuseRes")]
    public class CS_PacketItemShopRefuseRes : IExtensible
    {
        public CS_PacketItemShopRefuseRes() { }

        private PacketID _id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1 { get { return _id1; } set { _id1 = value; } }

        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2 { get { return _id2; } set { _id2 = value; } }

        private ret_error_code _res;
        /// <summary>
        /// Being required, res is written even when it holds the zero member of ret_error_code, so
        /// the reader always finds tag 3.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"res", DataFormat = DataFormat.TwosComplement)]
        public ret_error_code res { get { return _res; } set { _res = value; } }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Sells (deletes) the items with these codes.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_PacketItemSellReq")]
    public class CS_PacketItemSellReq : IExtensible
    {
        public CS_PacketItemSellReq() { }

        private PacketID _id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1 { get { return _id1; } set { _id1 = value; } }

        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2 { get { return _id2; } set { _id2 = value; } }

        /// <summary>
        /// The list is created once and exposed without a setter: the serializer adds received
        /// codes to this same list, and senders fill it with Add. Each code is written as its own
        /// tag 3 entry, not packed, and an empty list writes no tag 3 at all.
        /// </summary>
        private readonly List<int> _itemcode = new List<int>();
        [ProtoMember(3, Name = @"itemcode", DataFormat = DataFormat.TwosComplement)]
        public List<int> itemcode { get { return _itemcode; } }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Answer to CS_PacketItemSellReq.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_PacketItemSellRes")]
    public class CS_PacketItemSellRes : IExtensible
    {
        public CS_PacketItemSellRes() { }

        private PacketID _id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1 { get { return _id1; } set { _id1 = value; } }

        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2 { get { return _id2; } set { _id2 = value; } }

        private ret_error_code _res;
        /// <summary>
        /// The reply holds no item codes, so which items it covers can only be known from the
        /// request it answers.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"res", DataFormat = DataFormat.TwosComplement)]
        public ret_error_code res { get { return _res; } set { _res = value; } }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Buys more bag room.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_PacketItemBuyBagReq")]
    public class CS_PacketItemBuyBagReq : IExtensible
    {
        public CS_PacketItemBuyBagReq() { }

        /// <summary>
        /// The bag request carries nothing but its two ids; what is bought and its price are not
        /// part of the message.
        /// </summary>
        private PacketID _id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1 { get { return _id1; } set { _id1 = value; } }

        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2 { get { return _id2; } set { _id2 = value; } }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Answer to CS_PacketItemBuyBagReq.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_PacketItemBuyBagRes")]
    public class CS_PacketItemBuyBagRes : IExtensible
    {
        public CS_PacketItemBuyBagRes() { }

        private PacketID _id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1 { get { return _id1; } set { _id1 = value; } }

        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2 { get { return _id2; } set { _id2 = value; } }

        private ret_error_code _res;
        [ProtoMember(3, IsRequired = true, Name = @"res", DataFormat = DataFormat.TwosComplement)]
        public ret_error_code res { get { return _res; } set { _res = value; } }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Answer to CS_PacketItemWishDelReq: the id of the deleted wish.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_PacketItemWishDelRes")]
    public class CS_PacketItemWishDelRes : IExtensible
    {
        public CS_PacketItemWishDelRes() { }

        private PacketID _id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1 { get { return _id1; } set { _id1 = value; } }

        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2 { get { return _id2; } set { _id2 = value; } }

        private ret_error_code _res;
        [ProtoMember(3, IsRequired = true, Name = @"res", DataFormat = DataFormat.TwosComplement)]
        public ret_error_code res { get { return _res; } set { _res = value; } }

        /// <summary>
        /// id names the deleted wish; an id of 0 is neither written nor told apart from a reply
        /// without tag 4.
        /// </summary>
        private int _id;
        [ProtoMember(4, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int id { get { return _id; } set { _id = value; } }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Answer to CS_PacketGuildExchangeReq: the items the exchange gave.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_PacketGuildExchangeRes")]
    public class CS_PacketGuildExchangeRes : IExtensible
    {
        public CS_PacketGuildExchangeRes() { }

        private PacketID _id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1 { get { return _id1; } set { _id1 = value; } }

        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2 { get { return _id2; } set { _id2 = value; } }

        private ret_error_code _res;
        [ProtoMember(3, IsRequired = true, Name = @"res", DataFormat = DataFormat.TwosComplement)]
        public ret_error_code res { get { return _res; } set { _res = value; } }

        /// <summary>
        /// The exchange payload is an embedded message written with a length prefix under tag 4;
        /// null is not written, and a reply without tag 4 leaves it null, so readers check it
        /// before use.
        /// </summary>
        private ShopUnzippedInfo _shopunzippedinfo = null;
        [ProtoMember(4, IsRequired = false, Name = @"shopunzippedinfo", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public ShopUnzippedInfo shopunzippedinfo { get { return _shopunzippedinfo; } set { _shopunzippedinfo = value; } }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pushed by the server when the player's money, level or stamina change.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_PacketUpdateInfoRes")]
    public class CS_PacketUpdateInfoRes : IExtensible
    {
        public CS_PacketUpdateInfoRes() { }

        private PacketID _id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1 { get { return _id1; } set { _id1 = value; } }

        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2 { get { return _id2; } set { _id2 = value; } }

        /// <summary>
        /// This push has no result code; tag 3 holds the update itself as an embedded message,
        /// which stays null when the server sent none.
        /// </summary>
        private PacketUpdateInfo _updateinfo = null;
        [ProtoMember(3, IsRequired = false, Name = @"updateinfo", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public PacketUpdateInfo updateinfo { get { return _updateinfo; } set { _updateinfo = value; } }

        private IExtension extensionObject;

        /// <summary>
        /// GetExtensionObject builds the extension store on first need when createIfMissing is true
        /// and otherwise may return null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
