/*
 * Defines protobuf-net enum contracts for a network protocol, plus the handler shapes through
 * which received data is passed on. Every enum constant has an explicit number, and that integer
 * is what gets serialized, so the order of members in C# has no effect on the wire. There are no
 * method bodies here: the file's rules are the numeric values and the call signatures. A callback
 * delegate and the IPBChannel interface both take a MemoryStream, while IUDPHandle takes a raw
 * datagram with its sender. Renumbering any constant changes the bytes exchanged with the other
 * side.
 */
using UnityEngine;
using System.IO;
using System.Net.Sockets;
using System.Net;
using System.Net.NetworkInformation;
using System.Runtime;
using ProtoBuf;
using XLua;

namespace BELROREN
{
    #region Protocol
    
    /// <summary>
    /// The contract Name matches the C# type name, so a schema written from these types uses the
    /// same identifiers as the code. The values fall into bands: 0–1, 100, 200–205, 300–301,
    /// 400–402 and 500–510. A new member needs a number that no other member uses. Putting it into
    /// the band of its neighbours keeps the grouping readable.
    /// </summary>
    [ProtoContract(Name = @"MessageType")]
    public enum MessageType
    {
        /// <summary>
        /// In each ProtoEnum here, Value repeats the constant's own C# number, so the serialized
        /// integer and the enum's integer are identical. Any later edit must change both places
        /// together.
        /// </summary>
        [ProtoEnum(Name = @"MessageType_System", Value = 0)]
        MessageType_System = 0,

        [ProtoEnum(Name = @"MessageType_CoupleApp", Value = 1)]
        MessageType_CoupleApp = 1,

        [ProtoEnum(Name = @"MessageType_Present", Value = 100)]
        MessageType_Present = 100,

        [ProtoEnum(Name = @"MessageType_Zan", Value = 200)]
        MessageType_Zan = 200,

        [ProtoEnum(Name = @"MessageType_Flower", Value = 201)]
        MessageType_Flower = 201,

        [ProtoEnum(Name = @"MessageType_Egg", Value = 202)]
        MessageType_Egg = 202,

        [ProtoEnum(Name = @"MessageType_Photo", Value = 203)]
        MessageType_Photo = 203,

        [ProtoEnum(Name = @"MessageType_Video", Value = 204)]
        MessageType_Video = 204,

        [ProtoEnum(Name = @"MessageType_Bless", Value = 205)]
        MessageType_Bless = 205,

        [ProtoEnum(Name = @"MessageType_Friend_photo", Value = 300)]
        MessageType_Friend_photo = 300,

        [ProtoEnum(Name = @"MessageType_Friend_video", Value = 301)]
        MessageType_Friend_video = 301,

        [ProtoEnum(Name = @"MessageType_BabyTask", Value = 400)]
        MessageType_BabyTask = 400,

        [ProtoEnum(Name = @"MessageType_BabyAdopt", Value = 401)]
        MessageType_BabyAdopt = 401,

        [ProtoEnum(Name = @"MessageType_BabyEvol", Value = 402)]
        MessageType_BabyEvol = 402,

        /// <summary>
        /// The eleven RESERVED members hold numbers 500 through 510. A later member can take one of
        /// these by renaming it, without changing any wire value.
        /// </summary>
        [ProtoEnum(Name = @"MessageType_RESERVED1", Value = 500)]
        MessageType_RESERVED1 = 500,

        [ProtoEnum(Name = @"MessageType_RESERVED2", Value = 501)]
        MessageType_RESERVED2 = 501,

        [ProtoEnum(Name = @"MessageType_RESERVED3", Value = 502)]
        MessageType_RESERVED3 = 502,

        [ProtoEnum(Name = @"MessageType_RESERVED4", Value = 503)]
        MessageType_RESERVED4 = 503,

        [ProtoEnum(Name = @"MessageType_RESERVED5", Value = 504)]
        MessageType_RESERVED5 = 504,

        [ProtoEnum(Name = @"MessageType_RESERVED6", Value = 505)]
        MessageType_RESERVED6 = 505,

        [ProtoEnum(Name = @"MessageType_RESERVED7", Value = 506)]
        MessageType_RESERVED7 = 506,

