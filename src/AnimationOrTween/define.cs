/*
 * Declares shared types for the rest of the game: callback delegate signatures, many enums that
 * act as identifiers for messages, windows, shop categories, dance notes and tweens, and a few
 * plain structs. Nothing here runs; callers only agree on these signatures and numeric values.
 * Most enums number their members implicitly from zero. Inserting or reordering a member therefore
 * changes the integer value of every member after it, which matters wherever those values are
 * stored, sent or compared as numbers.
 */
using UnityEngine;
using System;

public delegate void VoidCallBack();

public delegate void OnIntChange(int value);
public delegate void OnIntChange2(int value1, int value2);
public delegate void OnUintChange(uint value);
public delegate void OnFloatChange(float value);
public delegate void OnBoolChange(bool value);
public delegate void OnBoolUintChange(bool state, uint id);
public delegate void OnValueChange(object value);
/// <summary>
/// Because of the default null, a handler of this type can be invoked with no argument.
/// </summary>
public delegate void OnStateChange(object value = null);
public delegate void OnGiftItemChange(GiftItem item);
public delegate void OnStringChange(string value);
public delegate void OnStringChange2 (string value1, string value2);
public delegate void OnUIChange(UINames value, object data);
public delegate void OnVector2Change(Vector2 value);
public delegate void OnVector3Change(Vector3 value);
public delegate void OnDateChange(int year, int month, int day);
/// <summary>
/// WWW is Unity's legacy web-request type; OnLoaderChange2 takes an array of them instead of one.
/// </summary>
public delegate void OnLoaderChange1(WWW loader);
public delegate void OnLoaderChange2(WWW[] loader);
public delegate void OnIntArrayChange(int[] value);
public delegate void OnByteArrayChange(byte[] value);
public delegate void OnRoleDataChange(RoleData data);

public delegate void TranscodeCallBack(byte[] buff, int length, int pos, int beginTime, int endTime);
public delegate void TranscodeFinishCallBack();

public delegate void OnGMCallBack(GMDataBase data);
/// <summary>
/// The MulticastDelegate parameter accepts a delegate of any type, passed alongside the string.
/// </summary>
public delegate void OnStringCallback(string value, MulticastDelegate method);

/// <summary>
/// The non-negative values are judgement stages, and only MISSED and OVER are below zero, so a test
/// for a value below zero matches exactly those two.
/// </summary>
public enum NOTESTATE
{
    NOTESTATE_UNJUDGED = 0,

    NOTESTATE_JUDGED = 1,

    NOTESTATE_INJUDGE = 2,

    NOTESTATE_MISSED = -1,

    NOTESTATE_OVER = -2,
}

/// <summary>
/// The int base is explicit and numbering starts at 1, so 0 is not a member.
/// </summary>
public enum WonderfurActivityType:int
{
	NewBie = 1,//新手签到
	CumulativeTime = 2,//累计登录
	HourlyOnline = 3,//整点在线
	LeiJiSign = 4,//累积签到
	LuckyDraw = 5, //幸运翻牌
	GiftCard = 6,//礼品卡
}

/// <summary>
/// Holds two max/current pairs; being internal, the struct is visible only inside its own assembly.
/// </summary>
internal struct Uplimit
{
	public int maxksong;
	public int curksong;
	public int maxdance;
	public int curdance;
}

#region MsgHandle

/// <summary>
/// Values run from 0 in declaration order.
/// </summary>
public enum MsgHandle
{
	MH_Loading,

	MH_Guild,

	MH_Room,

	MH_Building,

	MH_SOCIAL,

	MH_RoleInfo,

	MH_Chat,

	/// <summary>
	/// MH_Num sits in the middle of the list with value 7, so it is not a count of the members.
	/// </summary>
	MH_Num,

	MH_Shop,
		
	MH_LotteryShop,

	MH_LotteryEffect,

	MH_Person,

	MH_Wish,

	MH_Present,

	MH_WishAgain,

	MH_LoversTree,

	MH_Sing,

	MH_Activity,

	MH_WorkLead, 

	MH_RoleCamera,

	MH_BagItemEquip,

	MH_ShopItemSelect,

	MH_BagRefresh,

	MH_Guide,

	MH_Reconnect,

	MH_ShowCommunityEffect,

	MH_ShowKissEffect,

	MH_RefreshRank,

	MH_Dance,

	MH_CHOOSESERVER,

	MH_RESET,

	MH_Interact,

	MH_MainCamera,
	
	MH_PersonVideo,

	MH_TickBeat,

	MH_Terminate,

	MH_KSong,

	MH_Museum,

	MH_Badge,

	MH_ChatTask,
	
	MH_BuildName,

	MH_Riches,

	MH_GMRedDot,

	MH_Pet,

