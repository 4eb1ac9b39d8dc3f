/*
 * Declares the enumerations that protobuf-net uses to read and write numeric codes for
 * relationship status, gender, game mode, room state, seat position, movement state, guild duty,
 * guild operations and updates, evaluations and reward categories. Each type carries
 * ProtoContract, and each member carries a ProtoEnum whose Value matches the member's C# number.
 * The integer sent on the wire is therefore the same as the one held in memory. No methods or
 * shared state live here: the constants are read and passed to the serializer.
 */
using UnityEngine;
using ProtoBuf;

namespace BELROREN
{
    /// <summary>
    /// Protocol buffers write an enum as the varint of its number, so these four codes, 0 to 3,
    /// each fit in one byte. The Name strings label the values in a generated schema, and the wire
    /// carries only the number.
    /// </summary>
    [ProtoContract(Name = @"COUPLE_STATUS")]
    public enum COUPLE_STATUS
    {
        /// <summary>
        /// Zero is the value a C# field of this type holds before anything is assigned, so an unset
        /// status reads as COUPLE_STATUS_SINGLE.
        /// </summary>
        [ProtoEnum(Name = @"COUPLE_STATUS_SINGLE", Value = 0)]
        COUPLE_STATUS_SINGLE = 0,
        [ProtoEnum(Name = @"COUPLE_STATUS_LOVER", Value = 1)]
        COUPLE_STATUS_LOVER = 1,
        [ProtoEnum(Name = @"COUPLE_STATUS_WEDDING", Value = 2)]
        COUPLE_STATUS_WEDDING = 2,
        [ProtoEnum(Name = @"COUPLE_STATUS_MARRIAGE", Value = 3)]
        COUPLE_STATUS_MARRIAGE = 3,
    }

    /// <summary>
    /// GENDER_BOTH is 3, which is GENDER_MALE (1) and GENDER_FEMALE (2) combined bitwise. The type
    /// has no Flags attribute, so that combination holds only numerically.
    /// </summary>
    [ProtoContract(Name = @"GENDER")]
    public enum GENDER
    {
        /// <summary>
        /// GENDER_NONE takes 0, the default, so a gender never set reads as none rather than as
        /// either named gender.
        /// </summary>
        [ProtoEnum(Name = @"GENDER_NONE", Value = 0)]
        GENDER_NONE = 0,
        [ProtoEnum(Name = @"GENDER_MALE", Value = 1)]
        GENDER_MALE = 1,
        [ProtoEnum(Name = @"GENDER_FEMALE", Value = 2)]
        GENDER_FEMALE = 2,
        [ProtoEnum(Name = @"GENDER_BOTH", Value = 3)]
        GENDER_BOTH = 3,
    }