        [ProtoEnum(Name = @"MessageType_RESERVED8", Value = 507)]
        MessageType_RESERVED8 = 507,

        [ProtoEnum(Name = @"MessageType_RESERVED9", Value = 508)]
        MessageType_RESERVED9 = 508,

        [ProtoEnum(Name = @"MessageType_RESERVED10", Value = 509)]
        MessageType_RESERVED10 = 509,

        [ProtoEnum(Name = @"MessageType_RESERVED11", Value = 510)]
        MessageType_RESERVED11 = 510
    }

    /// <summary>
    /// Several values are skipped: 9–19, and 21–99 after 20. Because the numbers are explicit,
    /// these gaps do not change the encoding of the values that are defined. A new value can go
    /// into a gap without disturbing existing ones.
    /// </summary>
    [ProtoContract(Name = @"PacketID")]
    public enum PacketID
    {
        [ProtoEnum(Name = @"LOGIN_PROTOCOL", Value = 0)]LOGIN_PROTOCOL = 0,
        [ProtoEnum(Name = @"GAME_PROTOCOL", Value = 1)]GAME_PROTOCOL = 1,
        [ProtoEnum(Name = @"ROOM_PROTOCOL", Value = 2)]ROOM_PROTOCOL = 2,
        [ProtoEnum(Name = @"ITEM_PROTOCOL", Value = 3)]ITEM_PROTOCOL = 3,
        [ProtoEnum(Name = @"GUILD_PROTOCOL", Value = 4)]GUILD_PROTOCOL = 4,
        [ProtoEnum(Name = @"QUEST_PROTOCOL", Value = 5)]QUEST_PROTOCOL = 5,
        [ProtoEnum(Name = @"SOCIAL_PROTOCOL", Value = 6)]SOCIAL_PROTOCOL = 6,
        [ProtoEnum(Name = @"CHAT_PROTOCOL", Value = 7)]CHAT_PROTOCOL = 7,   
        [ProtoEnum(Name = @"MEDIA_PROTOCOL", Value = 8)]MEDIA_PROTOCOL = 8,  
        /// <summary>
        /// The single value 20 stands apart from the 0–8 run above it and the 100–108 run below it.
        /// </summary>
        [ProtoEnum(Name = @"BROAD_CAST_PROTOCOL", Value = 20)]BROAD_CAST_PROTOCOL = 20,

        /// <summary>
        /// Values from 100 to 108 form a separate run from the low-numbered ones. The prefixes are
        /// kept exactly as they appear in the names.
        /// </summary>
        [ProtoEnum(Name = @"GW_LOGIN_PROTOCOL", Value = 100)]GW_LOGIN_PROTOCOL = 100,
        [ProtoEnum(Name = @"GW_ACCOUNT_PROTOCOL", Value = 101)]GW_ACCOUNT_PROTOCOL = 101,
        [ProtoEnum(Name = @"GS_DBA_PROTOCOL", Value = 102)]GS_DBA_PROTOCOL = 102,
        [ProtoEnum(Name = @"GS_ACCOUNT_PROTOCOL", Value = 103)]GS_ACCOUNT_PROTOCOL = 103,
        [ProtoEnum(Name = @"GW_GS_PROTOCOL", Value = 104)]GW_GS_PROTOCOL = 104,
        [ProtoEnum(Name = @"GS_LOGIN_PROTOCOL", Value = 105)]GS_LOGIN_PROTOCOL = 105,
        [ProtoEnum(Name = @"ACCOUNT_LOGIN_PROTOCOL", Value = 106)]ACCOUNT_LOGIN_PROTOCOL = 106,
        [ProtoEnum(Name = @"GS_GS_PROTOCOL", Value = 107)]GS_GS_PROTOCOL = 107,
        [ProtoEnum(Name = @"GS_UTS_PROTOCOL", Value = 108)]GS_UTS_PROTOCOL = 108,

    }

    #endregion 

    ;

    /// <summary>
    /// There is a single member, numbered 1. A field of this type that is never assigned still
    /// holds 0, which names no member.
    /// </summary>
    [ProtoContract(Name = @"NO_WARNING_CLIENT2")]
    public enum NO_WARNING_CLIENT2
    {
        [ProtoEnum(Name = @"NO_WARNING_CLIENT2_1", Value = 1)]NO_WARNING_CLIENT2_1 = 1
    }

