/*
 * Declares seven protobuf-net message contracts for packet data. Each begins with the required
 * identifiers id1 and id2 as fields 1 and 2, followed by message-specific fields numbered from 3.
 * Scalar fields are plain get/set wrappers over private backing fields. The two list fields are
 * exposed read-only and filled in place by the serializer. Every class implements IExtensible,
 * keeping unrecognised fields in a per-instance extension object so they survive a decode and
 * re-encode.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace BELROREN
{
    /// <summary>
    /// Beyond the two ids, this message carries only a repeated list of AnchorInfo entries, so a
    /// decoded message with no entries yields an empty list rather than null.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_PacketAchorInfoRes")]
    public class CS_PacketAchorInfoRes : IExtensible
    {
        /// <summary>
        /// Because id1 and id2 are marked IsRequired, protobuf-net writes them even when they hold
        /// their enum default, so the receiver always sees both tags.
        /// </summary>
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// Readonly with no setter, so protobuf-net appends decoded entries to this existing
        /// instance; callers populate it with Add before serializing.
        /// </summary>
        private readonly List<AnchorInfo> _anchorinfo = new List<AnchorInfo>();
		
		/// <summary>
		/// TwosComplement writes the enum's underlying integer as a plain varint, so a negative
		/// value costs ten bytes instead of being zigzag-encoded.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }

        [ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }

        /// <summary>
        /// Not required, so an empty list writes nothing; each AnchorInfo is written as its own
        /// length-delimited sub-message repeated under tag 3.
        /// </summary>
        [ProtoMember(3, Name=@"anchorinfo", DataFormat = DataFormat.Default)]
        public List<AnchorInfo> anchorinfo
        {
            get { return _anchorinfo; }
        }
		
        /// <summary>
        /// Starts null and is created by Extensible.GetExtensionObject only when createIfMissing is
        /// true, such as when the serializer meets a field number not declared in this class.
        /// </summary>
        private IExtension extensionObject;
	    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
        /// <summary>
        /// The add request carries a single musicid after the two ids.
        /// </summary>
        [Serializable, ProtoContract(Name = @"CS_PacketAchorAddsongReq")]
    public class CS_PacketAchorAddsongReq : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// Required, so a musicid of 0 is still written explicitly instead of being dropped as a
        /// default.
        /// </summary>
        private int _musicid;
		
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }

        [ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }

        [ProtoMember(3, IsRequired = true, Name=@"musicid", DataFormat = DataFormat.TwosComplement)]
        public int musicid
        {
            get { return _musicid; }
            set { _musicid = value; }
        }

        private IExtension extensionObject;
	    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
        /// <summary>
        /// The add response puts res at field 3 and shifts the echoed values to fields 4 to 6, so
        /// its musicid tag differs from the request's tag 3.
        /// </summary>
        [Serializable, ProtoContract(Name = @"CS_PacketAchorAddsongRes")]
    public class CS_PacketAchorAddsongRes : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private ret_error_code _res;
        private int _musicid;
        private int _usersn;
        /// <summary>
        /// Left null until set; the serializer writes nick as length-delimited UTF-8 under tag 6.
        /// </summary>
        private string _nick;
		
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }

        [ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }

        /// <summary>
        /// The result code is an enum sent as its integer value under the same TwosComplement
        /// varint rule as the ids.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { return _res; }
            set { _res = value; }
        }

        [ProtoMember(4, IsRequired = true, Name=@"musicid", DataFormat = DataFormat.TwosComplement)]
        public int musicid
        {
            get { return _musicid; }
            set { _musicid = value; }
        }

        /// <summary>
        /// usersn appears in this response although the add request carries no such field, so its
        /// value comes from whatever builds the response.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name=@"usersn", DataFormat = DataFormat.TwosComplement)]
        public int usersn
        {
            get { return _usersn; }
            set { _usersn = value; }
        }

        [ProtoMember(6, IsRequired = true, Name=@"nick", DataFormat = DataFormat.Default)]
        public string nick
        {
            get { return _nick; }
            set { _nick = value; }
        }

        private IExtension extensionObject;
	    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
        /// <summary>
        /// Unlike the add request, the delete request carries usersn as field 4 as well as musicid
        /// as field 3.
        /// </summary>
        [Serializable, ProtoContract(Name = @"CS_PacketAchorDelsongReq")]
    public class CS_PacketAchorDelsongReq : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// Both musicid and usersn are required ints, so zeros are written rather than omitted.
        /// </summary>
        private int _musicid;
        private int _usersn;
		
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }

        [ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }

        [ProtoMember(3, IsRequired = true, Name=@"musicid", DataFormat = DataFormat.TwosComplement)]
        public int musicid
        {
            get { return _musicid; }
            set { _musicid = value; }
        }

        [ProtoMember(4, IsRequired = true, Name=@"usersn", DataFormat = DataFormat.TwosComplement)]
        public int usersn
        {
            get { return _usersn; }
            set { _usersn = value; }
        }

        private IExtension extensionObject;
	    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
        /// <summary>
        /// Field numbers differ from the matching request: musicid and usersn move from tags 3 and
        /// 4 to tags 4 and 5 to make room for res at 3, so code that copies tags between the two
        /// must not reuse them.
        /// </summary>
        [Serializable, ProtoContract(Name = @"CS_PacketAchorDelsongRes")]
    public class CS_PacketAchorDelsongRes : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private ret_error_code _res;
        private int _musicid;
        private int _usersn;
		
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }

        [ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }

        /// <summary>
        /// The result code sits at tag 3 here, the same position it holds in the add response.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { return _res; }
            set { _res = value; }
        }

        [ProtoMember(4, IsRequired = true, Name=@"musicid", DataFormat = DataFormat.TwosComplement)]
        public int musicid
        {
            get { return _musicid; }
            set { _musicid = value; }
        }

        [ProtoMember(5, IsRequired = true, Name=@"usersn", DataFormat = DataFormat.TwosComplement)]
        public int usersn
        {
            get { return _usersn; }
            set { _usersn = value; }
        }

        private IExtension extensionObject;
	    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
        /// <summary>
        /// The song-list request has no payload beyond the two required ids.
        /// </summary>
        [Serializable, ProtoContract(Name = @"CS_PacketAchorSonglistReq")]
    public class CS_PacketAchorSonglistReq : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
		
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }

        [ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }

        private IExtension extensionObject;
	    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
        /// <summary>
        /// The song-list response uses the same read-only repeated-field pattern as the AnchorInfo
        /// response, with AnchorSong entries.
        /// </summary>
        [Serializable, ProtoContract(Name = @"CS_PacketAchorSonglistRes")]
    public class CS_PacketAchorSonglistRes : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// Created together with the object, so songlist is never null. Deserializing into an
        /// instance that already has entries appends to them instead of replacing them.
        /// </summary>
        private readonly List<AnchorSong> _songlist = new List<AnchorSong>();
		
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }

        [ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }

        /// <summary>
        /// Optional repeated field; every AnchorSong is encoded as a separate length-delimited
        /// sub-message under tag 3, in list order.
        /// </summary>
        [ProtoMember(3, Name=@"songlist", DataFormat = DataFormat.Default)]
        public List<AnchorSong> songlist
        {
            get { return _songlist; }
        }
		
        private IExtension extensionObject;
	    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
        /// <summary>
        /// The show request adds an int slot at field 3 and an EPOS enum at field 4.
        /// </summary>
        [Serializable, ProtoContract(Name = @"CS_PacketAchorShowReq")]
    public class CS_PacketAchorShowReq : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private int _slot;
        private EPOS _pos;
		
		[ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }

        [ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }

        /// <summary>
        /// Both slot and pos are required, so they are written even when zero. slot is sent as a
        /// plain varint, so a negative slot takes ten bytes.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name=@"slot", DataFormat = DataFormat.TwosComplement)]
        public int slot
        {
            get { return _slot; }
            set { _slot = value; }
        }

        /// <summary>
        /// EPOS travels as its integer value, so the sender's and receiver's EPOS numbering must
        /// agree for pos to decode to the same member.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name=@"pos", DataFormat = DataFormat.TwosComplement)]
        public EPOS pos
        {
            get { return _pos; }
            set { _pos = value; }
        }

        private IExtension extensionObject;
	    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
