/// <summary>
/// Item.Type values as the item checks compare them: 0 dress parts, 1 props, 2 bundles, 3 decorations,
/// 5 equipment, 12 fragments, 13 mounts, 15 pets, 23 baby avatars (BagDataManager's lists and the checks
/// that write the numbers). Constants rather than an enum: callers compare them with Item.Type directly.
/// </summary>
public static class ItemType
{
    public const int Cloth = 0;
    public const int CLOTH = Cloth;
    public const int Clothing = Cloth;
    public const int Resource = Cloth;
    public const int Props = 1;
    public const int ITEM_TYPE_NORMAL = Props;
    public const int SPECIAL_USE = Props;
    public const int Other = Props;
    public const int ITEM_TYPE_VALUE = 2;
    public const int Medal = 3;
    public const int ITEM_TYPE_FASHION = Medal;
    public const int EQUIPMENT = 5;
    public const int FRAGMENT = 12;
    public const int FRAGMET = FRAGMENT;
    public const int ITEM_TYPE_HORSE = 13;
    public const int Pet = 15;
    public const int PET = Pet;
    public const int ItemType_Pet = Pet;
    public const int BABY_AVATAR = 23;
    public const int ItemType_BabyPart = BABY_AVATAR;
}

public static class ITEM_TYPE
{
    public const int IT_DRESS = ItemType.Cloth;
    public const int PET = ItemType.Pet;
}

/// <summary>
/// Shop item types. No value is known for PHOTOFRAME and RECHARGE_MONTH_CARD; they take numbers no
/// other item type uses.
/// </summary>
public enum Item_Type
{
    SURIT = ItemType.Cloth,
    MOUNT = ItemType.ITEM_TYPE_HORSE,
    PET = ItemType.Pet,
    PHOTOFRAME = 16,
    RECHARGE_MONTH_CARD = 17,
}

public enum UseType
{
    AvatarFrame = Item_Type.PHOTOFRAME,
}

public enum P2P_PROP_TYPE
{
    P2P_PROP_FRAGMENT = ItemType.FRAGMENT,
}

public enum EquipmentType
{
    Clothes = ItemType.Cloth,
    Fashion = ItemType.Medal,
    Pet = ItemType.Pet,
    Jump = 18,
    Shouhuling = 19,
}

/// <summary>
/// Mount sub types (BagDataManager: 911 mounts, 912 thrones).
/// </summary>
public enum EquipmentSubType
{
    Horse = 911,
    Baozuo = 912,
}

public enum ShopMountSubData
{
    Mount = EquipmentSubType.Horse,
    BaoZuo = EquipmentSubType.Baozuo,
}

public enum EMountType
{
    eMT_GROUND = EquipmentSubType.Horse,
    eMT_FLY = EquipmentSubType.Baozuo,
}

public class ShopItemData
{
    public enum Type
    {
        Prop = ItemType.Props,
        Gift = 4,
        Mount = ItemType.ITEM_TYPE_HORSE,
        Pet = ItemType.Pet,
        Dismount = ItemType.Cloth,
        TeamLeader = 19,
    }

    public enum SubItemType
    {
        RandomBirth,
    }
}

public enum ItemEnum
{
    GLARY_ITEM,
    ITEM_TYPE_JEWEL,
    ITEM_TYPE_CLOTH,
}

/// <summary>
/// A count or time of -1 means the item never runs out.
/// </summary>
public enum ItemNums
{
    FOREVER_ITEM = -1,
}

public enum ItemSubClass
{
    Profession,
}

/// <summary>
/// Item.BagType is the item's numtype (NUMTYPE_TIMES 1, NUMTYPE_DAYS 2): a counted item
/// (BagType.NUM, Number a count) or a timed one (BagType.TIME, Number its expiry).
/// </summary>
public enum BagDetailType
{
    RenewItem = BagType.NUM,
}

public enum Bag_Type
{
    BagTypeEquip = BagType.TIME,
}

public enum Bagtype
{
    StarPass = BagType.NUM,
}