    /// <summary>
    /// Game mode codes fall into blocks by hundreds: 1 to 10 plus 50 for SINGLE_, 101 to 110 for
    /// TEAM_, 201 to 210 for COUPLE_, 301 to 310 for LADDER_ and 401 to 410 for GUILDBATTLE_.
    /// Within each block the same offset goes with the same suffix. For example, 203 is
    /// COUPLE_GAMEMODE_TAIKO and 303 is LADDER_GAMEMODE_TAIKO, both at offset 3.
    /// </summary>
    [ProtoContract(Name = @"GAMEMODE")]
    public enum GAMEMODE
    {
        /// <summary>
        /// GAMEMODE_ALL takes 0, the default, so a game mode field left unset reads as all modes.
        /// </summary>
        [ProtoEnum(Name = @"GAMEMODE_ALL", Value = 0)]
        GAMEMODE_ALL = 0,
        /// <summary>
        /// Single modes run 1 to 10 with no gaps, so offset 5 exists here as SINGLE_GAMEMODE_TV,
        /// unlike the other blocks.
        /// </summary>
        [ProtoEnum(Name = @"SINGLE_GAMEMODE_CLASSIC", Value = 1)]
        SINGLE_GAMEMODE_CLASSIC = 1,
        [ProtoEnum(Name = @"SINGLE_GAMEMODE_VOS", Value = 2)]
        SINGLE_GAMEMODE_VOS = 2,
        [ProtoEnum(Name = @"SINGLE_GAMEMODE_TAIKO", Value = 3)]
        SINGLE_GAMEMODE_TAIKO = 3,
        [ProtoEnum(Name = @"SINGLE_GAMEMODE_PAOPAO", Value = 4)]
        SINGLE_GAMEMODE_PAOPAO = 4,
        [ProtoEnum(Name = @"SINGLE_GAMEMODE_TV", Value = 5)]
        SINGLE_GAMEMODE_TV = 5,
        /// <summary>
        /// RESERVED1 through RESERVED5 hold offsets 6 to 10 in each block, keeping the blocks'
        /// numbering parallel. Renaming one keeps its number, so codes already stored or sent still
        /// decode to that member.
        /// </summary>
        [ProtoEnum(Name = @"SINGLE_GAMEMODE_RESERVED1", Value = 6)]
        SINGLE_GAMEMODE_RESERVED1 = 6,
        [ProtoEnum(Name = @"SINGLE_GAMEMODE_RESERVED2", Value = 7)]
        SINGLE_GAMEMODE_RESERVED2 = 7,
        [ProtoEnum(Name = @"SINGLE_GAMEMODE_RESERVED3", Value = 8)]
        SINGLE_GAMEMODE_RESERVED3 = 8,
        [ProtoEnum(Name = @"SINGLE_GAMEMODE_RESERVED4", Value = 9)]
        SINGLE_GAMEMODE_RESERVED4 = 9,
        [ProtoEnum(Name = @"SINGLE_GAMEMODE_RESERVED5", Value = 10)]
        SINGLE_GAMEMODE_RESERVED5 = 10,
        /// <summary>
        /// SINGLE_GAMEMODE_KSONG sits at 50, outside the 1-to-10 run and with no counterpart in the
        /// other blocks. Codes 11 to 49 and 51 to 100 have no member.
        /// </summary>
        [ProtoEnum(Name = @"SINGLE_GAMEMODE_KSONG", Value = 50)]
        SINGLE_GAMEMODE_KSONG = 50,
        /// <summary>
        /// Team modes skip 105: after TEAM_GAMEMODE_PAOPAO at 104 the next member is
        /// TEAM_GAMEMODE_RESERVED1 at 106. The same gap at offset 5 appears at 205, 305 and 405.
        /// </summary>
        [ProtoEnum(Name = @"TEAM_GAMEMODE_CLASSIC", Value = 101)]
        TEAM_GAMEMODE_CLASSIC = 101,
        [ProtoEnum(Name = @"TEAM_GAMEMODE_VOS", Value = 102)]
        TEAM_GAMEMODE_VOS = 102,
        [ProtoEnum(Name = @"TEAM_GAMEMODE_TAIKO", Value = 103)]
        TEAM_GAMEMODE_TAIKO = 103,
        [ProtoEnum(Name = @"TEAM_GAMEMODE_PAOPAO", Value = 104)]
        TEAM_GAMEMODE_PAOPAO = 104,
        [ProtoEnum(Name = @"TEAM_GAMEMODE_RESERVED1", Value = 106)]
        TEAM_GAMEMODE_RESERVED1 = 106,
        [ProtoEnum(Name = @"TEAM_GAMEMODE_RESERVED2", Value = 107)]
        TEAM_GAMEMODE_RESERVED2 = 107,
        [ProtoEnum(Name = @"TEAM_GAMEMODE_RESERVED3", Value = 108)]
        TEAM_GAMEMODE_RESERVED3 = 108,
        [ProtoEnum(Name = @"TEAM_GAMEMODE_RESERVED4", Value = 109)]
        TEAM_GAMEMODE_RESERVED4 = 109,
        [ProtoEnum(Name = @"TEAM_GAMEMODE_RESERVED5", Value = 110)]
        TEAM_GAMEMODE_RESERVED5 = 110,
        /// <summary>
        /// From 201 upward the codes exceed 127, so each one is written as a two-byte varint. For
        /// example, 201 is sent as 0xC9 0x01, while the team codes up to 110 still take one byte.
        /// </summary>
        [ProtoEnum(Name = @"COUPLE_GAMEMODE_CLASSIC", Value = 201)]
        COUPLE_GAMEMODE_CLASSIC = 201,
        [ProtoEnum(Name = @"COUPLE_GAMEMODE_VOS", Value = 202)]
        COUPLE_GAMEMODE_VOS = 202,
        [ProtoEnum(Name = @"COUPLE_GAMEMODE_TAIKO", Value = 203)]
        COUPLE_GAMEMODE_TAIKO = 203,
        [ProtoEnum(Name = @"COUPLE_GAMEMODE_PAOPAO", Value = 204)]
        COUPLE_GAMEMODE_PAOPAO = 204,
        [ProtoEnum(Name = @"COUPLE_GAMEMODE_RESERVED1", Value = 206)]
        COUPLE_GAMEMODE_RESERVED1 = 206,
        [ProtoEnum(Name = @"COUPLE_GAMEMODE_RESERVED2", Value = 207)]
        COUPLE_GAMEMODE_RESERVED2 = 207,
        [ProtoEnum(Name = @"COUPLE_GAMEMODE_RESERVED3", Value = 208)]
        COUPLE_GAMEMODE_RESERVED3 = 208,
        [ProtoEnum(Name = @"COUPLE_GAMEMODE_RESERVED4", Value = 209)]
        COUPLE_GAMEMODE_RESERVED4 = 209,
        [ProtoEnum(Name = @"COUPLE_GAMEMODE_RESERVED5", Value = 210)]
        COUPLE_GAMEMODE_RESERVED5 = 210,
        /// <summary>
        /// Ladder codes mirror the team block two hundred higher, e.g. LADDER_GAMEMODE_VOS at 302
        /// against TEAM_GAMEMODE_VOS at 102.
        /// </summary>
        [ProtoEnum(Name = @"LADDER_GAMEMODE_CLASSIC", Value = 301)]
        LADDER_GAMEMODE_CLASSIC = 301,
        [ProtoEnum(Name = @"LADDER_GAMEMODE_VOS", Value = 302)]
        LADDER_GAMEMODE_VOS = 302,
        [ProtoEnum(Name = @"LADDER_GAMEMODE_TAIKO", Value = 303)]
        LADDER_GAMEMODE_TAIKO = 303,
        [ProtoEnum(Name = @"LADDER_GAMEMODE_PAOPAO", Value = 304)]
        LADDER_GAMEMODE_PAOPAO = 304,
        [ProtoEnum(Name = @"LADDER_GAMEMODE_RESERVED1", Value = 306)]
        LADDER_GAMEMODE_RESERVED1 = 306,
        [ProtoEnum(Name = @"LADDER_GAMEMODE_RESERVED2", Value = 307)]
        LADDER_GAMEMODE_RESERVED2 = 307,
        [ProtoEnum(Name = @"LADDER_GAMEMODE_RESERVED3", Value = 308)]
        LADDER_GAMEMODE_RESERVED3 = 308,
        [ProtoEnum(Name = @"LADDER_GAMEMODE_RESERVED4", Value = 309)]
        LADDER_GAMEMODE_RESERVED4 = 309,
        [ProtoEnum(Name = @"LADDER_GAMEMODE_RESERVED5", Value = 310)]
        LADDER_GAMEMODE_RESERVED5 = 310,
        /// <summary>
        /// Guild battle codes 401 to 410 close the enum. 410 is the largest GAMEMODE value and
        /// still takes two varint bytes, since it is below 16384.
        /// </summary>
        [ProtoEnum(Name = @"GUILDBATTLE_GAMEMODE_CLASSIC", Value = 401)]
        GUILDBATTLE_GAMEMODE_CLASSIC = 401,
        [ProtoEnum(Name = @"GUILDBATTLE_GAMEMODE_VOS", Value = 402)]
        GUILDBATTLE_GAMEMODE_VOS = 402,
        [ProtoEnum(Name = @"GUILDBATTLE_GAMEMODE_TAIKO", Value = 403)]
        GUILDBATTLE_GAMEMODE_TAIKO = 403,
        [ProtoEnum(Name = @"GUILDBATTLE_GAMEMODE_PAOPAO", Value = 404)]
        GUILDBATTLE_GAMEMODE_PAOPAO = 404,
        [ProtoEnum(Name = @"GUILDBATTLE_GAMEMODE_RESERVED1", Value = 406)]
        GUILDBATTLE_GAMEMODE_RESERVED1 = 406,
        [ProtoEnum(Name = @"GUILDBATTLE_GAMEMODE_RESERVED2", Value = 407)]
        GUILDBATTLE_GAMEMODE_RESERVED2 = 407,
        [ProtoEnum(Name = @"GUILDBATTLE_GAMEMODE_RESERVED3", Value = 408)]
        GUILDBATTLE_GAMEMODE_RESERVED3 = 408,
        [ProtoEnum(Name = @"GUILDBATTLE_GAMEMODE_RESERVED4", Value = 409)]
        GUILDBATTLE_GAMEMODE_RESERVED4 = 409,
        [ProtoEnum(Name = @"GUILDBATTLE_GAMEMODE_RESERVED5", Value = 410)]
        GUILDBATTLE_GAMEMODE_RESERVED5 = 410,
    }

