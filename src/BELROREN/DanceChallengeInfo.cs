/*
 * Defines protobuf-net message contracts in the BELROREN namespace: a record with about twenty
 * scalar fields and six integer lists, a wrapper that carries a list of those records, two
 * messages whose only member is an enum with a declared default, and three messages that each
 * carry the same pair of required identifiers. None of the types holds logic. protobuf-net reads
 * the ProtoMember attributes through reflection, so the numeric tags, not the property names,
 * decide the wire layout. Each type keeps an extension object so that fields it does not know can
 * survive a read followed by a write.
 */
namespace BELROREN
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Text;
    using global::System.Xml.Serialization;
    using global::ProtoBuf;

    /// <summary>
    /// One record with tags 1 through 23. Tags 1–15 and 22–23 are marked IsRequired, so
    /// protobuf-net writes them even when they hold 0, false or a zero value. Any field absent from
    /// the input keeps its field default (0, 0f, false or null), because nothing here initialises
    /// the scalar fields.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DanceChallengeInfo")]
    public class DanceChallengeInfo : global::ProtoBuf.IExtensible
    {
        private int _MissionId;
        private int _LockLevel;
        private int _ChapterID;
        private int _MissionType;
        private int _MissionCost;
        private int _Times;
        private GAMEMODE _Song_mode;
        private int _Song_id;
        private int _BaseScore;
        private int _CharmScore;
        /// <summary>
        /// The three float fields use FixedSize, so each goes out as a 4-byte fixed32 value rather
        /// than a varint, whatever number it holds.
        /// </summary>
        private float _star3;
        private float _star2;
        private float _star1;
        private int _exp;
        private int _gcash;
        /// <summary>
        /// These six lists are created once with the object and are never replaced. They have no
        /// setter, so protobuf-net fills the existing instance while reading and appends one
        /// element for each repeated tag it meets.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _maleitemcode = new global::System.Collections.Generic.List<int>();
        private readonly global::System.Collections.Generic.List<int> _maleitemcnt = new global::System.Collections.Generic.List<int>();
        private readonly global::System.Collections.Generic.List<int> _maleper = new global::System.Collections.Generic.List<int>();
        private readonly global::System.Collections.Generic.List<int> _femaleitemcode = new global::System.Collections.Generic.List<int>();
        private readonly global::System.Collections.Generic.List<int> _femaleitemcnt = new global::System.Collections.Generic.List<int>();
        private readonly global::System.Collections.Generic.List<int> _femaleper = new global::System.Collections.Generic.List<int>();
        private bool _IsStory;
        private string _Story;
        /// <summary>
        /// Holds any field a reader met whose tag matches no ProtoMember here. It stays null until
        /// protobuf-net asks for it with createIfMissing set to true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// TwosComplement writes the int as a plain varint. For example, 5 takes one byte after the
        /// tag, while a negative value such as -1 is sign-extended to 64 bits and takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"MissionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MissionId
        {
            get { return _MissionId; }
            set { _MissionId = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"LockLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LockLevel
        {
            get { return _LockLevel; }
            set { _LockLevel = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ChapterID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ChapterID
        {
            get { return _ChapterID; }
            set { _ChapterID = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"MissionType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MissionType
        {
            get { return _MissionType; }
            set { _MissionType = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"MissionCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MissionCost
        {
            get { return _MissionCost; }
            set { _MissionCost = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"Times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Times
        {
            get { return _Times; }
            set { _Times = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"Song_mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public GAMEMODE Song_mode
        {
            get { return _Song_mode; }
            set { _Song_mode = value; }
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"Song_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Song_id
        {
            get { return _Song_id; }
            set { _Song_id = value; }
        }
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"BaseScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BaseScore
        {
            get { return _BaseScore; }
            set { _BaseScore = value; }
        }
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"CharmScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CharmScore
        {
            get { return _CharmScore; }
            set { _CharmScore = value; }
        }
        /// <summary>
        /// Tags 11, 12 and 13 keep their declared order on the wire. Readers match them by tag
        /// number, so renaming a property is harmless but renumbering a tag breaks existing data.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"star3", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float star3
        {
            get { return _star3; }
            set { _star3 = value; }
        }
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"star2", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float star2
        {
            get { return _star2; }
            set { _star2 = value; }
        }
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"star1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float star1
        {
            get { return _star1; }
            set { _star1 = value; }
        }
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int exp
        {
            get { return _exp; }
            set { _exp = value; }
        }
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"gcash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int gcash
        {
            get { return _gcash; }
            set { _gcash = value; }
        }
        /// <summary>
        /// Tags 16–21 are optional and not packed, so each element is written as its own
        /// tag-plus-varint pair, and an empty list writes nothing. Because reading appends,
        /// deserializing into an object that already holds items keeps the old items in front of
        /// the new ones. Nothing in this class checks that the six lists have matching lengths.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, Name=@"maleitemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> maleitemcode
        {
            get { return _maleitemcode; }
        }

        [global::ProtoBuf.ProtoMember(17, Name=@"maleitemcnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> maleitemcnt
        {
            get { return _maleitemcnt; }
        }

        [global::ProtoBuf.ProtoMember(18, Name=@"maleper", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> maleper
        {
            get { return _maleper; }
        }

        [global::ProtoBuf.ProtoMember(19, Name=@"femaleitemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> femaleitemcode
        {
            get { return _femaleitemcode; }
        }

        [global::ProtoBuf.ProtoMember(20, Name=@"femaleitemcnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> femaleitemcnt
        {
            get { return _femaleitemcnt; }
        }

        [global::ProtoBuf.ProtoMember(21, Name=@"femaleper", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> femaleper
        {
            get { return _femaleper; }
        }

        /// <summary>
        /// With DataFormat.Default a bool is written as a one-byte varint, 0 or 1, and being
        /// required it is present even when false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"IsStory", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsStory
        {
            get { return _IsStory; }
            set { _IsStory = value; }
        }
        /// <summary>
        /// With DataFormat.Default the string is written length-prefixed as UTF-8 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(23, IsRequired = true, Name=@"Story", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Story
        {
            get { return _Story; }
            set { _Story = value; }
        }
        /// <summary>
        /// Explicit IExtensible member that the serializer calls. Extensible.GetExtensionObject
        /// creates the backing store on first need when createIfMissing is true, stores it back
        /// through the ref to extensionObject, and otherwise returns whatever is already there.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Container message whose only field is the list of records at tag 1. A serialized instance is
    /// therefore a sequence of length-prefixed DanceChallengeInfo submessages, each under the same
    /// tag.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"XlsDanceChallengeInfo")]
    public class XlsDanceChallengeInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Uses the same read-only list pattern: reading appends each decoded record in stream
        /// order, so a record's index in the list matches its position in the input.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BELROREN.DanceChallengeInfo> _datas = new global::System.Collections.Generic.List<BELROREN.DanceChallengeInfo>();
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// An empty list writes no bytes at all, so an empty container serializes to zero bytes and
        /// reads back as an empty list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"datas", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BELROREN.DanceChallengeInfo> datas
        {
            get { return _datas; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A message with one optional enum field and no other members.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Protocol22")]
    public class Protocol22 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The initializer and the DefaultValue attribute below name the same member. protobuf-net
        /// skips writing the field when it equals that default, and a reader that finds no tag 1
        /// leaves the initializer's value in place. Change both together, or values that were
        /// skipped on write will read back differently.
        /// </summary>
        private NO_WARNING_PROTOCOL2 _nowarning = NO_WARNING_PROTOCOL2.NO_WARNING_PROTOCOL2_1;
        private global::ProtoBuf.IExtension extensionObject;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nowarning", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(NO_WARNING_PROTOCOL2.NO_WARNING_PROTOCOL2_1)]
        public NO_WARNING_PROTOCOL2 nowarning
        {
            get { return _nowarning; }
            set { _nowarning = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same shape as Protocol22 but over NO_WARNING_CLIENT2. The same pairing of initializer and
    /// DefaultValue applies, with the same need to change them together.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Protocolclient2")]
    public class Protocolclient2 : global::ProtoBuf.IExtensible
    {
        private NO_WARNING_CLIENT2 _nowarning = NO_WARNING_CLIENT2.NO_WARNING_CLIENT2_1;
        private global::ProtoBuf.IExtension extensionObject;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nowarning", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(NO_WARNING_CLIENT2.NO_WARNING_CLIENT2_1)]
        public NO_WARNING_CLIENT2 nowarning
        {
            get { return _nowarning; }
            set { _nowarning = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries two required identifiers at tags 1 and 2. Each is written as a varint even when it
    /// holds its type's zero value, so every serialized instance has both tags.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketLoginPingReq")]
    public class CS_PacketLoginPingReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The backing fields start at the zero value of their types until a caller or a reader
        /// assigns them.
        /// </summary>
        private PacketID _id1;
        private PacketID2 _id2;
        private global::ProtoBuf.IExtension extensionObject;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has the same field layout and tags as CS_PacketLoginPingReq. protobuf-net does not record
    /// the class name on the wire, so bytes written from one of these types read back cleanly as
    /// the other.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketLoginPingRes")]
    public class CS_PacketLoginPingRes : global::ProtoBuf.IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private global::ProtoBuf.IExtension extensionObject;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A third type with this identical pair of fields. Only the class the caller chooses when
    /// deserializing decides which message the bytes are treated as.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketLoginKeyReq")]
    public class CS_PacketLoginKeyReq : global::ProtoBuf.IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private global::ProtoBuf.IExtension extensionObject;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }
        /// <summary>
        /// The extension object holds only the unknown fields. Tags 1 and 2 are always bound to id1
        /// and id2 and never land in it.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