	MH_HongBao,

	MH_RefreshCoupleLv,

    MH_ShowDiscountCart,

	MH_WeiBo,

	MH_DyMsg,

	MH_LotteryRefresh,

	MH_WaWaJiZhuaZi,

	MH_Ladder,

	MH_ActivityLaBa,

	MH_LotteryTryOn,

	MH_Effect,

	MH_ShowLotteryTaiZi,

	MH_BindPhone,
	
	MH_Dot,

	MH_Baby,

	MH_Invite,

	MH_Tumblers,

	MH_YanHuaZuoJi,

	MH_PinTu,
}

#endregion

#region Top
public enum TopName
{
	Chat,

	Tip,

	Loading,

	MusicBox,
	
	RightMenu,

	HorseLamp,

	MessageBox,

	HeadPortrait,

	RoleCamera,
	
	Invitation,

	Riches,

	Chat2,

	SuperHorn,

    ChatCoupleHouse,
}
#endregion

#region Notice

public enum NoticeClassName
{
    CS_PacketCoupleConfessionRes,
    CS_PacketCoupleReplynRes,
    CS_PacketCoupleMarriageRes,

    CS_PacketInviteRes,
    CS_PacketGuildInviteRes,
    CS_PacketCoupleCreateRoomRes,

    CS_PacketCoupleSeprateRes
}

#endregion

#region UINames

/// <summary>
/// Values are implicit from 0, except UnopenWindow.
/// </summary>
public enum UINames
{
	ShopWindow,

	DanceHallWindow,

	LoversTreeWindow,

	GuildWindow,

	MuseumWindow,

	Island,

	RankingWindow,

	SingHallWindow,

    CommunityWindow,
    CarnivalHallWindow,
    BagWindow,
	CartWindow,
    ChatWindow,
    LoginWindow,
    Servers,
	PasswordWindow,
    SingRoomWindow,
    SingSong,
	DanceSong,
	CreateRoleWindow,

    /// <summary>
    /// NotableEnd has the value 20, so the members declared before it are exactly those below 20;
    /// adding a member above it moves that boundary.
    /// </summary>
    NotableEnd,

	Settlement,

	Invitation,

	RoomGiftWindow,

    InviteOthers,

    DanceWaitingWindow,

    DanceSettingWindow,

	RegisterAccountWindow,

	DanceControllerWindow,

	DanceNotesPanel,

	ClassicsDanceWindow,

    SocialSystemWindow,

    DanceSettlement,

	CreateRolePreview,

    PersonalWindow,

    DailySign,

    FirstPaySurprise,

    NormalPay,

    Pay,

    VipSet,

    Vip,

    WonderfulActivities,
    
    Email,

	SysSet,

	TaskWindow,

	AchievementWindow,
	
	ChatSettingWindow,

    HornWindow,

	VipWelfare,

	LuckyDrawWindow,

	ShowRewardWindow,

	MoneyExchangeWindow,
	
	MaskWindow,

	ItemUseWindow,

	InviteChatWindow,

	EmailTextWindow,

	EmailGiftWindow,

	MessageHintWindow,

	ItemTip,

	RankRewardWindow,

	ItemTipCenter,

	LotteryWindow,

	LotteryShopWindow,

	CommonRewardWindow,

	GoToWishWindow,

	WishListWindow,

	WishTip,

	WishPoolWindow,

	WishTipBox,

	ActivityWindow,

	BannerWindow,

	ConstellationShopWindow,

	RechargeWindow,

	ConstellationTipWindow,

	MysteryShopWindow,

	CommentAndPraiseLogWindow,

	CommentPhotoWindow,

	CommentAndHotWindow,

	BadgePreviewWindow,

	BadgeFactoryWindow,

	BadgeTaskWindow,

	BadgeMineWindow,

    RoleBoardWindow,
    
	CarnivalWindow,

	GameMsgWindow,
    
	PetWindow,

	MarryHelpWindow,

    ChargeBrocastWindow,

    PartyDanceShopWindow,

    PartyDanceWindow,

    TaiguDanceWindow,

    BubbleDanceWindow,

    TakePhotoWindow,

    FriendShipWindow,
	
    ActivityNewWindow,

	WaWaJiWindow,

	DanceGameArenaStageWindow,

	ItemTip2,

	ShopMain,

	WaWaPreviewWindow,

	WaWaExchangeWindow,

	WaWaJiRankWindow,

	CoupleHouseWindow,

	PinTuWindow,

	TotalServerActivity,

	FactoryMain,

	AnchorSelectSongWindow,
	AnchorSettingWindow,
	BabyLevelUpWindow,
	HallMenuWindow,
	InteractWindow,
	MessageBoxWindow,
	ModifyRoomName,
	MountWindow,
	PersonalBriefWindow,
	PetResolveWindow,
	PresentWindow,
	RoomInviteWindow,
	SingMixerWindow,
	UsePropWindow,