    /// <summary>
    /// The numbers rise with declared order from 0 to 3, so ordering comparisons on this type
    /// follow that order. A comparison such as state &gt;= FIELD_STATE_START holds for both START
    /// and PLAYING. Because the number is what gets encoded, renumbering an existing state changes
    /// what stored or sent data decodes to.
    /// </summary>
    [ProtoContract(Name = @"FIELD_STATE")]
    public enum FIELD_STATE
    {
        /// <summary>
        /// FIELD_STATE_NONE is 0, which is also the value of any unassigned field of this type.
        /// </summary>
        [ProtoEnum(Name = @"FIELD_STATE_NONE", Value = 0)]
        FIELD_STATE_NONE = 0,
        [ProtoEnum(Name = @"FIELD_STATE_WAIT", Value = 1)]
        FIELD_STATE_WAIT = 1,
        [ProtoEnum(Name = @"FIELD_STATE_START", Value = 2)]
        FIELD_STATE_START = 2,
        [ProtoEnum(Name = @"FIELD_STATE_PLAYING", Value = 3)]
        FIELD_STATE_PLAYING = 3,
    }

    /// <summary>
    /// The first four members are slots 0 to 3, and E_MAX = 4 equals their count. A loop of i &lt;
    /// E_MAX therefore visits exactly those four. E_OBSERVE = 5 lies past E_MAX and falls outside
    /// that range.
    /// </summary>
    [ProtoContract(Name = @"EPOS")]
    public enum EPOS
    {
        [ProtoEnum(Name = @"E_MASTER", Value = 0)]
        E_MASTER = 0,
        [ProtoEnum(Name = @"E_SECOND", Value = 1)]
        E_SECOND = 1,
        [ProtoEnum(Name = @"E_THIRD", Value = 2)]
        E_THIRD = 2,
        [ProtoEnum(Name = @"E_FORTH", Value = 3)]
        E_FORTH = 3,
        /// <summary>
        /// E_MAX is declared as an ordinary member, so it serializes like any other value, and
        /// nothing in the enum keeps a field from holding it.
        /// </summary>
        [ProtoEnum(Name = @"E_MAX", Value = 4)]
        E_MAX = 4,
        [ProtoEnum(Name = @"E_OBSERVE", Value = 5)]
        E_OBSERVE = 5,
    }

