/*
 * Declares the protobuf-net rows of several config tables: guild badges, sing songs, guild gift
 * slots, contribution tiers, reward bundles, mount idle clips and baby level limits. Each class is
 * a flat record of fields read from data, with no logic of its own. Every field is optional, so a
 * row lists only the values that differ from their defaults. A missing number reads as 0, a
 * missing string as empty and a missing list as empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace BELROREN
{
    /// <summary>
    /// Guild badge row (table "guildbadge", keyed by id); id / 1000 is the badge series.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GuildBadge")]
    public class GuildBadge : IExtensible
    {
        /// <summary>
        /// The serializer builds each row through this constructor and then sets only the tags
        /// present in the data.
        /// </summary>
        public GuildBadge() { }

        private int _id;
        /// <summary>
        /// Worked case for the series rule: ids 3002 and 3015 both give 3 under integer division,
        /// while 999 gives series 0.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int id { get { return _id; } set { _id = value; } }

        private string _name = "";
        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string name { get { return _name; } set { _name = value; } }

        private string _model = "";
        [ProtoMember(3, IsRequired = false, Name = @"model", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string model { get { return _model; } set { _model = value; } }

        /// <summary>
        /// condition and cost are plain numbers here; a row that leaves them out reads 0 for both.
        /// </summary>
        private int _condition;
        [ProtoMember(4, IsRequired = false, Name = @"condition", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int condition { get { return _condition; } set { _condition = value; } }

        private int _cost;
        [ProtoMember(5, IsRequired = false, Name = @"cost", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int cost { get { return _cost; } set { _cost = value; } }

        private string _info = "";
        [ProtoMember(6, IsRequired = false, Name = @"info", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string info { get { return _info; } set { _info = value; } }

        /// <summary>
        /// uieffect and effect are separate ids at tags 7 and 8; 0 is also what an absent tag
        /// gives, so a row cannot tell an id of 0 from a missing one.
        /// </summary>
        private int _uieffect;
        [ProtoMember(7, IsRequired = false, Name = @"uieffect", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int uieffect { get { return _uieffect; } set { _uieffect = value; } }

        private int _effect;
        [ProtoMember(8, IsRequired = false, Name = @"effect", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int effect { get { return _effect; } set { _effect = value; } }

        /// <summary>
        /// Keeps tags of a row that this class does not declare, so extra tags in the data stay
        /// with the row rather than being dropped.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Sing song row (table "ksong", keyed by id); the fields it shares with DanceSongInfo keep that
    /// class's numbers. start and end bound the preview.
    /// </summary>
    [Serializable, ProtoContract(Name = @"KSongInfo")]
    public class KSongInfo : IExtensible
    {
        public KSongInfo() { }

        /// <summary>
        /// Tags 1 to 12 must keep their numbers to read existing data; renaming a property changes
        /// only the Name, which the binary format does not use.
        /// </summary>
        private int _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int id { get { return _id; } set { _id = value; } }

        private string _name = "";
        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string name { get { return _name; } set { _name = value; } }

        private string _desc = "";
        [ProtoMember(3, IsRequired = false, Name = @"desc", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string desc { get { return _desc; } set { _desc = value; } }

        /// <summary>
        /// An omitted duration or bpm reads as 0, the declared default.
        /// </summary>
        private int _duration;
        [ProtoMember(4, IsRequired = false, Name = @"duration", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int duration { get { return _duration; } set { _duration = value; } }

        private int _bpm;
        [ProtoMember(5, IsRequired = false, Name = @"bpm", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int bpm { get { return _bpm; } set { _bpm = value; } }

        /// <summary>
        /// type and gender are plain ints here, not enums, so any number in the data loads without
        /// a check.
        /// </summary>
        private int _type;
        [ProtoMember(6, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type { get { return _type; } set { _type = value; } }

        private int _gender;
        [ProtoMember(7, IsRequired = false, Name = @"gender", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int gender { get { return _gender; } set { _gender = value; } }

        /// <summary>
        /// start and end use TwosComplement like the other ints, so a negative value takes ten
        /// bytes on the wire; both read 0 when absent.
        /// </summary>
        private int _start;
        [ProtoMember(8, IsRequired = false, Name = @"start", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int start { get { return _start; } set { _start = value; } }

        private int _end;
        [ProtoMember(9, IsRequired = false, Name = @"end", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int end { get { return _end; } set { _end = value; } }

        /// <summary>
        /// order is a plain int and this class does no sorting; equal orders are not ruled out.
        /// </summary>
        private int _order;
        [ProtoMember(10, IsRequired = false, Name = @"order", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int order { get { return _order; } set { _order = value; } }

        /// <summary>
        /// isopen is written as a varint 0 or 1; false is its default and is never written, so a
        /// closed song is a row without tag 11.
        /// </summary>
        private bool _isopen;
        [ProtoMember(11, IsRequired = false, Name = @"isopen", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool isopen { get { return _isopen; } set { _isopen = value; } }

        /// <summary>
        /// The @ prefix lets the C# keyword new serve as the property name; the wire name stays new
        /// and the tag stays 12.
        /// </summary>
        private int _new;
        [ProtoMember(12, IsRequired = false, Name = @"new", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int @new { get { return _new; } set { _new = value; } }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Guild gift slot row (table "guildgiftopen", keyed by gift_level): the guild level and the
    /// member's contribution level that open it.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GuildGiftOpen")]
    public class GuildGiftOpen : IExtensible
    {
        public GuildGiftOpen() { }

        /// <summary>
        /// Worked case: a row of 3, 5, 2 means slot 3 opens at guild level 5 and contribution level
        /// 2; a threshold the row leaves out reads 0.
        /// </summary>
        private int _gift_level;
        [ProtoMember(1, IsRequired = false, Name = @"gift_level", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int gift_level { get { return _gift_level; } set { _gift_level = value; } }

        private int _guild_level;
        [ProtoMember(2, IsRequired = false, Name = @"guild_level", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int guild_level { get { return _guild_level; } set { _guild_level = value; } }

        private int _player_contributellevel;
        [ProtoMember(3, IsRequired = false, Name = @"player_contributellevel", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int player_contributellevel { get { return _player_contributellevel; } set { _player_contributellevel = value; } }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Guild contribution tier (table "contributereturn", ids 1 to 3): what the member pays and what
    /// member and guild gain.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ContributeReturn")]
    public class ContributeReturn : IExtensible
    {
        public ContributeReturn() { }

        /// <summary>
        /// The class does not check the 1 to 3 range, so any int loads as a tier id.
        /// </summary>
        private int _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int id { get { return _id; } set { _id = value; } }

        /// <summary>
        /// playercontribute and guildexp are ints written as varints; a tier row that leaves one
        /// out reads 0 for it.
        /// </summary>
        private int _playercontribute;
        [ProtoMember(2, IsRequired = false, Name = @"playercontribute", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int playercontribute { get { return _playercontribute; } set { _playercontribute = value; } }

        private int _guildexp;
        [ProtoMember(3, IsRequired = false, Name = @"guildexp", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int guildexp { get { return _guildexp; } set { _guildexp = value; } }

        /// <summary>
        /// moneytype is left off the wire when it equals GCASH, its declared default, and is
        /// otherwise written as the enum's number.
        /// </summary>
        private MONEYTYPE _moneytype;
        [ProtoMember(4, IsRequired = false, Name = @"moneytype", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(MONEYTYPE.GCASH)]
        public MONEYTYPE moneytype { get { return _moneytype; } set { _moneytype = value; } }

        private int _cash;
        [ProtoMember(5, IsRequired = false, Name = @"cash", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int cash { get { return _cash; } set { _cash = value; } }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Gift or reward row: the item codes with their counts, read by index.
    /// </summary>
    [Serializable, ProtoContract(Name = @"RewardDetail")]
    public class RewardDetail : IExtensible
    {
        public RewardDetail() { }

        private int _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int id { get { return _id; } set { _id = value; } }

        private string _name = "";
        /// <summary>
        /// name and icon are strings, empty when the row leaves them out.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string name { get { return _name; } set { _name = value; } }

        private string _icon = "";
        [ProtoMember(3, IsRequired = false, Name = @"icon", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string icon { get { return _icon; } set { _icon = value; } }

        /// <summary>
        /// gender is left out when it is GENDER_NONE and is sent as the enum's number otherwise.
        /// </summary>
        private GENDER _gender;
        [ProtoMember(4, IsRequired = false, Name = @"gender", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(GENDER.GENDER_NONE)]
        public GENDER gender { get { return _gender; } set { _gender = value; } }

        /// <summary>
        /// itemcode and itemcnt are parallel lists: entry i of itemcnt counts entry i of itemcode,
        /// so codes 101 and 205 with counts 3 and 1 give three of 101 and one of 205. They must
        /// stay the same length, or reading a count by index goes past the end of itemcnt.
        /// </summary>
        private readonly List<int> _itemcode = new List<int>();
        [ProtoMember(5, Name = @"itemcode", DataFormat = DataFormat.TwosComplement)]
        public List<int> itemcode { get { return _itemcode; } }

        /// <summary>
        /// Like itemcode, the list is filled in place by the serializer, one tag 6 entry per count,
        /// and has no setter, so callers add to it instead of replacing it.
        /// </summary>
        private readonly List<int> _itemcnt = new List<int>();
        [ProtoMember(6, Name = @"itemcnt", DataFormat = DataFormat.TwosComplement)]
        public List<int> itemcnt { get { return _itemcnt; } }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Mount row keyed by the mount item id: the idle clip of the rider and of the mount.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MountAnimations")]
    public class MountAnimations : IExtensible
    {
        public MountAnimations() { }

        /// <summary>
        /// id is the mount item's id and also serves as the row key.
        /// </summary>
        private int _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int id { get { return _id; } set { _id = value; } }

        /// <summary>
        /// Both clip names are plain strings, empty when the row leaves them out; the rider clip
        /// and the mount clip are set apart, so a row may give one and not the other.
        /// </summary>
        private string _AnimationIdle = "";
        [ProtoMember(2, IsRequired = false, Name = @"AnimationIdle", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string AnimationIdle { get { return _AnimationIdle; } set { _AnimationIdle = value; } }

        private string _MountAnimationIdle = "";
        [ProtoMember(3, IsRequired = false, Name = @"MountAnimationIdle", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string MountAnimationIdle { get { return _MountAnimationIdle; } set { _MountAnimationIdle = value; } }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Baby level row keyed by level: the limits of the three stats at that level.
    /// </summary>
    [Serializable, ProtoContract(Name = @"BabylevelInfo")]
    public class BabylevelInfo : IExtensible
    {
        public BabylevelInfo() { }

        /// <summary>
        /// Worked case: a row with level 4 and feed 120 caps feed at 120 at level 4; a stat left
        /// out of the row reads 0.
        /// </summary>
        private int _level;
        [ProtoMember(1, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int level { get { return _level; } set { _level = value; } }

        private int _feed;
        [ProtoMember(2, IsRequired = false, Name = @"feed", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int feed { get { return _feed; } set { _feed = value; } }

        private int _happy;
        [ProtoMember(3, IsRequired = false, Name = @"happy", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int happy { get { return _happy; } set { _happy = value; } }

        private int _activity;
        [ProtoMember(4, IsRequired = false, Name = @"activity", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int activity { get { return _activity; } set { _activity = value; } }

        private IExtension extensionObject;

        /// <summary>
        /// Same extension store as the other rows: it is created only when the serializer or a
        /// caller asks with createIfMissing.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
