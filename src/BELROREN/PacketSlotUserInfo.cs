/*
 * Defines two protobuf-net message contracts with no logic of their own. The first carries
 * per-slot user data: slot state, flags, nested base, item and guild messages, team, position and
 * direction floats, and seat numbers. The second is a lighter note record with sender fields,
 * integer and boolean lists, and flags. protobuf-net maps each ProtoMember number to a wire field,
 * skips optional values equal to their DefaultValue, and fills each readonly list by adding to it.
 * Both classes keep unrecognized fields in a private extension object, so those fields survive a
 * read-then-write round trip.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using System;

namespace BELROREN
{
    /// <summary>
    /// The wire identity of each member is its ProtoMember number, not the property name. Renaming
    /// a property is harmless, but renumbering or reusing a number breaks compatibility with peers
    /// already built against this contract.
    /// </summary>
    [System.Serializable, ProtoContract(Name = @"PacketSlotUserInfo")]
    public class PacketSlotUserInfo : IExtensible
    {
        /// <summary>
        /// protobuf-net writes this field only when it differs from the DefaultValue attribute. A
        /// reader that gets no field keeps whatever the backing field holds after construction.
        /// That means the field's initial value and the DefaultValue must describe the same member
        /// for an omitted value to round-trip unchanged.
        /// </summary>
        private SLOT_STATE _slotstate;
        [DefaultValue(SLOT_STATE.STATE_EMPTY)]
        [ProtoMember(1, IsRequired = false, Name = @"slotstate", DataFormat = DataFormat.TwosComplement)]
        public SLOT_STATE slotstate
        {
            get { return _slotstate; }
            set { _slotstate = value; }
        }
        private bool _ismaster;
        [DefaultValue(false)]
        [ProtoMember(2, IsRequired = false, Name = @"ismaster", DataFormat = DataFormat.Default)]
        public bool ismaster
        {
            get { return _ismaster; }
            set { _ismaster = value; }
        }
        /// <summary>
        /// Nested messages are written only when non-null. A receiver therefore sees null whenever
        /// the sender left this unset, so callers must null-check baseinfo and guildinfo before
        /// reading them.
        /// </summary>
        private PacketBaseInfo _baseinfo = null;
        [ProtoMember(3, IsRequired = false, Name = @"baseinfo", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public PacketBaseInfo baseinfo
        {
            get { return _baseinfo; }
            set { _baseinfo = value; }
        }
        /// <summary>
        /// Repeated fields expose only a getter over a readonly list. protobuf-net deserializes by
        /// calling Add on the existing instance, so items accumulate if the same object is read
        /// into twice. An empty list writes nothing at all.
        /// </summary>
        private readonly List<PacketItemInfo> _iteminfo = new List<PacketItemInfo>();
        [ProtoMember(4, Name = @"iteminfo", DataFormat = DataFormat.Default)]
        public List<PacketItemInfo> iteminfo
        {
            get { return _iteminfo; }
        }

        private PacketGuildInfo _guildinfo;
        [ProtoMember(5, IsRequired = false, Name = @"guildinfo", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public PacketGuildInfo guildinfo
        {
            get { return _guildinfo; }
            set { _guildinfo = value; }
        }
        private bool _ready;
        [DefaultValue(false)]
        [ProtoMember(6, IsRequired = false, Name = @"ready", DataFormat = DataFormat.Default)]
        public bool ready
        {
            get { return _ready; }
            set { _ready = value; }
        }
        private TEAMIDX _teamidx;
        [DefaultValue(TEAMIDX.TEAM_SINGLE)]
        [ProtoMember(7, IsRequired = false, Name = @"teamidx", DataFormat = DataFormat.TwosComplement)]
        public TEAMIDX teamidx
        {
            get { return _teamidx; }
            set { _teamidx = value; }
        }
        /// <summary>
        /// FixedSize stores each float as exactly four bytes, whatever its value. This avoids the
        /// varint path, which applies only to integers. A value of 0 matches the default and is not
        /// sent at all.
        /// </summary>
        private float _posx;
        [System.ComponentModel.DefaultValue(default(float))]
        [ProtoMember(8, IsRequired = false, Name = @"posx", DataFormat = DataFormat.FixedSize)]
        public float posx
        {
            get { return _posx; }
            set { _posx = value; }
        }
        private float _posy;
        [DefaultValue(default(float))]
        [ProtoMember(9, IsRequired = false, Name = @"posy", DataFormat = DataFormat.FixedSize)]
        public float posy
        {
            get { return _posy; }
            set { _posy = value; }
        }
        private float _posz;
        [DefaultValue(default(float))]
        [ProtoMember(10, IsRequired = false, Name = @"posz", DataFormat = DataFormat.FixedSize)]
        public float posz
        {
            get { return _posz; }
            set { _posz = value; }
        }
        private float _dirx;
        [DefaultValue(default(float))]
        [ProtoMember(11, IsRequired = false, Name = @"dirx", DataFormat = DataFormat.FixedSize)]
        public float dirx
        {
            get { return _dirx; }
            set { _dirx = value; }
        }
        private float _diry;
        [DefaultValue(default(float))]
        [ProtoMember(12, IsRequired = false, Name = @"diry", DataFormat = DataFormat.FixedSize)]
        public float diry
        {
            get { return _diry; }
            set { _diry = value; }
        }
        private float _dirz;
        [DefaultValue(default(float))]
        [ProtoMember(13, IsRequired = false, Name = @"dirz", DataFormat = DataFormat.FixedSize)]
        public float dirz
        {
            get { return _dirz; }
            set { _dirz = value; }
        }
        /// <summary>
        /// TwosComplement uses plain varint encoding, so the size depends on the value. For
        /// example, 300 takes two bytes, while -1 takes ten bytes because the sign-extended 64-bit
        /// form is written. The same encoding applies to every enum in these classes.
        /// </summary>
        private int _action;
        [DefaultValue(default(int))]
        [ProtoMember(14, IsRequired = false, Name = @"action", DataFormat = DataFormat.TwosComplement)]
        public int action
        {
            get { return _action; }
            set { _action = value; }
        }
        private WEDDING_STAFF _staff;
        [DefaultValue(WEDDING_STAFF.STAFF_NONE)]
        [ProtoMember(15, IsRequired = false, Name = @"staff", DataFormat = DataFormat.TwosComplement)]
        public WEDDING_STAFF staff
        {
            get { return _staff; }
            set { _staff = value; }
        }
        private SOCIAL_ROOM_POS _pos;
        [ProtoMember(16, IsRequired = false, Name = @"pos", DataFormat = DataFormat.TwosComplement), System.ComponentModel.DefaultValue(SOCIAL_ROOM_POS.POS_NONE)]
        public SOCIAL_ROOM_POS pos
        {
            get { return _pos; }
            set { _pos = value; }
        }
        private int _point;
        [DefaultValue(default(int))]
        [ProtoMember(17, IsRequired = false, Name = @"point", DataFormat = DataFormat.TwosComplement)]
        public int point
        {
            get { return _point; }
            set { _point = value; }
        }
        /// <summary>
        /// The initializer and the DefaultValue name the same member. When the sender omits the
        /// field because it equals STATE_FLY, the receiver's freshly built object already holds
        /// STATE_FLY. Changing one without the other would make an omitted value read back
        /// differently.
        /// </summary>
        private FLY_STATE _flystate = FLY_STATE.STATE_FLY;
        [DefaultValue(FLY_STATE.STATE_FLY)]
        [ProtoMember(18, IsRequired = false, Name = @"flystate", DataFormat = DataFormat.TwosComplement)]

        public FLY_STATE flystate
        {
            get { return _flystate; }
            set { _flystate = value; }
        }

        /// <summary>
        /// Like the other repeated fields, this list is filled by Add during deserialization. Its
        /// entries are written one per element, each encoded as a varint.
        /// </summary>
        private readonly List<int> _passengersn = new List<int>();
        [ProtoMember(19, Name = @"passengersn", DataFormat = DataFormat.TwosComplement)]

        public List<int> passengersn
        {
            get { return _passengersn; }
        }


        /// <summary>
        /// A zero here equals the declared default, so it is not transmitted. A receiver cannot
        /// tell an explicit zero from an absent value.
        /// </summary>
        private int _driversn = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(20, IsRequired = false, Name = @"driversn", DataFormat = DataFormat.TwosComplement)]
        public int driversn
        {
            get { return _driversn; }
            set { _driversn = value; }
        }
        /// <summary>
        /// Holds fields read from the wire whose numbers are not declared on this class. Writing
        /// the object back emits them again, which lets a newer sender's extra data pass through
        /// unchanged.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Delegates to protobuf-net's helper. It returns the existing store, or creates one and
        /// assigns it through the ref parameter only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// This is the note record used in lists. All members follow the same optional-default rules as
    /// the slot message above.
    /// </summary>
    [System.Serializable, ProtoContract(Name = @"PacketNoteInfoLite")]
    public class PacketNoteInfoLite : IExtensible
    {
        private int _id = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _sendersn = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"sendersn", DataFormat = DataFormat.TwosComplement)]
        public int sendersn
        {
            get { return _sendersn; }
            set { _sendersn = value; }
        }
        /// <summary>
        /// Strings start as empty and declare "" as their default, so an empty string is never
        /// written and reads back as empty rather than null.
        /// </summary>
        private string _sendernick = string.Empty;
        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name = @"sendernick", DataFormat = DataFormat.Default)]
        public string sendernick
        {
            get { return _sendernick; }
            set { _sendernick = value; }
        }
        private int _senderlevel = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"senderlevel", DataFormat = DataFormat.TwosComplement)]
        public int senderlevel
        {
            get { return _senderlevel; }
            set { _senderlevel = value; }
        }
        private int _sendericon = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name = @"sendericon", DataFormat = DataFormat.TwosComplement)]
        public int sendericon
        {
            get { return _sendericon; }
            set { _sendericon = value; }
        }
        private string _senderurl = string.Empty;
        [DefaultValue("")]
        [ProtoMember(6, IsRequired = false, Name = @"senderurl", DataFormat = DataFormat.Default)]
        public string senderurl
        {
            get { return _senderurl; }
            set { _senderurl = value; }
        }
        private string _senderurlmd5 = string.Empty;
        [DefaultValue("")]
        [ProtoMember(7, IsRequired = false, Name = @"senderurlmd5", DataFormat = DataFormat.Default)]
        public string senderurlmd5
        {
            get { return _senderurlmd5; }
            set { _senderurlmd5 = value; }
        }
        private NOTE_TYPE _type;
        [DefaultValue(NOTE_TYPE.NOTE_TYPE_NORMAL)]
        [ProtoMember(8, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public NOTE_TYPE type
        {
            get { return _type; }
            set { _type = value; }
        }
        private string _titile = string.Empty;
        [DefaultValue("")]
        [ProtoMember(9, IsRequired = false, Name = @"titile", DataFormat = DataFormat.Default)]
        public string titile
        {
            get { return _titile; }
            set { _titile = value; }
        }
        /// <summary>
        /// This is a repeated varint field. The code shown attaches no length check or pairing to
        /// pid, pidcnt or isitem.
        /// </summary>
        private readonly List<int> _pid = new List<int>();
        [ProtoMember(10, Name = @"pid", DataFormat = DataFormat.TwosComplement)]
        public List<int> pid
        {
            get { return _pid; }
        }

        private readonly List<int> _pidcnt = new List<int>();
        [ProtoMember(11, Name = @"pidcnt", DataFormat = DataFormat.TwosComplement)]
        public List<int> pidcnt
        {
            get { return _pidcnt; }
        }

        private bool _autodel = default(bool);
        [DefaultValue(false)]
        [ProtoMember(12, IsRequired = false, Name = @"autodel", DataFormat = DataFormat.Default)]
        public bool autodel
        {
            get { return _autodel; }
            set { _autodel = value; }
        }
        private bool _readflag = default(bool);
        [DefaultValue(false)]
        [ProtoMember(13, IsRequired = false, Name = @"readflag", DataFormat = DataFormat.Default)]
        public bool readflag
        {
            get { return _readflag; }
            set { _readflag = value; }
        }
        private int _sec = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(14, IsRequired = false, Name = @"sec", DataFormat = DataFormat.TwosComplement)]
        public int sec
        {
            get { return _sec; }
            set { _sec = value; }
        }
        /// <summary>
        /// Booleans in a repeated field are each written as a one-byte varint per element, and they
        /// are appended to this list on read.
        /// </summary>
        private readonly List<bool> _isitem = new List<bool>();
        [ProtoMember(15, Name = @"isitem", DataFormat = DataFormat.Default)]
        public List<bool> isitem
        {
            get { return _isitem; }
        }
        /// <summary>
        /// This is a per-instance store for unknown fields, with the same round-trip behaviour as
        /// in the slot message.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