    /// <summary>
    /// Like the enum above, this has one member numbered 1, and its default value 0 matches no
    /// named member.
    /// </summary>
    [ProtoContract(Name = @"NO_WARNING_PROTOCOL2")]
    public enum NO_WARNING_PROTOCOL2
    {
        [ProtoEnum(Name = @"NO_WARNING_PROTOCOL2_1", Value = 1)]NO_WARNING_PROTOCOL2_1 = 1
    }

    /// <summary>
    /// The codes start at 100000 and are not contiguous. 100002 and 100005 are absent, and the
    /// numbers jump from 100013 to 100063. Since the type has no zero member, default(ITEMCODE)
    /// does not equal any listed code.
    /// </summary>
    [ProtoContract(Name = @"ITEMCODE")]
    public enum ITEMCODE
    {     
        [ProtoEnum(Name = @"ITEMCODE_DOUBLE_EXP_ID", Value = 100000)]
        ITEMCODE_DOUBLE_EXP_ID = 100000,

        [ProtoEnum(Name = @"ITEMCODE_DOUBLE_GCASH_ID", Value = 100001)]
        ITEMCODE_DOUBLE_GCASH_ID = 100001,

        [ProtoEnum(Name = @"ITEMCODE_WUDI_ID", Value = 100003)]
        ITEMCODE_WUDI_ID = 100003,

        [ProtoEnum(Name = @"ITEMCODE_DALABA_ID", Value = 100004)]
        ITEMCODE_DALABA_ID = 100004,

        [ProtoEnum(Name = @"ITEMCODE_MARRIAGE_ID", Value = 100006)]
        ITEMCODE_MARRIAGE_ID = 100006,

        [ProtoEnum(Name = @"ITEMCODE_DISPRATE_ID", Value = 100007)]
        ITEMCODE_DISPRATE_ID = 100007,

        [ProtoEnum(Name = @"ITEMCODE_KUOZHAN_ID", Value = 100008)]
        ITEMCODE_KUOZHAN_ID = 100008,

        [ProtoEnum(Name = @"ITEMCODE_50MCASH_DIYONG_ID", Value = 100009)]
        ITEMCODE_50MCASH_DIYONG_ID = 100009,

        [ProtoEnum(Name = @"ITEMCODE_100MCASH_DIYONG_ID", Value = 100010)]
        ITEMCODE_100MCASH_DIYONG_ID = 100010,

        [ProtoEnum(Name = @"ITEMCODE_XINXINXIANGYING_ID", Value = 100011)]
        ITEMCODE_XINXINXIANGYING_ID = 100011,

        [ProtoEnum(Name = @"ITEMCODE_CHOCOLATE_ID", Value = 100012)]
        ITEMCODE_CHOCOLATE_ID = 100012,

        [ProtoEnum(Name = @"ITEMCODE_XUNYICAO_ID", Value = 100013)]
        ITEMCODE_XUNYICAO_ID = 100013,

        /// <summary>
        /// These two codes are consecutive, at 100063 and 100064, well above the run that ends at
        /// 100013.
        /// </summary>
        [ProtoEnum(Name = @"ITEMCODE_ROOMTOPCODE1", Value = 100063)]
        ITEMCODE_ROOMTOPCODE1 = 100063,

        [ProtoEnum(Name = @"ITEMCODE_ROOMTOPCODE2", Value = 100064)]
        ITEMCODE_ROOMTOPCODE2 = 100064,

    }

    /// <summary>
    /// Numbers 0–4 run without gaps. OPERATION_OPEN is 0, so it is also the value an unassigned
    /// OPERATION field holds.
    /// </summary>
    [ProtoContract(Name = @"OPERATION")]
    public enum OPERATION
    {
        [ProtoEnum(Name = @"OPERATION_OPEN", Value = 0)]
        OPERATION_OPEN = 0,

        [ProtoEnum(Name = @"OPERATION_CLOSE", Value = 1)]
        OPERATION_CLOSE = 1,

        [ProtoEnum(Name = @"OPERATION_KICK_USER", Value = 2)]
        OPERATION_KICK_USER = 2,

        [ProtoEnum(Name = @"OPERATION_OPEN_DISPLAY", Value = 3)]
        OPERATION_OPEN_DISPLAY = 3,

