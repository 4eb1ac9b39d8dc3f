/// <summary>
/// Declares the client's shared enumerations, each a named set of integer codes. Several fix a byte
/// or short underlying type so values are stored in that width. Several close with a counter entry
/// equal to the number of members before it, as BC_Num here is 3 after three entries.
/// </summary>
public enum BabyBagClassification
{
    BC_Body = 0,
    BC_Decoration = 1,
    BC_Item = 2,
    BC_Num = 3,
}

/// <summary>
/// Hair, Face, Body and Wing are the powers of two 1, 2, 4 and 8, each a separate bit. All is -1,
/// which as a 32-bit int has every bit set.
/// </summary>
public enum BabyPart
{
    All = -1,
    Hair = 1,
    Face = 2,
    Body = 4,
    Wing = 8,
    PartEnd = 9,
}

public enum BagType
{
    NUM = 1,
    TIME = 2,
}

public enum BlendMode : byte
{
    Origin = 0,
    Studio = 1,
    Concert = 2,
    Karaoke = 3,
}

/// <summary>
/// Values are not contiguous: Long is 5, and 2 to 4 have no name.
/// </summary>
public enum BmsType : byte
{
    Special = 0,
    Short = 1,
    Long = 5,
}

public enum BpmCoefficient : byte
{
    Easy = 1,
    Normal = 2,
    Hard = 3,
}

/// <summary>
/// Normal and Hard hold 80 and 120 rather than ordinal positions, so casting them to byte yields
/// those numbers, not 1 and 2.
/// </summary>
public enum BpmLevel : byte
{
    Easy = 0,
    Normal = 80,
    Hard = 120,
}

public enum ChatChannel
{
    World = 0,
    Private = 1,
    Guild = 2,
    Room = 3,
    Area = 4,
    Other = 5,
    Sys = 6,
    Channel = 7,
}

public enum ChatPropType : byte
{
    Foreground = 1,
    Background = 2,
}

public enum ChatSoundEventType
{
    BeginPlayHost = 0,
    FinishPlayHost = 1,
    CancelPlayHost = 2,
    PlayEdge = 3,
    BeginRecord = 4,
    FinishRecord = 5,
    CancelRecord = 6,
    Record2File = 7,
    RecordEdge = 8,
    CloseWindow = 9,
    Terminate = 10,
    WindowEdge = 11,
    File2WWW = 12,
    PushFileEdge = 13,
}

public enum ClassicDanceKey
{
    CDK_Key1 = 0,
    CDK_Key2 = 1,
    CDK_Key3 = 2,
    CDK_key4 = 3,
    CDK_key5 = 4,
}

/// <summary>
/// PARTRESERV2 to PARTRESERV7 each take the value of their trailing digit.
/// </summary>
public enum CostType : byte
{
    Gold = 0,
    Diamond = 1,
    PARTRESERV2 = 2,
    PARTRESERV3 = 3,
    PARTRESERV4 = 4,
    PARTRESERV5 = 5,
    PARTRESERV6 = 6,
    PARTRESERV7 = 7,
}

public enum CoupleType
{
    eCT_Lover = 0,
    eCT_Coule = 1,
}

/// <summary>
/// Level1 to Level8 map to the channel numbers 3, 2, 1, 6, 9, 8, 5, 4 out of order, and 7 has no
/// name. A channel byte must be matched against these values, not against a level's position in the
/// list.
/// </summary>
public enum DanceBmsChannel : byte
{
    Level1 = 3,
    Level2 = 2,
    Level3 = 1,
    Level4 = 6,
    Level5 = 9,
    Level6 = 8,
    Level7 = 5,
    Level8 = 4,
}

/// <summary>
/// Left keys count down from 3 to 0 and right keys from 7 to 4. The left side thus occupies indexes
/// 0 to 3 and the right side 4 to 7, with Left1 and Right1 at the top of each side.
/// </summary>
public enum DanceKeyIndex
{
    DKI_Left1 = 3,
    DKI_Left2 = 2,
    DKI_Left3 = 1,
    DKI_Left4 = 0,
    DKI_Right1 = 7,
    DKI_Right2 = 6,
    DKI_Right3 = 5,
    DKI_Right4 = 4,
}

/// <summary>
/// DS_Num equals the count of the five entries from DS_Miss to DS_Perfect. DS_TaiguHit is placed
/// after it at 6, outside that 0 to 4 range.
/// </summary>
public enum DanceScore
{
    DS_Miss = 0,
    DS_Bad = 1,
    DS_Cool = 2,
    DS_Great = 3,
    DS_Perfect = 4,
    DS_Num = 5,
    DS_TaiguHit = 6,
}

public enum DragDirection
{
    Vertical = 1,
    Horizontal = 2,
}

public enum EmailTabType
{
    InBox = 0,
    OutBox = 1,
}

