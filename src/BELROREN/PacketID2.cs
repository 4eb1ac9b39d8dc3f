using UnityEngine;
using ProtoBuf;
#if !UNITY_WEBPLAYER

//    0-100  login
//    100-200  game
//    200-300  room
//    300-400  item
//    400-500  guild
//    500-600  quest

namespace BELROREN
{
    [ProtoBuf.ProtoContract(Name = @"PacketID2")]
    public enum PacketID2
    {
        [global::ProtoBuf.ProtoEnum(Name = @"LOGIN_KEY", Value = 0)]
        LOGIN_KEY = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"LOGIN_REGISTER", Value = 1)]
        LOGIN_REGISTER = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"LOGIN_AUTO_REGISTER", Value = 2)]
        LOGIN_AUTO_REGISTER = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"LOGIN_LOGIN", Value = 3)]
        LOGIN_LOGIN = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"LOGIN_GS_LIST", Value = 4)]
        LOGIN_GS_LIST = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"LOGIN_CHANNEL_LIST", Value = 5)]
        LOGIN_CHANNEL_LIST = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"LOGIN_ENTER_GAME", Value = 6)]
        LOGIN_ENTER_GAME = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"LOGIN_LEAVE_GAME", Value = 7)]
        LOGIN_LEAVE_GAME = 7,
        [global::ProtoBuf.ProtoEnum(Name = @"LOGIN_TOOLS_PLAYER_COUNT", Value = 8)]
        LOGIN_TOOLS_PLAYER_COUNT = 8,
        [global::ProtoBuf.ProtoEnum(Name = @"LOGIN_UPDATE_FILE", Value = 9)]
        LOGIN_UPDATE_FILE = 9,
        [global::ProtoBuf.ProtoEnum(Name = @"LOGIN_UPDATE_ADMINIP", Value = 10)]
        LOGIN_UPDATE_ADMINIP = 10,
        [global::ProtoBuf.ProtoEnum(Name = @"LOGIN_PING", Value = 11)]
        LOGIN_PING = 11,
        [global::ProtoBuf.ProtoEnum(Name = @"LOGIN_KICK", Value = 12)]
        LOGIN_KICK = 12,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_RECHARGE", Value = 100)]
        GAME_RECHARGE = 100,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_ENTER_CHANNEL", Value = 101)]
        GAME_ENTER_CHANNEL = 101,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_CHANNEL_LIST", Value = 102)]
        GAME_CHANNEL_LIST = 102,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_USER_LIST", Value = 103)]
        GAME_USER_LIST = 103,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_ROOM_LIST", Value = 104)]
        GAME_ROOM_LIST = 104,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_ENTER_USER", Value = 105)]
        GAME_ENTER_USER = 105,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_LEAVE_USER", Value = 106)]
        GAME_LEAVE_USER = 106,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_USERINFO_SELF", Value = 107)]
        GAME_USERINFO_SELF = 107,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_CREATE_CHAR", Value = 108)]
        GAME_CREATE_CHAR = 108,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_CHANGE_LOCATION", Value = 109)]
        GAME_CHANGE_LOCATION = 109,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_DELETE_ROOM", Value = 111)]
        GAME_DELETE_ROOM = 111,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_ROOM_UPDATE", Value = 112)]
        GAME_ROOM_UPDATE = 112,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_BINFILE_VER", Value = 113)]
        GAME_BINFILE_VER = 113,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_BINFILE_GET", Value = 114)]
        GAME_BINFILE_GET = 114,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_UPDATE_INFO", Value = 115)]
        GAME_UPDATE_INFO = 115,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_USERINFO_DETAIL", Value = 116)]
        GAME_USERINFO_DETAIL = 116,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_SIGN_INFO", Value = 117)]
        GAME_SIGN_INFO = 117,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_SIGN_GET", Value = 118)]
        GAME_SIGN_GET = 118,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_RECHARGE_INFO", Value = 119)]
        GAME_RECHARGE_INFO = 119,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_VIP_REWARD_GET", Value = 120)]
        GAME_VIP_REWARD_GET = 120,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_CDKEY_EXCHANGE", Value = 121)]
        GAME_CDKEY_EXCHANGE = 121,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_RED_POINT", Value = 122)]
        GAME_RED_POINT = 122,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_MODIFY_USER", Value = 123)]
        GAME_MODIFY_USER = 123,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_DAILY_INFO", Value = 124)]
        GAME_DAILY_INFO = 124,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_BUY_MONEY", Value = 125)]
        GAME_BUY_MONEY = 125,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_BUY_HEART", Value = 126)]
        GAME_BUY_HEART = 126,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_UPDATE_BAG", Value = 127)]
        GAME_UPDATE_BAG = 127,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_SYSTEM_NOTICE", Value = 128)]
        GAME_SYSTEM_NOTICE = 128,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_SETINLOBBY", Value = 129)]
        GAME_SETINLOBBY = 129,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_ACTIVITY_INFO", Value = 130)]
        GAME_ACTIVITY_INFO = 130,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_ACTIVITY_GET", Value = 131)]
        GAME_ACTIVITY_GET = 131,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_ACTIVITY_UPDATE", Value = 132)]
        GAME_ACTIVITY_UPDATE = 132,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_WEDDING_LIST", Value = 133)]
        GAME_WEDDING_LIST = 133,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_WEDDING_UPDATE", Value = 134)]
        GAME_WEDDING_UPDATE = 134,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_SYSTEM_GONGGAO", Value = 135)]
        GAME_SYSTEM_GONGGAO = 135,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_UPDATE_HEADER", Value = 136)]
        GAME_UPDATE_HEADER = 136,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_INTRO_INFO", Value = 137)]
        GAME_INTRO_INFO = 137,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_INTRO_UPDATE", Value = 138)]
        GAME_INTRO_UPDATE = 138,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_GET_CPORDERID", Value = 139)]
        GAME_GET_CPORDERID = 139,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_GROWTASK_INFO", Value = 140)]
        GAME_GROWTASK_INFO = 140,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_GROWTASK_GET", Value = 141)]
        GAME_GROWTASK_GET = 141,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_BLESS_CNT", Value = 142)]
        GAME_BLESS_CNT = 142,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_PHOTOS_MEDIAS_UPDATE", Value = 143)]
        GAME_PHOTOS_MEDIAS_UPDATE = 143,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_UPDATE_MONEY", Value = 144)]
        GAME_UPDATE_MONEY = 144,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_BUY_GROW", Value = 145)]
        GAME_BUY_GROW = 145,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_MESSAGE_BOX", Value = 146)]
        GAME_MESSAGE_BOX = 146,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_MESSAGE_READ", Value = 147)]
        GAME_MESSAGE_READ = 147,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_AMI_ZHUBO", Value = 148)]
        GAME_AMI_ZHUBO = 148,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_LADDER_INFO", Value = 149)]
        GAME_LADDER_INFO = 149,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_LADDER_PP", Value = 150)]
        GAME_LADDER_PP = 150,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_MOBILE", Value = 151)]
        GAME_MOBILE = 151,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_BINFILE_UPDATE", Value = 152)]
        GAME_BINFILE_UPDATE = 152,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_FIRSTSCOMMENT", Value = 153)]
        GAME_FIRSTSCOMMENT = 153,
        [global::ProtoBuf.ProtoEnum(Name = @"GAME_ACTIVITY_HAOPING", Value = 154)]
        GAME_ACTIVITY_HAOPING = 154,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_CREATE", Value = 200)]
        ROOM_CREATE = 200,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_ENTER", Value = 201)]
        ROOM_ENTER = 201,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_ENTER_NOTICE", Value = 202)]
        ROOM_ENTER_NOTICE = 202,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_LEAVE", Value = 203)]
        ROOM_LEAVE = 203,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_LEAVE_NOTICE", Value = 204)]
        ROOM_LEAVE_NOTICE = 204,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_CHANGE_MUSIC", Value = 205)]
        ROOM_CHANGE_MUSIC = 205,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_CHANGE_STAGE", Value = 206)]
        ROOM_CHANGE_STAGE = 206,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_CHANGE_GAMEMODE", Value = 207)]
        ROOM_CHANGE_GAMEMODE = 207,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_CHANGE_TEAM", Value = 208)]
        ROOM_CHANGE_TEAM = 208,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_READY", Value = 210)]
        ROOM_READY = 210,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_GAME_START", Value = 211)]
        ROOM_GAME_START = 211,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_SYNC", Value = 213)]
        ROOM_SYNC = 213,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_GAMEEND", Value = 214)]
        ROOM_GAMEEND = 214,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_KICK_OUT", Value = 215)]
        ROOM_KICK_OUT = 215,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_SLOT_LIST", Value = 216)]
        ROOM_SLOT_LIST = 216,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_SLOT_OPERATE", Value = 217)]
        ROOM_SLOT_OPERATE = 217,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_SLOT_CHANGE_MASTER", Value = 218)]
        ROOM_SLOT_CHANGE_MASTER = 218,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_SLOT_ENTER_USER", Value = 219)]
        ROOM_SLOT_ENTER_USER = 219,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_SLOT_ENTER_AUDIENCE", Value = 220)]
        ROOM_SLOT_ENTER_AUDIENCE = 220,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_RESET_SINGER", Value = 221)]
        ROOM_RESET_SINGER = 221,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_INVITE", Value = 222)]
        ROOM_INVITE = 222,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_GAME_INGAME", Value = 223)]
        ROOM_GAME_INGAME = 223,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_SET_POS", Value = 224)]
        ROOM_SET_POS = 224,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_SELECT_SONG", Value = 225)]
        ROOM_SELECT_SONG = 225,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_DELETE_SONG", Value = 226)]
        ROOM_DELETE_SONG = 226,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_GET_UDP_ADDR", Value = 227)]
        ROOM_GET_UDP_ADDR = 227,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_PRAISE", Value = 228)]
        ROOM_PRAISE = 228,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_NEGATIVE", Value = 229)]
        ROOM_NEGATIVE = 229,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_WALK", Value = 230)]
        ROOM_WALK = 230,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_MODIFY", Value = 231)]
        ROOM_MODIFY = 231,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_ROOM_DISPLAY_OPER", Value = 232)]
        ROOM_ROOM_DISPLAY_OPER = 232,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_SONG_LIST", Value = 233)]
        ROOM_SONG_LIST = 233,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_USER_UPDATE", Value = 234)]
        ROOM_USER_UPDATE = 234,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_WEDDING_STAFF", Value = 235)]
        ROOM_WEDDING_STAFF = 235,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_WEDDING_STAFF_REWARD", Value = 236)]
        ROOM_WEDDING_STAFF_REWARD = 236,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_ACTION", Value = 237)]
        ROOM_ACTION = 237,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_STARINFO", Value = 238)]
        ROOM_STARINFO = 238,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_SET_SONG", Value = 239)]
        ROOM_SET_SONG = 239,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_GET_SONG", Value = 240)]
        ROOM_GET_SONG = 240,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_STAR_GET", Value = 241)]
        ROOM_STAR_GET = 241,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_GET_SLOTUSERINFO", Value = 242)]
        ROOM_GET_SLOTUSERINFO = 242,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_ROOMKIND_INFO", Value = 243)]
        ROOM_ROOMKIND_INFO = 243,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_MASTER_CLOSE", Value = 244)]
        ROOM_MASTER_CLOSE = 244,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_CHANGE_MASTER", Value = 245)]
        ROOM_CHANGE_MASTER = 245,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_IAM_KA", Value = 246)]
        ROOM_IAM_KA = 246,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_SEND_COMBO", Value = 247)]
        ROOM_SEND_COMBO = 247,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_SEND_SHOWTIME", Value = 248)]
        ROOM_SEND_SHOWTIME = 248,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_DONOT_START", Value = 252)]
        ROOM_DONOT_START = 252,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_SEND_FACE", Value = 253)]
        ROOM_SEND_FACE = 253,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_HOUTAI", Value = 254)]
        ROOM_HOUTAI = 254,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_ENTER_POS", Value = 255)]
        ROOM_ENTER_POS = 255,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_FLY_STATE", Value = 256)]
        ROOM_FLY_STATE = 256,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_POS_SPEED", Value = 257)]
        ROOM_POS_SPEED = 257,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_PUSH_SWING", Value = 258)]
        ROOM_PUSH_SWING = 258,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_ANCHOR_INFO", Value = 259)]
        ROOM_ANCHOR_INFO = 259,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_ANCHOR_ADD_SONG", Value = 260)]
        ROOM_ANCHOR_ADD_SONG = 260,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_ANCHOR_DEL_SONG", Value = 261)]
        ROOM_ANCHOR_DEL_SONG = 261,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_ANCHOR_SHOW", Value = 262)]
        ROOM_ANCHOR_SHOW = 262,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_ANCHOR_SONGLIST", Value = 263)]
        ROOM_ANCHOR_SONGLIST = 263,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_ANCHOR_SETPRICE", Value = 264)]
        ROOM_ANCHOR_SETPRICE = 264,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_SNS_ACTION", Value = 265)]
        ROOM_SNS_ACTION = 265,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_SNS_ADDEXP", Value = 266)]
        ROOM_SNS_ADDEXP = 266,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_ANCHOR_MUSIC", Value = 267)]
        ROOM_ANCHOR_MUSIC = 267,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_PUSH_WATER", Value = 268)]
        ROOM_PUSH_WATER = 268,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_NOTES_SAME_TRIGGER", Value = 269)]
        ROOM_NOTES_SAME_TRIGGER = 269,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_HIDE_INVITE_SETTING", Value = 270)]
        ROOM_HIDE_INVITE_SETTING = 270,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_INVITE_HIDE_ME", Value = 271)]
        ROOM_INVITE_HIDE_ME = 271,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_INVITE_HIDE_RESP", Value = 272)]
        ROOM_INVITE_HIDE_RESP = 272,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_HIDE_APP", Value = 273)]
        ROOM_HIDE_APP = 273,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_HIDE_OFF", Value = 274)]
        ROOM_HIDE_OFF = 274,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_HIDE_UPDATE", Value = 275)]
        ROOM_HIDE_UPDATE = 275,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_HIDE_KICK", Value = 276)]
        ROOM_HIDE_KICK = 276,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_FIRE", Value = 277)]
        ROOM_FIRE = 277,
        [global::ProtoBuf.ProtoEnum(Name = @"ROOM_BUDAOWENG", Value = 278)]
        ROOM_BUDAOWENG = 278,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_SHOP_BUY", Value = 300)]
        ITEM_SHOP_BUY = 300,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_SELL", Value = 301)]
        ITEM_SELL = 301,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_USE", Value = 302)]
        ITEM_USE = 302,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_SHOP_SEND", Value = 303)]
        ITEM_SHOP_SEND = 303,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_SHOP_TAKE", Value = 304)]
        ITEM_SHOP_TAKE = 304,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_NOTE_LIST", Value = 305)]
        ITEM_NOTE_LIST = 305,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_NOTE_READ", Value = 306)]
        ITEM_NOTE_READ = 306,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_NOTE_FETCH", Value = 307)]
        ITEM_NOTE_FETCH = 307,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_NOTE_DEL", Value = 308)]
        ITEM_NOTE_DEL = 308,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_BUY_BAG", Value = 309)]
        ITEM_BUY_BAG = 309,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_SHOP_REFUSE", Value = 310)]
        ITEM_SHOP_REFUSE = 310,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_CHANGENICK", Value = 311)]
        ITEM_CHANGENICK = 311,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_EQUIP", Value = 312)]
        ITEM_EQUIP = 312,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_WISH", Value = 313)]
        ITEM_WISH = 313,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_WISH_INFO", Value = 314)]
        ITEM_WISH_INFO = 314,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_ACCEPT_BILL", Value = 315)]
        ITEM_ACCEPT_BILL = 315,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_SEND_PRESENT", Value = 316)]
        ITEM_SEND_PRESENT = 316,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_EXCHANGE", Value = 317)]
        ITEM_EXCHANGE = 317,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_PRESENT_LOG", Value = 318)]
        ITEM_PRESENT_LOG = 318,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_LOTTERY", Value = 319)]
        ITEM_LOTTERY = 319,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_LOTTERY_SHOP", Value = 320)]
        ITEM_LOTTERY_SHOP = 320,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_LOTTERY_INFO", Value = 321)]
        ITEM_LOTTERY_INFO = 321,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_EXCHANGE_SHOP_INFO", Value = 322)]
        ITEM_EXCHANGE_SHOP_INFO = 322,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_MYSTERY_SHOP_INFO", Value = 323)]
        ITEM_MYSTERY_SHOP_INFO = 323,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_MYSTERY_SHOP_REFRESH", Value = 324)]
        ITEM_MYSTERY_SHOP_REFRESH = 324,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_MYSTERY_SHOP_BUY", Value = 325)]
        ITEM_MYSTERY_SHOP_BUY = 325,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_FRAG_EXCHANGE", Value = 326)]
        ITEM_FRAG_EXCHANGE = 326,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_WISH_DEL", Value = 327)]
        ITEM_WISH_DEL = 327,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_PET_INFO", Value = 328)]
        ITEM_PET_INFO = 328,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_PET_FEED", Value = 329)]
        ITEM_PET_FEED = 329,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_PET_EQUIP", Value = 330)]
        ITEM_PET_EQUIP = 330,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_PET_EVOL", Value = 331)]
        ITEM_PET_EVOL = 331,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_PET_CHANGE_EVOL", Value = 332)]
        ITEM_PET_CHANGE_EVOL = 332,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_PET_RENAME", Value = 333)]
        ITEM_PET_RENAME = 333,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_EXCHANGE_SHOP_RESET", Value = 334)]
        ITEM_EXCHANGE_SHOP_RESET = 334,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_CLAWTOY_INFO", Value = 335)]
        ITEM_CLAWTOY_INFO = 335,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_CLAWTOYTOKEN_BUY", Value = 336)]
        ITEM_CLAWTOYTOKEN_BUY = 336,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_CLAWTOY_GRAB", Value = 337)]
        ITEM_CLAWTOY_GRAB = 337,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_CLAWTOY_GETITEM", Value = 338)]
        ITEM_CLAWTOY_GETITEM = 338,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_CLAWTOY_ISGET", Value = 339)]
        ITEM_CLAWTOY_ISGET = 339,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_WAWA_LIST", Value = 340)]
        ITEM_WAWA_LIST = 340,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_CLAWTOY_BROADCAST", Value = 341)]
        ITEM_CLAWTOY_BROADCAST = 341,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_WISH_INFO_BYSN", Value = 342)]
        ITEM_WISH_INFO_BYSN = 342,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_SHOP_ZHEKOU_INFO", Value = 343)]
        ITEM_SHOP_ZHEKOU_INFO = 343,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_SHOP_ZHEKOU_BUY", Value = 344)]
        ITEM_SHOP_ZHEKOU_BUY = 344,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_SHOP_ZHEKOU_UPDATE", Value = 345)]
        ITEM_SHOP_ZHEKOU_UPDATE = 345,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_DCASH_REWARD_INFO", Value = 346)]
        ITEM_DCASH_REWARD_INFO = 346,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_DCASH_REWARD_GET", Value = 347)]
        ITEM_DCASH_REWARD_GET = 347,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_HOLIDAY_REWARD_INFO", Value = 348)]
        ITEM_HOLIDAY_REWARD_INFO = 348,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_HOLIDAY_REWARD_GET", Value = 349)]
        ITEM_HOLIDAY_REWARD_GET = 349,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_EFFECT_INFO", Value = 350)]
        ITEM_EFFECT_INFO = 350,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_EFFECT_FUMO", Value = 351)]
        ITEM_EFFECT_FUMO = 351,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_EFFECT_TRANSFER", Value = 352)]
        ITEM_EFFECT_TRANSFER = 352,
        [global::ProtoBuf.ProtoEnum(Name = @"ITEM_EFFECT_CLEAR", Value = 353)]
        ITEM_EFFECT_CLEAR = 353,
        [global::ProtoBuf.ProtoEnum(Name = @"GUILD_CREATE", Value = 400)]
        GUILD_CREATE = 400,
        [global::ProtoBuf.ProtoEnum(Name = @"GUILD_APP", Value = 401)]
        GUILD_APP = 401,
        [global::ProtoBuf.ProtoEnum(Name = @"GUILD_ACP", Value = 402)]
        GUILD_ACP = 402,
        [global::ProtoBuf.ProtoEnum(Name = @"GUILD_KICK", Value = 403)]
        GUILD_KICK = 403,
        [global::ProtoBuf.ProtoEnum(Name = @"GUILD_QUIT", Value = 404)]
        GUILD_QUIT = 404,
        [global::ProtoBuf.ProtoEnum(Name = @"GUILD_LIST", Value = 405)]
        GUILD_LIST = 405,
        [global::ProtoBuf.ProtoEnum(Name = @"GUILD_INFO", Value = 406)]
        GUILD_INFO = 406,
        [global::ProtoBuf.ProtoEnum(Name = @"GUILD_MYINFO", Value = 407)]
        GUILD_MYINFO = 407,
        [global::ProtoBuf.ProtoEnum(Name = @"GUILD_CONTRIBUTE", Value = 408)]
        GUILD_CONTRIBUTE = 408,
        [global::ProtoBuf.ProtoEnum(Name = @"GUILD_MODIFY_NOTICE", Value = 410)]
        GUILD_MODIFY_NOTICE = 410,
        [global::ProtoBuf.ProtoEnum(Name = @"GUILD_SIGN", Value = 411)]
        GUILD_SIGN = 411,
        [global::ProtoBuf.ProtoEnum(Name = @"GUILD_MY_APPLIST", Value = 412)]
        GUILD_MY_APPLIST = 412,
        [global::ProtoBuf.ProtoEnum(Name = @"GUILD_CANCEL_MYAPP", Value = 413)]
        GUILD_CANCEL_MYAPP = 413,
        [global::ProtoBuf.ProtoEnum(Name = @"GUILD_APPOINTMENT", Value = 414)]
        GUILD_APPOINTMENT = 414,
        [global::ProtoBuf.ProtoEnum(Name = @"GUILD_SEARCH", Value = 415)]
        GUILD_SEARCH = 415,
        [global::ProtoBuf.ProtoEnum(Name = @"GUILD_INVITE", Value = 416)]
        GUILD_INVITE = 416,
        [global::ProtoBuf.ProtoEnum(Name = @"GUILD_ENLARGE", Value = 417)]
        GUILD_ENLARGE = 417,
        [global::ProtoBuf.ProtoEnum(Name = @"GUILD_NOTICE", Value = 418)]
        GUILD_NOTICE = 418,
        [global::ProtoBuf.ProtoEnum(Name = @"GUILD_MODIFY_NAME", Value = 419)]
        GUILD_MODIFY_NAME = 419,
        [global::ProtoBuf.ProtoEnum(Name = @"GUILD_MODIFY_ICON", Value = 420)]
        GUILD_MODIFY_ICON = 420,
        [global::ProtoBuf.ProtoEnum(Name = @"GUILD_MODIFY_NEEDACP", Value = 421)]
        GUILD_MODIFY_NEEDACP = 421,
        [global::ProtoBuf.ProtoEnum(Name = @"GUILD_EXCHANGE", Value = 422)]
        GUILD_EXCHANGE = 422,
        [global::ProtoBuf.ProtoEnum(Name = @"GUILD_ICON_OPEN", Value = 423)]
        GUILD_ICON_OPEN = 423,
        [global::ProtoBuf.ProtoEnum(Name = @"GUILD_ICON_PROCESS", Value = 424)]
        GUILD_ICON_PROCESS = 424,
        [global::ProtoBuf.ProtoEnum(Name = @"GUILD_BATTLE_SIGNINFO", Value = 425)]
        GUILD_BATTLE_SIGNINFO = 425,
        [global::ProtoBuf.ProtoEnum(Name = @"GUILD_BATTLE_SIGN", Value = 426)]
        GUILD_BATTLE_SIGN = 426,
        [global::ProtoBuf.ProtoEnum(Name = @"GUILD_BATTLE_SONGINFO", Value = 427)]
        GUILD_BATTLE_SONGINFO = 427,
        [global::ProtoBuf.ProtoEnum(Name = @"GUILD_BATTLE_RANK_INFO", Value = 428)]
        GUILD_BATTLE_RANK_INFO = 428,
        [global::ProtoBuf.ProtoEnum(Name = @"GUILD_BATTLE_MODIFY_MEMBER", Value = 429)]
        GUILD_BATTLE_MODIFY_MEMBER = 429,
        [global::ProtoBuf.ProtoEnum(Name = @"GUILD_BATTLE_BUYTIMES", Value = 430)]
        GUILD_BATTLE_BUYTIMES = 430,
        [global::ProtoBuf.ProtoEnum(Name = @"GUILD_BATTLE_UPLOADFILE", Value = 431)]
        GUILD_BATTLE_UPLOADFILE = 431,
        [global::ProtoBuf.ProtoEnum(Name = @"GUILD_BATTLE_REPLAY", Value = 432)]
        GUILD_BATTLE_REPLAY = 432,
        [global::ProtoBuf.ProtoEnum(Name = @"GUILD_BATTLE_RANK_PLAYER", Value = 433)]
        GUILD_BATTLE_RANK_PLAYER = 433,
        [global::ProtoBuf.ProtoEnum(Name = @"GUILD_ANCHOR_ROOM_INFO", Value = 434)]
        GUILD_ANCHOR_ROOM_INFO = 434,
        [global::ProtoBuf.ProtoEnum(Name = @"GUILD_ANCHOR_CREATE", Value = 435)]
        GUILD_ANCHOR_CREATE = 435,
        [global::ProtoBuf.ProtoEnum(Name = @"GUILD_ANCHOR_LEVELUP", Value = 436)]
        GUILD_ANCHOR_LEVELUP = 436,
        [global::ProtoBuf.ProtoEnum(Name = @"GUILD_ANCHOR_REOPEN", Value = 437)]
        GUILD_ANCHOR_REOPEN = 437,
        [global::ProtoBuf.ProtoEnum(Name = @"QUEST_INFO", Value = 500)]
        QUEST_INFO = 500,
        [global::ProtoBuf.ProtoEnum(Name = @"QUEST_GET", Value = 501)]
        QUEST_GET = 501,
        [global::ProtoBuf.ProtoEnum(Name = @"QUEST_RANK_INFO", Value = 502)]
        QUEST_RANK_INFO = 502,
        [global::ProtoBuf.ProtoEnum(Name = @"QUEST_RANK_GET", Value = 503)]
        QUEST_RANK_GET = 503,
        [global::ProtoBuf.ProtoEnum(Name = @"QUEST_ACH_INFO", Value = 504)]
        QUEST_ACH_INFO = 504,
        [global::ProtoBuf.ProtoEnum(Name = @"QUEST_ACH_GET", Value = 505)]
        QUEST_ACH_GET = 505,
        [global::ProtoBuf.ProtoEnum(Name = @"QUEST_BADGE_INFO", Value = 507)]
        QUEST_BADGE_INFO = 507,
        [global::ProtoBuf.ProtoEnum(Name = @"QUEST_BADGE_EQUIP", Value = 508)]
        QUEST_BADGE_EQUIP = 508,
        [global::ProtoBuf.ProtoEnum(Name = @"QUEST_ACTIVITY_POINT_GET", Value = 509)]
        QUEST_ACTIVITY_POINT_GET = 509,
        [global::ProtoBuf.ProtoEnum(Name = @"QUEST_SEVENDAY_INFO", Value = 510)]
        QUEST_SEVENDAY_INFO = 510,
        [global::ProtoBuf.ProtoEnum(Name = @"QUEST_SEVENDAY_GET", Value = 511)]
        QUEST_SEVENDAY_GET = 511,
        [global::ProtoBuf.ProtoEnum(Name = @"QUEST_INTRO_PUSH", Value = 512)]
        QUEST_INTRO_PUSH = 512,
        [global::ProtoBuf.ProtoEnum(Name = @"QUEST_INTRO_REPLAY", Value = 513)]
        QUEST_INTRO_REPLAY = 513,
        [global::ProtoBuf.ProtoEnum(Name = @"QUEST_PIC_INFO", Value = 514)]
        QUEST_PIC_INFO = 514,
        [global::ProtoBuf.ProtoEnum(Name = @"QUEST_PIC_GET", Value = 515)]
        QUEST_PIC_GET = 515,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_FRIEND_LIST", Value = 600)]
        SOCIAL_FRIEND_LIST = 600,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_FRIEND_WAIT_LIST", Value = 601)]
        SOCIAL_FRIEND_WAIT_LIST = 601,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_FRIEND_ADD", Value = 602)]
        SOCIAL_FRIEND_ADD = 602,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_FRIEND_ACP", Value = 603)]
        SOCIAL_FRIEND_ACP = 603,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_FRIEND_DEL", Value = 604)]
        SOCIAL_FRIEND_DEL = 604,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_FAN_SOMEONE", Value = 605)]
        SOCIAL_FAN_SOMEONE = 605,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_DEFAN_SOMEONE", Value = 606)]
        SOCIAL_DEFAN_SOMEONE = 606,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_FAN_INFO", Value = 607)]
        SOCIAL_FAN_INFO = 607,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_NEARBY_LIST", Value = 608)]
        SOCIAL_NEARBY_LIST = 608,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_BLACK_LIST", Value = 609)]
        SOCIAL_BLACK_LIST = 609,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_BLACKLIST_ADD", Value = 610)]
        SOCIAL_BLACKLIST_ADD = 610,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_BLACKLIST_DEL", Value = 611)]
        SOCIAL_BLACKLIST_DEL = 611,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_SEARCH_USER", Value = 612)]
        SOCIAL_SEARCH_USER = 612,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_USERSTATUS_GET", Value = 613)]
        SOCIAL_USERSTATUS_GET = 613,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_FRIEND_ADD_NOTICE", Value = 614)]
        SOCIAL_FRIEND_ADD_NOTICE = 614,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_COUPLE_INFO", Value = 620)]
        SOCIAL_COUPLE_INFO = 620,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_COUPLE_CONFESSION", Value = 621)]
        SOCIAL_COUPLE_CONFESSION = 621,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_COUPLE_REPLY", Value = 622)]
        SOCIAL_COUPLE_REPLY = 622,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_COUPLE_SEPRATE", Value = 623)]
        SOCIAL_COUPLE_SEPRATE = 623,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_COUPLE_SEPRATE_REPLY", Value = 624)]
        SOCIAL_COUPLE_SEPRATE_REPLY = 624,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_COUPLE_BREAK", Value = 625)]
        SOCIAL_COUPLE_BREAK = 625,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_COUPLE_MARRIAGE", Value = 626)]
        SOCIAL_COUPLE_MARRIAGE = 626,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_COUPLE_MARRIAGE_REPLY", Value = 627)]
        SOCIAL_COUPLE_MARRIAGE_REPLY = 627,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_COUPLE_MODIFY", Value = 628)]
        SOCIAL_COUPLE_MODIFY = 628,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_COUPLE_BUY_RING", Value = 629)]
        SOCIAL_COUPLE_BUY_RING = 629,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_COUPLE_CONFESS_LIST", Value = 630)]
        SOCIAL_COUPLE_CONFESS_LIST = 630,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_COUPLE_START_WEDDING", Value = 631)]
        SOCIAL_COUPLE_START_WEDDING = 631,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_COUPLE_HONGBAO", Value = 632)]
        SOCIAL_COUPLE_HONGBAO = 632,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_COUPLE_CREATE_ROOM", Value = 633)]
        SOCIAL_COUPLE_CREATE_ROOM = 633,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_COUPLE_BLESS_LIST", Value = 634)]
        SOCIAL_COUPLE_BLESS_LIST = 634,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_COUPLE_BLESS", Value = 635)]
        SOCIAL_COUPLE_BLESS = 635,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_COUPLE_BLESS_INFO", Value = 636)]
        SOCIAL_COUPLE_BLESS_INFO = 636,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_COUPLE_BLESS_DEL", Value = 637)]
        SOCIAL_COUPLE_BLESS_DEL = 637,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_COUPLE_HONGBAO_SEND", Value = 638)]
        SOCIAL_COUPLE_HONGBAO_SEND = 638,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_COUPLE_HONGBAO_GET", Value = 639)]
        SOCIAL_COUPLE_HONGBAO_GET = 639,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_COUPLE_HONGBAO_INFO", Value = 640)]
        SOCIAL_COUPLE_HONGBAO_INFO = 640,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_COUPLE_ONLINE", Value = 641)]
        SOCIAL_COUPLE_ONLINE = 641,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_FRIEND_QUEST_INFO", Value = 642)]
        SOCIAL_FRIEND_QUEST_INFO = 642,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_FRIEND_QUEST_GET", Value = 643)]
        SOCIAL_FRIEND_QUEST_GET = 643,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_COUPLE_BABY_INFO", Value = 644)]
        SOCIAL_COUPLE_BABY_INFO = 644,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_COUPLE_BABY_ADOPT", Value = 645)]
        SOCIAL_COUPLE_BABY_ADOPT = 645,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_COUPLE_BABY_FEED", Value = 646)]
        SOCIAL_COUPLE_BABY_FEED = 646,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_COUPLE_BABY_PLAY", Value = 647)]
        SOCIAL_COUPLE_BABY_PLAY = 647,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_COUPLE_BABY_OUT", Value = 648)]
        SOCIAL_COUPLE_BABY_OUT = 648,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_COUPLE_BABY_TASKINFO", Value = 649)]
        SOCIAL_COUPLE_BABY_TASKINFO = 649,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_COUPLE_BABY_TASK_REFRESH", Value = 651)]
        SOCIAL_COUPLE_BABY_TASK_REFRESH = 651,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_COUPLE_BABY_TASK_COMPLETE", Value = 652)]
        SOCIAL_COUPLE_BABY_TASK_COMPLETE = 652,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_COUPLE_BABY_TASK_GET", Value = 653)]
        SOCIAL_COUPLE_BABY_TASK_GET = 653,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_COUPLE_BABY_EVOLUP", Value = 654)]
        SOCIAL_COUPLE_BABY_EVOLUP = 654,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_COUPLE_BABY_INROOM", Value = 655)]
        SOCIAL_COUPLE_BABY_INROOM = 655,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_COUPLE_ROOM_WALK", Value = 656)]
        SOCIAL_COUPLE_ROOM_WALK = 656,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_COUPLE_BABY_RENAME", Value = 657)]
        SOCIAL_COUPLE_BABY_RENAME = 657,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_COUPLE_BABY_CALLBACK", Value = 658)]
        SOCIAL_COUPLE_BABY_CALLBACK = 658,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_COUPLE_BABY_TASK_TAKE", Value = 659)]
        SOCIAL_COUPLE_BABY_TASK_TAKE = 659,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_COUPLE_ROOM_INFO", Value = 660)]
        SOCIAL_COUPLE_ROOM_INFO = 660,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_COUPLE_BABY_UPDATE", Value = 661)]
        SOCIAL_COUPLE_BABY_UPDATE = 661,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_COUPLE_BABY_TASK_UPDATE", Value = 662)]
        SOCIAL_COUPLE_BABY_TASK_UPDATE = 662,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_COUPLE_BABY_TALK", Value = 663)]
        SOCIAL_COUPLE_BABY_TALK = 663,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_COUPLE_BABY_AVATAR", Value = 664)]
        SOCIAL_COUPLE_BABY_AVATAR = 664,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_COUPLE_BABY_AVATAR_BUY", Value = 665)]
        SOCIAL_COUPLE_BABY_AVATAR_BUY = 665,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_COUPLE_BABY_HOUSE_POS", Value = 666)]
        SOCIAL_COUPLE_BABY_HOUSE_POS = 666,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_INVITE_MASK", Value = 670)]
        SOCIAL_INVITE_MASK = 670,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_INVITE_CHECK", Value = 671)]
        SOCIAL_INVITE_CHECK = 671,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_INVITE_LIST", Value = 672)]
        SOCIAL_INVITE_LIST = 672,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_INVITE_TASK_INFO", Value = 673)]
        SOCIAL_INVITE_TASK_INFO = 673,
        [global::ProtoBuf.ProtoEnum(Name = @"SOCIAL_INVITE_TASK_GET", Value = 674)]
        SOCIAL_INVITE_TASK_GET = 674,
        [global::ProtoBuf.ProtoEnum(Name = @"CHAT_POSITION", Value = 700)]
        CHAT_POSITION = 700,
        [global::ProtoBuf.ProtoEnum(Name = @"CHAT_PRIVATE", Value = 701)]
        CHAT_PRIVATE = 701,
        [global::ProtoBuf.ProtoEnum(Name = @"CHAT_ROOM", Value = 702)]
        CHAT_ROOM = 702,
        [global::ProtoBuf.ProtoEnum(Name = @"CHAT_GUILD", Value = 703)]
        CHAT_GUILD = 703,
        [global::ProtoBuf.ProtoEnum(Name = @"CHAT_XIAOLABA", Value = 704)]
        CHAT_XIAOLABA = 704,
        [global::ProtoBuf.ProtoEnum(Name = @"CHAT_DALABA", Value = 705)]
        CHAT_DALABA = 705,
        [global::ProtoBuf.ProtoEnum(Name = @"CHAT_HENGFU", Value = 706)]
        CHAT_HENGFU = 706,
        [global::ProtoBuf.ProtoEnum(Name = @"CHAT_BUYPEN", Value = 707)]
        CHAT_BUYPEN = 707,
        [global::ProtoBuf.ProtoEnum(Name = @"CHAT_SETPEN", Value = 708)]
        CHAT_SETPEN = 708,
        [global::ProtoBuf.ProtoEnum(Name = @"CHAT_GUILDMEMBER", Value = 709)]
        CHAT_GUILDMEMBER = 709,
        [global::ProtoBuf.ProtoEnum(Name = @"CHAT_LEAVE_DALABA", Value = 710)]
        CHAT_LEAVE_DALABA = 710,
        [global::ProtoBuf.ProtoEnum(Name = @"CHAT_SETPAOPAO", Value = 711)]
        CHAT_SETPAOPAO = 711,
        [global::ProtoBuf.ProtoEnum(Name = @"CHAT_LOBBY", Value = 712)]
        CHAT_LOBBY = 712,
        [global::ProtoBuf.ProtoEnum(Name = @"CHAT_LEAVEWORD", Value = 713)]
        CHAT_LEAVEWORD = 713,
        [global::ProtoBuf.ProtoEnum(Name = @"CHAT_LEAVEWORD_DEL", Value = 714)]
        CHAT_LEAVEWORD_DEL = 714,
        [global::ProtoBuf.ProtoEnum(Name = @"CHAT_DALABA_HENGFU", Value = 715)]
        CHAT_DALABA_HENGFU = 715,
        [global::ProtoBuf.ProtoEnum(Name = @"MEDIA_PHPSVRINFO_GET", Value = 800)]
        MEDIA_PHPSVRINFO_GET = 800,
        [global::ProtoBuf.ProtoEnum(Name = @"MEDIA_MEDIAINFO_GET", Value = 801)]
        MEDIA_MEDIAINFO_GET = 801,
        [global::ProtoBuf.ProtoEnum(Name = @"MEDIA_MEDIA_EVALUATE", Value = 802)]
        MEDIA_MEDIA_EVALUATE = 802,
        [global::ProtoBuf.ProtoEnum(Name = @"MEDIA_MEDIA_SEARCH", Value = 803)]
        MEDIA_MEDIA_SEARCH = 803,
        [global::ProtoBuf.ProtoEnum(Name = @"MEDIA_MEDIACOMMENT_GET", Value = 804)]
        MEDIA_MEDIACOMMENT_GET = 804,
        [global::ProtoBuf.ProtoEnum(Name = @"MEDIA_MEDIACOMMENT_DEL", Value = 805)]
        MEDIA_MEDIACOMMENT_DEL = 805,
        [global::ProtoBuf.ProtoEnum(Name = @"MEDIA_MEDIACOMMENT_CLOSE", Value = 806)]
        MEDIA_MEDIACOMMENT_CLOSE = 806,
        [global::ProtoBuf.ProtoEnum(Name = @"MEDIA_MEDIALIST_GET", Value = 807)]
        MEDIA_MEDIALIST_GET = 807,
        [global::ProtoBuf.ProtoEnum(Name = @"MEDIA_MEDIA_TAKEOUT", Value = 808)]
        MEDIA_MEDIA_TAKEOUT = 808,
        [global::ProtoBuf.ProtoEnum(Name = @"MEDIA_MEDIAINFO_GETBYID", Value = 809)]
        MEDIA_MEDIAINFO_GETBYID = 809,
        [global::ProtoBuf.ProtoEnum(Name = @"SDK_RECHARG_CHECKBALANCE", Value = 900)]
        SDK_RECHARG_CHECKBALANCE = 900,
        [global::ProtoBuf.ProtoEnum(Name = @"BROAD_CAST_STR", Value = 2000)]
        BROAD_CAST_STR = 2000,
        [global::ProtoBuf.ProtoEnum(Name = @"GW_LOGIN_REGISTER", Value = 10000)]
        GW_LOGIN_REGISTER = 10000,
        [global::ProtoBuf.ProtoEnum(Name = @"GW_LOGIN_ADMINIP", Value = 10001)]
        GW_LOGIN_ADMINIP = 10001,
        [global::ProtoBuf.ProtoEnum(Name = @"GW_LOGIN_LOGIN", Value = 10002)]
        GW_LOGIN_LOGIN = 10002,
        [global::ProtoBuf.ProtoEnum(Name = @"GW_LOGIN_LOGOUT", Value = 10003)]
        GW_LOGIN_LOGOUT = 10003,
        [global::ProtoBuf.ProtoEnum(Name = @"GW_LOGIN_SET_LASTGS", Value = 10005)]
        GW_LOGIN_SET_LASTGS = 10005,
        [global::ProtoBuf.ProtoEnum(Name = @"GW_LOGIN_REGIST_USER", Value = 10006)]
        GW_LOGIN_REGIST_USER = 10006,
        [global::ProtoBuf.ProtoEnum(Name = @"GW_ACCOUNT_REGISTER", Value = 10100)]
        GW_ACCOUNT_REGISTER = 10100,
        [global::ProtoBuf.ProtoEnum(Name = @"GW_ACCOUNT_LOGIN", Value = 10101)]
        GW_ACCOUNT_LOGIN = 10101,
        [global::ProtoBuf.ProtoEnum(Name = @"GW_ACCOUNT_LOGOUT", Value = 10102)]
        GW_ACCOUNT_LOGOUT = 10102,
        [global::ProtoBuf.ProtoEnum(Name = @"GW_ACCOUNT_GS_ADD", Value = 10103)]
        GW_ACCOUNT_GS_ADD = 10103,
        [global::ProtoBuf.ProtoEnum(Name = @"GW_ACCOUNT_GS_DEL", Value = 10104)]
        GW_ACCOUNT_GS_DEL = 10104,
        [global::ProtoBuf.ProtoEnum(Name = @"GW_ACCOUNT_ENTER_GS", Value = 10105)]
        GW_ACCOUNT_ENTER_GS = 10105,
        [global::ProtoBuf.ProtoEnum(Name = @"GW_ACCOUNT_LEAVE_GS", Value = 10106)]
        GW_ACCOUNT_LEAVE_GS = 10106,
        [global::ProtoBuf.ProtoEnum(Name = @"GW_ACCOUNT_KICK_USER", Value = 10107)]
        GW_ACCOUNT_KICK_USER = 10107,
        [global::ProtoBuf.ProtoEnum(Name = @"GW_ACCOUNT_ITEM_BROADCAST", Value = 10108)]
        GW_ACCOUNT_ITEM_BROADCAST = 10108,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_REGISTER", Value = 10200)]
        GS_DBA_REGISTER = 10200,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_SAVE_DAY_USER", Value = 10201)]
        GS_DBA_SAVE_DAY_USER = 10201,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_REQ_SERVERINFO", Value = 10202)]
        GS_DBA_REQ_SERVERINFO = 10202,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_REQ_USERINFO", Value = 10203)]
        GS_DBA_REQ_USERINFO = 10203,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_CREATE_CHAR", Value = 10204)]
        GS_DBA_CREATE_CHAR = 10204,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_USER_LOGOUT", Value = 10205)]
        GS_DBA_USER_LOGOUT = 10205,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_BROADCAST", Value = 10206)]
        GS_DBA_BROADCAST = 10206,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_UPDATE_CONFIG", Value = 10207)]
        GS_DBA_UPDATE_CONFIG = 10207,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_SHOP_BUY", Value = 10208)]
        GS_DBA_SHOP_BUY = 10208,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_SHOP_SEND", Value = 10209)]
        GS_DBA_SHOP_SEND = 10209,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_SHOP_TAKE", Value = 10210)]
        GS_DBA_SHOP_TAKE = 10210,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_UPDATE_MONEY", Value = 10211)]
        GS_DBA_UPDATE_MONEY = 10211,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_SELL_ITEM", Value = 10212)]
        GS_DBA_SELL_ITEM = 10212,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_NOTE_LIST", Value = 10213)]
        GS_DBA_NOTE_LIST = 10213,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_NOTE_READ", Value = 10214)]
        GS_DBA_NOTE_READ = 10214,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_NOTE_FETCH", Value = 10215)]
        GS_DBA_NOTE_FETCH = 10215,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_NOTE_DEL", Value = 10216)]
        GS_DBA_NOTE_DEL = 10216,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_RANK_INFO", Value = 10217)]
        GS_DBA_RANK_INFO = 10217,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_GUILD_CREATE", Value = 10218)]
        GS_DBA_GUILD_CREATE = 10218,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_GUILD_APP", Value = 10219)]
        GS_DBA_GUILD_APP = 10219,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_GUILD_ACP", Value = 10220)]
        GS_DBA_GUILD_ACP = 10220,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_GUILD_KICK", Value = 10221)]
        GS_DBA_GUILD_KICK = 10221,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_GUILD_QUIT", Value = 10222)]
        GS_DBA_GUILD_QUIT = 10222,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_GUILD_LIST", Value = 10223)]
        GS_DBA_GUILD_LIST = 10223,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_GUILD_INFO", Value = 10224)]
        GS_DBA_GUILD_INFO = 10224,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_GUILD_MYINFO", Value = 10225)]
        GS_DBA_GUILD_MYINFO = 10225,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_GUILD_CONTRIBUTE", Value = 10226)]
        GS_DBA_GUILD_CONTRIBUTE = 10226,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_GUILD_MODIFY_NOTICE", Value = 10228)]
        GS_DBA_GUILD_MODIFY_NOTICE = 10228,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_GUILD_SIGN", Value = 10229)]
        GS_DBA_GUILD_SIGN = 10229,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_GUILD_MY_APPLIST", Value = 10230)]
        GS_DBA_GUILD_MY_APPLIST = 10230,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_GUILD_CANCEL_MYAPP", Value = 10231)]
        GS_DBA_GUILD_CANCEL_MYAPP = 10231,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_GUILD_APPOINTMENT", Value = 10232)]
        GS_DBA_GUILD_APPOINTMENT = 10232,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_GUILD_SEARCH", Value = 10233)]
        GS_DBA_GUILD_SEARCH = 10233,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_GUILD_INVITE", Value = 10234)]
        GS_DBA_GUILD_INVITE = 10234,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_GUILD_ENLARGE", Value = 10235)]
        GS_DBA_GUILD_ENLARGE = 10235,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_GUILD_SIGN_COMMIT", Value = 10236)]
        GS_DBA_GUILD_SIGN_COMMIT = 10236,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_ITEM_BUYBAG", Value = 10237)]
        GS_DBA_ITEM_BUYBAG = 10237,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_UPDATE_BAG", Value = 10238)]
        GS_DBA_UPDATE_BAG = 10238,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_SHOP_REFUSE", Value = 10239)]
        GS_DBA_SHOP_REFUSE = 10239,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_CONSUME_MONEYITEM", Value = 10240)]
        GS_DBA_CONSUME_MONEYITEM = 10240,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_ITEM_CHANGENICK", Value = 10241)]
        GS_DBA_ITEM_CHANGENICK = 10241,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_ITEM_USE", Value = 10242)]
        GS_DBA_ITEM_USE = 10242,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_UPDATE_EXP", Value = 10243)]
        GS_DBA_UPDATE_EXP = 10243,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_UPDATE_TILI", Value = 10244)]
        GS_DBA_UPDATE_TILI = 10244,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_UPDATE_CLOSE", Value = 10245)]
        GS_DBA_UPDATE_CLOSE = 10245,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_BATCH_INSERT", Value = 10246)]
        GS_DBA_BATCH_INSERT = 10246,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_RECHARGE_INFO", Value = 10247)]
        GS_DBA_RECHARGE_INFO = 10247,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_NOTE_FETCH_CHECK", Value = 10248)]
        GS_DBA_NOTE_FETCH_CHECK = 10248,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_ITEM_SEND_PRESENT", Value = 10249)]
        GS_DBA_ITEM_SEND_PRESENT = 10249,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_FRIEND_ADD", Value = 10250)]
        GS_DBA_FRIEND_ADD = 10250,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_FRIEND_ACP", Value = 10251)]
        GS_DBA_FRIEND_ACP = 10251,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_FRIEND_DEL", Value = 10252)]
        GS_DBA_FRIEND_DEL = 10252,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_FRIEND_LIST", Value = 10253)]
        GS_DBA_FRIEND_LIST = 10253,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_FRIEND_WAIT_LIST", Value = 10254)]
        GS_DBA_FRIEND_WAIT_LIST = 10254,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_FAN_SOMEONE", Value = 10255)]
        GS_DBA_FAN_SOMEONE = 10255,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_DEFAN_SOMEONE", Value = 10256)]
        GS_DBA_DEFAN_SOMEONE = 10256,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_FAN_INFO", Value = 10257)]
        GS_DBA_FAN_INFO = 10257,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_COUPLE_INFO", Value = 10258)]
        GS_DBA_COUPLE_INFO = 10258,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_COUPLE_REPLY", Value = 10259)]
        GS_DBA_COUPLE_REPLY = 10259,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_COUPLE_SEPRATE_REPLY", Value = 10260)]
        GS_DBA_COUPLE_SEPRATE_REPLY = 10260,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_COUPLE_BREAK", Value = 10261)]
        GS_DBA_COUPLE_BREAK = 10261,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_COUPLE_MARRIAGE_REPLY", Value = 10262)]
        GS_DBA_COUPLE_MARRIAGE_REPLY = 10262,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_COUPLE_MODIFY", Value = 10263)]
        GS_DBA_COUPLE_MODIFY = 10263,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_COUPLE_BUY_RING", Value = 10264)]
        GS_DBA_COUPLE_BUY_RING = 10264,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_UPDATE_GUILD", Value = 10265)]
        GS_DBA_UPDATE_GUILD = 10265,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_UPDATE_COUPLE", Value = 10266)]
        GS_DBA_UPDATE_COUPLE = 10266,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_USERINFO_DETAIL", Value = 10267)]
        GS_DBA_USERINFO_DETAIL = 10267,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_ITEM_EQUIP", Value = 10268)]
        GS_DBA_ITEM_EQUIP = 10268,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_QUEST_INFO", Value = 10269)]
        GS_DBA_QUEST_INFO = 10269,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_QUEST_GET", Value = 10270)]
        GS_DBA_QUEST_GET = 10270,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_QUEST_UPDATE", Value = 10271)]
        GS_DBA_QUEST_UPDATE = 10271,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_BUYPEN", Value = 10272)]
        GS_DBA_BUYPEN = 10272,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_SETPEN", Value = 10273)]
        GS_DBA_SETPEN = 10273,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_UPDATE_PEN", Value = 10274)]
        GS_DBA_UPDATE_PEN = 10274,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_SIGN_INFO", Value = 10275)]
        GS_DBA_SIGN_INFO = 10275,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_SIGN_GET", Value = 10276)]
        GS_DBA_SIGN_GET = 10276,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_SIGN_CHECK", Value = 10277)]
        GS_DBA_SIGN_CHECK = 10277,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_GAMEEND_LOG", Value = 10278)]
        GS_DBA_GAMEEND_LOG = 10278,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_USER_RECHARGE_INFO", Value = 10279)]
        GS_DBA_USER_RECHARGE_INFO = 10279,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_VIP_REWARD_GET", Value = 10280)]
        GS_DBA_VIP_REWARD_GET = 10280,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_RANK_GET", Value = 10281)]
        GS_DBA_RANK_GET = 10281,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_WISH_INFO", Value = 10282)]
        GS_DBA_WISH_INFO = 10282,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_WISH", Value = 10283)]
        GS_DBA_WISH = 10283,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_REDPOINT", Value = 10284)]
        GS_DBA_REDPOINT = 10284,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_BLACK_LIST", Value = 10285)]
        GS_DBA_BLACK_LIST = 10285,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_BLACKLIST_ADD", Value = 10286)]
        GS_DBA_BLACKLIST_ADD = 10286,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_BLACKLIST_DEL", Value = 10287)]
        GS_DBA_BLACKLIST_DEL = 10287,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_SEARCH_USER", Value = 10288)]
        GS_DBA_SEARCH_USER = 10288,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_USERPOS_SET", Value = 10289)]
        GS_DBA_USERPOS_SET = 10289,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_NEARBY_LIST", Value = 10290)]
        GS_DBA_NEARBY_LIST = 10290,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_ACCEPT_BILL", Value = 10291)]
        GS_DBA_ACCEPT_BILL = 10291,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_ITEM_EXCHANGE", Value = 10292)]
        GS_DBA_ITEM_EXCHANGE = 10292,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_MARRIAGE_REQ", Value = 10293)]
        GS_DBA_MARRIAGE_REQ = 10293,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_MARRIAGE_REFUSE", Value = 10294)]
        GS_DBA_MARRIAGE_REFUSE = 10294,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_CONFESSION_APP", Value = 10295)]
        GS_DBA_CONFESSION_APP = 10295,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_CONFESSION_LIST", Value = 10296)]
        GS_DBA_CONFESSION_LIST = 10296,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_WEDDING", Value = 10297)]
        GS_DBA_WEDDING = 10297,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_ACTIVITY_INFO", Value = 10298)]
        GS_DBA_ACTIVITY_INFO = 10298,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_ACTIVITY_GET", Value = 10299)]
        GS_DBA_ACTIVITY_GET = 10299,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_ACTIVITY_UPDATE", Value = 10300)]
        GS_DBA_ACTIVITY_UPDATE = 10300,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_MODIFY_USER", Value = 10301)]
        GS_DBA_MODIFY_USER = 10301,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_DAILY_INFO", Value = 10302)]
        GS_DBA_DAILY_INFO = 10302,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_BUY_MONEY", Value = 10303)]
        GS_DBA_BUY_MONEY = 10303,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_BUY_HEART", Value = 10304)]
        GS_DBA_BUY_HEART = 10304,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_SYSTEM_NOTICE", Value = 10305)]
        GS_DBA_SYSTEM_NOTICE = 10305,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_SYSTEM_HENGFU", Value = 10306)]
        GS_DBA_SYSTEM_HENGFU = 10306,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_CHAT_GUILDMEMBER", Value = 10307)]
        GS_DBA_CHAT_GUILDMEMBER = 10307,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_SEND_PRESENT_LOG", Value = 10308)]
        GS_DBA_SEND_PRESENT_LOG = 10308,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_LOTTERY", Value = 10309)]
        GS_DBA_LOTTERY = 10309,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_MEDIAINFO_GET", Value = 10310)]
        GS_DBA_MEDIAINFO_GET = 10310,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_MEDIA_EVALUATE", Value = 10311)]
        GS_DBA_MEDIA_EVALUATE = 10311,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_LOTTERY_SHOP", Value = 10312)]
        GS_DBA_LOTTERY_SHOP = 10312,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_LOTTERY_INFO", Value = 10313)]
        GS_DBA_LOTTERY_INFO = 10313,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_MEDIA_SEARCH", Value = 10314)]
        GS_DBA_MEDIA_SEARCH = 10314,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_UPDATE_HEADER", Value = 10315)]
        GS_DBA_UPDATE_HEADER = 10315,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_INTROINFO", Value = 10316)]
        GS_DBA_INTROINFO = 10316,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_INTROUPDATE", Value = 10317)]
        GS_DBA_INTROUPDATE = 10317,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_EXCHANGESHOP_INFO", Value = 10318)]
        GS_DBA_EXCHANGESHOP_INFO = 10318,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_MYSTERY_SHOP_INFO", Value = 10319)]
        GS_DBA_MYSTERY_SHOP_INFO = 10319,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_MYSTERY_SHOP_REFRESH", Value = 10320)]
        GS_DBA_MYSTERY_SHOP_REFRESH = 10320,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_MYSTERY_SHOP_BUY", Value = 10321)]
        GS_DBA_MYSTERY_SHOP_BUY = 10321,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_ROOM_ACTION", Value = 10322)]
        GS_DBA_ROOM_ACTION = 10322,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_GROWTASK_UPDATE", Value = 10323)]
        GS_DBA_GROWTASK_UPDATE = 10323,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_GROWTASK_INFO", Value = 10324)]
        GS_DBA_GROWTASK_INFO = 10324,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_GROWTASK_GET", Value = 10325)]
        GS_DBA_GROWTASK_GET = 10325,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_UPDATE_STAR", Value = 10326)]
        GS_DBA_UPDATE_STAR = 10326,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_STARINFO", Value = 10327)]
        GS_DBA_STARINFO = 10327,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_FRAG_EXCHANGE", Value = 10328)]
        GS_DBA_FRAG_EXCHANGE = 10328,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_BADGE_INFO", Value = 10329)]
        GS_DBA_BADGE_INFO = 10329,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_BADGE_EQUIP", Value = 10330)]
        GS_DBA_BADGE_EQUIP = 10330,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_ACTIVITY_POINT_GET", Value = 10331)]
        GS_DBA_ACTIVITY_POINT_GET = 10331,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_MEDIARECORD_GET", Value = 10332)]
        GS_DBA_MEDIARECORD_GET = 10332,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_MEDIARECORD_DEL", Value = 10333)]
        GS_DBA_MEDIARECORD_DEL = 10333,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_MEDIARECORD_CLOSE", Value = 10334)]
        GS_DBA_MEDIARECORD_CLOSE = 10334,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_MEDIALIST_GET", Value = 10335)]
        GS_DBA_MEDIALIST_GET = 10335,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_MEDIA_TAKEOUT", Value = 10336)]
        GS_DBA_MEDIA_TAKEOUT = 10336,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_GROWTASK_UPDATE2", Value = 10337)]
        GS_DBA_GROWTASK_UPDATE2 = 10337,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_ACH_INFO", Value = 10338)]
        GS_DBA_ACH_INFO = 10338,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_ACH_GET", Value = 10339)]
        GS_DBA_ACH_GET = 10339,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_STAR_GET", Value = 10340)]
        GS_DBA_STAR_GET = 10340,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_CREATE_WEDDING_ROOM", Value = 10341)]
        GS_DBA_CREATE_WEDDING_ROOM = 10341,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_ROOMINFO", Value = 10342)]
        GS_DBA_ROOMINFO = 10342,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_MEDIAINFOGET_BYID", Value = 10343)]
        GS_DBA_MEDIAINFOGET_BYID = 10343,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_SEVENDAY_INFO", Value = 10344)]
        GS_DBA_SEVENDAY_INFO = 10344,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_SEVENDAY_GET", Value = 10345)]
        GS_DBA_SEVENDAY_GET = 10345,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_SEVENDAY_UPDATE", Value = 10346)]
        GS_DBA_SEVENDAY_UPDATE = 10346,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_COUPLE_BLESS_LIST", Value = 10347)]
        GS_DBA_COUPLE_BLESS_LIST = 10347,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_COUPLE_BLESS", Value = 10348)]
        GS_DBA_COUPLE_BLESS = 10348,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_GUILD_MODIFY_NAME", Value = 10349)]
        GS_DBA_GUILD_MODIFY_NAME = 10349,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_GUILD_MODIFY_NEEDACP", Value = 10350)]
        GS_DBA_GUILD_MODIFY_NEEDACP = 10350,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_GUILD_MODIFY_ICON", Value = 10351)]
        GS_DBA_GUILD_MODIFY_ICON = 10351,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_COUPLE_BLESS_INFO", Value = 10352)]
        GS_DBA_COUPLE_BLESS_INFO = 10352,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_COUPLE_BLESS_DEL", Value = 10353)]
        GS_DBA_COUPLE_BLESS_DEL = 10353,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_GUILD_OPEN_ICON", Value = 10354)]
        GS_DBA_GUILD_OPEN_ICON = 10354,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_GUILD_ICON_PROCESS", Value = 10355)]
        GS_DBA_GUILD_ICON_PROCESS = 10355,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_GUILD_EXCHANGE", Value = 10356)]
        GS_DBA_GUILD_EXCHANGE = 10356,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_WISH_DEL", Value = 10357)]
        GS_DBA_WISH_DEL = 10357,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_BLESS_COST", Value = 10358)]
        GS_DBA_BLESS_COST = 10358,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_PHOTOS_MEDIAS_UPDATE", Value = 10359)]
        GS_DBA_PHOTOS_MEDIAS_UPDATE = 10359,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_PET_INFO", Value = 10360)]
        GS_DBA_PET_INFO = 10360,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_PET_FEED", Value = 10361)]
        GS_DBA_PET_FEED = 10361,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_PET_EQUIP", Value = 10362)]
        GS_DBA_PET_EQUIP = 10362,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_PET_EVOL", Value = 10363)]
        GS_DBA_PET_EVOL = 10363,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_PET_CHANGEEVOL", Value = 10364)]
        GS_DBA_PET_CHANGEEVOL = 10364,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_PET_UPDATEEXP", Value = 10365)]
        GS_DBA_PET_UPDATEEXP = 10365,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_LEAVEWORD_INSERT", Value = 10366)]
        GS_DBA_LEAVEWORD_INSERT = 10366,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_LEAVEWORD_GET", Value = 10367)]
        GS_DBA_LEAVEWORD_GET = 10367,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_LEAVEWORD_DEL", Value = 10368)]
        GS_DBA_LEAVEWORD_DEL = 10368,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_PET_RENAME", Value = 10369)]
        GS_DBA_PET_RENAME = 10369,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_RETURN_HONGBAO", Value = 10375)]
        GS_DBA_RETURN_HONGBAO = 10375,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_EXCHANGESHOP_RESET", Value = 10376)]
        GS_DBA_EXCHANGESHOP_RESET = 10376,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_BUY_GROW", Value = 10377)]
        GS_DBA_BUY_GROW = 10377,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_MESSAGE_BOX", Value = 10378)]
        GS_DBA_MESSAGE_BOX = 10378,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_MESSAGE_BOX_READ", Value = 10379)]
        GS_DBA_MESSAGE_BOX_READ = 10379,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_ANCHOR_ROOM", Value = 10380)]
        GS_DBA_ANCHOR_ROOM = 10380,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_ANCHOR_RETURNMONEY", Value = 10381)]
        GS_DBA_ANCHOR_RETURNMONEY = 10381,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_ANCHOR_SET_PRICE", Value = 10382)]
        GS_DBA_ANCHOR_SET_PRICE = 10382,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_ANCHOR_LOG", Value = 10383)]
        GS_DBA_ANCHOR_LOG = 10383,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_ANCHOR_MUSIC_LIST", Value = 10384)]
        GS_DBA_ANCHOR_MUSIC_LIST = 10384,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_ANCHOR_UPDATEMUSIC", Value = 10385)]
        GS_DBA_ANCHOR_UPDATEMUSIC = 10385,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_FRIEND_QUEST_INFO", Value = 10386)]
        GS_DBA_FRIEND_QUEST_INFO = 10386,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_FRIEND_QUEST_GET", Value = 10387)]
        GS_DBA_FRIEND_QUEST_GET = 10387,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_FRIEND_QUEST_ADD", Value = 10388)]
        GS_DBA_FRIEND_QUEST_ADD = 10388,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_LADDER_INFO", Value = 10389)]
        GS_DBA_LADDER_INFO = 10389,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_LADDERPOINT_UPDATE", Value = 10390)]
        GS_DBA_LADDERPOINT_UPDATE = 10390,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_WAWA_INFO", Value = 10391)]
        GS_DBA_WAWA_INFO = 10391,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_MOBILE", Value = 10392)]
        GS_DBA_MOBILE = 10392,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_WISH_INFO_BYSN", Value = 10393)]
        GS_DBA_WISH_INFO_BYSN = 10393,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_SETFIRSTS", Value = 10394)]
        GS_DBA_SETFIRSTS = 10394,
        [global::ProtoBuf.ProtoEnum(Name = @"GW_GS_REGISTER", Value = 10400)]
        GW_GS_REGISTER = 10400,
        [global::ProtoBuf.ProtoEnum(Name = @"GW_GS_USER_ENTER", Value = 10401)]
        GW_GS_USER_ENTER = 10401,
        [global::ProtoBuf.ProtoEnum(Name = @"GW_GS_USER_LEAVE", Value = 10402)]
        GW_GS_USER_LEAVE = 10402,
        [global::ProtoBuf.ProtoEnum(Name = @"GW_GS_USER_KICK", Value = 10403)]
        GW_GS_USER_KICK = 10403,
        [global::ProtoBuf.ProtoEnum(Name = @"GW_GS_BROADCAST_SPECIFY_ACCOUNT", Value = 10404)]
        GW_GS_BROADCAST_SPECIFY_ACCOUNT = 10404,
        [global::ProtoBuf.ProtoEnum(Name = @"GW_GS_BROADCAST", Value = 10405)]
        GW_GS_BROADCAST = 10405,
        [global::ProtoBuf.ProtoEnum(Name = @"GW_GS_DELIVER", Value = 10406)]
        GW_GS_DELIVER = 10406,
        [global::ProtoBuf.ProtoEnum(Name = @"GW_GS_TOOLS_PLAYER_COUNT", Value = 10407)]
        GW_GS_TOOLS_PLAYER_COUNT = 10407,
        [global::ProtoBuf.ProtoEnum(Name = @"GW_GS_UPDATE_FILE", Value = 10408)]
        GW_GS_UPDATE_FILE = 10408,
        [global::ProtoBuf.ProtoEnum(Name = @"GW_GS_UPDATE_USER", Value = 10409)]
        GW_GS_UPDATE_USER = 10409,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_LOGIN_RECHARGE", Value = 10500)]
        GS_LOGIN_RECHARGE = 10500,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_LOGIN_CHECK_RECHARGE", Value = 10501)]
        GS_LOGIN_CHECK_RECHARGE = 10501,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_LOGIN_EXCHANGE_CDKEY", Value = 10502)]
        GS_LOGIN_EXCHANGE_CDKEY = 10502,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_LOGIN_BALANCE_CHECK", Value = 10503)]
        GS_LOGIN_BALANCE_CHECK = 10503,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_LOGIN_SDK_RES", Value = 10504)]
        GS_LOGIN_SDK_RES = 10504,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_LOGIN_GET_SOURCE", Value = 10505)]
        GS_LOGIN_GET_SOURCE = 10505,
        [global::ProtoBuf.ProtoEnum(Name = @"ACCOUNT_LOGIN_USERCOUNT", Value = 10600)]
        ACCOUNT_LOGIN_USERCOUNT = 10600,
        [global::ProtoBuf.ProtoEnum(Name = @"ACCOUNT_LOGIN_KICK", Value = 10601)]
        ACCOUNT_LOGIN_KICK = 10601,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_GS_INTO_LOBBY", Value = 10700)]
        GS_GS_INTO_LOBBY = 10700,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_GS_ROOM_LIST", Value = 10701)]
        GS_GS_ROOM_LIST = 10701,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_GS_DESTORY_ROOM", Value = 10702)]
        GS_GS_DESTORY_ROOM = 10702,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_GS_CREATE_ANCHOR_ROOM", Value = 10703)]
        GS_GS_CREATE_ANCHOR_ROOM = 10703,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_GS_LADDER_CREATE_ROOM", Value = 10704)]
        GS_GS_LADDER_CREATE_ROOM = 10704,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_UTS_REQ_ROOMLIST", Value = 10800)]
        GS_UTS_REQ_ROOMLIST = 10800,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_UTS_CREATE_ROOM", Value = 10801)]
        GS_UTS_CREATE_ROOM = 10801,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_UTS_ENTER_ROOM", Value = 10802)]
        GS_UTS_ENTER_ROOM = 10802,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_UTS_LEAVE_ROOM", Value = 10803)]
        GS_UTS_LEAVE_ROOM = 10803,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_UTS_RESET_SINGER", Value = 10804)]
        GS_UTS_RESET_SINGER = 10804,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_UTS_GET_ADDR", Value = 10805)]
        GS_UTS_GET_ADDR = 10805,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_UTS_GET_ROOMLIST", Value = 10806)]
        GS_UTS_GET_ROOMLIST = 10806,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_ACCOUNT_REGISTER", Value = 10900)]
        GS_ACCOUNT_REGISTER = 10900,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_CLAWTOYINFO", Value = 11000)]
        GS_DBA_CLAWTOYINFO = 11000,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_CLAWTOYINFO_UPDATE", Value = 11001)]
        GS_DBA_CLAWTOYINFO_UPDATE = 11001,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_CLAWTOYTOKEN_BUY", Value = 11002)]
        GS_DBA_CLAWTOYTOKEN_BUY = 11002,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_CLAWTOY_ITEMGET", Value = 11003)]
        GS_DBA_CLAWTOY_ITEMGET = 11003,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_GUILDBATTLE_SIGNINFO", Value = 11004)]
        GS_DBA_GUILDBATTLE_SIGNINFO = 11004,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_GUILDBATTLE_SIGN", Value = 11005)]
        GS_DBA_GUILDBATTLE_SIGN = 11005,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_GUILDBATTLE_MODIFY_MEMBER", Value = 11006)]
        GS_DBA_GUILDBATTLE_MODIFY_MEMBER = 11006,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_GUILDBATTLE_SONGINFO", Value = 11007)]
        GS_DBA_GUILDBATTLE_SONGINFO = 11007,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_GUILDBATTLE_BUYTIMES", Value = 11008)]
        GS_DBA_GUILDBATTLE_BUYTIMES = 11008,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_GUILDBATTLE_RANKINFO", Value = 11009)]
        GS_DBA_GUILDBATTLE_RANKINFO = 11009,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_GUILDBATTLE_INITMUSIC", Value = 11010)]
        GS_DBA_GUILDBATTLE_INITMUSIC = 11010,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_GUILDBATTLE_FINISH", Value = 11011)]
        GS_DBA_GUILDBATTLE_FINISH = 11011,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_BATTLE_UPLOADFILE", Value = 11012)]
        GS_DBA_BATTLE_UPLOADFILE = 11012,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_GUILEBATTLE_REPLAY", Value = 11013)]
        GS_DBA_GUILEBATTLE_REPLAY = 11013,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_GUILDBATTLE_CLEARLASTINFO", Value = 11014)]
        GS_DBA_GUILDBATTLE_CLEARLASTINFO = 11014,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_SHOP_ZHEKOU_INFO", Value = 11015)]
        GS_DBA_SHOP_ZHEKOU_INFO = 11015,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_SHOP_ZHEKOU_BUY", Value = 11016)]
        GS_DBA_SHOP_ZHEKOU_BUY = 11016,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_UPDATE_ACTIVITY_TYPE", Value = 11017)]
        GS_DBA_UPDATE_ACTIVITY_TYPE = 11017,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_GUILDBATTLE_RESULT", Value = 11018)]
        GS_DBA_GUILDBATTLE_RESULT = 11018,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_GUILDBATTLE_RANK_PLAYER", Value = 11019)]
        GS_DBA_GUILDBATTLE_RANK_PLAYER = 11019,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_INTRO_PUSH", Value = 11020)]
        GS_DBA_INTRO_PUSH = 11020,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_INTRO_REPLAY", Value = 11021)]
        GS_DBA_INTRO_REPLAY = 11021,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_GUILD_BATTLE_GONGGAO", Value = 11022)]
        GS_DBA_GUILD_BATTLE_GONGGAO = 11022,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_BABY_INFO", Value = 11023)]
        GS_DBA_BABY_INFO = 11023,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_BABY_ADOPT", Value = 11024)]
        GS_DBA_BABY_ADOPT = 11024,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_BABY_FEED", Value = 11025)]
        GS_DBA_BABY_FEED = 11025,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_BABY_PLAY", Value = 11026)]
        GS_DBA_BABY_PLAY = 11026,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_BABY_OUT", Value = 11027)]
        GS_DBA_BABY_OUT = 11027,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_BABY_TASKINFO", Value = 11028)]
        GS_DBA_BABY_TASKINFO = 11028,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_BABY_TASK_REFRESH", Value = 11029)]
        GS_DBA_BABY_TASK_REFRESH = 11029,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_BABY_TASK_COMPLETE", Value = 11030)]
        GS_DBA_BABY_TASK_COMPLETE = 11030,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_BABY_TASK_GET", Value = 11031)]
        GS_DBA_BABY_TASK_GET = 11031,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_BABY_EVOLUP", Value = 11032)]
        GS_DBA_BABY_EVOLUP = 11032,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_BABY_RENAME", Value = 11033)]
        GS_DBA_BABY_RENAME = 11033,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_BABY_CALLBACK", Value = 11034)]
        GS_DBA_BABY_CALLBACK = 11034,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_BABY_TASK_TAKE", Value = 11035)]
        GS_DBA_BABY_TASK_TAKE = 11035,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_WAWA_REWARD_INFO", Value = 11036)]
        GS_DBA_WAWA_REWARD_INFO = 11036,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_WAWA_REWARD_GET", Value = 11037)]
        GS_DBA_WAWA_REWARD_GET = 11037,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_BABY_ROOMIN", Value = 11038)]
        GS_DBA_BABY_ROOMIN = 11038,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_BABY_ADD_ACTIVITY", Value = 11039)]
        GS_DBA_BABY_ADD_ACTIVITY = 11039,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_INVITE_MASK", Value = 11040)]
        GS_DBA_INVITE_MASK = 11040,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_INVITE_CHECK", Value = 11041)]
        GS_DBA_INVITE_CHECK = 11041,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_INVITE_LIST", Value = 11042)]
        GS_DBA_INVITE_LIST = 11042,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_INVITE_TASK_INFO", Value = 11043)]
        GS_DBA_INVITE_TASK_INFO = 11043,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_INVITE_TASK_GET", Value = 11044)]
        GS_DBA_INVITE_TASK_GET = 11044,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_GET_SOURCE", Value = 11045)]
        GS_DBA_GET_SOURCE = 11045,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_HOLIDAY_REWARD_INFO", Value = 11046)]
        GS_DBA_HOLIDAY_REWARD_INFO = 11046,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_HOLIDAY_REWARD_GET", Value = 11047)]
        GS_DBA_HOLIDAY_REWARD_GET = 11047,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_HIDE_INVITE_SETTING", Value = 11048)]
        GS_DBA_HIDE_INVITE_SETTING = 11048,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_BABY_AVATAR", Value = 11049)]
        GS_DBA_BABY_AVATAR = 11049,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_BABY_AVATAR_BUY", Value = 11050)]
        GS_DBA_BABY_AVATAR_BUY = 11050,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_BUDAOWENG", Value = 11051)]
        GS_DBA_BUDAOWENG = 11051,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_LUCKY_RANK", Value = 11052)]
        GS_DBA_LUCKY_RANK = 11052,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_PIC_INFO", Value = 11053)]
        GS_DBA_PIC_INFO = 11053,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_PIC_GET", Value = 11054)]
        GS_DBA_PIC_GET = 11054,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_EFFECT_INFO", Value = 11055)]
        GS_DBA_EFFECT_INFO = 11055,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_EFFECT_FUMO", Value = 11056)]
        GS_DBA_EFFECT_FUMO = 11056,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_EFFECT_TRANSFER", Value = 11057)]
        GS_DBA_EFFECT_TRANSFER = 11057,
        [global::ProtoBuf.ProtoEnum(Name = @"GS_DBA_EFFECT_CLEAR", Value = 11058)]
        GS_DBA_EFFECT_CLEAR = 11058
    }
}
#endif