        [ProtoEnum(Name = @"OPERATION_CLOSE_DISPLAY", Value = 4)]
        OPERATION_CLOSE_DISPLAY = 4
    }

    /// <summary>
    /// The numbering skips 5, 7 and 8; the sequence is continuous again from 9 to 30. Because
    /// NOTE_TYPE_NORMAL is 0, it is what an unset NOTE_TYPE field reads as.
    /// </summary>
    [ProtoContract(Name = @"NOTE_TYPE")]
    public enum NOTE_TYPE
    {
        [ProtoEnum(Name = @"NOTE_TYPE_NORMAL", Value = 0)]
        NOTE_TYPE_NORMAL = 0,

        [ProtoEnum(Name = @"NOTE_TYPE_TAKE", Value = 1)]
        NOTE_TYPE_TAKE = 1,

        [ProtoEnum(Name = @"NOTE_TYPE_TAKEBACK", Value = 2)]
        NOTE_TYPE_TAKEBACK = 2,

        [ProtoEnum(Name = @"NOTE_TYPE_SEND", Value = 3)]
        NOTE_TYPE_SEND = 3,

        [ProtoEnum(Name = @"NOTE_TYPE_WISHSEND", Value = 4)]
        NOTE_TYPE_WISHSEND = 4,

        [ProtoEnum(Name = @"NOTE_TYPE_LOVER_BROKE", Value = 6)]
        NOTE_TYPE_LOVER_BROKE = 6,

        [ProtoEnum(Name = @"NOTE_TYPE_GUILD", Value = 9)]
        NOTE_TYPE_GUILD = 9,

        [ProtoEnum(Name = @"NOTE_TYPE_COUPLE_BREAK", Value = 10)]
        NOTE_TYPE_COUPLE_BREAK = 10,

        [ProtoEnum(Name = @"NOTE_TYPE_COUPLE_REFUSE", Value = 11)]
        NOTE_TYPE_COUPLE_REFUSE = 11,

        [ProtoEnum(Name = @"NOTE_TYPE_TAKE_REFUSE", Value = 12)]
        NOTE_TYPE_TAKE_REFUSE = 12,

        /// <summary>
        /// Nine reserved slots fill 13–21, between the refusal notes and the friend notes. They can
        /// be renamed for new note kinds while every later number keeps its value.
        /// </summary>
        [ProtoEnum(Name = @"NOTE_TYPE_RESERVED1", Value = 13)]
        NOTE_TYPE_RESERVED1 = 13,

        [ProtoEnum(Name = @"NOTE_TYPE_RESERVED2", Value = 14)]
        NOTE_TYPE_RESERVED2 = 14,

        [ProtoEnum(Name = @"NOTE_TYPE_RESERVED3", Value = 15)]
        NOTE_TYPE_RESERVED3 = 15,

        [ProtoEnum(Name = @"NOTE_TYPE_RESERVED4", Value = 16)]
        NOTE_TYPE_RESERVED4 = 16,

        [ProtoEnum(Name = @"NOTE_TYPE_RESERVED5", Value = 17)]
        NOTE_TYPE_RESERVED5 = 17,

        [ProtoEnum(Name = @"NOTE_TYPE_RESERVED6", Value = 18)]
        NOTE_TYPE_RESERVED6 = 18,

        [ProtoEnum(Name = @"NOTE_TYPE_RESERVED7", Value = 19)]
        NOTE_TYPE_RESERVED7 = 19,

        [ProtoEnum(Name = @"NOTE_TYPE_RESERVED8", Value = 20)]
        NOTE_TYPE_RESERVED8 = 20,

        [ProtoEnum(Name = @"NOTE_TYPE_RESERVED9", Value = 21)]
        NOTE_TYPE_RESERVED9 = 21,

        [ProtoEnum(Name = @"NOTE_TYPE_FRIEND_ADD", Value = 22)]
        NOTE_TYPE_FRIEND_ADD = 22,

        [ProtoEnum(Name = @"NOTE_TYPE_FRIEND_REQ", Value = 23)]
        NOTE_TYPE_FRIEND_REQ = 23,

