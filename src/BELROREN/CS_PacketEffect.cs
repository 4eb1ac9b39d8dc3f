/*
 * Defines protobuf-net wire contracts for three request and response pairs: choosing a seat point
 * in a room, querying the effect bag, and applying an effect to an avatar. Every message opens
 * with the same required id1 and id2 fields at tags 1 and 2, and the remaining fields are
 * identified on the wire by tag number, not by declaration order. The classes hold no logic beyond
 * plain property storage. Each keeps a lazily created extension object so undeclared fields
 * survive a read and rewrite, and each is marked for XLua hotfix injection.
 */
using global::System;
using global::System.Collections.Generic;
using global::ProtoBuf;
using global::BELROREN;

namespace BELROREN
{
    /// <summary>
    /// 房间坐下点请求
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketHouseEnterPosReq")]
    [XLua.Hotfix]
    public class CS_PacketHouseEnterPosReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tag 1 is this field's wire identity, since protobuf-net matches fields by number.
        /// Renaming the property is harmless, but renumbering breaks exchange with the peer.
        /// IsRequired makes the value be written even when it equals its default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }

        /// <summary>
        /// id2 at tag 2 pairs with id1, and every message in this file repeats this pair at the
        /// same tags, so keep them aligned when editing any class.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }

        /// <summary>
        /// The response declares fields with these same names at tags 5 and 6, so the numbering
        /// differs between request and response even though the names match.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public SOCIAL_ROOM_POS pos
        {
            get { return _pos; }
            set { _pos = value; }
        }

        /// <summary>
        /// point is a plain int sent as a varint. TwosComplement does not zig-zag encode, so a
        /// negative value costs ten bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int point
        {
            get { return _point; }
            set { _point = value; }
        }

        /// <summary>
        /// The backing fields start at their defaults. Because all four properties are required, a
        /// freshly constructed request still serializes all four tags.
        /// </summary>
        private PacketID _id1;
        private PacketID2 _id2;
        private SOCIAL_ROOM_POS _pos;
        private int _point;
        /// <summary>
        /// Holds fields read from the wire that this class does not declare, so they can be written
        /// back out. It stays null until protobuf-net asks for it with createIfMissing set to true.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Explicit interface implementation used by protobuf-net while reading and writing.
        /// Extensible.GetExtensionObject creates the store through the ref only on request, so
        /// messages without unknown fields allocate nothing extra.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// 房间坐下点返回
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketHouseEnterPosRes")]
    [XLua.Hotfix]
    public class CS_PacketHouseEnterPosRes : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }

        /// <summary>
        /// res carries the outcome at tag 3, ahead of the seat data. The later fields are still
        /// required, so they are written whatever value res holds.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { return _res; }
            set { _res = value; }
        }

        /// <summary>
        /// usersn is required, so it is written even when it is zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int usersn
        {
            get { return _usersn; }
            set { _usersn = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public SOCIAL_ROOM_POS pos
        {
            get { return _pos; }
            set { _pos = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int point
        {
            get { return _point; }
            set { _point = value; }
        }

        /// <summary>
        /// The six float fields from here on are optional and FixedSize, so each value present
        /// takes exactly four bytes after its tag. With DefaultValue set to 0, protobuf-net skips
        /// any field equal to 0. For example, a position of (0, 2.5, 0) sends only posy, and the
        /// receiver reads posx and posz back as 0, so an absent field and a real zero cannot be
        /// told apart.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"posx", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float posx
        {
            get { return _posx;}
            set { _posx = value;}
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"posy", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float posy
        {
            get { return _posy;}
            set { _posy = value;}
        }
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"posz", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float posz
        {
            get { return _posz;}
            set { _posz = value;}
        }
        /// <summary>
        /// dirx, diry and dirz follow the same optional fixed-size rule as the position. Nothing
        /// here ties them to unit length or to any range.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"dirx", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float dirx
        {
            get { return _dirx;}
            set { _dirx = value;}
        }
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"diry", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float diry
        {
            get { return _diry;}
            set { _diry = value;}
        }
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"dirz", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float dirz
        {
            get { return _dirz;}
            set { _dirz = value;}
        }

        /// <summary>
        /// These declarations are not in tag order, but serialization follows tag numbers, so
        /// reordering them changes nothing on the wire.
        /// </summary>
        private PacketID _id1;
        private PacketID2 _id2;
        private ret_error_code _res;
        private int _usersn;
        private SOCIAL_ROOM_POS _pos;
        private int _point;
        private float _posx;
        private float _posy;
        private float _posz;
        private float _dirx;
        private float _diry;
        private float _dirz;
        private IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// 效果背包查询
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketEffectInfoReq")]
    [XLua.Hotfix]
    public class CS_PacketEffectInfoReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The query request carries only the id1 and id2 pair. Because both are required, its
        /// serialized body always contains both tags.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }

        private PacketID _id1;
        private PacketID2 _id2;
        private IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// 效果背包查询返回
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketEffectInfoRes")]
    [XLua.Hotfix]
    public class CS_PacketEffectInfoRes : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }

        /// <summary>
        /// effectid is a repeated field without IsPacked, so each element is written with its own
        /// tag 3. An empty list writes nothing, and the receiver then gets an empty list rather
        /// than null. Duplicates and order are kept as sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"effectid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> effectid
        {
            get { return _effectid; }
        }
        /// <summary>
        /// The list has no setter and is created with the object, so protobuf-net appends decoded
        /// elements to this instance. Deserializing into an object that already holds items, such
        /// as through a merge, adds to them instead of replacing them.
        /// </summary>
        private readonly List<int> _effectid = new List<int>();

        private PacketID _id1;
        private PacketID2 _id2;
        private IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// 效果背包使用
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketEffectFumoReq")]
    [XLua.Hotfix]
    public class CS_PacketEffectFumoReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The use request identifies the avatar and the effect by int at tags 3 and 4, and both
        /// are required.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"avatarid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int avatarid
        {
            get { return _avatarid; }
            set { _avatarid = value; }
        }

        /// <summary>
        /// effectid here is a single int, unlike the list with the same name in the query response.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"effectid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int effectid
        {
            get { return _effectid; }
            set { _effectid = value; }
        }

        private PacketID _id1;
        private PacketID2 _id2;
        private int _avatarid;
        private int _effectid;
        private IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// 效果背包使用返回
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketEffectFumoRes")]
    [XLua.Hotfix]
    public class CS_PacketEffectFumoRes : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }

        /// <summary>
        /// Inserting res at tag 3 pushes avatarid and effectid to tags 4 and 5, one higher than in
        /// the request, so code mapping one message to the other must not reuse tag numbers.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { return _res; }
            set { _res = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"avatarid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int avatarid
        {
            get { return _avatarid; }
            set { _avatarid = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"effectid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int effectid
        {
            get { return _effectid; }
            set { _effectid = value; }
        }

        private PacketID _id1;
        private PacketID2 _id2;
        private ret_error_code _res;
        private int _avatarid;
        private int _effectid;
        private IExtension extensionObject;

        /// <summary>
        /// This is the same lazy extension store used by the other messages. Without it, fields the
        /// peer sends that this class does not declare would be lost when the object is serialized
        /// again.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