    /// <summary>
    /// FLY_STATE has two codes. STATE_WALK is 0 and so is the default, so a new or unset state
    /// reads as walking.
    /// </summary>
    [ProtoContract(Name = @"FLY_STATE")]
    public enum FLY_STATE
    {
        [ProtoEnum(Name = @"STATE_WALK", Value = 0)]
        STATE_WALK = 0,
        [ProtoEnum(Name = @"STATE_FLY", Value = 1)]
        STATE_FLY = 1,
    }

    /// <summary>
    /// Duty codes 0 to 10 are contiguous, and GUILD_DUTY_CP and GUILD_DUTY_SHAIKH sit at 254 and
    /// 255, the top of the unsigned byte range. Every value therefore fits in one byte, though the
    /// enum's underlying type is int.
    /// </summary>
    [ProtoContract(Name = @"GUILDDUTY")]
    public enum GUILDDUTY
    {
        [ProtoEnum(Name = @"GUILD_DUTY_NONE", Value = 0)]
        GUILD_DUTY_NONE = 0,
        [ProtoEnum(Name = @"GUILD_DUTY_NORMAL", Value = 1)]
        GUILD_DUTY_NORMAL = 1,
        [ProtoEnum(Name = @"GUILD_DUTY_NORMAL2", Value = 2)]
        GUILD_DUTY_NORMAL2 = 2,
        [ProtoEnum(Name = @"GUILD_DUTY_NORMAL3", Value = 3)]
        GUILD_DUTY_NORMAL3 = 3,
        [ProtoEnum(Name = @"GUILD_DUTY_NORMAL4", Value = 4)]
        GUILD_DUTY_NORMAL4 = 4,
        [ProtoEnum(Name = @"GUILD_DUTY_NORMAL5", Value = 5)]
        GUILD_DUTY_NORMAL5 = 5,
        [ProtoEnum(Name = @"GUILD_DUTY_NORMAL6", Value = 6)]
        GUILD_DUTY_NORMAL6 = 6,
        [ProtoEnum(Name = @"GUILD_DUTY_NORMAL7", Value = 7)]
        GUILD_DUTY_NORMAL7 = 7,
        [ProtoEnum(Name = @"GUILD_DUTY_NORMAL8", Value = 8)]
        GUILD_DUTY_NORMAL8 = 8,
        [ProtoEnum(Name = @"GUILD_DUTY_NORMAL9", Value = 9)]
        GUILD_DUTY_NORMAL9 = 9,
        [ProtoEnum(Name = @"GUILD_DUTY_NORMAL10", Value = 10)]
        GUILD_DUTY_NORMAL10 = 10,
        /// <summary>
        /// Values 254 and 255 exceed 127, so each takes two varint bytes on the wire; 254 is
        /// written as 0xFE 0x01. With 11 to 253 unused, these two rank above every NORMAL duty in
        /// any numeric comparison.
        /// </summary>
        [ProtoEnum(Name = @"GUILD_DUTY_CP", Value = 254)]
        GUILD_DUTY_CP = 254,
        [ProtoEnum(Name = @"GUILD_DUTY_SHAIKH", Value = 255)]
        GUILD_DUTY_SHAIKH = 255,
    }

