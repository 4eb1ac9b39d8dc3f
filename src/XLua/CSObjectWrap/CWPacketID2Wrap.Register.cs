/*
 * Exposes every member of the BELROREN.PacketID2 enum to one Lua state through xLua, so Lua
 * scripts can read packet identifiers by name. __Register gets the ObjectTranslator bound to the
 * state and registers an instance side with no members. It then fills a class table with 635 enum
 * values, the enum's System.Type and a __CastFrom function, and publishes that table. The Utils
 * helpers reach their tables by Lua stack position, so the Begin/End pairs must stay in the order
 * shown and no call between them may leave extra values on the stack. The 637 given to
 * BeginClassRegister equals the number of entries written before EndClassRegister.
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public partial class CWPacketID2Wrap
    {
		/// <summary>
		/// Everything this method produces is written into the Lua state L, so it must run once for
		/// each state that needs PacketID2. A second LuaEnv gains nothing from an earlier call on
		/// another state. Being static and touching no fields, it keeps nothing between calls: all
		/// results live in the Lua state and its translator. There is no try/catch, so an exception
		/// from any Utils call reaches whoever started the registration, and the class table is
		/// then left partly filled.
		/// </summary>
		public static void __Register(RealStatePtr L)
		{
            // The translator is the per-state bridge that turns C# values into Lua values.
            // Fetching it by L ties every value pushed below to this same state. The one instance
            // is passed to every Begin, End and RegisterObject call, so all 637 entries go through
            // a single bridge.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Kept in a local so the object registration and the class registration both receive
            // the identical Type. EndClassRegister therefore publishes the table for PacketID2 and
            // not for some other type.
            System.Type type = typeof(BELROREN.PacketID2);
			// The four zero counts declare no metamethods, no instance methods, no instance
			// getters and no instance setters. An enum value does have C# members such as
			// ToString, but none of them are registered here, so Lua sees no instance members
			// through this wrapper. The counts must stay consistent with the null handlers passed
			// to EndObjectRegister just below.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			// Every handler argument is null, so no custom index, new-index or array-access
			// handler is installed for PacketID2 instances, matching the zero counts above. This
			// call has to come directly after BeginObjectRegister: the class side that follows
			// relies on the stack being back at the height it had before the object side opened,
			// because its CLS_IDX offsets count from the top.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The creator is null, so no constructor is attached to the class table. The 637 is
		    // the expected field count, used to presize the table: 635 enum entries, plus
		    // UnderlyingSystemType, plus __CastFrom, gives 637. The two zeros declare no static
		    // getters and no static setters, so each value below sits directly in the table and a
		    // Lua read is a plain field lookup. Adding one enum member means one more
		    // RegisterObject line and 638 here. A wrong count only changes presizing, since Lua
		    // tables grow as needed.
		    Utils.BeginClassRegister(type, L, null, 637, 0, 0);

			// Each RegisterObject call pushes a name and a value and stores the pair into the
			// table that Utils.CLS_IDX addresses, the class table BeginClassRegister left on the
			// stack. CLS_IDX counts from the stack top, so every call must leave the stack as it
			// found it; anything else pushed between these calls would send later writes to the
			// wrong table. This first run holds the 13 LOGIN_ names, bringing the tally of enum
			// entries to 13.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LOGIN_KEY", BELROREN.PacketID2.LOGIN_KEY);
			// The string is the only name Lua sees; the second argument supplies only the value.
			// Keeping the two spelled alike lets Lua code use the C# member name unchanged. A
			// string that differed would publish the value under the string's spelling, and
			// nothing here checks that they agree.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LOGIN_REGISTER", BELROREN.PacketID2.LOGIN_REGISTER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LOGIN_AUTO_REGISTER", BELROREN.PacketID2.LOGIN_AUTO_REGISTER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LOGIN_LOGIN", BELROREN.PacketID2.LOGIN_LOGIN);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LOGIN_GS_LIST", BELROREN.PacketID2.LOGIN_GS_LIST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LOGIN_CHANNEL_LIST", BELROREN.PacketID2.LOGIN_CHANNEL_LIST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LOGIN_ENTER_GAME", BELROREN.PacketID2.LOGIN_ENTER_GAME);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LOGIN_LEAVE_GAME", BELROREN.PacketID2.LOGIN_LEAVE_GAME);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LOGIN_TOOLS_PLAYER_COUNT", BELROREN.PacketID2.LOGIN_TOOLS_PLAYER_COUNT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LOGIN_UPDATE_FILE", BELROREN.PacketID2.LOGIN_UPDATE_FILE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LOGIN_UPDATE_ADMINIP", BELROREN.PacketID2.LOGIN_UPDATE_ADMINIP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LOGIN_PING", BELROREN.PacketID2.LOGIN_PING);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LOGIN_KICK", BELROREN.PacketID2.LOGIN_KICK);
			// The GAME_ run begins here: 54 names, taking the running tally from 13 to 67. Each
			// enum value is boxed when it is passed to RegisterObject's object parameter, and it
			// is pushed once per state at registration time. Lua code therefore reads a value
			// fixed when __Register ran, with no per-read call into C#.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_RECHARGE", BELROREN.PacketID2.GAME_RECHARGE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_ENTER_CHANNEL", BELROREN.PacketID2.GAME_ENTER_CHANNEL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_CHANNEL_LIST", BELROREN.PacketID2.GAME_CHANNEL_LIST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_USER_LIST", BELROREN.PacketID2.GAME_USER_LIST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_ROOM_LIST", BELROREN.PacketID2.GAME_ROOM_LIST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_ENTER_USER", BELROREN.PacketID2.GAME_ENTER_USER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_LEAVE_USER", BELROREN.PacketID2.GAME_LEAVE_USER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_USERINFO_SELF", BELROREN.PacketID2.GAME_USERINFO_SELF);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_CREATE_CHAR", BELROREN.PacketID2.GAME_CREATE_CHAR);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_CHANGE_LOCATION", BELROREN.PacketID2.GAME_CHANGE_LOCATION);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_DELETE_ROOM", BELROREN.PacketID2.GAME_DELETE_ROOM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_ROOM_UPDATE", BELROREN.PacketID2.GAME_ROOM_UPDATE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_BINFILE_VER", BELROREN.PacketID2.GAME_BINFILE_VER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_BINFILE_GET", BELROREN.PacketID2.GAME_BINFILE_GET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_UPDATE_INFO", BELROREN.PacketID2.GAME_UPDATE_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_USERINFO_DETAIL", BELROREN.PacketID2.GAME_USERINFO_DETAIL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_SIGN_INFO", BELROREN.PacketID2.GAME_SIGN_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_SIGN_GET", BELROREN.PacketID2.GAME_SIGN_GET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_RECHARGE_INFO", BELROREN.PacketID2.GAME_RECHARGE_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_VIP_REWARD_GET", BELROREN.PacketID2.GAME_VIP_REWARD_GET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_CDKEY_EXCHANGE", BELROREN.PacketID2.GAME_CDKEY_EXCHANGE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_RED_POINT", BELROREN.PacketID2.GAME_RED_POINT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_MODIFY_USER", BELROREN.PacketID2.GAME_MODIFY_USER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_DAILY_INFO", BELROREN.PacketID2.GAME_DAILY_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_BUY_MONEY", BELROREN.PacketID2.GAME_BUY_MONEY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_BUY_HEART", BELROREN.PacketID2.GAME_BUY_HEART);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_UPDATE_BAG", BELROREN.PacketID2.GAME_UPDATE_BAG);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_SYSTEM_NOTICE", BELROREN.PacketID2.GAME_SYSTEM_NOTICE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_SETINLOBBY", BELROREN.PacketID2.GAME_SETINLOBBY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_ACTIVITY_INFO", BELROREN.PacketID2.GAME_ACTIVITY_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_ACTIVITY_GET", BELROREN.PacketID2.GAME_ACTIVITY_GET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_ACTIVITY_UPDATE", BELROREN.PacketID2.GAME_ACTIVITY_UPDATE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_WEDDING_LIST", BELROREN.PacketID2.GAME_WEDDING_LIST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_WEDDING_UPDATE", BELROREN.PacketID2.GAME_WEDDING_UPDATE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_SYSTEM_GONGGAO", BELROREN.PacketID2.GAME_SYSTEM_GONGGAO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_UPDATE_HEADER", BELROREN.PacketID2.GAME_UPDATE_HEADER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_INTRO_INFO", BELROREN.PacketID2.GAME_INTRO_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_INTRO_UPDATE", BELROREN.PacketID2.GAME_INTRO_UPDATE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_GET_CPORDERID", BELROREN.PacketID2.GAME_GET_CPORDERID);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_GROWTASK_INFO", BELROREN.PacketID2.GAME_GROWTASK_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_GROWTASK_GET", BELROREN.PacketID2.GAME_GROWTASK_GET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_BLESS_CNT", BELROREN.PacketID2.GAME_BLESS_CNT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_PHOTOS_MEDIAS_UPDATE", BELROREN.PacketID2.GAME_PHOTOS_MEDIAS_UPDATE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_UPDATE_MONEY", BELROREN.PacketID2.GAME_UPDATE_MONEY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_BUY_GROW", BELROREN.PacketID2.GAME_BUY_GROW);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_MESSAGE_BOX", BELROREN.PacketID2.GAME_MESSAGE_BOX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_MESSAGE_READ", BELROREN.PacketID2.GAME_MESSAGE_READ);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_AMI_ZHUBO", BELROREN.PacketID2.GAME_AMI_ZHUBO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_LADDER_INFO", BELROREN.PacketID2.GAME_LADDER_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_LADDER_PP", BELROREN.PacketID2.GAME_LADDER_PP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_MOBILE", BELROREN.PacketID2.GAME_MOBILE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_BINFILE_UPDATE", BELROREN.PacketID2.GAME_BINFILE_UPDATE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_FIRSTSCOMMENT", BELROREN.PacketID2.GAME_FIRSTSCOMMENT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_ACTIVITY_HAOPING", BELROREN.PacketID2.GAME_ACTIVITY_HAOPING);
			// The ROOM_ run of 74 names follows, the longest run before the GS_DBA_ entries,
			// bringing the tally to 141. Lua field names are case-sensitive, so Lua must write
			// PacketID2.ROOM_CREATE exactly as registered. A lowercase or otherwise altered
			// spelling is simply another key that this table does not hold.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_CREATE", BELROREN.PacketID2.ROOM_CREATE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_ENTER", BELROREN.PacketID2.ROOM_ENTER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_ENTER_NOTICE", BELROREN.PacketID2.ROOM_ENTER_NOTICE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_LEAVE", BELROREN.PacketID2.ROOM_LEAVE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_LEAVE_NOTICE", BELROREN.PacketID2.ROOM_LEAVE_NOTICE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_CHANGE_MUSIC", BELROREN.PacketID2.ROOM_CHANGE_MUSIC);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_CHANGE_STAGE", BELROREN.PacketID2.ROOM_CHANGE_STAGE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_CHANGE_GAMEMODE", BELROREN.PacketID2.ROOM_CHANGE_GAMEMODE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_CHANGE_TEAM", BELROREN.PacketID2.ROOM_CHANGE_TEAM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_READY", BELROREN.PacketID2.ROOM_READY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_GAME_START", BELROREN.PacketID2.ROOM_GAME_START);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_SYNC", BELROREN.PacketID2.ROOM_SYNC);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_GAMEEND", BELROREN.PacketID2.ROOM_GAMEEND);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_KICK_OUT", BELROREN.PacketID2.ROOM_KICK_OUT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_SLOT_LIST", BELROREN.PacketID2.ROOM_SLOT_LIST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_SLOT_OPERATE", BELROREN.PacketID2.ROOM_SLOT_OPERATE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_SLOT_CHANGE_MASTER", BELROREN.PacketID2.ROOM_SLOT_CHANGE_MASTER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_SLOT_ENTER_USER", BELROREN.PacketID2.ROOM_SLOT_ENTER_USER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_SLOT_ENTER_AUDIENCE", BELROREN.PacketID2.ROOM_SLOT_ENTER_AUDIENCE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_RESET_SINGER", BELROREN.PacketID2.ROOM_RESET_SINGER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_INVITE", BELROREN.PacketID2.ROOM_INVITE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_GAME_INGAME", BELROREN.PacketID2.ROOM_GAME_INGAME);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_SET_POS", BELROREN.PacketID2.ROOM_SET_POS);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_SELECT_SONG", BELROREN.PacketID2.ROOM_SELECT_SONG);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_DELETE_SONG", BELROREN.PacketID2.ROOM_DELETE_SONG);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_GET_UDP_ADDR", BELROREN.PacketID2.ROOM_GET_UDP_ADDR);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_PRAISE", BELROREN.PacketID2.ROOM_PRAISE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_NEGATIVE", BELROREN.PacketID2.ROOM_NEGATIVE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_WALK", BELROREN.PacketID2.ROOM_WALK);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_MODIFY", BELROREN.PacketID2.ROOM_MODIFY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_ROOM_DISPLAY_OPER", BELROREN.PacketID2.ROOM_ROOM_DISPLAY_OPER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_SONG_LIST", BELROREN.PacketID2.ROOM_SONG_LIST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_USER_UPDATE", BELROREN.PacketID2.ROOM_USER_UPDATE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_WEDDING_STAFF", BELROREN.PacketID2.ROOM_WEDDING_STAFF);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_WEDDING_STAFF_REWARD", BELROREN.PacketID2.ROOM_WEDDING_STAFF_REWARD);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_ACTION", BELROREN.PacketID2.ROOM_ACTION);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_STARINFO", BELROREN.PacketID2.ROOM_STARINFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_SET_SONG", BELROREN.PacketID2.ROOM_SET_SONG);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_GET_SONG", BELROREN.PacketID2.ROOM_GET_SONG);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_STAR_GET", BELROREN.PacketID2.ROOM_STAR_GET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_GET_SLOTUSERINFO", BELROREN.PacketID2.ROOM_GET_SLOTUSERINFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_ROOMKIND_INFO", BELROREN.PacketID2.ROOM_ROOMKIND_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_MASTER_CLOSE", BELROREN.PacketID2.ROOM_MASTER_CLOSE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_CHANGE_MASTER", BELROREN.PacketID2.ROOM_CHANGE_MASTER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_IAM_KA", BELROREN.PacketID2.ROOM_IAM_KA);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_SEND_COMBO", BELROREN.PacketID2.ROOM_SEND_COMBO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_SEND_SHOWTIME", BELROREN.PacketID2.ROOM_SEND_SHOWTIME);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_DONOT_START", BELROREN.PacketID2.ROOM_DONOT_START);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_SEND_FACE", BELROREN.PacketID2.ROOM_SEND_FACE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_HOUTAI", BELROREN.PacketID2.ROOM_HOUTAI);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_ENTER_POS", BELROREN.PacketID2.ROOM_ENTER_POS);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_FLY_STATE", BELROREN.PacketID2.ROOM_FLY_STATE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_POS_SPEED", BELROREN.PacketID2.ROOM_POS_SPEED);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_PUSH_SWING", BELROREN.PacketID2.ROOM_PUSH_SWING);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_ANCHOR_INFO", BELROREN.PacketID2.ROOM_ANCHOR_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_ANCHOR_ADD_SONG", BELROREN.PacketID2.ROOM_ANCHOR_ADD_SONG);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_ANCHOR_DEL_SONG", BELROREN.PacketID2.ROOM_ANCHOR_DEL_SONG);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_ANCHOR_SHOW", BELROREN.PacketID2.ROOM_ANCHOR_SHOW);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_ANCHOR_SONGLIST", BELROREN.PacketID2.ROOM_ANCHOR_SONGLIST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_ANCHOR_SETPRICE", BELROREN.PacketID2.ROOM_ANCHOR_SETPRICE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_SNS_ACTION", BELROREN.PacketID2.ROOM_SNS_ACTION);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_SNS_ADDEXP", BELROREN.PacketID2.ROOM_SNS_ADDEXP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_ANCHOR_MUSIC", BELROREN.PacketID2.ROOM_ANCHOR_MUSIC);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_PUSH_WATER", BELROREN.PacketID2.ROOM_PUSH_WATER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_NOTES_SAME_TRIGGER", BELROREN.PacketID2.ROOM_NOTES_SAME_TRIGGER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_HIDE_INVITE_SETTING", BELROREN.PacketID2.ROOM_HIDE_INVITE_SETTING);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_INVITE_HIDE_ME", BELROREN.PacketID2.ROOM_INVITE_HIDE_ME);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_INVITE_HIDE_RESP", BELROREN.PacketID2.ROOM_INVITE_HIDE_RESP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_HIDE_APP", BELROREN.PacketID2.ROOM_HIDE_APP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_HIDE_OFF", BELROREN.PacketID2.ROOM_HIDE_OFF);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_HIDE_UPDATE", BELROREN.PacketID2.ROOM_HIDE_UPDATE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_HIDE_KICK", BELROREN.PacketID2.ROOM_HIDE_KICK);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_FIRE", BELROREN.PacketID2.ROOM_FIRE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_BUDAOWENG", BELROREN.PacketID2.ROOM_BUDAOWENG);
			// The ITEM_ run adds 54 names, for a tally of 195. Every name registered here is a
			// valid Lua identifier: letters, digits and underscores, not starting with a digit.
			// That lets Lua use dot syntax such as PacketID2.ITEM_USE. A new name that broke those
			// rules would need bracket syntax in Lua.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_SHOP_BUY", BELROREN.PacketID2.ITEM_SHOP_BUY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_SELL", BELROREN.PacketID2.ITEM_SELL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_USE", BELROREN.PacketID2.ITEM_USE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_SHOP_SEND", BELROREN.PacketID2.ITEM_SHOP_SEND);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_SHOP_TAKE", BELROREN.PacketID2.ITEM_SHOP_TAKE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_NOTE_LIST", BELROREN.PacketID2.ITEM_NOTE_LIST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_NOTE_READ", BELROREN.PacketID2.ITEM_NOTE_READ);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_NOTE_FETCH", BELROREN.PacketID2.ITEM_NOTE_FETCH);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_NOTE_DEL", BELROREN.PacketID2.ITEM_NOTE_DEL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_BUY_BAG", BELROREN.PacketID2.ITEM_BUY_BAG);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_SHOP_REFUSE", BELROREN.PacketID2.ITEM_SHOP_REFUSE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_CHANGENICK", BELROREN.PacketID2.ITEM_CHANGENICK);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_EQUIP", BELROREN.PacketID2.ITEM_EQUIP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_WISH", BELROREN.PacketID2.ITEM_WISH);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_WISH_INFO", BELROREN.PacketID2.ITEM_WISH_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_ACCEPT_BILL", BELROREN.PacketID2.ITEM_ACCEPT_BILL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_SEND_PRESENT", BELROREN.PacketID2.ITEM_SEND_PRESENT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_EXCHANGE", BELROREN.PacketID2.ITEM_EXCHANGE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_PRESENT_LOG", BELROREN.PacketID2.ITEM_PRESENT_LOG);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_LOTTERY", BELROREN.PacketID2.ITEM_LOTTERY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_LOTTERY_SHOP", BELROREN.PacketID2.ITEM_LOTTERY_SHOP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_LOTTERY_INFO", BELROREN.PacketID2.ITEM_LOTTERY_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_EXCHANGE_SHOP_INFO", BELROREN.PacketID2.ITEM_EXCHANGE_SHOP_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_MYSTERY_SHOP_INFO", BELROREN.PacketID2.ITEM_MYSTERY_SHOP_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_MYSTERY_SHOP_REFRESH", BELROREN.PacketID2.ITEM_MYSTERY_SHOP_REFRESH);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_MYSTERY_SHOP_BUY", BELROREN.PacketID2.ITEM_MYSTERY_SHOP_BUY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_FRAG_EXCHANGE", BELROREN.PacketID2.ITEM_FRAG_EXCHANGE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_WISH_DEL", BELROREN.PacketID2.ITEM_WISH_DEL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_PET_INFO", BELROREN.PacketID2.ITEM_PET_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_PET_FEED", BELROREN.PacketID2.ITEM_PET_FEED);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_PET_EQUIP", BELROREN.PacketID2.ITEM_PET_EQUIP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_PET_EVOL", BELROREN.PacketID2.ITEM_PET_EVOL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_PET_CHANGE_EVOL", BELROREN.PacketID2.ITEM_PET_CHANGE_EVOL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_PET_RENAME", BELROREN.PacketID2.ITEM_PET_RENAME);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_EXCHANGE_SHOP_RESET", BELROREN.PacketID2.ITEM_EXCHANGE_SHOP_RESET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_CLAWTOY_INFO", BELROREN.PacketID2.ITEM_CLAWTOY_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_CLAWTOYTOKEN_BUY", BELROREN.PacketID2.ITEM_CLAWTOYTOKEN_BUY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_CLAWTOY_GRAB", BELROREN.PacketID2.ITEM_CLAWTOY_GRAB);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_CLAWTOY_GETITEM", BELROREN.PacketID2.ITEM_CLAWTOY_GETITEM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_CLAWTOY_ISGET", BELROREN.PacketID2.ITEM_CLAWTOY_ISGET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_WAWA_LIST", BELROREN.PacketID2.ITEM_WAWA_LIST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_CLAWTOY_BROADCAST", BELROREN.PacketID2.ITEM_CLAWTOY_BROADCAST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_WISH_INFO_BYSN", BELROREN.PacketID2.ITEM_WISH_INFO_BYSN);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_SHOP_ZHEKOU_INFO", BELROREN.PacketID2.ITEM_SHOP_ZHEKOU_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_SHOP_ZHEKOU_BUY", BELROREN.PacketID2.ITEM_SHOP_ZHEKOU_BUY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_SHOP_ZHEKOU_UPDATE", BELROREN.PacketID2.ITEM_SHOP_ZHEKOU_UPDATE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_DCASH_REWARD_INFO", BELROREN.PacketID2.ITEM_DCASH_REWARD_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_DCASH_REWARD_GET", BELROREN.PacketID2.ITEM_DCASH_REWARD_GET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_HOLIDAY_REWARD_INFO", BELROREN.PacketID2.ITEM_HOLIDAY_REWARD_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_HOLIDAY_REWARD_GET", BELROREN.PacketID2.ITEM_HOLIDAY_REWARD_GET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_EFFECT_INFO", BELROREN.PacketID2.ITEM_EFFECT_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_EFFECT_FUMO", BELROREN.PacketID2.ITEM_EFFECT_FUMO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_EFFECT_TRANSFER", BELROREN.PacketID2.ITEM_EFFECT_TRANSFER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_EFFECT_CLEAR", BELROREN.PacketID2.ITEM_EFFECT_CLEAR);
			// The GUILD_ run adds 37 names, for a tally of 232. A similar suffix under a different
			// prefix is a separate key with its own enum member. GUILD_CREATE here and
			// GS_DBA_GUILD_CREATE further down are unrelated entries, and nothing in this method
			// links their values.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_CREATE", BELROREN.PacketID2.GUILD_CREATE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_APP", BELROREN.PacketID2.GUILD_APP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_ACP", BELROREN.PacketID2.GUILD_ACP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_KICK", BELROREN.PacketID2.GUILD_KICK);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_QUIT", BELROREN.PacketID2.GUILD_QUIT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_LIST", BELROREN.PacketID2.GUILD_LIST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_INFO", BELROREN.PacketID2.GUILD_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_MYINFO", BELROREN.PacketID2.GUILD_MYINFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_CONTRIBUTE", BELROREN.PacketID2.GUILD_CONTRIBUTE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_MODIFY_NOTICE", BELROREN.PacketID2.GUILD_MODIFY_NOTICE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_SIGN", BELROREN.PacketID2.GUILD_SIGN);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_MY_APPLIST", BELROREN.PacketID2.GUILD_MY_APPLIST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_CANCEL_MYAPP", BELROREN.PacketID2.GUILD_CANCEL_MYAPP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_APPOINTMENT", BELROREN.PacketID2.GUILD_APPOINTMENT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_SEARCH", BELROREN.PacketID2.GUILD_SEARCH);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_INVITE", BELROREN.PacketID2.GUILD_INVITE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_ENLARGE", BELROREN.PacketID2.GUILD_ENLARGE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_NOTICE", BELROREN.PacketID2.GUILD_NOTICE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_MODIFY_NAME", BELROREN.PacketID2.GUILD_MODIFY_NAME);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_MODIFY_ICON", BELROREN.PacketID2.GUILD_MODIFY_ICON);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_MODIFY_NEEDACP", BELROREN.PacketID2.GUILD_MODIFY_NEEDACP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_EXCHANGE", BELROREN.PacketID2.GUILD_EXCHANGE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_ICON_OPEN", BELROREN.PacketID2.GUILD_ICON_OPEN);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_ICON_PROCESS", BELROREN.PacketID2.GUILD_ICON_PROCESS);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_BATTLE_SIGNINFO", BELROREN.PacketID2.GUILD_BATTLE_SIGNINFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_BATTLE_SIGN", BELROREN.PacketID2.GUILD_BATTLE_SIGN);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_BATTLE_SONGINFO", BELROREN.PacketID2.GUILD_BATTLE_SONGINFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_BATTLE_RANK_INFO", BELROREN.PacketID2.GUILD_BATTLE_RANK_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_BATTLE_MODIFY_MEMBER", BELROREN.PacketID2.GUILD_BATTLE_MODIFY_MEMBER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_BATTLE_BUYTIMES", BELROREN.PacketID2.GUILD_BATTLE_BUYTIMES);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_BATTLE_UPLOADFILE", BELROREN.PacketID2.GUILD_BATTLE_UPLOADFILE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_BATTLE_REPLAY", BELROREN.PacketID2.GUILD_BATTLE_REPLAY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_BATTLE_RANK_PLAYER", BELROREN.PacketID2.GUILD_BATTLE_RANK_PLAYER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_ANCHOR_ROOM_INFO", BELROREN.PacketID2.GUILD_ANCHOR_ROOM_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_ANCHOR_CREATE", BELROREN.PacketID2.GUILD_ANCHOR_CREATE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_ANCHOR_LEVELUP", BELROREN.PacketID2.GUILD_ANCHOR_LEVELUP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_ANCHOR_REOPEN", BELROREN.PacketID2.GUILD_ANCHOR_REOPEN);
			// The QUEST_ run adds 15 names, for a tally of 247. The order of registration carries
			// no meaning for Lua. Lookups go by name, and iterating the class table with pairs
			// does not return entries in the order they were written, so Lua code must not rely on
			// position.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "QUEST_INFO", BELROREN.PacketID2.QUEST_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "QUEST_GET", BELROREN.PacketID2.QUEST_GET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "QUEST_RANK_INFO", BELROREN.PacketID2.QUEST_RANK_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "QUEST_RANK_GET", BELROREN.PacketID2.QUEST_RANK_GET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "QUEST_ACH_INFO", BELROREN.PacketID2.QUEST_ACH_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "QUEST_ACH_GET", BELROREN.PacketID2.QUEST_ACH_GET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "QUEST_BADGE_INFO", BELROREN.PacketID2.QUEST_BADGE_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "QUEST_BADGE_EQUIP", BELROREN.PacketID2.QUEST_BADGE_EQUIP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "QUEST_ACTIVITY_POINT_GET", BELROREN.PacketID2.QUEST_ACTIVITY_POINT_GET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "QUEST_SEVENDAY_INFO", BELROREN.PacketID2.QUEST_SEVENDAY_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "QUEST_SEVENDAY_GET", BELROREN.PacketID2.QUEST_SEVENDAY_GET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "QUEST_INTRO_PUSH", BELROREN.PacketID2.QUEST_INTRO_PUSH);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "QUEST_INTRO_REPLAY", BELROREN.PacketID2.QUEST_INTRO_REPLAY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "QUEST_PIC_INFO", BELROREN.PacketID2.QUEST_PIC_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "QUEST_PIC_GET", BELROREN.PacketID2.QUEST_PIC_GET);
			// The SOCIAL_ run adds 66 names, for a tally of 313. If the same name string were
			// registered twice, the second store would replace the first in the table. The table
			// would then hold fewer distinct keys than the 637 given to BeginClassRegister, and
			// one of the two enum values would be unreachable from Lua.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_FRIEND_LIST", BELROREN.PacketID2.SOCIAL_FRIEND_LIST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_FRIEND_WAIT_LIST", BELROREN.PacketID2.SOCIAL_FRIEND_WAIT_LIST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_FRIEND_ADD", BELROREN.PacketID2.SOCIAL_FRIEND_ADD);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_FRIEND_ACP", BELROREN.PacketID2.SOCIAL_FRIEND_ACP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_FRIEND_DEL", BELROREN.PacketID2.SOCIAL_FRIEND_DEL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_FAN_SOMEONE", BELROREN.PacketID2.SOCIAL_FAN_SOMEONE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_DEFAN_SOMEONE", BELROREN.PacketID2.SOCIAL_DEFAN_SOMEONE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_FAN_INFO", BELROREN.PacketID2.SOCIAL_FAN_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_NEARBY_LIST", BELROREN.PacketID2.SOCIAL_NEARBY_LIST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_BLACK_LIST", BELROREN.PacketID2.SOCIAL_BLACK_LIST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_BLACKLIST_ADD", BELROREN.PacketID2.SOCIAL_BLACKLIST_ADD);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_BLACKLIST_DEL", BELROREN.PacketID2.SOCIAL_BLACKLIST_DEL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_SEARCH_USER", BELROREN.PacketID2.SOCIAL_SEARCH_USER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_USERSTATUS_GET", BELROREN.PacketID2.SOCIAL_USERSTATUS_GET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_FRIEND_ADD_NOTICE", BELROREN.PacketID2.SOCIAL_FRIEND_ADD_NOTICE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_COUPLE_INFO", BELROREN.PacketID2.SOCIAL_COUPLE_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_COUPLE_CONFESSION", BELROREN.PacketID2.SOCIAL_COUPLE_CONFESSION);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_COUPLE_REPLY", BELROREN.PacketID2.SOCIAL_COUPLE_REPLY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_COUPLE_SEPRATE", BELROREN.PacketID2.SOCIAL_COUPLE_SEPRATE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_COUPLE_SEPRATE_REPLY", BELROREN.PacketID2.SOCIAL_COUPLE_SEPRATE_REPLY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_COUPLE_BREAK", BELROREN.PacketID2.SOCIAL_COUPLE_BREAK);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_COUPLE_MARRIAGE", BELROREN.PacketID2.SOCIAL_COUPLE_MARRIAGE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_COUPLE_MARRIAGE_REPLY", BELROREN.PacketID2.SOCIAL_COUPLE_MARRIAGE_REPLY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_COUPLE_MODIFY", BELROREN.PacketID2.SOCIAL_COUPLE_MODIFY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_COUPLE_BUY_RING", BELROREN.PacketID2.SOCIAL_COUPLE_BUY_RING);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_COUPLE_CONFESS_LIST", BELROREN.PacketID2.SOCIAL_COUPLE_CONFESS_LIST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_COUPLE_START_WEDDING", BELROREN.PacketID2.SOCIAL_COUPLE_START_WEDDING);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_COUPLE_HONGBAO", BELROREN.PacketID2.SOCIAL_COUPLE_HONGBAO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_COUPLE_CREATE_ROOM", BELROREN.PacketID2.SOCIAL_COUPLE_CREATE_ROOM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_COUPLE_BLESS_LIST", BELROREN.PacketID2.SOCIAL_COUPLE_BLESS_LIST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_COUPLE_BLESS", BELROREN.PacketID2.SOCIAL_COUPLE_BLESS);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_COUPLE_BLESS_INFO", BELROREN.PacketID2.SOCIAL_COUPLE_BLESS_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_COUPLE_BLESS_DEL", BELROREN.PacketID2.SOCIAL_COUPLE_BLESS_DEL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_COUPLE_HONGBAO_SEND", BELROREN.PacketID2.SOCIAL_COUPLE_HONGBAO_SEND);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_COUPLE_HONGBAO_GET", BELROREN.PacketID2.SOCIAL_COUPLE_HONGBAO_GET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_COUPLE_HONGBAO_INFO", BELROREN.PacketID2.SOCIAL_COUPLE_HONGBAO_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_COUPLE_ONLINE", BELROREN.PacketID2.SOCIAL_COUPLE_ONLINE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_FRIEND_QUEST_INFO", BELROREN.PacketID2.SOCIAL_FRIEND_QUEST_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_FRIEND_QUEST_GET", BELROREN.PacketID2.SOCIAL_FRIEND_QUEST_GET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_COUPLE_BABY_INFO", BELROREN.PacketID2.SOCIAL_COUPLE_BABY_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_COUPLE_BABY_ADOPT", BELROREN.PacketID2.SOCIAL_COUPLE_BABY_ADOPT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_COUPLE_BABY_FEED", BELROREN.PacketID2.SOCIAL_COUPLE_BABY_FEED);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_COUPLE_BABY_PLAY", BELROREN.PacketID2.SOCIAL_COUPLE_BABY_PLAY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_COUPLE_BABY_OUT", BELROREN.PacketID2.SOCIAL_COUPLE_BABY_OUT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_COUPLE_BABY_TASKINFO", BELROREN.PacketID2.SOCIAL_COUPLE_BABY_TASKINFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_COUPLE_BABY_TASK_REFRESH", BELROREN.PacketID2.SOCIAL_COUPLE_BABY_TASK_REFRESH);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_COUPLE_BABY_TASK_COMPLETE", BELROREN.PacketID2.SOCIAL_COUPLE_BABY_TASK_COMPLETE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_COUPLE_BABY_TASK_GET", BELROREN.PacketID2.SOCIAL_COUPLE_BABY_TASK_GET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_COUPLE_BABY_EVOLUP", BELROREN.PacketID2.SOCIAL_COUPLE_BABY_EVOLUP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_COUPLE_BABY_INROOM", BELROREN.PacketID2.SOCIAL_COUPLE_BABY_INROOM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_COUPLE_ROOM_WALK", BELROREN.PacketID2.SOCIAL_COUPLE_ROOM_WALK);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_COUPLE_BABY_RENAME", BELROREN.PacketID2.SOCIAL_COUPLE_BABY_RENAME);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_COUPLE_BABY_CALLBACK", BELROREN.PacketID2.SOCIAL_COUPLE_BABY_CALLBACK);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_COUPLE_BABY_TASK_TAKE", BELROREN.PacketID2.SOCIAL_COUPLE_BABY_TASK_TAKE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_COUPLE_ROOM_INFO", BELROREN.PacketID2.SOCIAL_COUPLE_ROOM_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_COUPLE_BABY_UPDATE", BELROREN.PacketID2.SOCIAL_COUPLE_BABY_UPDATE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_COUPLE_BABY_TASK_UPDATE", BELROREN.PacketID2.SOCIAL_COUPLE_BABY_TASK_UPDATE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_COUPLE_BABY_TALK", BELROREN.PacketID2.SOCIAL_COUPLE_BABY_TALK);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_COUPLE_BABY_AVATAR", BELROREN.PacketID2.SOCIAL_COUPLE_BABY_AVATAR);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_COUPLE_BABY_AVATAR_BUY", BELROREN.PacketID2.SOCIAL_COUPLE_BABY_AVATAR_BUY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_COUPLE_BABY_HOUSE_POS", BELROREN.PacketID2.SOCIAL_COUPLE_BABY_HOUSE_POS);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_INVITE_MASK", BELROREN.PacketID2.SOCIAL_INVITE_MASK);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_INVITE_CHECK", BELROREN.PacketID2.SOCIAL_INVITE_CHECK);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_INVITE_LIST", BELROREN.PacketID2.SOCIAL_INVITE_LIST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_INVITE_TASK_INFO", BELROREN.PacketID2.SOCIAL_INVITE_TASK_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_INVITE_TASK_GET", BELROREN.PacketID2.SOCIAL_INVITE_TASK_GET);
			// The CHAT_ run adds 16 names, for a tally of 329. Each line names the enum member
			// directly in C#. If a member is renamed or removed, the compiler rejects that line,
			// which points to the exact string key that also needs changing. The string itself
			// never updates on its own.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CHAT_POSITION", BELROREN.PacketID2.CHAT_POSITION);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CHAT_PRIVATE", BELROREN.PacketID2.CHAT_PRIVATE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CHAT_ROOM", BELROREN.PacketID2.CHAT_ROOM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CHAT_GUILD", BELROREN.PacketID2.CHAT_GUILD);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CHAT_XIAOLABA", BELROREN.PacketID2.CHAT_XIAOLABA);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CHAT_DALABA", BELROREN.PacketID2.CHAT_DALABA);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CHAT_HENGFU", BELROREN.PacketID2.CHAT_HENGFU);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CHAT_BUYPEN", BELROREN.PacketID2.CHAT_BUYPEN);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CHAT_SETPEN", BELROREN.PacketID2.CHAT_SETPEN);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CHAT_GUILDMEMBER", BELROREN.PacketID2.CHAT_GUILDMEMBER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CHAT_LEAVE_DALABA", BELROREN.PacketID2.CHAT_LEAVE_DALABA);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CHAT_SETPAOPAO", BELROREN.PacketID2.CHAT_SETPAOPAO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CHAT_LOBBY", BELROREN.PacketID2.CHAT_LOBBY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CHAT_LEAVEWORD", BELROREN.PacketID2.CHAT_LEAVEWORD);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CHAT_LEAVEWORD_DEL", BELROREN.PacketID2.CHAT_LEAVEWORD_DEL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CHAT_DALABA_HENGFU", BELROREN.PacketID2.CHAT_DALABA_HENGFU);
			// The MEDIA_ run adds 10 names, for a tally of 339. Removing an enum member means
			// deleting its line and lowering the count passed to BeginClassRegister by one;
			// removing one from 637 gives 636.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MEDIA_PHPSVRINFO_GET", BELROREN.PacketID2.MEDIA_PHPSVRINFO_GET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MEDIA_MEDIAINFO_GET", BELROREN.PacketID2.MEDIA_MEDIAINFO_GET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MEDIA_MEDIA_EVALUATE", BELROREN.PacketID2.MEDIA_MEDIA_EVALUATE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MEDIA_MEDIA_SEARCH", BELROREN.PacketID2.MEDIA_MEDIA_SEARCH);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MEDIA_MEDIACOMMENT_GET", BELROREN.PacketID2.MEDIA_MEDIACOMMENT_GET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MEDIA_MEDIACOMMENT_DEL", BELROREN.PacketID2.MEDIA_MEDIACOMMENT_DEL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MEDIA_MEDIACOMMENT_CLOSE", BELROREN.PacketID2.MEDIA_MEDIACOMMENT_CLOSE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MEDIA_MEDIALIST_GET", BELROREN.PacketID2.MEDIA_MEDIALIST_GET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MEDIA_MEDIA_TAKEOUT", BELROREN.PacketID2.MEDIA_MEDIA_TAKEOUT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MEDIA_MEDIAINFO_GETBYID", BELROREN.PacketID2.MEDIA_MEDIAINFO_GETBYID);
			// A single SDK_ entry, taking the tally to 340. A run of one behaves exactly like the
			// longer runs; the prefixes are only part of the key strings and create no nested
			// tables in Lua.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SDK_RECHARG_CHECKBALANCE", BELROREN.PacketID2.SDK_RECHARG_CHECKBALANCE);
			// A single BROAD_CAST_STR entry, for a tally of 341. The name is registered with its
			// underscores exactly as written, so Lua must use this spelling.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BROAD_CAST_STR", BELROREN.PacketID2.BROAD_CAST_STR);
			// The GW_LOGIN_ run adds 6 names, for a tally of 347. GW_LOGIN_REGISTER and the
			// earlier LOGIN_REGISTER are distinct keys bound to distinct enum members, so each
			// prefix keeps its own value even where the endings match.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GW_LOGIN_REGISTER", BELROREN.PacketID2.GW_LOGIN_REGISTER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GW_LOGIN_ADMINIP", BELROREN.PacketID2.GW_LOGIN_ADMINIP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GW_LOGIN_LOGIN", BELROREN.PacketID2.GW_LOGIN_LOGIN);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GW_LOGIN_LOGOUT", BELROREN.PacketID2.GW_LOGIN_LOGOUT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GW_LOGIN_SET_LASTGS", BELROREN.PacketID2.GW_LOGIN_SET_LASTGS);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GW_LOGIN_REGIST_USER", BELROREN.PacketID2.GW_LOGIN_REGIST_USER);
			// The GW_ACCOUNT_ run adds 9 names, for a tally of 356. GW_ACCOUNT_REGISTER here and
			// the single GS_ACCOUNT_REGISTER further down are separate keys; a search for one by
			// its ending will also find the other.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GW_ACCOUNT_REGISTER", BELROREN.PacketID2.GW_ACCOUNT_REGISTER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GW_ACCOUNT_LOGIN", BELROREN.PacketID2.GW_ACCOUNT_LOGIN);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GW_ACCOUNT_LOGOUT", BELROREN.PacketID2.GW_ACCOUNT_LOGOUT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GW_ACCOUNT_GS_ADD", BELROREN.PacketID2.GW_ACCOUNT_GS_ADD);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GW_ACCOUNT_GS_DEL", BELROREN.PacketID2.GW_ACCOUNT_GS_DEL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GW_ACCOUNT_ENTER_GS", BELROREN.PacketID2.GW_ACCOUNT_ENTER_GS);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GW_ACCOUNT_LEAVE_GS", BELROREN.PacketID2.GW_ACCOUNT_LEAVE_GS);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GW_ACCOUNT_KICK_USER", BELROREN.PacketID2.GW_ACCOUNT_KICK_USER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GW_ACCOUNT_ITEM_BROADCAST", BELROREN.PacketID2.GW_ACCOUNT_ITEM_BROADCAST);
			// The first and larger GS_DBA_ run starts here: 189 names, taking the tally from 356
			// to 545. GS_DBA_ entries are not contiguous. A second run of 59 follows the GW_GS_,
			// GS_LOGIN_, ACCOUNT_LOGIN_, GS_GS_, GS_UTS_ and GS_ACCOUNT_ entries, so both runs
			// must be checked when looking for or adding a GS_DBA_ name.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_REGISTER", BELROREN.PacketID2.GS_DBA_REGISTER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_SAVE_DAY_USER", BELROREN.PacketID2.GS_DBA_SAVE_DAY_USER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_REQ_SERVERINFO", BELROREN.PacketID2.GS_DBA_REQ_SERVERINFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_REQ_USERINFO", BELROREN.PacketID2.GS_DBA_REQ_USERINFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_CREATE_CHAR", BELROREN.PacketID2.GS_DBA_CREATE_CHAR);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_USER_LOGOUT", BELROREN.PacketID2.GS_DBA_USER_LOGOUT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_BROADCAST", BELROREN.PacketID2.GS_DBA_BROADCAST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_UPDATE_CONFIG", BELROREN.PacketID2.GS_DBA_UPDATE_CONFIG);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_SHOP_BUY", BELROREN.PacketID2.GS_DBA_SHOP_BUY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_SHOP_SEND", BELROREN.PacketID2.GS_DBA_SHOP_SEND);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_SHOP_TAKE", BELROREN.PacketID2.GS_DBA_SHOP_TAKE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_UPDATE_MONEY", BELROREN.PacketID2.GS_DBA_UPDATE_MONEY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_SELL_ITEM", BELROREN.PacketID2.GS_DBA_SELL_ITEM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_NOTE_LIST", BELROREN.PacketID2.GS_DBA_NOTE_LIST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_NOTE_READ", BELROREN.PacketID2.GS_DBA_NOTE_READ);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_NOTE_FETCH", BELROREN.PacketID2.GS_DBA_NOTE_FETCH);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_NOTE_DEL", BELROREN.PacketID2.GS_DBA_NOTE_DEL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_RANK_INFO", BELROREN.PacketID2.GS_DBA_RANK_INFO);
			// Within the first GS_DBA_ run, 18 consecutive GS_DBA_GUILD_ names begin here, ending
			// with GS_DBA_GUILD_SIGN_COMMIT. Other GS_DBA_GUILD_ names appear later in this run
			// and in the second GS_DBA_ run, so the subgroup is scattered rather than kept in one
			// place.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_GUILD_CREATE", BELROREN.PacketID2.GS_DBA_GUILD_CREATE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_GUILD_APP", BELROREN.PacketID2.GS_DBA_GUILD_APP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_GUILD_ACP", BELROREN.PacketID2.GS_DBA_GUILD_ACP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_GUILD_KICK", BELROREN.PacketID2.GS_DBA_GUILD_KICK);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_GUILD_QUIT", BELROREN.PacketID2.GS_DBA_GUILD_QUIT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_GUILD_LIST", BELROREN.PacketID2.GS_DBA_GUILD_LIST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_GUILD_INFO", BELROREN.PacketID2.GS_DBA_GUILD_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_GUILD_MYINFO", BELROREN.PacketID2.GS_DBA_GUILD_MYINFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_GUILD_CONTRIBUTE", BELROREN.PacketID2.GS_DBA_GUILD_CONTRIBUTE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_GUILD_MODIFY_NOTICE", BELROREN.PacketID2.GS_DBA_GUILD_MODIFY_NOTICE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_GUILD_SIGN", BELROREN.PacketID2.GS_DBA_GUILD_SIGN);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_GUILD_MY_APPLIST", BELROREN.PacketID2.GS_DBA_GUILD_MY_APPLIST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_GUILD_CANCEL_MYAPP", BELROREN.PacketID2.GS_DBA_GUILD_CANCEL_MYAPP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_GUILD_APPOINTMENT", BELROREN.PacketID2.GS_DBA_GUILD_APPOINTMENT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_GUILD_SEARCH", BELROREN.PacketID2.GS_DBA_GUILD_SEARCH);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_GUILD_INVITE", BELROREN.PacketID2.GS_DBA_GUILD_INVITE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_GUILD_ENLARGE", BELROREN.PacketID2.GS_DBA_GUILD_ENLARGE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_GUILD_SIGN_COMMIT", BELROREN.PacketID2.GS_DBA_GUILD_SIGN_COMMIT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_ITEM_BUYBAG", BELROREN.PacketID2.GS_DBA_ITEM_BUYBAG);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_UPDATE_BAG", BELROREN.PacketID2.GS_DBA_UPDATE_BAG);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_SHOP_REFUSE", BELROREN.PacketID2.GS_DBA_SHOP_REFUSE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_CONSUME_MONEYITEM", BELROREN.PacketID2.GS_DBA_CONSUME_MONEYITEM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_ITEM_CHANGENICK", BELROREN.PacketID2.GS_DBA_ITEM_CHANGENICK);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_ITEM_USE", BELROREN.PacketID2.GS_DBA_ITEM_USE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_UPDATE_EXP", BELROREN.PacketID2.GS_DBA_UPDATE_EXP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_UPDATE_TILI", BELROREN.PacketID2.GS_DBA_UPDATE_TILI);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_UPDATE_CLOSE", BELROREN.PacketID2.GS_DBA_UPDATE_CLOSE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_BATCH_INSERT", BELROREN.PacketID2.GS_DBA_BATCH_INSERT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_RECHARGE_INFO", BELROREN.PacketID2.GS_DBA_RECHARGE_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_NOTE_FETCH_CHECK", BELROREN.PacketID2.GS_DBA_NOTE_FETCH_CHECK);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_ITEM_SEND_PRESENT", BELROREN.PacketID2.GS_DBA_ITEM_SEND_PRESENT);
			// Five GS_DBA_FRIEND_ names start here, yet three more GS_DBA_FRIEND_QUEST_ names
			// appear near the end of this run. Related names are spread out, so checking for an
			// existing key means searching the whole method rather than one neighbourhood.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_FRIEND_ADD", BELROREN.PacketID2.GS_DBA_FRIEND_ADD);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_FRIEND_ACP", BELROREN.PacketID2.GS_DBA_FRIEND_ACP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_FRIEND_DEL", BELROREN.PacketID2.GS_DBA_FRIEND_DEL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_FRIEND_LIST", BELROREN.PacketID2.GS_DBA_FRIEND_LIST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_FRIEND_WAIT_LIST", BELROREN.PacketID2.GS_DBA_FRIEND_WAIT_LIST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_FAN_SOMEONE", BELROREN.PacketID2.GS_DBA_FAN_SOMEONE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_DEFAN_SOMEONE", BELROREN.PacketID2.GS_DBA_DEFAN_SOMEONE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_FAN_INFO", BELROREN.PacketID2.GS_DBA_FAN_INFO);
			// GS_DBA_COUPLE_ names start here. Further GS_DBA_COUPLE_BLESS entries come later, and
			// the baby-related entries use GS_DBA_BABY_ rather than a GS_DBA_COUPLE_ prefix,
			// unlike their SOCIAL_COUPLE_BABY_ counterparts registered earlier.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_COUPLE_INFO", BELROREN.PacketID2.GS_DBA_COUPLE_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_COUPLE_REPLY", BELROREN.PacketID2.GS_DBA_COUPLE_REPLY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_COUPLE_SEPRATE_REPLY", BELROREN.PacketID2.GS_DBA_COUPLE_SEPRATE_REPLY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_COUPLE_BREAK", BELROREN.PacketID2.GS_DBA_COUPLE_BREAK);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_COUPLE_MARRIAGE_REPLY", BELROREN.PacketID2.GS_DBA_COUPLE_MARRIAGE_REPLY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_COUPLE_MODIFY", BELROREN.PacketID2.GS_DBA_COUPLE_MODIFY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_COUPLE_BUY_RING", BELROREN.PacketID2.GS_DBA_COUPLE_BUY_RING);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_UPDATE_GUILD", BELROREN.PacketID2.GS_DBA_UPDATE_GUILD);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_UPDATE_COUPLE", BELROREN.PacketID2.GS_DBA_UPDATE_COUPLE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_USERINFO_DETAIL", BELROREN.PacketID2.GS_DBA_USERINFO_DETAIL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_ITEM_EQUIP", BELROREN.PacketID2.GS_DBA_ITEM_EQUIP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_QUEST_INFO", BELROREN.PacketID2.GS_DBA_QUEST_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_QUEST_GET", BELROREN.PacketID2.GS_DBA_QUEST_GET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_QUEST_UPDATE", BELROREN.PacketID2.GS_DBA_QUEST_UPDATE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_BUYPEN", BELROREN.PacketID2.GS_DBA_BUYPEN);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_SETPEN", BELROREN.PacketID2.GS_DBA_SETPEN);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_UPDATE_PEN", BELROREN.PacketID2.GS_DBA_UPDATE_PEN);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_SIGN_INFO", BELROREN.PacketID2.GS_DBA_SIGN_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_SIGN_GET", BELROREN.PacketID2.GS_DBA_SIGN_GET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_SIGN_CHECK", BELROREN.PacketID2.GS_DBA_SIGN_CHECK);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_GAMEEND_LOG", BELROREN.PacketID2.GS_DBA_GAMEEND_LOG);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_USER_RECHARGE_INFO", BELROREN.PacketID2.GS_DBA_USER_RECHARGE_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_VIP_REWARD_GET", BELROREN.PacketID2.GS_DBA_VIP_REWARD_GET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_RANK_GET", BELROREN.PacketID2.GS_DBA_RANK_GET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_WISH_INFO", BELROREN.PacketID2.GS_DBA_WISH_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_WISH", BELROREN.PacketID2.GS_DBA_WISH);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_REDPOINT", BELROREN.PacketID2.GS_DBA_REDPOINT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_BLACK_LIST", BELROREN.PacketID2.GS_DBA_BLACK_LIST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_BLACKLIST_ADD", BELROREN.PacketID2.GS_DBA_BLACKLIST_ADD);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_BLACKLIST_DEL", BELROREN.PacketID2.GS_DBA_BLACKLIST_DEL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_SEARCH_USER", BELROREN.PacketID2.GS_DBA_SEARCH_USER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_USERPOS_SET", BELROREN.PacketID2.GS_DBA_USERPOS_SET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_NEARBY_LIST", BELROREN.PacketID2.GS_DBA_NEARBY_LIST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_ACCEPT_BILL", BELROREN.PacketID2.GS_DBA_ACCEPT_BILL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_ITEM_EXCHANGE", BELROREN.PacketID2.GS_DBA_ITEM_EXCHANGE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_MARRIAGE_REQ", BELROREN.PacketID2.GS_DBA_MARRIAGE_REQ);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_MARRIAGE_REFUSE", BELROREN.PacketID2.GS_DBA_MARRIAGE_REFUSE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_CONFESSION_APP", BELROREN.PacketID2.GS_DBA_CONFESSION_APP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_CONFESSION_LIST", BELROREN.PacketID2.GS_DBA_CONFESSION_LIST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_WEDDING", BELROREN.PacketID2.GS_DBA_WEDDING);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_ACTIVITY_INFO", BELROREN.PacketID2.GS_DBA_ACTIVITY_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_ACTIVITY_GET", BELROREN.PacketID2.GS_DBA_ACTIVITY_GET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_ACTIVITY_UPDATE", BELROREN.PacketID2.GS_DBA_ACTIVITY_UPDATE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_MODIFY_USER", BELROREN.PacketID2.GS_DBA_MODIFY_USER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_DAILY_INFO", BELROREN.PacketID2.GS_DBA_DAILY_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_BUY_MONEY", BELROREN.PacketID2.GS_DBA_BUY_MONEY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_BUY_HEART", BELROREN.PacketID2.GS_DBA_BUY_HEART);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_SYSTEM_NOTICE", BELROREN.PacketID2.GS_DBA_SYSTEM_NOTICE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_SYSTEM_HENGFU", BELROREN.PacketID2.GS_DBA_SYSTEM_HENGFU);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_CHAT_GUILDMEMBER", BELROREN.PacketID2.GS_DBA_CHAT_GUILDMEMBER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_SEND_PRESENT_LOG", BELROREN.PacketID2.GS_DBA_SEND_PRESENT_LOG);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_LOTTERY", BELROREN.PacketID2.GS_DBA_LOTTERY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_MEDIAINFO_GET", BELROREN.PacketID2.GS_DBA_MEDIAINFO_GET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_MEDIA_EVALUATE", BELROREN.PacketID2.GS_DBA_MEDIA_EVALUATE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_LOTTERY_SHOP", BELROREN.PacketID2.GS_DBA_LOTTERY_SHOP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_LOTTERY_INFO", BELROREN.PacketID2.GS_DBA_LOTTERY_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_MEDIA_SEARCH", BELROREN.PacketID2.GS_DBA_MEDIA_SEARCH);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_UPDATE_HEADER", BELROREN.PacketID2.GS_DBA_UPDATE_HEADER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_INTROINFO", BELROREN.PacketID2.GS_DBA_INTROINFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_INTROUPDATE", BELROREN.PacketID2.GS_DBA_INTROUPDATE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_EXCHANGESHOP_INFO", BELROREN.PacketID2.GS_DBA_EXCHANGESHOP_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_MYSTERY_SHOP_INFO", BELROREN.PacketID2.GS_DBA_MYSTERY_SHOP_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_MYSTERY_SHOP_REFRESH", BELROREN.PacketID2.GS_DBA_MYSTERY_SHOP_REFRESH);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_MYSTERY_SHOP_BUY", BELROREN.PacketID2.GS_DBA_MYSTERY_SHOP_BUY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_ROOM_ACTION", BELROREN.PacketID2.GS_DBA_ROOM_ACTION);
			// GS_DBA_GROWTASK_UPDATE and, further on, GS_DBA_GROWTASK_UPDATE2 are two keys
			// differing only by the trailing digit. Lua treats them as unrelated fields, each
			// holding its own enum member's value.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_GROWTASK_UPDATE", BELROREN.PacketID2.GS_DBA_GROWTASK_UPDATE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_GROWTASK_INFO", BELROREN.PacketID2.GS_DBA_GROWTASK_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_GROWTASK_GET", BELROREN.PacketID2.GS_DBA_GROWTASK_GET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_UPDATE_STAR", BELROREN.PacketID2.GS_DBA_UPDATE_STAR);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_STARINFO", BELROREN.PacketID2.GS_DBA_STARINFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_FRAG_EXCHANGE", BELROREN.PacketID2.GS_DBA_FRAG_EXCHANGE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_BADGE_INFO", BELROREN.PacketID2.GS_DBA_BADGE_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_BADGE_EQUIP", BELROREN.PacketID2.GS_DBA_BADGE_EQUIP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_ACTIVITY_POINT_GET", BELROREN.PacketID2.GS_DBA_ACTIVITY_POINT_GET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_MEDIARECORD_GET", BELROREN.PacketID2.GS_DBA_MEDIARECORD_GET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_MEDIARECORD_DEL", BELROREN.PacketID2.GS_DBA_MEDIARECORD_DEL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_MEDIARECORD_CLOSE", BELROREN.PacketID2.GS_DBA_MEDIARECORD_CLOSE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_MEDIALIST_GET", BELROREN.PacketID2.GS_DBA_MEDIALIST_GET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_MEDIA_TAKEOUT", BELROREN.PacketID2.GS_DBA_MEDIA_TAKEOUT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_GROWTASK_UPDATE2", BELROREN.PacketID2.GS_DBA_GROWTASK_UPDATE2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_ACH_INFO", BELROREN.PacketID2.GS_DBA_ACH_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_ACH_GET", BELROREN.PacketID2.GS_DBA_ACH_GET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_STAR_GET", BELROREN.PacketID2.GS_DBA_STAR_GET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_CREATE_WEDDING_ROOM", BELROREN.PacketID2.GS_DBA_CREATE_WEDDING_ROOM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_ROOMINFO", BELROREN.PacketID2.GS_DBA_ROOMINFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_MEDIAINFOGET_BYID", BELROREN.PacketID2.GS_DBA_MEDIAINFOGET_BYID);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_SEVENDAY_INFO", BELROREN.PacketID2.GS_DBA_SEVENDAY_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_SEVENDAY_GET", BELROREN.PacketID2.GS_DBA_SEVENDAY_GET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_SEVENDAY_UPDATE", BELROREN.PacketID2.GS_DBA_SEVENDAY_UPDATE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_COUPLE_BLESS_LIST", BELROREN.PacketID2.GS_DBA_COUPLE_BLESS_LIST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_COUPLE_BLESS", BELROREN.PacketID2.GS_DBA_COUPLE_BLESS);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_GUILD_MODIFY_NAME", BELROREN.PacketID2.GS_DBA_GUILD_MODIFY_NAME);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_GUILD_MODIFY_NEEDACP", BELROREN.PacketID2.GS_DBA_GUILD_MODIFY_NEEDACP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_GUILD_MODIFY_ICON", BELROREN.PacketID2.GS_DBA_GUILD_MODIFY_ICON);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_COUPLE_BLESS_INFO", BELROREN.PacketID2.GS_DBA_COUPLE_BLESS_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_COUPLE_BLESS_DEL", BELROREN.PacketID2.GS_DBA_COUPLE_BLESS_DEL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_GUILD_OPEN_ICON", BELROREN.PacketID2.GS_DBA_GUILD_OPEN_ICON);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_GUILD_ICON_PROCESS", BELROREN.PacketID2.GS_DBA_GUILD_ICON_PROCESS);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_GUILD_EXCHANGE", BELROREN.PacketID2.GS_DBA_GUILD_EXCHANGE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_WISH_DEL", BELROREN.PacketID2.GS_DBA_WISH_DEL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_BLESS_COST", BELROREN.PacketID2.GS_DBA_BLESS_COST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_PHOTOS_MEDIAS_UPDATE", BELROREN.PacketID2.GS_DBA_PHOTOS_MEDIAS_UPDATE);
			// Six GS_DBA_PET_ names run consecutively from here; GS_DBA_PET_RENAME sits apart
			// after the GS_DBA_LEAVEWORD_ entries. As with every run, the boxed value for each is
			// created once when this line executes.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_PET_INFO", BELROREN.PacketID2.GS_DBA_PET_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_PET_FEED", BELROREN.PacketID2.GS_DBA_PET_FEED);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_PET_EQUIP", BELROREN.PacketID2.GS_DBA_PET_EQUIP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_PET_EVOL", BELROREN.PacketID2.GS_DBA_PET_EVOL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_PET_CHANGEEVOL", BELROREN.PacketID2.GS_DBA_PET_CHANGEEVOL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_PET_UPDATEEXP", BELROREN.PacketID2.GS_DBA_PET_UPDATEEXP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_LEAVEWORD_INSERT", BELROREN.PacketID2.GS_DBA_LEAVEWORD_INSERT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_LEAVEWORD_GET", BELROREN.PacketID2.GS_DBA_LEAVEWORD_GET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_LEAVEWORD_DEL", BELROREN.PacketID2.GS_DBA_LEAVEWORD_DEL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_PET_RENAME", BELROREN.PacketID2.GS_DBA_PET_RENAME);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_RETURN_HONGBAO", BELROREN.PacketID2.GS_DBA_RETURN_HONGBAO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_EXCHANGESHOP_RESET", BELROREN.PacketID2.GS_DBA_EXCHANGESHOP_RESET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_BUY_GROW", BELROREN.PacketID2.GS_DBA_BUY_GROW);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_MESSAGE_BOX", BELROREN.PacketID2.GS_DBA_MESSAGE_BOX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_MESSAGE_BOX_READ", BELROREN.PacketID2.GS_DBA_MESSAGE_BOX_READ);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_ANCHOR_ROOM", BELROREN.PacketID2.GS_DBA_ANCHOR_ROOM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_ANCHOR_RETURNMONEY", BELROREN.PacketID2.GS_DBA_ANCHOR_RETURNMONEY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_ANCHOR_SET_PRICE", BELROREN.PacketID2.GS_DBA_ANCHOR_SET_PRICE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_ANCHOR_LOG", BELROREN.PacketID2.GS_DBA_ANCHOR_LOG);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_ANCHOR_MUSIC_LIST", BELROREN.PacketID2.GS_DBA_ANCHOR_MUSIC_LIST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_ANCHOR_UPDATEMUSIC", BELROREN.PacketID2.GS_DBA_ANCHOR_UPDATEMUSIC);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_FRIEND_QUEST_INFO", BELROREN.PacketID2.GS_DBA_FRIEND_QUEST_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_FRIEND_QUEST_GET", BELROREN.PacketID2.GS_DBA_FRIEND_QUEST_GET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_FRIEND_QUEST_ADD", BELROREN.PacketID2.GS_DBA_FRIEND_QUEST_ADD);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_LADDER_INFO", BELROREN.PacketID2.GS_DBA_LADDER_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_LADDERPOINT_UPDATE", BELROREN.PacketID2.GS_DBA_LADDERPOINT_UPDATE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_WAWA_INFO", BELROREN.PacketID2.GS_DBA_WAWA_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_MOBILE", BELROREN.PacketID2.GS_DBA_MOBILE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_WISH_INFO_BYSN", BELROREN.PacketID2.GS_DBA_WISH_INFO_BYSN);
			// This entry closes the first GS_DBA_ run at a tally of 545 enum entries, leaving 90
			// more before the enum part of the class table is complete.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_SETFIRSTS", BELROREN.PacketID2.GS_DBA_SETFIRSTS);
			// The GW_GS_ run adds 10 names, for a tally of 555. None of these lines depends on the
			// entries before it; each stands alone, so lines can be added or removed without
			// touching their neighbours, apart from the field count.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GW_GS_REGISTER", BELROREN.PacketID2.GW_GS_REGISTER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GW_GS_USER_ENTER", BELROREN.PacketID2.GW_GS_USER_ENTER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GW_GS_USER_LEAVE", BELROREN.PacketID2.GW_GS_USER_LEAVE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GW_GS_USER_KICK", BELROREN.PacketID2.GW_GS_USER_KICK);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GW_GS_BROADCAST_SPECIFY_ACCOUNT", BELROREN.PacketID2.GW_GS_BROADCAST_SPECIFY_ACCOUNT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GW_GS_BROADCAST", BELROREN.PacketID2.GW_GS_BROADCAST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GW_GS_DELIVER", BELROREN.PacketID2.GW_GS_DELIVER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GW_GS_TOOLS_PLAYER_COUNT", BELROREN.PacketID2.GW_GS_TOOLS_PLAYER_COUNT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GW_GS_UPDATE_FILE", BELROREN.PacketID2.GW_GS_UPDATE_FILE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GW_GS_UPDATE_USER", BELROREN.PacketID2.GW_GS_UPDATE_USER);
			// The GS_LOGIN_ run adds 6 names, for a tally of 561. Each value is pushed through the
			// translator's generic push rather than as a Lua literal, so Lua receives whatever Lua
			// value the translator makes from a boxed PacketID2.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_LOGIN_RECHARGE", BELROREN.PacketID2.GS_LOGIN_RECHARGE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_LOGIN_CHECK_RECHARGE", BELROREN.PacketID2.GS_LOGIN_CHECK_RECHARGE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_LOGIN_EXCHANGE_CDKEY", BELROREN.PacketID2.GS_LOGIN_EXCHANGE_CDKEY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_LOGIN_BALANCE_CHECK", BELROREN.PacketID2.GS_LOGIN_BALANCE_CHECK);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_LOGIN_SDK_RES", BELROREN.PacketID2.GS_LOGIN_SDK_RES);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_LOGIN_GET_SOURCE", BELROREN.PacketID2.GS_LOGIN_GET_SOURCE);
			// The ACCOUNT_LOGIN_ pair takes the tally to 563.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACCOUNT_LOGIN_USERCOUNT", BELROREN.PacketID2.ACCOUNT_LOGIN_USERCOUNT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACCOUNT_LOGIN_KICK", BELROREN.PacketID2.ACCOUNT_LOGIN_KICK);
			// The GS_GS_ run adds 5 names, for a tally of 568. GS_GS_DESTORY_ROOM is registered
			// with exactly that spelling, and Lua must use it as written to read the value.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_GS_INTO_LOBBY", BELROREN.PacketID2.GS_GS_INTO_LOBBY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_GS_ROOM_LIST", BELROREN.PacketID2.GS_GS_ROOM_LIST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_GS_DESTORY_ROOM", BELROREN.PacketID2.GS_GS_DESTORY_ROOM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_GS_CREATE_ANCHOR_ROOM", BELROREN.PacketID2.GS_GS_CREATE_ANCHOR_ROOM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_GS_LADDER_CREATE_ROOM", BELROREN.PacketID2.GS_GS_LADDER_CREATE_ROOM);
			// The GS_UTS_ run adds 7 names, for a tally of 575. GS_UTS_REQ_ROOMLIST and
			// GS_UTS_GET_ROOMLIST are separate keys despite their similar endings.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_UTS_REQ_ROOMLIST", BELROREN.PacketID2.GS_UTS_REQ_ROOMLIST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_UTS_CREATE_ROOM", BELROREN.PacketID2.GS_UTS_CREATE_ROOM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_UTS_ENTER_ROOM", BELROREN.PacketID2.GS_UTS_ENTER_ROOM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_UTS_LEAVE_ROOM", BELROREN.PacketID2.GS_UTS_LEAVE_ROOM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_UTS_RESET_SINGER", BELROREN.PacketID2.GS_UTS_RESET_SINGER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_UTS_GET_ADDR", BELROREN.PacketID2.GS_UTS_GET_ADDR);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_UTS_GET_ROOMLIST", BELROREN.PacketID2.GS_UTS_GET_ROOMLIST);
			// A single GS_ACCOUNT_REGISTER entry, for a tally of 576, distinct from
			// GW_ACCOUNT_REGISTER registered earlier.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_ACCOUNT_REGISTER", BELROREN.PacketID2.GS_ACCOUNT_REGISTER);
			// The second GS_DBA_ run starts here with 59 names, taking the tally from 576 to 635.
			// That completes the enum entries, leaving two non-enum entries to reach the 637
			// declared to BeginClassRegister.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_CLAWTOYINFO", BELROREN.PacketID2.GS_DBA_CLAWTOYINFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_CLAWTOYINFO_UPDATE", BELROREN.PacketID2.GS_DBA_CLAWTOYINFO_UPDATE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_CLAWTOYTOKEN_BUY", BELROREN.PacketID2.GS_DBA_CLAWTOYTOKEN_BUY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_CLAWTOY_ITEMGET", BELROREN.PacketID2.GS_DBA_CLAWTOY_ITEMGET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_GUILDBATTLE_SIGNINFO", BELROREN.PacketID2.GS_DBA_GUILDBATTLE_SIGNINFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_GUILDBATTLE_SIGN", BELROREN.PacketID2.GS_DBA_GUILDBATTLE_SIGN);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_GUILDBATTLE_MODIFY_MEMBER", BELROREN.PacketID2.GS_DBA_GUILDBATTLE_MODIFY_MEMBER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_GUILDBATTLE_SONGINFO", BELROREN.PacketID2.GS_DBA_GUILDBATTLE_SONGINFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_GUILDBATTLE_BUYTIMES", BELROREN.PacketID2.GS_DBA_GUILDBATTLE_BUYTIMES);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_GUILDBATTLE_RANKINFO", BELROREN.PacketID2.GS_DBA_GUILDBATTLE_RANKINFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_GUILDBATTLE_INITMUSIC", BELROREN.PacketID2.GS_DBA_GUILDBATTLE_INITMUSIC);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_GUILDBATTLE_FINISH", BELROREN.PacketID2.GS_DBA_GUILDBATTLE_FINISH);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_BATTLE_UPLOADFILE", BELROREN.PacketID2.GS_DBA_BATTLE_UPLOADFILE);
			// GS_DBA_GUILEBATTLE_REPLAY is registered with exactly this spelling, next to several
			// GS_DBA_GUILDBATTLE_ names. Lua table lookups match the exact string, so Lua code
			// must use the spelling shown to read this value.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_GUILEBATTLE_REPLAY", BELROREN.PacketID2.GS_DBA_GUILEBATTLE_REPLAY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_GUILDBATTLE_CLEARLASTINFO", BELROREN.PacketID2.GS_DBA_GUILDBATTLE_CLEARLASTINFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_SHOP_ZHEKOU_INFO", BELROREN.PacketID2.GS_DBA_SHOP_ZHEKOU_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_SHOP_ZHEKOU_BUY", BELROREN.PacketID2.GS_DBA_SHOP_ZHEKOU_BUY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_UPDATE_ACTIVITY_TYPE", BELROREN.PacketID2.GS_DBA_UPDATE_ACTIVITY_TYPE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_GUILDBATTLE_RESULT", BELROREN.PacketID2.GS_DBA_GUILDBATTLE_RESULT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_GUILDBATTLE_RANK_PLAYER", BELROREN.PacketID2.GS_DBA_GUILDBATTLE_RANK_PLAYER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_INTRO_PUSH", BELROREN.PacketID2.GS_DBA_INTRO_PUSH);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_INTRO_REPLAY", BELROREN.PacketID2.GS_DBA_INTRO_REPLAY);
			// GS_DBA_GUILD_BATTLE_GONGGAO uses GUILD_BATTLE with an underscore, whereas the nearby
			// entries use GUILDBATTLE. Both forms are registered exactly as written, and each Lua
			// lookup must match its own form.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_GUILD_BATTLE_GONGGAO", BELROREN.PacketID2.GS_DBA_GUILD_BATTLE_GONGGAO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_BABY_INFO", BELROREN.PacketID2.GS_DBA_BABY_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_BABY_ADOPT", BELROREN.PacketID2.GS_DBA_BABY_ADOPT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_BABY_FEED", BELROREN.PacketID2.GS_DBA_BABY_FEED);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_BABY_PLAY", BELROREN.PacketID2.GS_DBA_BABY_PLAY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_BABY_OUT", BELROREN.PacketID2.GS_DBA_BABY_OUT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_BABY_TASKINFO", BELROREN.PacketID2.GS_DBA_BABY_TASKINFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_BABY_TASK_REFRESH", BELROREN.PacketID2.GS_DBA_BABY_TASK_REFRESH);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_BABY_TASK_COMPLETE", BELROREN.PacketID2.GS_DBA_BABY_TASK_COMPLETE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_BABY_TASK_GET", BELROREN.PacketID2.GS_DBA_BABY_TASK_GET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_BABY_EVOLUP", BELROREN.PacketID2.GS_DBA_BABY_EVOLUP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_BABY_RENAME", BELROREN.PacketID2.GS_DBA_BABY_RENAME);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_BABY_CALLBACK", BELROREN.PacketID2.GS_DBA_BABY_CALLBACK);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_BABY_TASK_TAKE", BELROREN.PacketID2.GS_DBA_BABY_TASK_TAKE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_WAWA_REWARD_INFO", BELROREN.PacketID2.GS_DBA_WAWA_REWARD_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_WAWA_REWARD_GET", BELROREN.PacketID2.GS_DBA_WAWA_REWARD_GET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_BABY_ROOMIN", BELROREN.PacketID2.GS_DBA_BABY_ROOMIN);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_BABY_ADD_ACTIVITY", BELROREN.PacketID2.GS_DBA_BABY_ADD_ACTIVITY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_INVITE_MASK", BELROREN.PacketID2.GS_DBA_INVITE_MASK);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_INVITE_CHECK", BELROREN.PacketID2.GS_DBA_INVITE_CHECK);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_INVITE_LIST", BELROREN.PacketID2.GS_DBA_INVITE_LIST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_INVITE_TASK_INFO", BELROREN.PacketID2.GS_DBA_INVITE_TASK_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_INVITE_TASK_GET", BELROREN.PacketID2.GS_DBA_INVITE_TASK_GET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_GET_SOURCE", BELROREN.PacketID2.GS_DBA_GET_SOURCE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_HOLIDAY_REWARD_INFO", BELROREN.PacketID2.GS_DBA_HOLIDAY_REWARD_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_HOLIDAY_REWARD_GET", BELROREN.PacketID2.GS_DBA_HOLIDAY_REWARD_GET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_HIDE_INVITE_SETTING", BELROREN.PacketID2.GS_DBA_HIDE_INVITE_SETTING);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_BABY_AVATAR", BELROREN.PacketID2.GS_DBA_BABY_AVATAR);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_BABY_AVATAR_BUY", BELROREN.PacketID2.GS_DBA_BABY_AVATAR_BUY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_BUDAOWENG", BELROREN.PacketID2.GS_DBA_BUDAOWENG);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_LUCKY_RANK", BELROREN.PacketID2.GS_DBA_LUCKY_RANK);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_PIC_INFO", BELROREN.PacketID2.GS_DBA_PIC_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_PIC_GET", BELROREN.PacketID2.GS_DBA_PIC_GET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_EFFECT_INFO", BELROREN.PacketID2.GS_DBA_EFFECT_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_EFFECT_FUMO", BELROREN.PacketID2.GS_DBA_EFFECT_FUMO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_EFFECT_TRANSFER", BELROREN.PacketID2.GS_DBA_EFFECT_TRANSFER);
			// The 635th and last enum entry. The count of RegisterObject lines that pass a
			// PacketID2 member, 635, is the figure to recheck against BeginClassRegister's 637
			// minus the two entries that follow.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_EFFECT_CLEAR", BELROREN.PacketID2.GS_DBA_EFFECT_CLEAR);
            
			// Stores the System.Type object for PacketID2 under UnderlyingSystemType, pushed
			// through the same translator as the enum values. Lua can then obtain the C# Type from
			// the class table and pass it to C# calls that expect a Type. It is the 636th entry
			// counted in the 637, and no enum member registered above uses this name, so it
			// overwrites nothing.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.PacketID2));
			
			
            
			// Unlike the entries above, this stores a C# function rather than a value: the class's
			// own __CastFrom, bound under the same name in the class table. Lua calls it as
			// PacketID2.__CastFrom, with the arguments and result that method defines. It is the
			// 637th and final entry counted in BeginClassRegister's field count.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            // Closes the class table opened by BeginClassRegister and publishes it. In xLua this
            // makes it reachable from Lua as CS.BELROREN.PacketID2. It must come after every
            // RegisterObject and RegisterFunc call, because an entry written afterwards would
            // address whatever then lies at CLS_IDX rather than this class table. After it
            // returns, the stack is back at the height it had before the class side opened.
            Utils.EndClassRegister(type, L, translator);
            return;
        }
    }
}