        [ProtoEnum(Name = @"NOTE_TYPE_FRIEND_SEND", Value = 24)]
        NOTE_TYPE_FRIEND_SEND = 24,

        [ProtoEnum(Name = @"NOTE_TYPE_SHOP_SEND", Value = 25)]
        NOTE_TYPE_SHOP_SEND = 25,

        [ProtoEnum(Name = @"NOTE_TYPE_SHOP_REFUSE", Value = 26)]
        NOTE_TYPE_SHOP_REFUSE = 26,

        [ProtoEnum(Name = @"NOTE_TYPE_WISHADD", Value = 27)]
        NOTE_TYPE_WISHADD = 27,

        [ProtoEnum(Name = @"NOTE_TYPE_ROOM_INVITE", Value = 28)]
        NOTE_TYPE_ROOM_INVITE = 28,

        [ProtoEnum(Name = @"NOTE_TYPE_COUPLE_REQ", Value = 29)]
        NOTE_TYPE_COUPLE_REQ = 29,

        [ProtoEnum(Name = @"NOTE_TYPE_COUPLE_ADD", Value = 30)]
        NOTE_TYPE_COUPLE_ADD = 30
    }

    /// <summary>
    /// Grades rise from MISS at 0 to PERFECT at 4, so comparing two values orders them from worst
    /// to best.
    /// </summary>
    [ProtoContract(Name = @"PANJUNG")]
    public enum PANJUNG
    {
        [ProtoEnum(Name = @"MISS", Value = 0)]
        MISS = 0,

        [ProtoEnum(Name = @"BAD", Value = 1)]
        BAD = 1,

        [ProtoEnum(Name = @"GOOD", Value = 2)]
        GOOD = 2,

        [ProtoEnum(Name = @"GREAT", Value = 3)]
        GREAT = 3,

        [ProtoEnum(Name = @"PERFECT", Value = 4)]
        PERFECT = 4,

        /// <summary>
        /// DECISION_COUNT is 5, which equals the number of members from MISS through PERFECT (0, 1,
        /// 2, 3, 4). It is not a grade itself.
        /// </summary>
        [ProtoEnum(Name = @"DECISION_COUNT", Value = 5)]
        DECISION_COUNT = 5,

        /// <summary>
        /// TAIKO_HIT comes after DECISION_COUNT at 6. A loop from 0 up to DECISION_COUNT therefore
        /// never reaches it.
        /// </summary>
        [ProtoEnum(Name = @"TAIKO_HIT", Value = 6)]
        TAIKO_HIT = 6
    }

    /// <summary>
    /// Numbers run 0–5 without gaps. MEDIA_HEADICON is 0 and is the default for an unset field.
    /// </summary>
    [ProtoContract(Name = @"MEDIA_TYPE")]
    public enum MEDIA_TYPE
    {
        [ProtoEnum(Name = @"MEDIA_HEADICON", Value = 0)]
        MEDIA_HEADICON = 0,

        [ProtoEnum(Name = @"MEDIA_PHOTO", Value = 1)]
        MEDIA_PHOTO = 1,

        [ProtoEnum(Name = @"MEDIA_VIDEO", Value = 2)]
        MEDIA_VIDEO = 2,

        [ProtoEnum(Name = @"MEDIA_KTV", Value = 3)]
        MEDIA_KTV = 3,

        [ProtoEnum(Name = @"MEDIA_DANCE", Value = 4)]
        MEDIA_DANCE = 4,

        [ProtoEnum(Name = @"MEDIA_GUILDMATCH", Value = 5)]
        MEDIA_GUILDMATCH = 5
    }

    /// <summary>
    /// There are only two modes. Any integer other than 0 or 1 arriving in this field names neither
    /// of them.
    /// </summary>
    [ProtoContract(Name = @"MEDIA_MODE")]
    public enum MEDIA_MODE
    {
        [ProtoEnum(Name = @"MEDIA_UPLOAD", Value = 0)]
        MEDIA_UPLOAD = 0,

        [ProtoEnum(Name = @"MEDIA_DEL", Value = 1)]
        MEDIA_DEL = 1
    }