    /// <summary>
    /// GUILD_OPER starts at 1 and has no member for 0, yet default(GUILD_OPER) is 0. An unassigned
    /// field of this type therefore holds a value that matches no named operation, and
    /// Enum.IsDefined returns false for it.
    /// </summary>
    [ProtoContract(Name = @"GUILD_OPER")]
    public enum GUILD_OPER
    {
        /// <summary>
        /// Operations run 1 to 10 without gaps, so each number in that range maps to exactly one
        /// member.
        /// </summary>
        [ProtoEnum(Name = @"GUILD_OPER_CREATE", Value = 1)]
        GUILD_OPER_CREATE = 1,
        [ProtoEnum(Name = @"GUILD_OPER_ENTER", Value = 2)]
        GUILD_OPER_ENTER = 2,
        [ProtoEnum(Name = @"GUILD_OPER_LEAVE", Value = 3)]
        GUILD_OPER_LEAVE = 3,
        [ProtoEnum(Name = @"GUILD_OPER_KICK", Value = 4)]
        GUILD_OPER_KICK = 4,
        [ProtoEnum(Name = @"GUILD_OPER_CHANGE_ICON", Value = 5)]
        GUILD_OPER_CHANGE_ICON = 5,
        [ProtoEnum(Name = @"GUILD_OPER_UPDATE_ICON", Value = 6)]
        GUILD_OPER_UPDATE_ICON = 6,
        [ProtoEnum(Name = @"GUILD_OPER_APPOINTMENT_UP", Value = 7)]
        GUILD_OPER_APPOINTMENT_UP = 7,
        [ProtoEnum(Name = @"GUILD_OPER_APPOINTMENT_DOWN", Value = 8)]
        GUILD_OPER_APPOINTMENT_DOWN = 8,
        [ProtoEnum(Name = @"GUILD_OPER_CONTRIBUTE_GCASH", Value = 9)]
        GUILD_OPER_CONTRIBUTE_GCASH = 9,
        [ProtoEnum(Name = @"GUILD_OPER_CONTRIBUTE_MCASH", Value = 10)]
        GUILD_OPER_CONTRIBUTE_MCASH = 10,
    }

