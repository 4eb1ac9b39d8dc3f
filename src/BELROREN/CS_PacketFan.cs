/*
 * Declares eight protobuf-net message contracts that are plain data holders with no logic of their
 * own; protobuf-net reads the ProtoMember attributes to turn each object into bytes and back.
 * Every class begins with id1 and id2 as fields 1 and 2. The request classes add a usersn or
 * pageNo field. The response classes add a required res field, and some also carry a FriendInfo
 * list or counters. Each class keeps unknown wire fields in its own extensionObject so they
 * survive a read and re-write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace BELROREN
{
    /// <summary>
    /// The wire layout is fixed by the field numbers 1 to 6, not by member names or declaration
    /// order, so renumbering a member breaks decoding on whichever side still uses the old numbers.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketFriendListRes")]
    public class CS_PacketFriendListRes : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The info property has no setter, so the list must exist before decoding; protobuf-net
        /// then adds each decoded entry to this same instance. An empty list writes no field 3
        /// bytes at all, and the reader ends up with an empty list rather than null.
        /// </summary>
        public CS_PacketFriendListRes() { _info = new List<FriendInfo>(); }

        private PacketID _id1;
        /// <summary>
        /// IsRequired = true makes protobuf-net write this field even when its value is zero. With
        /// TwosComplement it is a varint, and its tag byte is (1 &lt;&lt; 3) | 0 = 0x08.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }
        private PacketID2 _id2;
        /// <summary>
        /// Same rule as id1, written under tag (2 &lt;&lt; 3) | 0 = 0x10.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }
        private readonly List<FriendInfo> _info;
        /// <summary>
        /// A repeated field: each FriendInfo is written as its own field 3 entry, in list order,
        /// and is decoded back in that order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<FriendInfo> info
        {
            get { return _info; }
        }

        private ret_error_code _res;
        /// <summary>
        /// Written even when zero, so a receiver always finds a result code in a decoded response.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { return _res; }
            set { _res = value; }
        }

        /// <summary>
        /// With IsRequired = false and DefaultValue(0), protobuf-net skips the field when it is 0.
        /// For example, 0 writes nothing, while 7 writes tag (5 &lt;&lt; 3) = 0x28 followed by
        /// 0x07. When the field is absent, the value stays at 0.
        /// </summary>
        [DefaultValue(0), ProtoMember(5, IsRequired = false, Name = "myfan_cnt", DataFormat = DataFormat.TwosComplement)]
        public int myfan_cnt
        {
            get { return _myfan_cnt; }
            set { _myfan_cnt = value; }
        }

        /// <summary>
        /// Tag 0x30 under the same omit-when-zero rule. A negative count is still legal, but
        /// TwosComplement sign-extends it and it takes ten bytes on the wire.
        /// </summary>
        [DefaultValue(0), ProtoMember(6, IsRequired = false, Name = "ifan_cnt", DataFormat = DataFormat.TwosComplement)]
        public int ifan_cnt
        {
            get { return _ifan_cnt; }
            set { _ifan_cnt = value; }
        }

        /// <summary>
        /// These backing fields are declared after their properties, but only the field numbers
        /// decide the order on the wire.
        /// </summary>
        private int _myfan_cnt;

        private int _ifan_cnt;

        /// <summary>
        /// Stays null until protobuf-net asks for it; it holds field data that this contract does
        /// not declare, so those fields can be written out again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Implemented explicitly, so it is reachable only through IExtensible. The Extensible
        /// helper creates the store lazily in the ref field when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries only the two required ids, so every encoded instance holds exactly fields 1 and 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketFriendWaitListReq")]
    public class CS_PacketFriendWaitListReq : global::ProtoBuf.IExtensible
    {
        private PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketFriendWaitListRes")]
    public class CS_PacketFriendWaitListRes : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The same read-only list pattern as CS_PacketFriendListRes, where the constructor creates
        /// the list so decoding can append to it.
        /// </summary>
        public CS_PacketFriendWaitListRes() { _info = new List<FriendInfo>(); }

        private PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }
        private readonly List<FriendInfo> _info;
        /// <summary>
        /// Field 3 holds the FriendInfo entries, one wire entry per element.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<FriendInfo> info
        {
            get { return _info; }
        }

        /// <summary>
        /// Required result code, field 4, as in the other responses.
        /// </summary>
        private ret_error_code _res;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { return _res; }
            set { _res = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Sends a single required usersn after the two ids.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketFanSomeoneReq")]
    public class CS_PacketFanSomeoneReq : global::ProtoBuf.IExtensible
    {
        private PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }

        private int _usersn;
        /// <summary>
        /// Always written, even when 0. For example, 300 encodes as tag 0x18, then the varint bytes
        /// 0xAC 0x02 (300 &amp; 0x7F = 0x2C with the continue bit set, then 300 &gt;&gt; 7 = 2).
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int usersn
        {
            get { return _usersn; }
            set { _usersn = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketFanSomeoneRes")]
    public class CS_PacketFanSomeoneRes : global::ProtoBuf.IExtensible
    {
        private PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }

        private int _usersn;
        /// <summary>
        /// Unlike the request, the usersn here is optional with a default of 0. A 0 is left off the
        /// wire and is read back as 0, so an explicit 0 looks the same as a missing one.
        /// </summary>
        [DefaultValue(0), global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int usersn
        {
            get { return _usersn; }
            set { _usersn = value; }
        }

        private ret_error_code _res;
        /// <summary>
        /// Field 4, always written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { return _res; }
            set { _res = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Uses the same field numbers and types as CS_PacketFanSomeoneReq, so the two encode to
    /// identical bytes for equal values; only the contract type chosen at decode time tells them
    /// apart.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketDeFanSomeoneReq")]
    public class CS_PacketDeFanSomeoneReq : global::ProtoBuf.IExtensible
    {
        private PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }

        private int _usersn;
        /// <summary>
        /// Required usersn, written under tag 0x18 even when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int usersn
        {
            get { return _usersn; }
            set { _usersn = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Laid out like CS_PacketFanSomeoneRes: two ids, an optional usersn and a required res.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketDeFanSomeoneRes")]
    public class CS_PacketDeFanSomeoneRes : global::ProtoBuf.IExtensible
    {
        private PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }

        private int _usersn;
        /// <summary>
        /// The same omit-when-zero rule as in CS_PacketFanSomeoneRes.
        /// </summary>
        [DefaultValue(0), global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int usersn
        {
            get { return _usersn; }
            set { _usersn = value; }
        }

        private ret_error_code _res;
        /// <summary>
        /// Field 4, always present on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { return _res; }
            set { _res = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request with the two ids and an optional page number.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketFanInfoReq")]
    public class CS_PacketFanInfoReq : global::ProtoBuf.IExtensible
    {
        private PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }

        private int _pageNo;
        /// <summary>
        /// A pageNo of 0 is not written, so a request for page 0 encodes to just fields 1 and 2. A
        /// page of 2 adds tag 0x18 and the byte 0x02.
        /// </summary>
        [DefaultValue(0), global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }

        /// <summary>
        /// The same lazily created store for undeclared wire fields as in the other contracts.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