    /// <summary>
    /// Three search keys, numbered 0–2. MEDIA_SEARCH_NICK at 0 is what an unassigned field holds.
    /// </summary>
    [ProtoContract(Name = @"MEDIA_SEARCH_TYPE")]
    public enum MEDIA_SEARCH_TYPE
    {
        [ProtoEnum(Name = @"MEDIA_SEARCH_NICK", Value = 0)]
        MEDIA_SEARCH_NICK = 0,

        [ProtoEnum(Name = @"MEDIA_SEARCH_NAME", Value = 1)]
        MEDIA_SEARCH_NAME = 1,

        [ProtoEnum(Name = @"MEDIA_SEARCH_UID", Value = 2)]
        MEDIA_SEARCH_UID = 2
    }

    /// <summary>
    /// MEDIA_NONE is 0, so a field left unset reads as MEDIA_NONE instead of as one of the real
    /// modes numbered 1–5.
    /// </summary>
    [ProtoContract(Name = @"MEDIA_INFO_MODE")]
    public enum MEDIA_INFO_MODE
    {
        [ProtoEnum(Name = @"MEDIA_NONE", Value = 0)]
        MEDIA_NONE = 0,

        [ProtoEnum(Name = @"MEDIA_ME", Value = 1)]
        MEDIA_ME = 1,

        [ProtoEnum(Name = @"MEDIA_FRIEND", Value = 2)]
        MEDIA_FRIEND = 2,

        [ProtoEnum(Name = @"MEDIA_LASTEST", Value = 3)]
        MEDIA_LASTEST = 3,

        [ProtoEnum(Name = @"MEDIA_ALL", Value = 4)]
        MEDIA_ALL = 4,
        /// <summary>
        /// MEDIA_LASTFRIEND has the highest value, 5, and was placed after MEDIA_ALL. Order in the
        /// source follows the numbers.
        /// </summary>
        [ProtoEnum(Name = @"MEDIA_LASTFRIEND", Value = 5)]
        MEDIA_LASTFRIEND = 5
    }

    /// <summary>
    /// There are five record kinds, numbered 0–4. MEDIA_RECORD_COMMENT at 0 is the default.
    /// </summary>
    [ProtoContract(Name = @"MEDIA_RECORD_TYPE")]
    public enum MEDIA_RECORD_TYPE
    {
        [ProtoEnum(Name = @"MEDIA_RECORD_COMMENT", Value = 0)]
        MEDIA_RECORD_COMMENT = 0,

        [ProtoEnum(Name = @"MEDIA_RECORD_PRAISE", Value = 1)]
        MEDIA_RECORD_PRAISE = 1,

        [ProtoEnum(Name = @"MEDIA_RECORD_FLOWER", Value = 2)]
        MEDIA_RECORD_FLOWER = 2,

        [ProtoEnum(Name = @"MEDIA_RECORD_EGG", Value = 3)]
        MEDIA_RECORD_EGG = 3,

        [ProtoEnum(Name = @"MEDIA_RECORD_GIFT", Value = 4)]
        MEDIA_RECORD_GIFT = 4
    }

    /// <summary>
    /// Numbering starts at 1, and no member is 0. An unset HENGFU_TYPE field therefore holds 0, and
    /// a switch over this type needs a default branch to catch it.
    /// </summary>
    [ProtoContract(Name = @"HENGFU_TYPE")]
    public enum HENGFU_TYPE
    {
        /// <summary>
        /// HENGFU_ITEM is the only member at 1 without the SYSTEM part in its name. The SYSTEM
        /// members take 2 through 18.
        /// </summary>
        [ProtoEnum(Name = @"HENGFU_ITEM", Value = 1)]
        HENGFU_ITEM = 1,

        [ProtoEnum(Name = @"HENGFU_SYSTEM_WEDDINGROOM_START", Value = 2)]
        HENGFU_SYSTEM_WEDDINGROOM_START = 2,

        [ProtoEnum(Name = @"HENGFU_SYSTEM_WEDDINGROOM_END", Value = 3)]
        HENGFU_SYSTEM_WEDDINGROOM_END = 3,

        [ProtoEnum(Name = @"HENGFU_SYSTEM_LUCKY", Value = 4)]
        HENGFU_SYSTEM_LUCKY = 4,

        [ProtoEnum(Name = @"HENGFU_SYSTEM_VIP", Value = 5)]
        HENGFU_SYSTEM_VIP = 5,