/// <summary>
/// Numeric order differs from listed order. The Classic entries use 25 to 28 alongside 11, 13 and
/// 14, while 10 and 12 have no name. Bubble takes 1 to 9, Vos 15 to 19 and Taigu 20 to 24.
/// </summary>
public enum GUIDE_INDEX
{
    Bubble_Guide_Start = 1,
    Bubble_Guide_Good_1 = 2,
    Bubble_Guide_Good_2 = 3,
    Bubble_Guide_Bad_1 = 4,
    Bubble_Guide_Bad_2 = 5,
    Bubble_Normal_Guide_1 = 6,
    Bubble_Hold_Guide_1 = 7,
    Bubble_Long_Guide_1 = 8,
    Bubble_Guide_Finish = 9,
    Classic_Guide_Start = 25,
    Classic_Guide_single = 26,
    Classic_Guide_Beat = 27,
    Classic_Guide_Fanjian = 11,
    Classic_Guide_Multy = 28,
    Classic_Guide_ShowTime = 13,
    Classic_Guide_Finish = 14,
    Vos_Guide_Start = 15,
    Vos_Guide_Short = 16,
    Vos_Guide_Move = 17,
    Vos_Guide_Long = 18,
    Vos_Guide_Finish = 19,
    Taigu_Guide_Start = 20,
    Taigu_Guide_Short = 21,
    Taigu_Guide_Long = 22,
    Taigu_Guide_Madly = 23,
    Taigu_Guide_Finish = 24,
}

public enum GameState
{
    STATE_WAITING = 0,
    STATE_READYGO = 1,
    STATE_PLAYING = 2,
}

/// <summary>
/// Both is 3, the bitwise OR of Boy (1) and Girl (2).
/// </summary>
public enum Gender : byte
{
    None = 0,
    Boy = 1,
    Girl = 2,
    Both = 3,
}

/// <summary>
/// Backed by short, with Special at 602 below Normal at 603.
/// </summary>
public enum GiftType : short
{
    Normal = 603,
    Special = 602,
}

/// <summary>
/// GFT_Num, GTT_Num and GT_Num in this enum and the next two each equal the number of members
/// before them (3, 4 and 5).
/// </summary>
public enum GuideFinishType
{
    GFT_None = 0,
    GFT_Active = 1,
    GFT_Done = 2,
    GFT_Num = 3,
}

public enum GuideTriggerType
{
    GTT_Immediately = 0,
    GTT_OpenWindow = 1,
    GTT_CloseWindow = 2,
    GTT_GetServerMsg = 3,
    GTT_Num = 4,
}

public enum GuideType
{
    GT_Choose = 0,
    GT_Dialog = 1,
    GT_Finger = 2,
    GT_Arrow = 3,
    GT_Empty = 4,
    GT_Num = 5,
}

/// <summary>
/// Slots run contiguously from 1 to 50, with All at -1 and PartEnd at 51, one past the last slot. A
/// loop from 1 while below PartEnd visits every slot, e.g. Theme at 47.
/// </summary>
public enum IndependentPart
{
    All = -1,
    Wing = 1,
    Head = 2,
    HandTake = 3,
    Shoulder = 4,
    Waist = 5,
    Leg = 6,
    Ring = 7,
    Badge = 8,
    Glass = 9,
    Throne = 10,
    Mount = 11,
    Baozuo = 12,
    Earrings = 13,
    SingleRing = 14,
    Plastron = 15,
    HandTakeLeft = 16,
    HandTakeRight = 17,
    HandHalo = 18,
    Skin = 19,
    Eyes = 20,
    Mouth = 21,
    FaceAct = 22,
    LeftEar = 23,
    RightEar = 24,
    Necklace = 25,
    LeftFaceAct = 26,
    RightFaceAct = 27,
    LeftShoulder = 28,
    RightShoulder = 29,
    LeftWing = 30,
    RightWing = 31,
    Tail = 32,
    LeftRing = 33,
    RightRing = 34,
    LeftWrist = 35,
    RightWrist = 36,
    LeftLeg = 37,
    RightLeg = 38,
    Ankle = 39,
    LeftAnkle = 40,
    RightAnkle = 41,
    LeftCalf = 42,
    RightCalf = 43,
    SoleHalo = 44,
    Socks = 45,
    BackGround = 46,
    Theme = 47,
    IndependentReserv1 = 48,
    IndependentReserv2 = 49,
    IndependentReserv3 = 50,
    PartEnd = 51,
}

/// <summary>
/// Identifiers are listed out of numeric order. For example, LargeHorn (100004) comes after
/// BagExpansionCard (100008), and BirthBanner (100019) after ConfessionBanner (100020).
/// </summary>
public enum ItemID
{
    ExpressingLoveCard = 100005,
    WeddingCard = 100006,
    CoupleDivorceCard = 100007,
    BagExpansionCard = 100008,
    ChangeNameCard = 100030,
    GuildNameCard = 100033,
    NormalBanner = 100017,
    SuperBanner = 100018,
    ConfessionBanner = 100020,
    BirthBanner = 100019,
    HolidayBanner = 100021,
    ChristmasBanner = 100022,
    LoverBanner = 100023,
    LargeHorn = 100004,
    SmallHorn = 100051,
}