	/// <summary>
	/// Pinned at 9999, so its value stays fixed however many members are added before it.
	/// </summary>
	UnopenWindow = 9999,
}
#endregion

#region Wish
public enum WISH_TYPE
{
	ALL_WISH,       // 整个许愿池；
	GUY_WISH,       // 某人的许愿条目；
	MY_WISH,        // 我的许愿；
}
#endregion

#region CommonToggleName
// 添加新枚举需要在LogicController->GetToggleToggleProperty()添加属性配置
public enum TraceWindowType
{
	/// <summary>
	/// NONE is pinned to 0 and every later member counts up from it.
	/// </summary>
	NONE = 0,
	DANCE_WINDOW,
	DANCE_WAITING_WINDOW,
	KARAOK_WINDOW,
	SOCIAL_WINDOW,
	SHOP_WINDOW,
    BAG_WINDOW,
	SIGN_WINDOW,
	VIP_WINDOW,
	FAMILY_WINDOW,
	PAY_WINDOW,
	CHAT_WINDOW,
	HAPPY_TREE_WINDOW,
	MUSEM_WINDOW,
	LOTTERY_WINDOW,
	ACTIVITY_WINDOW,
	WISH_WINDOW,
	CONSTELLATION_WINDOW,

	BadgeFactory_Window,
	BuyGold_Window,
	Personal_Window,
	Ranking_Window,

	MysteryShop_Window,
	BuyRed_Window,
	Pet_Window,

	Look_ClassicMovie,
	Look_MusicMovie,
	Look_TaiguMovie,
	Look_PaopaoMovie,

	Shop_Suit_HairStyle,
	Shop_Suit_Coat,
	Shop_Suit_Pants,
	Shop_Suit_Ones,
	Shop_Suit_Shoes,
	Shop_Suit_Wing,
	Shop_Suit_Face,
	Shop_Suit_Body,

	GotoSampleClassicRoom,
	GotoVosClassicRoom,
	GotoTaikoClassicRoom,
	GotoBubbleClassicRoom,

	GotoTeMaiHui,
	GotoTeMaiHui2,
	GotoTeMaiHui3,

	GotoJPShop1,
	GotoJPShop2,
	GotoJPShop3,

	GotoHDHomePage,
	GotoPvPPage,

	RankCharm,
	RankCharmWeek,
	RankCharmDay,
	RankCouple,
	RankCoupleWeek,
	RankCoupleDay,
	RankFriendShip,
	RankFriendShipWeek,
	RankFriendShipDay,
	RankRich,
	RankRichWeek,
	RankRichDay,
	RankDance,
	RankSing,
	RankLaBa,
	RankLaBaWeek,
	RankLaBaDay,
	RankPopular,
	RankPopularWeek,
	RankPopularDay,
	RankLevel,

	Shop_Mount,
}
#endregion

#region ShopClassification
public enum ShopClassification
{
	SC_Hair,
	SC_Coat,
	SC_Pant,
	SC_Suit,
	SC_Shoes,
    SC_Package,
    SC_Function,	//功能道具
	SC_SKINCOLOR,
	SC_Gift,
	SC_Wing,
	SC_Mounts,
    SC_Baozuo,
	SC_Body,
	SC_Face,
	SC_Ring,
	SC_NoSale,
	SC_Fine,
	SC_Lovers,
	SC_Room_Present,
	SC_Other_Present,
	SC_Bapin_Present,
	SC_Interact,
	SC_Cloth,
	SC_Decorations,
	SC_Effect,
	SC_PersonalBoard,
	SC_BabyHair,
	SC_BabyBody,
	SC_BabyFace,
	SC_BabyWing,
	/// <summary>
	/// SC_Num is 30, the number of categories declared before it, so it stays equal to that count
	/// only if new categories are added above it.
	/// </summary>
	SC_Num
}
#endregion

#region Patch ShopTag

public enum SaleStatus
{
	Common,
	New,
	Hot,
	Effect,
	NewUser,

	/// <summary>
	/// The reserved names do not match their values: PARTRESERV6 is 5 and PARTRESERV10 is 9.
	/// </summary>
	PARTRESERV6,
	PARTRESERV7,
	PARTRESERV8,
	PARTRESERV9,
	PARTRESERV10
}
#endregion

/// <summary>
/// The byte base holds the six values 0 to 5.
/// </summary>
public enum RankingType : byte
{
	Riches,
	Family,
	Couple,
	Popularity,
	Karaoke,
	Dancing
}