    /// <summary>
    /// Like GUILD_OPER, this type begins at 1 with no zero member. Its numbers overlap
    /// GUILD_OPER's: 4 is a kick in both, but 3 is GUILD_OPER_LEAVE there and
    /// GUILD_UPDATE_APPOINTMENT here. Casting between the two types by number does not keep the
    /// meaning.
    /// </summary>
    [ProtoContract(Name = @"GUILD_UPDATE_TYPE")]
    public enum GUILD_UPDATE_TYPE
    {
        [ProtoEnum(Name = @"GUILD_UPDATE_ACP", Value = 1)]
        GUILD_UPDATE_ACP = 1,
        [ProtoEnum(Name = @"GUILD_UPDATE_RENAME", Value = 2)]
        GUILD_UPDATE_RENAME = 2,
        [ProtoEnum(Name = @"GUILD_UPDATE_APPOINTMENT", Value = 3)]
        GUILD_UPDATE_APPOINTMENT = 3,
        [ProtoEnum(Name = @"GUILD_UPDATE_KICK", Value = 4)]
        GUILD_UPDATE_KICK = 4,
        [ProtoEnum(Name = @"GUILD_UPDATE_APPER", Value = 5)]
        GUILD_UPDATE_APPER = 5,
        [ProtoEnum(Name = @"GUILD_UPDATE_ICON", Value = 6)]
        GUILD_UPDATE_ICON = 6,
    }

    /// <summary>
    /// EVALUATE_TYPE runs 0 to 5 with EVALUATE_PRAISE as 0, so an unset evaluation reads as praise.
    /// </summary>
    [ProtoContract(Name = @"EVALUATE_TYPE")]
    public enum EVALUATE_TYPE
    {
        [ProtoEnum(Name = @"EVALUATE_PRAISE", Value = 0)]
        EVALUATE_PRAISE = 0,
        [ProtoEnum(Name = @"EVALUATE_NEGATIVE", Value = 1)]
        EVALUATE_NEGATIVE = 1,
        [ProtoEnum(Name = @"EVALUATE_FLOWER", Value = 2)]
        EVALUATE_FLOWER = 2,
        [ProtoEnum(Name = @"EVALUATE_EGG", Value = 3)]
        EVALUATE_EGG = 3,
        [ProtoEnum(Name = @"EVALUATE_PLAY", Value = 4)]
        EVALUATE_PLAY = 4,
        [ProtoEnum(Name = @"EVALUATE_COMMENT", Value = 5)]
        EVALUATE_COMMENT = 5,
    }