        [ProtoEnum(Name = @"HENGFU_SYSTEM_TILI", Value = 6)]
        HENGFU_SYSTEM_TILI = 6,

        [ProtoEnum(Name = @"HENGFU_SYSTEM_DOUBLE", Value = 7)]
        HENGFU_SYSTEM_DOUBLE = 7,

        [ProtoEnum(Name = @"HENGFU_SYSTEM_DISCOUNT", Value = 8)]
        HENGFU_SYSTEM_DISCOUNT = 8,

        [ProtoEnum(Name = @"HENGFU_SYSTEM_WISH", Value = 9)]
        HENGFU_SYSTEM_WISH = 9,

        [ProtoEnum(Name = @"HENGFU_SYSTEM_GM", Value = 10)]
        HENGFU_SYSTEM_GM = 10,

        [ProtoEnum(Name = @"HENGFU_SYSTEM_XINGZUO", Value = 11)]
        HENGFU_SYSTEM_XINGZUO = 11,

        [ProtoEnum(Name = @"HENGFU_SYSTEM_SENDPRESENT", Value = 12)]
        HENGFU_SYSTEM_SENDPRESENT = 12,

        [ProtoEnum(Name = @"HENGFU_SYSTEM_VIPLOGIN", Value = 13)]
        HENGFU_SYSTEM_VIPLOGIN = 13,

        [ProtoEnum(Name = @"HENGFU_SYSTEM_HONGBAO", Value = 14)]
        HENGFU_SYSTEM_HONGBAO = 14,

        [ProtoEnum(Name = @"HENGFU_SYSTEM_ZHUBO", Value = 15)]
        HENGFU_SYSTEM_ZHUBO = 15,

        [ProtoEnum(Name = @"HENGFU_SYSTEM_CONFESSION", Value = 16)]
        HENGFU_SYSTEM_CONFESSION = 16,

        [ProtoEnum(Name = @"HENGFU_SYSTEM_MARRIAGE", Value = 17)]
        HENGFU_SYSTEM_MARRIAGE = 17,

        [ProtoEnum(Name = @"HENGFU_SYSTEM_WAWA", Value = 18)]
        HENGFU_SYSTEM_WAWA = 18,

        /// <summary>
        /// Ten reserved members occupy 19–28, directly after the last named member at 18.
        /// </summary>
        [ProtoEnum(Name = @"HENGFU_RESERVED1", Value = 19)]
        HENGFU_RESERVED1 = 19,

        [ProtoEnum(Name = @"HENGFU_RESERVED2", Value = 20)]
        HENGFU_RESERVED2 = 20,

        [ProtoEnum(Name = @"HENGFU_RESERVED3", Value = 21)]
        HENGFU_RESERVED3 = 21,

        [ProtoEnum(Name = @"HENGFU_RESERVED4", Value = 22)]
        HENGFU_RESERVED4 = 22,

        [ProtoEnum(Name = @"HENGFU_RESERVED5", Value = 23)]
        HENGFU_RESERVED5 = 23,

        [ProtoEnum(Name = @"HENGFU_RESERVED6", Value = 24)]
        HENGFU_RESERVED6 = 24,

        [ProtoEnum(Name = @"HENGFU_RESERVED7", Value = 25)]
        HENGFU_RESERVED7 = 25,

        [ProtoEnum(Name = @"HENGFU_RESERVED8", Value = 26)]
        HENGFU_RESERVED8 = 26,

        [ProtoEnum(Name = @"HENGFU_RESERVED9", Value = 27)]
        HENGFU_RESERVED9 = 27,

        [ProtoEnum(Name = @"HENGFU_RESERVED10", Value = 28)]
        HENGFU_RESERVED10 = 28
    }

    /// <summary>
    /// There are two values, 1 and 2, and neither is 0. An unassigned NUMTYPE field holds 0, which
    /// is neither of them.
    /// </summary>
    [ProtoContract(Name = @"NUMTYPE")]
    public enum NUMTYPE
    {
        [ProtoEnum(Name = @"NUMTYPE_TIMES", Value = 1)]
        NUMTYPE_TIMES = 1,

        [ProtoEnum(Name = @"NUMTYPE_DAYS", Value = 2)]
        NUMTYPE_DAYS = 2
    }

