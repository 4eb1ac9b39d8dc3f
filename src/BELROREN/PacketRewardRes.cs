/*
 * Defines protobuf-net wire contracts for five response messages; each is a passive property bag
 * that the serializer fills on read and walks on write, with no logic beyond the extension hook.
 * All five put id1 and id2 at tags 1 and 2, carry a ret_error_code res, and end with an optional
 * ShopUnzippedInfo that stays null unless set or received. Required members are always written and
 * must be present when a message is read, while optional members equal to their declared default
 * are left off the wire. Each class also keeps an extension store, so fields it does not declare
 * can survive a read-then-write round trip.
 */
namespace BELROREN
{
    [System.Serializable]
    [ProtoBuf.ProtoContract(Name = "CS_PacketItemUseRes")]
    public class CS_PacketItemUseRes : ProtoBuf.IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private ret_error_code _res;
        /// <summary>
        /// itemcode and itemcnt are required tags 4 and 5, so both are sent even when zero.
        /// </summary>
        private int _itemcode;
        private int _itemcnt;
        /// <summary>
        /// Null means no ShopUnzippedInfo; since the declared default is null, a null value is not
        /// written and an absent tag 6 reads back as null, so readers must null-check it.
        /// </summary>
        private ShopUnzippedInfo _unzipinfo = null;
        /// <summary>
        /// Holds wire fields that this contract does not declare; left null until the extension
        /// hook is asked to create it.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// The serializer builds instances through this parameterless constructor and then sets
        /// members, so field initializers give the values of any optional tag not present.
        /// </summary>
        public CS_PacketItemUseRes() { }

