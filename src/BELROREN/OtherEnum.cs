/*
 * Declares six integer enums for protobuf-net: team indexes, wedding staff roles, social room
 * positions, ZHEKOU shop types, UPDATE_CONFIG table indexes and user status. Each ProtoContract
 * gives the type's schema name. Each ProtoEnum pairs a member's schema name with the number
 * written on the wire, and that number repeats the C# constant. Nothing here has behaviour. A
 * serialized message carries the numbers, not the C# names. Renumbering a member changes what the
 * receiving side decodes, while renaming one in C# leaves the wire bytes as they were.
 */
using ProtoBuf;

namespace BELROREN
{
    /// <summary>
    /// Team indexes run 0 to 2, and TEAM_MAX sits one above the highest of them.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"TEAMIDX")]
    public enum TEAMIDX
    {
            
        /// <summary>
        /// TEAM_SINGLE is 0, which is also default(TEAMIDX), so a TEAMIDX field that is never
        /// assigned reads as TEAM_SINGLE.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"TEAM_SINGLE", Value=0)]
        TEAM_SINGLE = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"TEAM_RED", Value=1)]
        TEAM_RED = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"TEAM_BLUE", Value=2)]
        TEAM_BLUE = 2,
            
        /// <summary>
        /// TEAM_MAX is 3, which equals the number of members before it. An array of TEAM_MAX
        /// elements therefore has exactly one slot each for TEAM_SINGLE (0), TEAM_RED (1) and
        /// TEAM_BLUE (2). Indexing it with TEAM_MAX itself would be out of range.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"TEAM_MAX", Value=3)]
        TEAM_MAX = 3
    }
    
    /// <summary>
    /// Six values run from 0 to 5 with no gaps. STAFF_NONE at 0 is the C# default, so an unassigned
    /// field holds no role rather than any staff position.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"WEDDING_STAFF")]
    public enum WEDDING_STAFF
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"STAFF_NONE", Value=0)]
        STAFF_NONE = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"STAFF_MC", Value=1)]
        STAFF_MC = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"STAFF_BESTMAN", Value=2)]
        STAFF_BESTMAN = 2,
            
        /// <summary>
        /// The members ending in 2 have their own numbers: STAFF_BESTMAN2 is 3 against
        /// STAFF_BESTMAN at 2, and STAFF_BRIDESMAID2 is 5 against STAFF_BRIDESMAID at 4. An
        /// equality test against one member does not match its paired member.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"STAFF_BESTMAN2", Value=3)]
        STAFF_BESTMAN2 = 3,
            
        [global::ProtoBuf.ProtoEnum(Name=@"STAFF_BRIDESMAID", Value=4)]
        STAFF_BRIDESMAID = 4,
            
        [global::ProtoBuf.ProtoEnum(Name=@"STAFF_BRIDESMAID2", Value=5)]
        STAFF_BRIDESMAID2 = 5
    }

    
    /// <summary>
    /// Values fall in two runs, 0 to 17 and 101 to 112, with no members from 18 to 100. A table
    /// indexed directly by this enum would need 113 slots to reach POS_HOUSE_RESERVED10. Any member
    /// above 100 belongs to the POS_HOUSE_ group. Every value here is under 128, so each one
    /// encodes as a single-byte protobuf varint.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"SOCIAL_ROOM_POS")]
    public enum SOCIAL_ROOM_POS
    {
            
        /// <summary>
        /// POS_NONE at 0 is the C# default of an unassigned field.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"POS_NONE", Value=0)]
        POS_NONE = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"POS_DOLL", Value=1)]
        POS_DOLL = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"POS_HORSE", Value=2)]
        POS_HORSE = 2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"POS_CHAIR", Value=3)]
        POS_CHAIR = 3,
            
        [global::ProtoBuf.ProtoEnum(Name=@"POS_SWING", Value=4)]
        POS_SWING = 4,
            
        [global::ProtoBuf.ProtoEnum(Name=@"POS_DECK", Value=5)]
        POS_DECK = 5,
            
        [global::ProtoBuf.ProtoEnum(Name=@"POS_SWIM", Value=6)]
        POS_SWIM = 6,
            
        [global::ProtoBuf.ProtoEnum(Name=@"POS_CLAWTOY", Value=7)]
        POS_CLAWTOY = 7,
            
        /// <summary>
        /// POS_RESERVED1 to POS_RESERVED10 fill 8 to 17, which keeps the first run contiguous.
        /// Their wire numbers are fixed even though no position is named for them.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"POS_RESERVED1", Value=8)]
        POS_RESERVED1 = 8,
            
        [global::ProtoBuf.ProtoEnum(Name=@"POS_RESERVED2", Value=9)]
        POS_RESERVED2 = 9,
            
        [global::ProtoBuf.ProtoEnum(Name=@"POS_RESERVED3", Value=10)]
        POS_RESERVED3 = 10,
            
        [global::ProtoBuf.ProtoEnum(Name=@"POS_RESERVED4", Value=11)]
        POS_RESERVED4 = 11,
            
        [global::ProtoBuf.ProtoEnum(Name=@"POS_RESERVED5", Value=12)]
        POS_RESERVED5 = 12,
            
        [global::ProtoBuf.ProtoEnum(Name=@"POS_RESERVED6", Value=13)]
        POS_RESERVED6 = 13,
            
        [global::ProtoBuf.ProtoEnum(Name=@"POS_RESERVED7", Value=14)]
        POS_RESERVED7 = 14,
            
        [global::ProtoBuf.ProtoEnum(Name=@"POS_RESERVED8", Value=15)]
        POS_RESERVED8 = 15,
            
        [global::ProtoBuf.ProtoEnum(Name=@"POS_RESERVED9", Value=16)]
        POS_RESERVED9 = 16,
            
        [global::ProtoBuf.ProtoEnum(Name=@"POS_RESERVED10", Value=17)]
        POS_RESERVED10 = 17,
            
        /// <summary>
        /// The house run starts at 101. POS_HOUSE_CHAIR (102) and POS_CHAIR (3) are therefore
        /// different numbers, and a check against one never matches the other.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"POS_HOUSE_BED", Value=101)]
        POS_HOUSE_BED = 101,
            
        [global::ProtoBuf.ProtoEnum(Name=@"POS_HOUSE_CHAIR", Value=102)]
        POS_HOUSE_CHAIR = 102,
            
        /// <summary>
        /// POS_HOUSE_RESERVED1 to POS_HOUSE_RESERVED10 fill 103 to 112, the same way the first run
        /// ends in ten reserved slots.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"POS_HOUSE_RESERVED1", Value=103)]
        POS_HOUSE_RESERVED1 = 103,
            
        [global::ProtoBuf.ProtoEnum(Name=@"POS_HOUSE_RESERVED2", Value=104)]
        POS_HOUSE_RESERVED2 = 104,
            
        [global::ProtoBuf.ProtoEnum(Name=@"POS_HOUSE_RESERVED3", Value=105)]
        POS_HOUSE_RESERVED3 = 105,
            
        [global::ProtoBuf.ProtoEnum(Name=@"POS_HOUSE_RESERVED4", Value=106)]
        POS_HOUSE_RESERVED4 = 106,
            
        [global::ProtoBuf.ProtoEnum(Name=@"POS_HOUSE_RESERVED5", Value=107)]
        POS_HOUSE_RESERVED5 = 107,
            
        [global::ProtoBuf.ProtoEnum(Name=@"POS_HOUSE_RESERVED6", Value=108)]
        POS_HOUSE_RESERVED6 = 108,
            
        [global::ProtoBuf.ProtoEnum(Name=@"POS_HOUSE_RESERVED7", Value=109)]
        POS_HOUSE_RESERVED7 = 109,
            
        [global::ProtoBuf.ProtoEnum(Name=@"POS_HOUSE_RESERVED8", Value=110)]
        POS_HOUSE_RESERVED8 = 110,
            
        [global::ProtoBuf.ProtoEnum(Name=@"POS_HOUSE_RESERVED9", Value=111)]
        POS_HOUSE_RESERVED9 = 111,
            
        [global::ProtoBuf.ProtoEnum(Name=@"POS_HOUSE_RESERVED10", Value=112)]
        POS_HOUSE_RESERVED10 = 112
    }

    
    /// <summary>
    /// Numbering starts at 1, so default(ZHEKOU_SHOPTYPE), which is 0, is not one of these members.
    /// For that value Enum.IsDefined returns false and ToString returns "0" instead of a member
    /// name.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ZHEKOU_SHOPTYPE")]
    public enum ZHEKOU_SHOPTYPE
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"ZHEKOU_QIANGGOU", Value=1)]
        ZHEKOU_QIANGGOU = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ZHEKOU_XIANGOU", Value=2)]
        ZHEKOU_XIANGOU = 2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ZHEKOU_TUANGOU", Value=3)]
        ZHEKOU_TUANGOU = 3,
            
        /// <summary>
        /// ZHEKOU_RESERVED1 to ZHEKOU_RESERVED3 hold 4 to 6 and continue the run after
        /// ZHEKOU_TUANGOU without a gap.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ZHEKOU_RESERVED1", Value=4)]
        ZHEKOU_RESERVED1 = 4,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ZHEKOU_RESERVED2", Value=5)]
        ZHEKOU_RESERVED2 = 5,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ZHEKOU_RESERVED3", Value=6)]
        ZHEKOU_RESERVED3 = 6
    }

    
    /// <summary>
    /// Members from LEVEL_LIST_IDX (0) to PIC_TASK_IDX (59) run with no gaps, and CONFIG_CNT (60)
    /// equals how many of them there are. An array of CONFIG_CNT elements therefore has one slot
    /// per member in that run. DANCE_CHALLENGEBUF_IDX is the only member outside it.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"UPDATE_CONFIG")]
    public enum UPDATE_CONFIG
    {
            
        /// <summary>
        /// LEVEL_LIST_IDX at 0 is also default(UPDATE_CONFIG), so an unassigned field selects this
        /// entry.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"LEVEL_LIST_IDX", Value=0)]
        LEVEL_LIST_IDX = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SHOP_LIST_IDX", Value=1)]
        SHOP_LIST_IDX = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ITEM_LIST_IDX", Value=2)]
        ITEM_LIST_IDX = 2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"REWARD_LIST_IDX", Value=3)]
        REWARD_LIST_IDX = 3,
            
        [global::ProtoBuf.ProtoEnum(Name=@"GLOBAL_CONFIG_IDX", Value=4)]
        GLOBAL_CONFIG_IDX = 4,
            
        [global::ProtoBuf.ProtoEnum(Name=@"GUILD_LEVELLIST_IDX", Value=5)]
        GUILD_LEVELLIST_IDX = 5,
            
        [global::ProtoBuf.ProtoEnum(Name=@"GUILD_RIGHT_IDX", Value=6)]
        GUILD_RIGHT_IDX = 6,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CONTRIBUTE_LEVELLIST_IDX", Value=7)]
        CONTRIBUTE_LEVELLIST_IDX = 7,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CONTRIBUTE_RETURN_IDX", Value=8)]
        CONTRIBUTE_RETURN_IDX = 8,
            
        [global::ProtoBuf.ProtoEnum(Name=@"GUILD_GIFT_IDX", Value=9)]
        GUILD_GIFT_IDX = 9,
            
        [global::ProtoBuf.ProtoEnum(Name=@"GUILD_GIFT_OPEN_IDX", Value=10)]
        GUILD_GIFT_OPEN_IDX = 10,
            
        [global::ProtoBuf.ProtoEnum(Name=@"COUPLE_LEVELLIST_IDX", Value=11)]
        COUPLE_LEVELLIST_IDX = 11,
            
        [global::ProtoBuf.ProtoEnum(Name=@"POPULAR_LEVELLIST_IDX", Value=12)]
        POPULAR_LEVELLIST_IDX = 12,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CHARM_LEVELLIST_IDX", Value=13)]
        CHARM_LEVELLIST_IDX = 13,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CONSUME_LEVELLIST_IDX", Value=14)]
        CONSUME_LEVELLIST_IDX = 14,
            
        [global::ProtoBuf.ProtoEnum(Name=@"KSONG_IDX", Value=15)]
        KSONG_IDX = 15,
            
        [global::ProtoBuf.ProtoEnum(Name=@"DANCESONG_IDX", Value=16)]
        DANCESONG_IDX = 16,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SCENE_IDX", Value=17)]
        SCENE_IDX = 17,
            
        [global::ProtoBuf.ProtoEnum(Name=@"HEART_GIFT_IDX", Value=18)]
        HEART_GIFT_IDX = 18,
            
        [global::ProtoBuf.ProtoEnum(Name=@"QUEST_IDX", Value=19)]
        QUEST_IDX = 19,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CHAT_SETTING_IDX", Value=20)]
        CHAT_SETTING_IDX = 20,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SIGN_REWARD_IDX", Value=21)]
        SIGN_REWARD_IDX = 21,
            
        [global::ProtoBuf.ProtoEnum(Name=@"VIP_LEVELLIST_IDX", Value=22)]
        VIP_LEVELLIST_IDX = 22,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RECHARGE_IDX", Value=23)]
        RECHARGE_IDX = 23,
            
        [global::ProtoBuf.ProtoEnum(Name=@"BABY_EVOL_IDX", Value=24)]
        BABY_EVOL_IDX = 24,
            
        [global::ProtoBuf.ProtoEnum(Name=@"BUY_MONEY_IDX", Value=25)]
        BUY_MONEY_IDX = 25,
            
        [global::ProtoBuf.ProtoEnum(Name=@"BUY_TILI_IDX", Value=26)]
        BUY_TILI_IDX = 26,
            
        [global::ProtoBuf.ProtoEnum(Name=@"EXCHANGE_SHOP_IDX", Value=27)]
        EXCHANGE_SHOP_IDX = 27,
            
        [global::ProtoBuf.ProtoEnum(Name=@"LOTTERY_POOL_IDX", Value=28)]
        LOTTERY_POOL_IDX = 28,
            
        [global::ProtoBuf.ProtoEnum(Name=@"LOTTERY_SHOP_IDX", Value=29)]
        LOTTERY_SHOP_IDX = 29,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_IDX", Value=30)]
        ACTIVITY_IDX = 30,
            
        [global::ProtoBuf.ProtoEnum(Name=@"BANNER_IDX", Value=31)]
        BANNER_IDX = 31,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SHENMI_SHOP_IDX", Value=32)]
        SHENMI_SHOP_IDX = 32,
            
        [global::ProtoBuf.ProtoEnum(Name=@"GROW_TASK_IDX", Value=33)]
        GROW_TASK_IDX = 33,
            
        [global::ProtoBuf.ProtoEnum(Name=@"FRAG_IDX", Value=34)]
        FRAG_IDX = 34,
            
        [global::ProtoBuf.ProtoEnum(Name=@"BADGE_IDX", Value=35)]
        BADGE_IDX = 35,
            
        [global::ProtoBuf.ProtoEnum(Name=@"STAR_IDX", Value=36)]
        STAR_IDX = 36,
            
        [global::ProtoBuf.ProtoEnum(Name=@"STAR_REWARD_IDX", Value=37)]
        STAR_REWARD_IDX = 37,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SEVENTDAYS_IDX", Value=38)]
        SEVENTDAYS_IDX = 38,
            
        [global::ProtoBuf.ProtoEnum(Name=@"GUILD_BADGE_IDX", Value=39)]
        GUILD_BADGE_IDX = 39,
            
        [global::ProtoBuf.ProtoEnum(Name=@"PET_INFO_IDX", Value=40)]
        PET_INFO_IDX = 40,
            
        [global::ProtoBuf.ProtoEnum(Name=@"PET_STARUP_IDX", Value=41)]
        PET_STARUP_IDX = 41,
            
        [global::ProtoBuf.ProtoEnum(Name=@"PET_LEVELLIST_IDX", Value=42)]
        PET_LEVELLIST_IDX = 42,
            
        [global::ProtoBuf.ProtoEnum(Name=@"DANCE_CHALLENGE_IDX", Value=43)]
        DANCE_CHALLENGE_IDX = 43,
            
        [global::ProtoBuf.ProtoEnum(Name=@"EFFECT_MOSAIC_IDX", Value=44)]
        EFFECT_MOSAIC_IDX = 44,
            
        /// <summary>
        /// From here several members drop the _IDX suffix, for example FRIEND_TASK, CLAW_LIST and
        /// WAWA_REWARD_INFO. They still belong to the contiguous 0 to 59 run and count toward
        /// CONFIG_CNT like the rest.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_TASK", Value=45)]
        FRIEND_TASK = 45,
            
        [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_GIFT", Value=46)]
        FRIEND_GIFT = 46,
            
        [global::ProtoBuf.ProtoEnum(Name=@"LADDER_LEVEL_LIST", Value=47)]
        LADDER_LEVEL_LIST = 47,
            
        [global::ProtoBuf.ProtoEnum(Name=@"LADDER_REWARD_LIST", Value=48)]
        LADDER_REWARD_LIST = 48,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CLAWBUYCOIN", Value=49)]
        CLAWBUYCOIN = 49,
            
        [global::ProtoBuf.ProtoEnum(Name=@"CLAW_LIST", Value=50)]
        CLAW_LIST = 50,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RANDOM_GIFT", Value=51)]
        RANDOM_GIFT = 51,
            
        [global::ProtoBuf.ProtoEnum(Name=@"LOADING_BG", Value=52)]
        LOADING_BG = 52,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ADV_STR", Value=53)]
        ADV_STR = 53,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RANK_REWARD_IDX", Value=54)]
        RANK_REWARD_IDX = 54,
            
        [global::ProtoBuf.ProtoEnum(Name=@"WAWA_REWARD_INFO", Value=55)]
        WAWA_REWARD_INFO = 55,
            
        [global::ProtoBuf.ProtoEnum(Name=@"BABY_TASK_IDX", Value=56)]
        BABY_TASK_IDX = 56,
            
        [global::ProtoBuf.ProtoEnum(Name=@"BABY_LEVEL_IDX", Value=57)]
        BABY_LEVEL_IDX = 57,
            
        [global::ProtoBuf.ProtoEnum(Name=@"INVITE_MASK_IDX", Value=58)]
        INVITE_MASK_IDX = 58,
            
        /// <summary>
        /// PIC_TASK_IDX is the last member before CONFIG_CNT. A new member added here takes 60, and
        /// CONFIG_CNT must then move to 61 to stay equal to the count. Left at 60, an array sized
        /// by CONFIG_CNT would be one slot short for the new member.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"PIC_TASK_IDX", Value=59)]
        PIC_TASK_IDX = 59,
            
        /// <summary>
        /// CONFIG_CNT is itself a member with its own ProtoEnum number, so it can be serialized
        /// like any index even though its value is one past the last one.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"CONFIG_CNT", Value=60)]
        CONFIG_CNT = 60,
            
        /// <summary>
        /// DANCE_CHALLENGEBUF_IDX is 254, far outside 0 to CONFIG_CNT - 1. Using it to index an
        /// array of CONFIG_CNT elements throws IndexOutOfRangeException. As a protobuf varint it
        /// takes two bytes, while every other member of this enum takes one.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"DANCE_CHALLENGEBUF_IDX", Value=254)]
        DANCE_CHALLENGEBUF_IDX = 254
    }

    
    /// <summary>
    /// Five values run from 0 to 4 with no gaps, and USER_STATUS_REST at 0 is the C# default of an
    /// unassigned field. The numeric order does not group statuses by name: USER_STATUS_OFFLINE (2)
    /// lies between USER_STATUS_GAME (1) and USER_STATUS_ONLINE (3). A range test such as status
    /// &gt;= USER_STATUS_GAME would therefore take in OFFLINE as well.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"USER_STATUS")]
    public enum USER_STATUS
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"USER_STATUS_REST", Value=0)]
        USER_STATUS_REST = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"USER_STATUS_GAME", Value=1)]
        USER_STATUS_GAME = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"USER_STATUS_OFFLINE", Value=2)]
        USER_STATUS_OFFLINE = 2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"USER_STATUS_ONLINE", Value=3)]
        USER_STATUS_ONLINE = 3,
            
        [global::ProtoBuf.ProtoEnum(Name=@"USER_STATUS_INROOM", Value=4)]
        USER_STATUS_INROOM = 4
    }

}