    /// <summary>
    /// BIGTYPE uses 0 to 35 for named categories and 36 to 60 for RESERVED12 through RESERVED36,
    /// leaves 61 to 253 unused, and ends with 254 and 255. A reserved name's suffix is its value
    /// minus 24; for example, RESERVED20 is 44 and RESERVED36 is 60.
    /// </summary>
    [ProtoContract(Name = @"BIGTYPE")]
    public enum BIGTYPE
    {
        /// <summary>
        /// BIGTYPE_AVATAR is 0, so it is the value of an unassigned field of this type, not
        /// BIGTYPE_DEFAULT, which is 255.
        /// </summary>
        [ProtoEnum(Name = @"BIGTYPE_AVATAR", Value = 0)]
        BIGTYPE_AVATAR = 0,
        [ProtoEnum(Name = @"BIGTYPE_ITEM", Value = 1)]
        BIGTYPE_ITEM = 1,
        [ProtoEnum(Name = @"BIGTYPE_BOX", Value = 2)]
        BIGTYPE_BOX = 2,
        [ProtoEnum(Name = @"BIGTYPE_PET", Value = 3)]
        BIGTYPE_PET = 3,
        [ProtoEnum(Name = @"BIGTYPE_LIWU", Value = 4)]
        BIGTYPE_LIWU = 4,
        /// <summary>
        /// BIGTYPE_ALL is 5 and sits among single categories rather than at an end. A range test on
        /// BIGTYPE numbers cannot separate ALL from the others.
        /// </summary>
        [ProtoEnum(Name = @"BIGTYPE_ALL", Value = 5)]
        BIGTYPE_ALL = 5,
        [ProtoEnum(Name = @"BIGTYPE_MCASH", Value = 6)]
        BIGTYPE_MCASH = 6,
        [ProtoEnum(Name = @"BIGTYPE_GCASH", Value = 7)]
        BIGTYPE_GCASH = 7,
        [ProtoEnum(Name = @"BIGTYPE_EXP", Value = 8)]
        BIGTYPE_EXP = 8,
        [ProtoEnum(Name = @"BIGTYPE_POPULAR", Value = 9)]
        BIGTYPE_POPULAR = 9,
        [ProtoEnum(Name = @"BIGTYPE_AGAIN", Value = 10)]
        BIGTYPE_AGAIN = 10,
        [ProtoEnum(Name = @"BIGTYPE_REDHEART", Value = 11)]
        BIGTYPE_REDHEART = 11,
        [ProtoEnum(Name = @"BIGTYPE_FRAG", Value = 12)]
        BIGTYPE_FRAG = 12,
        [ProtoEnum(Name = @"BIGTYPE_QICHONG", Value = 13)]
        BIGTYPE_QICHONG = 13,
        [ProtoEnum(Name = @"BIGTYPE_CONTRIBUTE", Value = 14)]
        BIGTYPE_CONTRIBUTE = 14,
        [ProtoEnum(Name = @"BIGTYPE_AVPET", Value = 15)]
        BIGTYPE_AVPET = 15,
        [ProtoEnum(Name = @"BIGTYPE_VIPEXP", Value = 16)]
        BIGTYPE_VIPEXP = 16,
        [ProtoEnum(Name = @"BIGTYPE_CONTRIBUTE_GUILD", Value = 17)]
        BIGTYPE_CONTRIBUTE_GUILD = 17,
        [ProtoEnum(Name = @"BIGTYPE_WCASH", Value = 18)]
        BIGTYPE_WCASH = 18,
        [ProtoEnum(Name = @"BIGTYPE_RANDOM", Value = 19)]
        BIGTYPE_RANDOM = 19,
        [ProtoEnum(Name = @"BIGTYPE_WAWA", Value = 20)]
        BIGTYPE_WAWA = 20,
        [ProtoEnum(Name = @"BIGTYPE_BABY", Value = 21)]
        BIGTYPE_BABY = 21,
        [ProtoEnum(Name = @"BIGTYPE_BABY_EVOL_ITEM", Value = 22)]
        BIGTYPE_BABY_EVOL_ITEM = 22,
        [ProtoEnum(Name = @"BIGTYPE_BABY_AVATAR", Value = 23)]
        BIGTYPE_BABY_AVATAR = 23,
        [ProtoEnum(Name = @"BIGTYPE_EFFECT", Value = 24)]
        BIGTYPE_EFFECT = 24,
        [ProtoEnum(Name = @"BIGTYPE_LOTTERY", Value = 25)]
        BIGTYPE_LOTTERY = 25,
        [ProtoEnum(Name = @"BIGTYPE_FLOWER", Value = 26)]
        BIGTYPE_FLOWER = 26,
        [ProtoEnum(Name = @"BIGTYPE_FCASH", Value = 27)]
        BIGTYPE_FCASH = 27,
        [ProtoEnum(Name = @"BIGTYPE_GUARD1", Value = 28)]
        BIGTYPE_GUARD1 = 28,
        [ProtoEnum(Name = @"BIGTYPE_GUARD2", Value = 29)]
        BIGTYPE_GUARD2 = 29,
        [ProtoEnum(Name = @"BIGTYPE_FENCE", Value = 30)]
        BIGTYPE_FENCE = 30,
        [ProtoEnum(Name = @"BIGTYPE_TITLE", Value = 31)]
        BIGTYPE_TITLE = 31,
        [ProtoEnum(Name = @"BIGTYPE_ZIXUANLIBAO", Value = 32)]
        BIGTYPE_ZIXUANLIBAO = 32,
        [ProtoEnum(Name = @"BIGTYPE_KUAFUPIC", Value = 33)]
        BIGTYPE_KUAFUPIC = 33,
        [ProtoEnum(Name = @"BIGTYPE_MUSICCAL_POINT", Value = 34)]
        BIGTYPE_MUSICCAL_POINT = 34,
        [ProtoEnum(Name = @"BIGTYPE_ACTIVITY_ITEM", Value = 35)]
        BIGTYPE_ACTIVITY_ITEM = 35,
        /// <summary>
        /// Renaming a reserved member keeps its number, so codes already stored or sent stay valid.
        /// Changing the number instead would make old data decode as a different member.
        /// </summary>
        [ProtoEnum(Name = @"BIGTYPE_RESERVED12", Value = 36)]
        BIGTYPE_RESERVED12 = 36,
        [ProtoEnum(Name = @"BIGTYPE_RESERVED13", Value = 37)]
        BIGTYPE_RESERVED13 = 37,
        [ProtoEnum(Name = @"BIGTYPE_RESERVED14", Value = 38)]
        BIGTYPE_RESERVED14 = 38,
        [ProtoEnum(Name = @"BIGTYPE_RESERVED15", Value = 39)]
        BIGTYPE_RESERVED15 = 39,
        [ProtoEnum(Name = @"BIGTYPE_RESERVED16", Value = 40)]
        BIGTYPE_RESERVED16 = 40,
        [ProtoEnum(Name = @"BIGTYPE_RESERVED17", Value = 41)]
        BIGTYPE_RESERVED17 = 41,
        [ProtoEnum(Name = @"BIGTYPE_RESERVED18", Value = 42)]
        BIGTYPE_RESERVED18 = 42,
        [ProtoEnum(Name = @"BIGTYPE_RESERVED19", Value = 43)]
        BIGTYPE_RESERVED19 = 43,
        [ProtoEnum(Name = @"BIGTYPE_RESERVED20", Value = 44)]
        BIGTYPE_RESERVED20 = 44,
        [ProtoEnum(Name = @"BIGTYPE_RESERVED21", Value = 45)]
        BIGTYPE_RESERVED21 = 45,
        [ProtoEnum(Name = @"BIGTYPE_RESERVED22", Value = 46)]
        BIGTYPE_RESERVED22 = 46,
        [ProtoEnum(Name = @"BIGTYPE_RESERVED23", Value = 47)]
        BIGTYPE_RESERVED23 = 47,
        [ProtoEnum(Name = @"BIGTYPE_RESERVED24", Value = 48)]
        BIGTYPE_RESERVED24 = 48,
        [ProtoEnum(Name = @"BIGTYPE_RESERVED25", Value = 49)]
        BIGTYPE_RESERVED25 = 49,
        [ProtoEnum(Name = @"BIGTYPE_RESERVED26", Value = 50)]
        BIGTYPE_RESERVED26 = 50,
        [ProtoEnum(Name = @"BIGTYPE_RESERVED27", Value = 51)]
        BIGTYPE_RESERVED27 = 51,
        [ProtoEnum(Name = @"BIGTYPE_RESERVED28", Value = 52)]
        BIGTYPE_RESERVED28 = 52,
        [ProtoEnum(Name = @"BIGTYPE_RESERVED29", Value = 53)]
        BIGTYPE_RESERVED29 = 53,
        [ProtoEnum(Name = @"BIGTYPE_RESERVED30", Value = 54)]
        BIGTYPE_RESERVED30 = 54,
        [ProtoEnum(Name = @"BIGTYPE_RESERVED31", Value = 55)]
        BIGTYPE_RESERVED31 = 55,
        [ProtoEnum(Name = @"BIGTYPE_RESERVED32", Value = 56)]
        BIGTYPE_RESERVED32 = 56,
        [ProtoEnum(Name = @"BIGTYPE_RESERVED33", Value = 57)]
        BIGTYPE_RESERVED33 = 57,
        [ProtoEnum(Name = @"BIGTYPE_RESERVED34", Value = 58)]
        BIGTYPE_RESERVED34 = 58,
        [ProtoEnum(Name = @"BIGTYPE_RESERVED35", Value = 59)]
        BIGTYPE_RESERVED35 = 59,
        [ProtoEnum(Name = @"BIGTYPE_RESERVED36", Value = 60)]
        BIGTYPE_RESERVED36 = 60,
        /// <summary>
        /// Like the top guild duties, the last two codes sit at 254 and 255, well past the reserved
        /// run ending at 60, and each is written as two varint bytes.
        /// </summary>
        [ProtoEnum(Name = @"BIGTYPE_BABYEXP", Value = 254)]
        BIGTYPE_BABYEXP = 254,
        /// <summary>
        /// 255 is the largest BIGTYPE value, so every category fits in one unsigned byte; on the
        /// wire it is written as 0xFF 0x01.
        /// </summary>
        [ProtoEnum(Name = @"BIGTYPE_DEFAULT", Value = 255)]
        BIGTYPE_DEFAULT = 255,
    }
}