    /// <summary>
    /// Three named kinds sit at 1–3, followed by seven reserved members at 4–10. As with the enums
    /// above, 0 is not a member.
    /// </summary>
    [ProtoContract(Name = @"PENBG_TYPE")]
    public enum PENBG_TYPE
    {
        [ProtoEnum(Name = @"TYPE_COLOR_PEN", Value = 1)]
        TYPE_COLOR_PEN = 1,

        [ProtoEnum(Name = @"TYPE_CHAT_BG", Value = 2)]
        TYPE_CHAT_BG = 2,

        [ProtoEnum(Name = @"TYPE_QIPAO", Value = 3)]
        TYPE_QIPAO = 3,

        [ProtoEnum(Name = @"TYPE_RESERVED1", Value = 4)]
        TYPE_RESERVED1 = 4,

        [ProtoEnum(Name = @"TYPE_RESERVED2", Value = 5)]
        TYPE_RESERVED2 = 5,

        [ProtoEnum(Name = @"TYPE_RESERVED3", Value = 6)]
        TYPE_RESERVED3 = 6,

        [ProtoEnum(Name = @"TYPE_RESERVED4", Value = 7)]
        TYPE_RESERVED4 = 7,

        [ProtoEnum(Name = @"TYPE_RESERVED5", Value = 8)]
        TYPE_RESERVED5 = 8,

        [ProtoEnum(Name = @"TYPE_RESERVED6", Value = 9)]
        TYPE_RESERVED6 = 9,

        [ProtoEnum(Name = @"TYPE_RESERVED7", Value = 10)]
        TYPE_RESERVED7 = 10
    }

    /// <summary>
    /// LOBBY is 0, so a location that was never set reads as LOBBY, not as NO_WHERE.
    /// </summary>
    [ProtoContract(Name = @"LOCATION")]
    public enum LOCATION
    {
        [ProtoEnum(Name = @"LOBBY", Value = 0)]
        LOBBY = 0,

        [ProtoEnum(Name = @"ROOM", Value = 1)]
        ROOM = 1,

        [ProtoEnum(Name = @"NO_WHERE", Value = 2)]
        NO_WHERE = 2
    }

    /// <summary>
    /// The four currency kinds are numbered 0–3 with no gaps. GCASH at 0 is the default.
    /// </summary>
    [ProtoContract(Name = @"MONEYTYPE")]
    public enum MONEYTYPE
    {
        [ProtoEnum(Name = @"GCASH", Value = 0)]
        GCASH = 0,

        [ProtoEnum(Name = @"MCASH", Value = 1)]
        MCASH = 1,

        [ProtoEnum(Name = @"DCASH", Value = 2)]
        DCASH = 2,

        [ProtoEnum(Name = @"WCASH", Value = 3)]
        WCASH = 3
    }

    //定义socket的接受回调处理句柄类型
	[XLua.LuaCallCSharp(XLua.GenFlag.No)]
    public delegate void HandleMsgCallback(MemoryStream ms);

    /// <summary>
    /// IPBChannel.Handle takes the same MemoryStream parameter as HandleMsgCallback, so an
    /// implementing object can be called wherever such a stream is passed. Unlike the callback, it
    /// also returns a result.
    /// </summary>
    public interface IPBChannel 
    {
        /// <summary>
        /// The stream arrives already filled. Its read position and how much of it is consumed are
        /// left to the implementing object. The bool result lets the caller tell whether this
        /// object dealt with the stream.
        /// </summary>
        bool Handle(MemoryStream stream);
        /// <summary>
        /// ResetKey takes no arguments and returns nothing, so whatever it resets has to live
        /// inside the implementing object. A caller can invoke it without passing any state.
        /// </summary>
        void ResetKey();
    };

    /// <summary>
    /// Implementers receive the sender's endpoint along with the data, so one handler can tell
    /// apart datagrams from different peers.
    /// </summary>
    public interface IUDPHandle
    {
        /// <summary>
        /// Only the first length bytes of buffer are valid, because the buffer can be larger than
        /// the datagram. For example, a 2048-byte buffer holding a 37-byte packet arrives with
        /// length 37, and bytes 37–2047 must not be read as data.
        /// </summary>
        void Handle(IPEndPoint ip, byte[] buffer, int length);
    }

}