/// <summary>
/// Values run contiguously from 0 to 130 in declaration order. MA_Num is 122, and eight members
/// follow it at 123 to 130, so a value above MA_Num can still be a declared action.
/// </summary>
public enum MsgAction
{
    MA_Show = 0,
    MA_Hide = 1,
    MA_Refresh = 2,
    MA_SetIcon = 3,
    MA_SetCurrent = 4,
    MA_SOCIAL_TIP = 5,
    MA_SearchRoom = 6,
    MA_Shuabing = 7,
    MA_EnterRoom = 8,
    MA_LeaveRoom = 9,
    MA_GetInfo = 10,
    MA_Mum = 11,
    MA_Shop = 12,
    MA_LotteryShop = 13,
    MA_lotteryEffect = 14,
    MA_PersonIcon = 15,
    MA_PersonPhoto = 16,
    MA_Wish = 17,
    MA_Present = 18,
    MA_PresentSetTarget = 19,
    MA_PresentItem = 20,
    MA_WishAgain = 21,
    MA_CoupleChange = 22,
    MA_RoomTip = 23,
    MA_RcvUdpBuffer = 24,
    MA_Start = 25,
    MA_RoomPos = 26,
    MA_Activity = 27,
    MA_UserMenu = 28,
    MA_WorkLead = 29,
    MA_Baozuo = 30,
    MA_ShowResult = 31,
    MA_RichesEffect = 32,
    MA_BagItemEquip = 33,
    MA_ShopItemSelect = 34,
    MA_SetVolume = 35,
    MA_SetReverb = 36,
    MA_SetBgSurround = 37,
    MA_SetVoiceSfx = 38,
    MA_SetVoiceReverb = 39,
    MA_SetVoiceReverbNum = 40,
    MA_SetVoiceChangePitch = 41,
    MA_DownloadFinish = 42,
    MA_DownloadProgress = 43,
    MA_BagRefresh = 44,
    MA_ShowCommunityEffect = 45,
    MA_ShowKissEffect = 46,
    MA_RefreshRank = 47,
    MA_LingWu = 48,
    MA_CHOOSESERVER = 49,
    MA_RESET = 50,
    MA_SetItem = 51,
    MA_RoleLevelUp = 52,
    MA_FastJoin = 53,
    MA_MoveCamera = 54,
    MA_SOUND = 55,
    MA_PersonVideo = 56,
    MA_PersonVideoUp = 57,
    MA_InteractItem = 58,
    MA_FragmentBagRefresh = 59,
    MA_Badge = 60,
    MA_Search = 61,
    MA_ChatTask = 62,
    MA_Audience = 63,
    MA_Gold = 64,
    MA_Red = 65,
    MA_SetName = 66,
    MA_Focus = 67,
    MA_DeleteSong = 68,
    MA_KickOut = 69,
    MA_SkipSong = 70,
    MA_ChangeMaster = 71,
    MA_SuperHorn = 72,
    MA_PetResolve = 73,
    MA_Fans = 74,
    MA_WaitRoomMasterStart20s = 75,
    MA_WaitRoomMasterStart10s = 76,
    MA_WaitRoomMasterStart = 77,
    MA_RoomMasterNotStart = 78,
    MA_TeamNotOk = 79,
    MA_HongBao = 80,
    MA_RefreshCoupleLv = 81,
    MA_ShowDiscountCart = 82,
    MA_RotateCamera = 83,
    MA_ScaleCamera = 84,
    MA_SingStart = 85,
    MA_SingVolume = 86,
    MA_SingUdpStartPlay = 87,
    MA_SingSingerKa = 88,
    MA_SingSelfKa = 89,
    MA_SingMusicStart = 90,
    MA_LotteryRefresh = 91,
    MA_CartBuy = 92,
    MA_SaveCartBuy = 93,
    MA_MountItem = 94,
    MA_GuideActive = 95,
    MA_GuideTrigger = 96,
    MA_GuideShow = 97,
    MA_GuideNext = 98,
    MA_GuideSpecialOperation = 99,
    MA_GuideCloseWeak = 100,
    MA_WaWaJiZhuaZi = 101,
    MA_LadderAnim = 102,
    MA_LadderScore = 103,
    MA_ActivityLaBa = 104,
    MA_BagItemRefreshCount = 105,
    MA_SingerQiehoutai = 106,
    MA_TryOnLottery = 107,
    MA_EffectTopRose = 108,
    MA_AutoLaba = 109,
    MA_AutoLabaStart = 110,
    MA_AutoLabaStop = 111,
    MA_ShowLotteryTaiZi = 112,
    MA_Dot = 113,
    MA_ShowInfo = 114,
    MA_RefreshBaby = 115,
    MA_BabyOut = 116,
    MA_BabyTakeTask = 117,
    MA_BabyCompleteTask = 118,
    MA_BabyTaskGetReward = 119,
    MA_SwitchPersonalBoard = 120,
    MA_BuyPersonalBoard = 121,
    MA_Num = 122,
    MA_RedDot = 123,
    MA_ShopItemSelectCheck = 124,
    MA_Tumblers = 125,
    MA_TakeOn = 126,
    MA_TakeOff = 127,
    MA_BabyAvatarSelect = 128,
    MA_YanHuaZuoJi = 129,
    MA_PinTu = 130,
}
