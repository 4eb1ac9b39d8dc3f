/*
 * Protobuf-net contracts for a recorded replay. RoomInfoRecord holds the room, its players and a
 * MediaComment list. The three record-list types each pair one music time with its values, scores
 * or actions, and they nest the one-entry types as repeated fields. DanceTouchRecord and DanceStep
 * stand alone here. Each value lives in a private field behind a property tagged with its field
 * number; those numbers fix the wire format, so changing one makes saved replays read into the
 * wrong fields. Values equal to their DefaultValue are left off the wire.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace BELROREN
{
    /// <summary>
    /// A comment or gift on a recording; time is the playback time it belongs to, date a Unix time.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MediaComment")]
    public class MediaComment : IExtensible
    {
        public MediaComment() { }

        /// <summary>
        /// id is a 64-bit varint. As with every TwosComplement field here, a negative value costs
        /// ten bytes.
        /// </summary>
        private long _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long id { get { return _id; } set { _id = value; } }

        private int _usersn;
        [ProtoMember(2, IsRequired = false, Name = @"usersn", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int usersn { get { return _usersn; } set { _usersn = value; } }

        /// <summary>
        /// An empty name is not written, and a fresh object starts with an empty name rather than
        /// null.
        /// </summary>
        private string _name = "";
        [ProtoMember(3, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string name { get { return _name; } set { _name = value; } }

        /// <summary>
        /// A type equal to MEDIA_RECORD_COMMENT is not written.
        /// </summary>
        private MEDIA_RECORD_TYPE _type;
        [ProtoMember(4, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(MEDIA_RECORD_TYPE.MEDIA_RECORD_COMMENT)]
        public MEDIA_RECORD_TYPE type { get { return _type; } set { _type = value; } }

        private string _content = "";
        [ProtoMember(5, IsRequired = false, Name = @"content", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string content { get { return _content; } set { _content = value; } }

        private int _date;
        [ProtoMember(6, IsRequired = false, Name = @"date", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int date { get { return _date; } set { _date = value; } }

        /// <summary>
        /// FixedSize keeps time as four raw bytes, so the float comes back bit for bit. A comment
        /// at time 0 is not written and reads back as 0.
        /// </summary>
        private float _time;
        [ProtoMember(7, IsRequired = false, Name = @"time", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float time { get { return _time; } set { _time = value; } }

        /// <summary>
        /// Keeps fields this contract does not know, so they survive being read and written again.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The room part of a replay file: the room, its players, the recording player (self), the Unix
    /// start time, the heat and the comments made while watching.
    /// </summary>
    [Serializable, ProtoContract(Name = @"RoomInfoRecord")]
    public class RoomInfoRecord : IExtensible
    {
        public RoomInfoRecord() { }

        /// <summary>
        /// A nested message; when it is null, nothing is written for field 1.
        /// </summary>
        private PacketRoomInfo _roominfo = null;
        [ProtoMember(1, IsRequired = false, Name = @"roominfo", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public PacketRoomInfo roominfo { get { return _roominfo; } set { _roominfo = value; } }

        /// <summary>
        /// Repeated fields have no setter, because deserialization adds into the existing list.
        /// Reading into an object that already holds players therefore appends to them instead of
        /// replacing them.
        /// </summary>
        private readonly List<PacketSlotUserInfo> _players = new List<PacketSlotUserInfo>();
        [ProtoMember(2, Name = @"players", DataFormat = DataFormat.Default)]
        public List<PacketSlotUserInfo> players { get { return _players; } }

        private int _self;
        [ProtoMember(3, IsRequired = false, Name = @"self", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int self { get { return _self; } set { _self = value; } }

        private int _date;
        [ProtoMember(4, IsRequired = false, Name = @"date", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int date { get { return _date; } set { _date = value; } }

        private int _hotdegree;
        [ProtoMember(5, IsRequired = false, Name = @"hotdegree", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int hotdegree { get { return _hotdegree; } set { _hotdegree = value; } }

        /// <summary>
        /// This list is not packed, so each int is written with its own tag, and an empty list
        /// writes nothing.
        /// </summary>
        private readonly List<int> _battletime = new List<int>();
        [ProtoMember(6, Name = @"battletime", DataFormat = DataFormat.TwosComplement)]
        public List<int> battletime { get { return _battletime; } }

        /// <summary>
        /// Each comment is written as a length-prefixed nested MediaComment, in list order.
        /// </summary>
        private readonly List<MediaComment> _mediaComment = new List<MediaComment>();
        [ProtoMember(7, Name = @"mediaComment", DataFormat = DataFormat.Default)]
        public List<MediaComment> mediaComment { get { return _mediaComment; } }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The int values recorded at one music time (rates, keys).
    /// </summary>
    [Serializable, ProtoContract(Name = @"DanceIntRecords")]
    public class DanceIntRecords : IExtensible
    {
        public DanceIntRecords() { }

        /// <summary>
        /// The music time the values belong to. The score and action records below use the same
        /// time-plus-list shape.
        /// </summary>
        private float _time;
        [ProtoMember(1, IsRequired = false, Name = @"time", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float time { get { return _time; } set { _time = value; } }

        /// <summary>
        /// The class gives no meaning to positions in values, so writer and reader must agree on
        /// it. An empty list writes nothing.
        /// </summary>
        private readonly List<int> _values = new List<int>();
        [ProtoMember(2, Name = @"values", DataFormat = DataFormat.TwosComplement)]
        public List<int> values { get { return _values; } }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One player's value: id is the player's usersn.
    /// </summary>
    [Serializable, ProtoContract(Name = @"DanceIntIntRecord")]
    public class DanceIntIntRecord : IExtensible
    {
        public DanceIntIntRecord() { }

        private int _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int id { get { return _id; } set { _id = value; } }

        /// <summary>
        /// A value of 0 is not written and reads back as 0, so a zero score and a missing one look
        /// the same.
        /// </summary>
        private int _value;
        [ProtoMember(2, IsRequired = false, Name = @"value", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int value { get { return _value; } set { _value = value; } }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The players' scores recorded at one music time.
    /// </summary>
    [Serializable, ProtoContract(Name = @"DanceIntIntRecords")]
    public class DanceIntIntRecords : IExtensible
    {
        public DanceIntIntRecords() { }

        private float _time;
        [ProtoMember(1, IsRequired = false, Name = @"time", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float time { get { return _time; } set { _time = value; } }

        /// <summary>
        /// Players are told apart by each entry's id, not by its place in the list.
        /// </summary>
        private readonly List<DanceIntIntRecord> _scores = new List<DanceIntIntRecord>();
        [ProtoMember(2, Name = @"scores", DataFormat = DataFormat.Default)]
        public List<DanceIntIntRecord> scores { get { return _scores; } }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One player's action: type 1 is a judge, value 2 a miss and 1 a hit.
    /// </summary>
    [Serializable, ProtoContract(Name = @"DanceIntIntIntRecord")]
    public class DanceIntIntIntRecord : IExtensible
    {
        public DanceIntIntIntRecord() { }

        private int _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int id { get { return _id; } set { _id = value; } }

        private int _type;
        /// <summary>
        /// Going by the summary above, a hit is type 1 with value 1 and a miss is type 1 with value
        /// 2. A type of 0 is left off the wire.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type { get { return _type; } set { _type = value; } }

        private int _value;
        [ProtoMember(3, IsRequired = false, Name = @"value", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int value { get { return _value; } set { _value = value; } }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The players' actions recorded at one music time.
    /// </summary>
    [Serializable, ProtoContract(Name = @"DanceIntIntIntRecords")]
    public class DanceIntIntIntRecords : IExtensible
    {
        public DanceIntIntIntRecords() { }

        private float _time;
        [ProtoMember(1, IsRequired = false, Name = @"time", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float time { get { return _time; } set { _time = value; } }

        /// <summary>
        /// Several actions can share one time, each one a nested DanceIntIntIntRecord.
        /// </summary>
        private readonly List<DanceIntIntIntRecord> _actions = new List<DanceIntIntIntRecord>();
        [ProtoMember(2, Name = @"actions", DataFormat = DataFormat.Default)]
        public List<DanceIntIntIntRecord> actions { get { return _actions; } }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One touch: its id, its TouchPhase as an int and its position in the recording object's space.
    /// </summary>
    [Serializable, ProtoContract(Name = @"DanceTouchRecord")]
    public class DanceTouchRecord : IExtensible
    {
        public DanceTouchRecord() { }

        private int _touchId;
        [ProtoMember(1, IsRequired = false, Name = @"touchId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int touchId { get { return _touchId; } set { _touchId = value; } }

        /// <summary>
        /// Holds the TouchPhase cast to int. For example, a Began touch is 0, so it is left off the
        /// wire; it reads back as 0, which casts back to Began.
        /// </summary>
        private int _touchState;
        [ProtoMember(2, IsRequired = false, Name = @"touchState", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int touchState { get { return _touchState; } set { _touchState = value; } }

        /// <summary>
        /// The three coordinates are four-byte floats, and a zero coordinate is not written.
        /// </summary>
        private float _touchPosX;
        [ProtoMember(3, IsRequired = false, Name = @"touchPosX", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float touchPosX { get { return _touchPosX; } set { _touchPosX = value; } }

        private float _touchPosY;
        [ProtoMember(4, IsRequired = false, Name = @"touchPosY", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float touchPosY { get { return _touchPosY; } set { _touchPosY = value; } }

        private float _touchPosZ;
        [ProtoMember(5, IsRequired = false, Name = @"touchPosZ", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float touchPosZ { get { return _touchPosZ; } set { _touchPosZ = value; } }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One step of a classic dance chart: its round, the directions for solo and couple play, and the
    /// partner part and dance it belongs to.
    /// </summary>
    [Serializable, ProtoContract(Name = @"DanceStep")]
    public class DanceStep : IExtensible
    {
        public DanceStep() { }

        private int _Period;
        [ProtoMember(1, IsRequired = false, Name = @"Period", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int Period { get { return _Period; } set { _Period = value; } }

        /// <summary>
        /// Solo and couple directions are separate strings. An empty one is not written and reads
        /// back as empty.
        /// </summary>
        private string _StepDirection = "";
        [ProtoMember(2, IsRequired = false, Name = @"StepDirection", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string StepDirection { get { return _StepDirection; } set { _StepDirection = value; } }

        private string _CoupleStepDirection = "";
        [ProtoMember(3, IsRequired = false, Name = @"CoupleStepDirection", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string CoupleStepDirection { get { return _CoupleStepDirection; } set { _CoupleStepDirection = value; } }

        private int _Part;
        [ProtoMember(4, IsRequired = false, Name = @"Part", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int Part { get { return _Part; } set { _Part = value; } }

        /// <summary>
        /// Part and Dance are plain varints. The Name in ProtoMember only labels the field; the tag
        /// number decides where the value goes on the wire.
        /// </summary>
        private int _Dance;
        [ProtoMember(5, IsRequired = false, Name = @"Dance", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int Dance { get { return _Dance; } set { _Dance = value; } }

        private IExtension extensionObject;

        /// <summary>
        /// Goes through the protobuf-net Extensible helper, which creates the store only when
        /// createIfMissing is set.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