        /// <summary>
        /// TwosComplement writes the enum's integer value as a plain varint: small non-negative
        /// values take one byte, and any negative value takes ten.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }

        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = "id2", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }

        /// <summary>
        /// res is required, so a reader rejects a message that lacks tag 3 instead of defaulting
        /// it.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name = "res", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { return _res; }
            set { _res = value; }
        }

        [ProtoBuf.ProtoMember(4, IsRequired = true, Name = "itemcode", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int itemcode
        {
            get { return _itemcode; }
            set { _itemcode = value; }
        }

        [ProtoBuf.ProtoMember(5, IsRequired = true, Name = "itemcnt", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int itemcnt
        {
            get { return _itemcnt; }
            set { _itemcnt = value; }
        }

        /// <summary>
        /// The Name here is unzipinfo, unlike the unzippedinfo used by the other classes; only tag
        /// 6 identifies the field on the wire, so renaming it leaves the bytes unchanged.
        /// </summary>
        [ProtoBuf.ProtoMember(6, IsRequired = false, Name = "unzipinfo", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public ShopUnzippedInfo unzipinfo
        {
            get { return _unzipinfo; }
            set { _unzipinfo = value; }
        }

        /// <summary>
        /// Explicit IExtensible member used by protobuf-net: the shared helper allocates the store
        /// only when createIfMissing is true and the field is still null, and otherwise returns the
        /// current value, which may be null.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Has the same members as CS_PacketHolidayRewardGetRes: three required header members followed
    /// by optional reward data at tag 4.
    /// </summary>
    [System.Serializable]
    [ProtoBuf.ProtoContract(Name = "CS_PacketCDkeyExchangeRes")]
    public class CS_PacketCDkeyExchangeRes : ProtoBuf.IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private ret_error_code _res;
        private ShopUnzippedInfo _unzippedinfo = null;
        private ProtoBuf.IExtension extensionObject;

        public CS_PacketCDkeyExchangeRes() { }

        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }

        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = "id2", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }

        [ProtoBuf.ProtoMember(3, IsRequired = true, Name = "res", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { return _res; }
            set { _res = value; }
        }

        /// <summary>
        /// Tag 4 here holds the optional ShopUnzippedInfo; an instance that never had it set
        /// serializes to just the three required members.
        /// </summary>
        [ProtoBuf.ProtoMember(4, IsRequired = false, Name = "unzippedinfo", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public ShopUnzippedInfo unzippedinfo
        {
            get { return _unzippedinfo; }
            set { _unzippedinfo = value; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Unlike the other classes, tag 3 holds taskid and res sits at tag 5, so code that reads res
    /// by tag number across classes must treat this one separately.
    /// </summary>
    [System.Serializable]
    [ProtoBuf.ProtoContract(Name = "CS_PacketBabyTaskGetRes")]
    public class CS_PacketBabyTaskGetRes : ProtoBuf.IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// taskid is required, so it is written even when it is 0.
        /// </summary>
        private int _taskid;
        private ret_error_code _res;
        private ShopUnzippedInfo _unzippedinfo = null;
        private int _babyexp = default(int);
        private ProtoBuf.IExtension extensionObject;

        public CS_PacketBabyTaskGetRes() { }

        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }

        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = "id2", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }

        [ProtoBuf.ProtoMember(3, IsRequired = true, Name = "taskid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int taskid
        {
            get { return _taskid; }
            set { _taskid = value; }
        }

        /// <summary>
        /// Only the wire tag, not declaration order, identifies res; its number must stay 5 for
        /// peers built against this contract.
        /// </summary>
        [ProtoBuf.ProtoMember(5, IsRequired = true, Name = "res", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { return _res; }
            set { _res = value; }
        }

        [ProtoBuf.ProtoMember(6, IsRequired = false, Name = "unzippedinfo", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public ShopUnzippedInfo unzippedinfo
        {
            get { return _unzippedinfo; }
            set { _unzippedinfo = value; }
        }

        /// <summary>
        /// Because the default is 0, a babyexp of 0 is never written and a message without tag 7
        /// reads back as 0, so a receiver cannot tell an explicit zero from an omitted value.
        /// </summary>
        [ProtoBuf.ProtoMember(7, IsRequired = false, Name = "babyexp", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0)]
        public int babyexp
        {
            get { return _babyexp; }
            set { _babyexp = value; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Same members as CS_PacketCDkeyExchangeRes; the two differ only in contract name, which
    /// protobuf-net does not put on the wire.
    /// </summary>
    [System.Serializable]
    [ProtoBuf.ProtoContract(Name = "CS_PacketHolidayRewardGetRes")]
    public class CS_PacketHolidayRewardGetRes : ProtoBuf.IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private ret_error_code _res;
        private ShopUnzippedInfo _unzippedinfo = null;
        private ProtoBuf.IExtension extensionObject;

        public CS_PacketHolidayRewardGetRes() { }

        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }

        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = "id2", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }

        [ProtoBuf.ProtoMember(3, IsRequired = true, Name = "res", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { return _res; }
            set { _res = value; }
        }

        /// <summary>
        /// Optional; when null, nothing is written for tag 4.
        /// </summary>
        [ProtoBuf.ProtoMember(4, IsRequired = false, Name = "unzippedinfo", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public ShopUnzippedInfo unzippedinfo
        {
            get { return _unzippedinfo; }
            set { _unzippedinfo = value; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Adds three required ints at tags 4 to 6 between the header and the optional reward data at
    /// tag 7.
    /// </summary>
    [System.Serializable]
    [ProtoBuf.ProtoContract(Name = "CS_PacketFireRes")]
    public class CS_PacketFireRes : ProtoBuf.IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private ret_error_code _res;
        private int _usersn;
        private int _matchid;
        private int _pos;
        private ShopUnzippedInfo _unzippedinfo = null;
        private ProtoBuf.IExtension extensionObject;

        public CS_PacketFireRes() { }

        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }

        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = "id2", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }

        [ProtoBuf.ProtoMember(3, IsRequired = true, Name = "res", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { return _res; }
            set { _res = value; }
        }

        /// <summary>
        /// usersn, matchid and pos are all required varints; for example, pos = 3 costs two bytes
        /// (tag plus value), while pos = -1 costs eleven under TwosComplement.
        /// </summary>
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name = "usersn", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int usersn
        {
            get { return _usersn; }
            set { _usersn = value; }
        }

        [ProtoBuf.ProtoMember(5, IsRequired = true, Name = "matchid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int matchid
        {
            get { return _matchid; }
            set { _matchid = value; }
        }

        [ProtoBuf.ProtoMember(6, IsRequired = true, Name = "pos", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int pos
        {
            get { return _pos; }
            set { _pos = value; }
        }

        /// <summary>
        /// The optional reward data sits at tag 7 here, after the required members, and reads back
        /// as null when absent.
        /// </summary>
        [ProtoBuf.ProtoMember(7, IsRequired = false, Name = "unzippedinfo", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public ShopUnzippedInfo unzippedinfo
        {
            get { return _unzippedinfo; }
            set { _unzippedinfo = value; }
        }

        /// <summary>
        /// Identical to the other classes' hooks: each instance keeps its own extension store, so
        /// unknown fields are never shared between messages.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