public enum ServerStatus
{
	ServerStatus_Maintenance,
	ServerStatus_Normal,
	ServerStatus_Busy,
	ServerStatus_Hot,
	ServerStatus_Unopen,
	ServerStatus_New,
	ServerStatus_Full,
	/// <summary>
	/// Closed is pinned to 99, outside the 0 to 6 run of the other statuses.
	/// </summary>
	ServerStatus_Closed = 99
}

/// <summary>
/// ServerItem is a struct, so assigning or passing it copies every field, and editing a copy taken
/// from a collection leaves the stored item unchanged.
/// </summary>
public struct ServerItem
{
	public int serverId;

	public string serverName;

	public string tips;

	public ServerStatus serverStatus;

	/// <summary>
	/// A second status alongside serverStatus; the two fields are set independently.
	/// </summary>
	public ServerStatus configStatus;

	public bool isnew;
}

/// <summary>
/// Numbering starts at 1, so GERM is 2 and CLOTHES is 6, and 0 is not a member.
/// </summary>
public enum QuestRewardType
{
	GOLD = 1,
	GERM,
	EXP,
	ITEM,
	STRENGTH,
	CLOTHES,
}

#region SoundEffect

/// <summary>
/// The byte base fits the four values 0 to 3.
/// </summary>
public enum SoundEffectType : byte
{
	ButtonClick = 0,
	ButtonPressDown,
	ButtonPressUp,
	WindowOpen
}

#endregion

#region 娃娃机

//抓娃娃 两种游戏状态
public enum ReadyGoState
{
	STATE_NONE = 0,//集持状态
	STATE_READY,//准备状态
	/// <summary>
	/// STATE_3 is 2, STATE_2 is 3, STATE_1 is 4 and STATE_GO is 5, so the value rises as the
	/// countdown number falls.
	/// </summary>
	STATE_3,//3
	STATE_2,
	STATE_1,
	STATE_GO,//抓中
}

#endregion

#region Dance

public enum TaiguKey
{
	/// <summary>
	/// These values match TKT_Left and TKT_Right in TaiguKeyType.
	/// </summary>
	TK_Left = 1,
	TK_Right = 2,
}

public enum TaiguKeyType
{
	TKT_Left = 1,
	TKT_Right = 2,
	/// <summary>
	/// TKT_Both is 3, which equals TK_Left | TK_Right (1 | 2).
	/// </summary>
	TKT_Both = 3,
	TKT_LeftSlide = 4,
	TKT_RightSlide = 5,
	TKT_BothSlide = 6,
	TKT_MadlyHit=7,
	/// <summary>
	/// The reverse values are 16 added to the left and right values: 16 + 1 = 17 and 16 + 2 = 18.
	/// </summary>
	TKT_LeftReverse = 17,
	TKT_RightReverse = 18
}

#endregion

#region Role

public enum ProgressDirection
{
	TOLEFT,
	TORIGHT,
	TOTOP,
	TOBOTTOM
}

public enum RolePart
{
	/// <summary>
	/// All is -1, outside the part range; One is 0 and the remaining parts count up from there.
	/// </summary>
	All = -1,
	One,
	Hair,
	Coat,
	Pant,
	Shoes,
	Face,
	Hand,
	Underwear,

	PartReserv1,
	PartReserv2,
	/// <summary>
	/// PartEnd is 10, one past the last reserved part.
	/// </summary>
	PartEnd
}

#endregion

#region SingBMS

/// <summary>
/// The byte values do not follow the level order: Level1 to Level4 map to 3, 2, 1 and 6.
/// </summary>
public enum SingBmsChannel : byte
{
	Level1 = 0x03,
	Level2 = 0x02,
	Level3 = 0x01,
	Level4 = 0x06,
}

#endregion

#region Animation
namespace AnimationOrTween
{
	/// <summary>
	/// The values are signed, so Reverse and Forward are negatives of each other and Toggle is 0.
	/// </summary>
	public enum Direction
	{
		Reverse = -1,
		Toggle = 0,
		Forward = 1,
	}

	public enum Trigger
	{
		OnClick,
		OnHover,
		OnPress,
		OnHoverTrue,
		OnHoverFalse,
		OnPressTrue,
		OnPressFalse,
		OnActivate,
		OnActivateTrue,
		OnActivateFalse,
		OnDoubleClick,
		OnSelect,
		OnSelectTrue,
		OnSelectFalse,
	}

	public enum EnableCondition
	{
		DoNothing,
		EnableThenPlay,
		IgnoreDisabledState,
	}

	/// <summary>
	/// Uses the same -1/0/1 values as Direction, so DisableAfterReverse equals Reverse and
	/// DisableAfterForward equals Forward numerically.
	/// </summary>
	public enum DisableCondition
	{
		DisableAfterReverse = -1,
		DoNotDisable = 0,
		DisableAfterForward = 1,
	}
}
#endregion