public enum BagItemBagType
{
    WEARING = BagType.TIME,
}

public enum ITEM_BAG
{
    FATE = BagType.NUM,
    dragon_equip = BagType.TIME,
}

public enum RoleEquip
{
    Glass,
}

/// <summary>
/// RoomInfo.teammode: 0 single, 1 teams, 2 couples.
/// </summary>
public static class TeamMode
{
    public const int COUPLE = 2;
}

public enum RoomTeamMode
{
    Setting = 1,
}

public enum AudioDefine
{
    DANCE_MISS,
    DANCE_BAD,
    DANCE_COOL,
    DANCE_PERFECT,
}

/// <summary>
/// Language ids as the sibling code reads them: online 4027 (SocialSystemMgr), days and hours ago
/// 2256 and 2257 (MyRecvLoveLetter), not enough gold and diamonds 27 and 28 (the shops). Nothing
/// else names the guild word or the join text.
/// </summary>
public enum LanguageComment
{
    LC_ONLINE = 4027,
    LC_DAYS_BEFORE = 2256,
    LC_HOURS_BEFORE = 2257,
    LC_GUILD = 3,
    LC_JOIN = 4,
    LC_MORE_GOLD = 27,
    LC_MORE_DIAMOND = 28,
}

public enum SINGSONGTYPE
{
    SSST_SINGLE,
    SSST_DOUBLE,
    SSST_TEAM,
}

/// <summary>
/// Song list types as SongData.Type holds them (1 is the hot list, as DanceSongItem shows).
/// </summary>
public static class GetSingTabType
{
    public const int HOT = 1;
    public const int CLASS = 2;
}

public static class ESongType
{
    public const int Hot = GetSingTabType.HOT;
    public const int Llassic = GetSingTabType.CLASS;
}

public enum SONG_GAME_MODE
{
    GAME_MODE_QIUGE,
}

public enum FORECAST_DATA_TYPE
{
    FD_TYPE_IMAGE,
    FD_TYPE_MUSIC,
}

public enum UserListType
{
    LIST_FRIEND,
    LIST_RECENT,
    LIST_MAIL_UNREAD_RECEIVE,
    LIST_MAIL_READED_RECEIVED,
    LIST_MAIL_SEND,
}

/// <summary>
/// The social window's tabs as SocialItem sees them: nearby players and searched strangers, the
/// values of SocialSystemMenu.samecity and SocialSystemMenu.search.
/// </summary>
public enum SocialFirstLabelType
{
    AROUND_FRIEND = 385,
    STRANGER = 415,
}

public enum CoupleBlessType
{
    COUPLE,
    WEDDINGROOM,
}

public enum CoupleRankType
{
    Bless,
    Friend,
}

/// <summary>
/// PersonalDetail.curSelectType: 4 is the couple tab.
/// </summary>
public enum CardType
{
    CARD_TYPE_COUPLE = 4,
}

/// <summary>
/// Currency of a guild contribution tier, as MONEYTYPE numbers it (GCASH gold, MCASH diamonds).
/// </summary>
public enum ResType
{
    RES_GOLD = 0,
    RES_DIAMOND = 1,
}

/// <summary>
/// Slot operations of CS_PacketOperateSlotReq: 1 locks a slot, 2 kicks its player.
/// </summary>
public static class OPERATESLOTTYPE
{
    public const int OF_KICK = 2;
}

public enum PlantformEnum
{
    APPLE,
    CHINESE,
}

public enum OtherType
{
    Banner,
}

public enum LAYER
{
    UI3D,
}

public enum FCM_message
{
    FCMmes_IncomeReduce,
    FCMmes_CloseTime,
    FCMmes_CloseImme,
    FCMmes_CloseImmeDel,
}

public enum FCM_operation
{
    FCMop_UpdateTime,
}

/// <summary>
/// Song difficulty as musicdiff carries it: easy is 1 (CS_PacketRoomCreateReq's default).
/// </summary>
public enum DIFFICULTY
{
    EASY = 1,
}
