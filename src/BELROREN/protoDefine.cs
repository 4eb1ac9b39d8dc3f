/*
 * Defines four integer enums for protobuf-net: REDPOINT, ROOMKIND, ROOM_POS and SLOT_STATE. Each
 * type carries ProtoContract, and each member carries ProtoEnum with a Name and Value that repeat
 * the C# member name and number. The types share no state and have no methods. Protobuf writes an
 * enum field as its integer, so the numbers here are what must match between whatever writes and
 * reads these messages.
 */
using ProtoBuf;
namespace BELROREN
{
    /// <summary>
    /// Members run without gaps from 1 to 40, with reserved entries filling 10 through 39.
    /// </summary>
    [ProtoContract(Name = @"REDPOINT")]
    public enum REDPOINT
    {
        
        /// <summary>
        /// No member has value 0, so default(REDPOINT) is 0 and matches none of the named members,
        /// and Enum.IsDefined returns false for it.
        /// </summary>
        [ProtoEnum(Name = @"REDPOINT_NOTE", Value = 1)]
        REDPOINT_NOTE = 1,
        [ProtoEnum(Name = @"REDPOINT_QUEST", Value = 2)]
        REDPOINT_QUEST = 2,
        [ProtoEnum(Name = @"REDPOINT_SIGN", Value = 3)]
        REDPOINT_SIGN = 3,
        [ProtoEnum(Name = @"REDPOINT_GUILD", Value = 4)]
        REDPOINT_GUILD = 4,
        [ProtoEnum(Name = @"REDPOINT_ACH", Value = 5)]
        REDPOINT_ACH = 5,
        [ProtoEnum(Name = @"REDPOINT_GROWTASK", Value = 6)]
        REDPOINT_GROWTASK = 6,
        [ProtoEnum(Name = @"REDPOINT_LOTTERY", Value = 7)]
        REDPOINT_LOTTERY = 7,
        [ProtoEnum(Name = @"REDPOINT_FRIENDPOINT", Value = 8)]
        REDPOINT_FRIENDPOINT = 8,
        [ProtoEnum(Name = @"REDPOINT_INVITE", Value = 9)]
        REDPOINT_INVITE = 9,
        /// <summary>
        /// Only Value is encoded, so renaming a member leaves the wire data unchanged. The
        /// ProtoEnum Name is what protobuf-net writes into a generated schema, so it and the C#
        /// name differ unless both are edited.
        /// </summary>
        [ProtoEnum(Name = @"REDPOINT_RESERVED1", Value = 10)]
        REDPOINT_RESERVED1 = 10,
        [ProtoEnum(Name = @"REDPOINT_RESERVED2", Value = 11)]
        REDPOINT_RESERVED2 = 11,
        [ProtoEnum(Name = @"REDPOINT_RESERVED3", Value = 12)]
        REDPOINT_RESERVED3 = 12,
        [ProtoEnum(Name = @"REDPOINT_RESERVED4", Value = 13)]
        REDPOINT_RESERVED4 = 13,
        [ProtoEnum(Name = @"REDPOINT_RESERVED5", Value = 14)]
        REDPOINT_RESERVED5 = 14,
        [ProtoEnum(Name = @"REDPOINT_RESERVED6", Value = 15)]
        REDPOINT_RESERVED6 = 15,
        [ProtoEnum(Name = @"REDPOINT_RESERVED7", Value = 16)]
        REDPOINT_RESERVED7 = 16,
        [ProtoEnum(Name = @"REDPOINT_RESERVED8", Value = 17)]
        REDPOINT_RESERVED8 = 17,
        [ProtoEnum(Name = @"REDPOINT_RESERVED9", Value = 18)]
        REDPOINT_RESERVED9 = 18,
        [ProtoEnum(Name = @"REDPOINT_RESERVED10", Value = 19)]
        REDPOINT_RESERVED10 = 19,
        [ProtoEnum(Name = @"REDPOINT_RESERVED11", Value = 20)]
        REDPOINT_RESERVED11 = 20,
        [ProtoEnum(Name = @"REDPOINT_RESERVED12", Value = 21)]
        REDPOINT_RESERVED12 = 21,
        [ProtoEnum(Name = @"REDPOINT_RESERVED13", Value = 22)]
        REDPOINT_RESERVED13 = 22,
        [ProtoEnum(Name = @"REDPOINT_RESERVED14", Value = 23)]
        REDPOINT_RESERVED14 = 23,
        [ProtoEnum(Name = @"REDPOINT_RESERVED15", Value = 24)]
        REDPOINT_RESERVED15 = 24,
        [ProtoEnum(Name = @"REDPOINT_RESERVED16", Value = 25)]
        REDPOINT_RESERVED16 = 25,
        [ProtoEnum(Name = @"REDPOINT_RESERVED17", Value = 26)]
        REDPOINT_RESERVED17 = 26,
        [ProtoEnum(Name = @"REDPOINT_RESERVED18", Value = 27)]
        REDPOINT_RESERVED18 = 27,
        [ProtoEnum(Name = @"REDPOINT_RESERVED19", Value = 28)]
        REDPOINT_RESERVED19 = 28,
        [ProtoEnum(Name = @"REDPOINT_RESERVED20", Value = 29)]
        REDPOINT_RESERVED20 = 29,
        [ProtoEnum(Name = @"REDPOINT_RESERVED21", Value = 30)]
        REDPOINT_RESERVED21 = 30,
        [ProtoEnum(Name = @"REDPOINT_RESERVED22", Value = 31)]
        REDPOINT_RESERVED22 = 31,
        [ProtoEnum(Name = @"REDPOINT_RESERVED23", Value = 32)]
        REDPOINT_RESERVED23 = 32,
        [ProtoEnum(Name = @"REDPOINT_RESERVED24", Value = 33)]
        REDPOINT_RESERVED24 = 33,
        [ProtoEnum(Name = @"REDPOINT_RESERVED25", Value = 34)]
        REDPOINT_RESERVED25 = 34,
        [ProtoEnum(Name = @"REDPOINT_RESERVED26", Value = 35)]
        REDPOINT_RESERVED26 = 35,
        [ProtoEnum(Name = @"REDPOINT_RESERVED27", Value = 36)]
        REDPOINT_RESERVED27 = 36,
        [ProtoEnum(Name = @"REDPOINT_RESERVED28", Value = 37)]
        REDPOINT_RESERVED28 = 37,
        [ProtoEnum(Name = @"REDPOINT_RESERVED29", Value = 38)]
        REDPOINT_RESERVED29 = 38,
        [ProtoEnum(Name = @"REDPOINT_RESERVED30", Value = 39)]
        REDPOINT_RESERVED30 = 39,
        /// <summary>
        /// REDPOINT_CNT is 40, one above the highest other member (39), so an array of REDPOINT_CNT
        /// elements indexed by the raw value has slots 0 through 39, where slot 0 matches no
        /// member.
        /// </summary>
        [ProtoEnum(Name = @"REDPOINT_CNT", Value = 40)]
        REDPOINT_CNT = 40
    }
    /// <summary>
    /// Values run from 0 to 20 with no gaps, and ROOMKIND_NORMAL at 0 is also default(ROOMKIND).
    /// </summary>
    [ProtoContract(Name = @"ROOMKIND")]
    public enum ROOMKIND
    {
        [ProtoEnum(Name = @"ROOMKIND_NORMAL", Value = 0)]
        ROOMKIND_NORMAL = 0,
        [ProtoEnum(Name = @"ROOMKIND_KTV", Value = 1)]
        ROOMKIND_KTV = 1,
        [ProtoEnum(Name = @"ROOMKIND_WEDDING", Value = 2)]
        ROOMKIND_WEDDING = 2,
        [ProtoEnum(Name = @"ROOMKIND_VIP_WEDDING", Value = 3)]
        ROOMKIND_VIP_WEDDING = 3,
        [ProtoEnum(Name = @"ROOMKIND_CHALLENGE", Value = 4)]
        ROOMKIND_CHALLENGE = 4,
        [ProtoEnum(Name = @"ROOMKIND_SNS", Value = 5)]
        ROOMKIND_SNS = 5,
        [ProtoEnum(Name = @"ROOMKIND_ANCHOR", Value = 6)]
        ROOMKIND_ANCHOR = 6,
        [ProtoEnum(Name = @"ROOMKIND_ANCHOR_SENIOR", Value = 7)]
        ROOMKIND_ANCHOR_SENIOR = 7,
        [ProtoEnum(Name = @"ROOMKIND_LADDER", Value = 8)]
        ROOMKIND_LADDER = 8,
        [ProtoEnum(Name = @"ROOMKIND_GUILDBATTLE", Value = 9)]
        ROOMKIND_GUILDBATTLE = 9,
        [ProtoEnum(Name = @"ROOMKIND_RESERVED1", Value = 10)]
        ROOMKIND_RESERVED1 = 10,
        [ProtoEnum(Name = @"ROOMKIND_RESERVED2", Value = 11)]
        ROOMKIND_RESERVED2 = 11,
        [ProtoEnum(Name = @"ROOMKIND_RESERVED3", Value = 12)]
        ROOMKIND_RESERVED3 = 12,
        [ProtoEnum(Name = @"ROOMKIND_RESERVED4", Value = 13)]
        ROOMKIND_RESERVED4 = 13,
        [ProtoEnum(Name = @"ROOMKIND_RESERVED5", Value = 14)]
        ROOMKIND_RESERVED5 = 14,
        [ProtoEnum(Name = @"ROOMKIND_RESERVED6", Value = 15)]
        ROOMKIND_RESERVED6 = 15,
        [ProtoEnum(Name = @"ROOMKIND_RESERVED7", Value = 16)]
        ROOMKIND_RESERVED7 = 16,
        [ProtoEnum(Name = @"ROOMKIND_RESERVED8", Value = 17)]
        ROOMKIND_RESERVED8 = 17,
        [ProtoEnum(Name = @"ROOMKIND_RESERVED9", Value = 18)]
        ROOMKIND_RESERVED9 = 18,
        /// <summary>
        /// ROOMKIND_ALL is 19 but is not the largest value, because ROOMKIND_SINGLE_DANCE follows
        /// at 20. A range test such as kind &lt; ROOMKIND_ALL therefore leaves SINGLE_DANCE out.
        /// </summary>
        [ProtoEnum(Name = @"ROOMKIND_ALL", Value = 19)]
        ROOMKIND_ALL = 19,
        [ProtoEnum(Name = @"ROOMKIND_SINGLE_DANCE", Value = 20)]
        ROOMKIND_SINGLE_DANCE = 20
    }
    /// <summary>
    /// The members are consecutive: 10000 for X, 10001 for Y and 10002 for Z, so ROOM_POS_X plus 0,
    /// 1 or 2 gives each axis. No member is 0, so default(ROOM_POS) names none of them.
    /// </summary>
    [ProtoContract(Name = @"ROOM_POS")]
    public enum ROOM_POS
    {
        [ProtoEnum(Name = @"ROOM_POS_X", Value = 10000)]
        ROOM_POS_X = 10000,
        [ProtoEnum(Name = @"ROOM_POS_Y", Value = 10001)]
        ROOM_POS_Y = 10001,
        [ProtoEnum(Name = @"ROOM_POS_Z", Value = 10002)]
        ROOM_POS_Z = 10002
    }
    /// <summary>
    /// STATE_EMPTY is 0, so default(SLOT_STATE) and each element of a new SLOT_STATE array read as
    /// STATE_EMPTY until assigned.
    /// </summary>
    [ProtoContract(Name = @"SLOT_STATE")]
    public enum SLOT_STATE
    {

        [ProtoEnum(Name = @"STATE_EMPTY", Value = 0)]
        STATE_EMPTY = 0,
        [ProtoEnum(Name = @"STATE_CLOSE", Value = 1)]
        STATE_CLOSE = 1,
        [ProtoEnum(Name = @"STATE_EXIST", Value = 2)]
        STATE_EXIST = 2
    }
}
