/*
 * Converts one Lua argument into a BELROREN.PacketID2 enum value and pushes that value back onto
 * the calling Lua state. The single static method reads stack slot 1 and branches on its Lua type.
 * A number is cast straight to the enum. A string is checked against 635 member names, one after
 * another, and the first exact match wins. The enum value is handed to the ObjectTranslator that
 * belongs to the same state. Any other type, and any string that matches none of the names, ends
 * in a Lua error with nothing pushed, and the method itself keeps no state between calls.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public partial class CWPacketID2Wrap 
    {
        /// <summary>
        /// The attribute marks __CastFrom as a callback with the lua_CSFunction signature. Mono and
        /// IL2CPP need this mark before a static C# method can be handed to native Lua code under
        /// ahead-of-time compilation. Without it, native code may be unable to call back into this
        /// method on such platforms, even where a just-in-time build still runs.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            // The lookup uses the raw state pointer, so every push below reaches the stack of the
            // same Lua state that made the call. It runs before the type check, so it also happens
            // on calls that end in one of the two errors further down.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Index 1 is the first argument of the Lua call. With no argument at all, the reported
            // type is LUA_TNONE, which reaches the type error at the end. A string that only looks
            // numeric, such as "5", reports LUA_TSTRING rather than LUA_TNUMBER. It is therefore
            // matched by name, finds no member called "5", and raises the string error instead of
            // being cast.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            // Numbers are tested first and handled by one direct cast. The long chain of name
            // comparisons below is reached only for Lua strings, so numeric callers never pay its
            // cost.
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer from slot 1 is cast without checking it against the named members.
                // C# lets an enum hold any value of its underlying type, so a number that no
                // member uses still becomes a PacketID2 and is pushed as it is. A number and a
                // name that map to the same underlying value push the same enum value.
                translator.PushCWPacketID2(L, (BELROREN.PacketID2)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
						// Each test compares the whole string in slot 1 with one literal, and the
						// chain stops at the first equal one. A name that is a prefix of another,
						// such as "GAME_RECHARGE" and "GAME_RECHARGE_INFO", therefore never
						// selects the wrong member. Order only decides how many comparisons a name
						// costs: the n-th listed name costs n, and a string matching none costs
						// all 635. If a literal were listed twice, only its first branch could
						// run.
						if(LuaAPI.xlua_is_eq_str(L, 1, "LOGIN_KEY"))
						{
							// "LOGIN_KEY" is the first literal, so it resolves after a single
							// comparison, the cheapest string input the method accepts. Each
							// member named on these push lines is a compile-time reference to
							// BELROREN.PacketID2. Renaming or removing that member makes this line
							// fail to build rather than fail at run time.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.LOGIN_KEY);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "LOGIN_REGISTER"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.LOGIN_REGISTER);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "LOGIN_AUTO_REGISTER"))
						{
							// "LOGIN_AUTO_REGISTER" is the third literal and costs three
							// comparisons. It is a separate member from "LOGIN_REGISTER" just
							// above it. Neither string is a prefix of the other, so the two can
							// never be confused, whatever their order.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.LOGIN_AUTO_REGISTER);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "LOGIN_LOGIN"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.LOGIN_LOGIN);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "LOGIN_GS_LIST"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.LOGIN_GS_LIST);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "LOGIN_CHANNEL_LIST"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.LOGIN_CHANNEL_LIST);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "LOGIN_ENTER_GAME"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.LOGIN_ENTER_GAME);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "LOGIN_LEAVE_GAME"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.LOGIN_LEAVE_GAME);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "LOGIN_TOOLS_PLAYER_COUNT"))
						{
							// A caller passing "LOGIN_TOOLS_PLAYER_COUNT" goes through nine
							// comparisons before this push. A member added to the enum gets no
							// branch of its own here: its name as a string reaches the error at
							// the end, while its number still works through the direct cast.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.LOGIN_TOOLS_PLAYER_COUNT);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "LOGIN_UPDATE_FILE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.LOGIN_UPDATE_FILE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "LOGIN_UPDATE_ADMINIP"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.LOGIN_UPDATE_ADMINIP);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "LOGIN_PING"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.LOGIN_PING);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "LOGIN_KICK"))
						{
							// "LOGIN_KICK" is the 13th and last of the LOGIN_ names, which occupy
							// positions 1 to 13. Any string that fails these 13 tests moves on to
							// the GAME_ names, so a LOGIN_ spelling mistake costs the full 635
							// comparisons before the error.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.LOGIN_KICK);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_RECHARGE"))
						{
							// The GAME_ names start here at position 14 and run through position
							// 67, 54 names in all. "GAME_RECHARGE" is tested at 14. The longer
							// "GAME_RECHARGE_INFO" appears at 32, and because the comparison needs
							// the entire string to be equal, each of the two strings reaches only
							// its own branch.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_RECHARGE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_ENTER_CHANNEL"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_ENTER_CHANNEL);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_CHANNEL_LIST"))
						{
							// "GAME_CHANNEL_LIST" at position 16 and "LOGIN_CHANNEL_LIST" at
							// position 6 push two different members. The strings differ in their
							// first word, so a caller must use the exact prefix of the member it
							// wants. No branch looks at the ending alone.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_CHANNEL_LIST);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_USER_LIST"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_USER_LIST);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_ROOM_LIST"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_ROOM_LIST);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_ENTER_USER"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_ENTER_USER);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_LEAVE_USER"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_LEAVE_USER);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_USERINFO_SELF"))
						{
							// "GAME_USERINFO_SELF" is tested at position 21.
							// "GAME_USERINFO_DETAIL" follows at 29, and the two share only their
							// leading text. Moving either branch would change how many comparisons
							// it costs, but not which member either string pushes.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_USERINFO_SELF);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_CREATE_CHAR"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_CREATE_CHAR);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_CHANGE_LOCATION"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_CHANGE_LOCATION);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_DELETE_ROOM"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_DELETE_ROOM);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_ROOM_UPDATE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_ROOM_UPDATE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_BINFILE_VER"))
						{
							// Three names share the GAME_BINFILE_ stem: "GAME_BINFILE_VER" at 26,
							// "GAME_BINFILE_GET" at 27 and "GAME_BINFILE_UPDATE" much later at 65.
							// The gap between them does not matter, because every test is
							// independent and exact.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_BINFILE_VER);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_BINFILE_GET"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_BINFILE_GET);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_UPDATE_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_UPDATE_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_USERINFO_DETAIL"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_USERINFO_DETAIL);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_SIGN_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_SIGN_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_SIGN_GET"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_SIGN_GET);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_RECHARGE_INFO"))
						{
							// "GAME_RECHARGE_INFO" resolves after 32 comparisons. Its first 13
							// characters already matched "GAME_RECHARGE" at position 14, but that
							// test failed, because the whole string had to be equal and this one
							// is longer.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_RECHARGE_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_VIP_REWARD_GET"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_VIP_REWARD_GET);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_CDKEY_EXCHANGE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_CDKEY_EXCHANGE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_RED_POINT"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_RED_POINT);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_MODIFY_USER"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_MODIFY_USER);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_DAILY_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_DAILY_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_BUY_MONEY"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_BUY_MONEY);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_BUY_HEART"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_BUY_HEART);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_UPDATE_BAG"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_UPDATE_BAG);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_SYSTEM_NOTICE"))
						{
							// "GAME_SYSTEM_NOTICE" sits at position 41. The related name
							// "GAME_SYSTEM_GONGGAO" comes at 48, and a "GS_DBA_SYSTEM_NOTICE"
							// exists much further down. Each spelling pushes only its own member.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_SYSTEM_NOTICE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_SETINLOBBY"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_SETINLOBBY);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_ACTIVITY_INFO"))
						{
							// "GAME_ACTIVITY_INFO" is found after 43 comparisons. The
							// GAME_ACTIVITY_ names here are "INFO" at 43, "GET" at 44, "UPDATE" at
							// 45 and "HAOPING" at 67, and each is an exact, independent test.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_ACTIVITY_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_ACTIVITY_GET"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_ACTIVITY_GET);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_ACTIVITY_UPDATE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_ACTIVITY_UPDATE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_WEDDING_LIST"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_WEDDING_LIST);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_WEDDING_UPDATE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_WEDDING_UPDATE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_SYSTEM_GONGGAO"))
						{
							// The literal "GAME_SYSTEM_GONGGAO" is matched as written. Only a Lua
							// string with that exact spelling reaches this push, after 48
							// comparisons.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_SYSTEM_GONGGAO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_UPDATE_HEADER"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_UPDATE_HEADER);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_INTRO_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_INTRO_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_INTRO_UPDATE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_INTRO_UPDATE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_GET_CPORDERID"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_GET_CPORDERID);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_GROWTASK_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_GROWTASK_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_GROWTASK_GET"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_GROWTASK_GET);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_BLESS_CNT"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_BLESS_CNT);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_PHOTOS_MEDIAS_UPDATE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_PHOTOS_MEDIAS_UPDATE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_UPDATE_MONEY"))
						{
							// "GAME_UPDATE_MONEY" is position 57. "GS_DBA_UPDATE_MONEY", further
							// down at 368, is a different member with a different name. A string
							// ending in "UPDATE_MONEY" picks its member by its full text, not by
							// that ending.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_UPDATE_MONEY);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_BUY_GROW"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_BUY_GROW);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_MESSAGE_BOX"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_MESSAGE_BOX);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_MESSAGE_READ"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_MESSAGE_READ);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_AMI_ZHUBO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_AMI_ZHUBO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_LADDER_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_LADDER_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_LADDER_PP"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_LADDER_PP);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_MOBILE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_MOBILE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_BINFILE_UPDATE"))
						{
							// "GAME_BINFILE_UPDATE" costs 65 comparisons, although the other two
							// GAME_BINFILE_ names come at 26 and 27. Placing related names
							// together would change only the count, never the result.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_BINFILE_UPDATE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_FIRSTSCOMMENT"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_FIRSTSCOMMENT);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_ACTIVITY_HAOPING"))
						{
							// "GAME_ACTIVITY_HAOPING" is position 67, the last GAME_ name. A
							// string that reaches past here has already failed 67 tests and
							// continues into the ROOM_ block.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GAME_ACTIVITY_HAOPING);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_CREATE"))
						{
							// The ROOM_ names run from position 68 to 141, the longest block tried
							// so far with 74 names. "ROOM_CREATE" is its first entry and costs 68
							// comparisons.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_CREATE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_ENTER"))
						{
							// "ROOM_ENTER" at position 69 is the whole of one name and a prefix of
							// several others. "ROOM_ENTER_NOTICE" comes at 70 and "ROOM_ENTER_POS"
							// at 118. Because the test needs full equality, a caller passing
							// "ROOM_ENTER_NOTICE" passes over this branch and stops one test
							// later.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_ENTER);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_ENTER_NOTICE"))
						{
							// Worked example: the input "ROOM_ENTER_NOTICE" fails the first 69
							// tests, including "ROOM_ENTER" just above, and matches at the 70th.
							// The translator then pushes that member, and the function returns 1.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_ENTER_NOTICE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_LEAVE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_LEAVE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_LEAVE_NOTICE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_LEAVE_NOTICE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_CHANGE_MUSIC"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_CHANGE_MUSIC);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_CHANGE_STAGE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_CHANGE_STAGE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_CHANGE_GAMEMODE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_CHANGE_GAMEMODE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_CHANGE_TEAM"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_CHANGE_TEAM);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_READY"))
						{
							// "ROOM_READY" resolves at comparison 77. Input is matched exactly as
							// the Lua string holds it, so a string with extra spaces or in lower
							// case compares unequal to every literal and ends in the string error.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_READY);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_GAME_START"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_GAME_START);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_SYNC"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_SYNC);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_GAMEEND"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_GAMEEND);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_KICK_OUT"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_KICK_OUT);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_SLOT_LIST"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_SLOT_LIST);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_SLOT_OPERATE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_SLOT_OPERATE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_SLOT_CHANGE_MASTER"))
						{
							// "ROOM_SLOT_CHANGE_MASTER" at position 84 contains
							// "ROOM_CHANGE_MASTER" only in part. That member is tested at 111 and
							// is a separate value. The extra "SLOT_" keeps the two strings
							// unequal, so neither can reach the other's branch.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_SLOT_CHANGE_MASTER);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_SLOT_ENTER_USER"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_SLOT_ENTER_USER);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_SLOT_ENTER_AUDIENCE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_SLOT_ENTER_AUDIENCE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_RESET_SINGER"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_RESET_SINGER);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_INVITE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_INVITE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_GAME_INGAME"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_GAME_INGAME);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_SET_POS"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_SET_POS);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_SELECT_SONG"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_SELECT_SONG);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_DELETE_SONG"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_DELETE_SONG);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_GET_UDP_ADDR"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_GET_UDP_ADDR);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_PRAISE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_PRAISE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_NEGATIVE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_NEGATIVE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_WALK"))
						{
							// "ROOM_WALK" is position 96. "SOCIAL_COUPLE_ROOM_WALK" at 298 ends
							// with the same text but starts differently. Since every test compares
							// from the first character to the last, the two never interfere.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_WALK);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_MODIFY"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_MODIFY);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_ROOM_DISPLAY_OPER"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_ROOM_DISPLAY_OPER);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_SONG_LIST"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_SONG_LIST);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_USER_UPDATE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_USER_UPDATE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_WEDDING_STAFF"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_WEDDING_STAFF);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_WEDDING_STAFF_REWARD"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_WEDDING_STAFF_REWARD);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_ACTION"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_ACTION);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_STARINFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_STARINFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_SET_SONG"))
						{
							// "ROOM_SET_SONG" at 105 and "ROOM_GET_SONG" at 106 differ in a single
							// letter. Both are still full-string tests, so a one-letter difference
							// is enough to choose the other member.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_SET_SONG);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_GET_SONG"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_GET_SONG);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_STAR_GET"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_STAR_GET);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_GET_SLOTUSERINFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_GET_SLOTUSERINFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_ROOMKIND_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_ROOMKIND_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_MASTER_CLOSE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_MASTER_CLOSE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_CHANGE_MASTER"))
						{
							// "ROOM_CHANGE_MASTER" is reached after 111 comparisons. It comes
							// after "ROOM_SLOT_CHANGE_MASTER" at 84, but that earlier test cannot
							// catch this input, because the strings have different lengths.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_CHANGE_MASTER);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_IAM_KA"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_IAM_KA);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_SEND_COMBO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_SEND_COMBO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_SEND_SHOWTIME"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_SEND_SHOWTIME);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_DONOT_START"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_DONOT_START);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_SEND_FACE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_SEND_FACE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_HOUTAI"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_HOUTAI);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_ENTER_POS"))
						{
							// "ROOM_ENTER_POS" sits at 118, far from "ROOM_ENTER" at 69. The
							// earlier, shorter literal does not match it, for the same reason
							// "ROOM_ENTER_NOTICE" is not matched there: every test needs the whole
							// string equal.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_ENTER_POS);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_FLY_STATE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_FLY_STATE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_POS_SPEED"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_POS_SPEED);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_PUSH_SWING"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_PUSH_SWING);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_ANCHOR_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_ANCHOR_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_ANCHOR_ADD_SONG"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_ANCHOR_ADD_SONG);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_ANCHOR_DEL_SONG"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_ANCHOR_DEL_SONG);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_ANCHOR_SHOW"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_ANCHOR_SHOW);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_ANCHOR_SONGLIST"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_ANCHOR_SONGLIST);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_ANCHOR_SETPRICE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_ANCHOR_SETPRICE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_SNS_ACTION"))
						{
							// "ROOM_SNS_ACTION" costs 128 comparisons. It is distinct from
							// "ROOM_ACTION" at position 108 and from "GS_DBA_ROOM_ACTION" further
							// down, and each of these three strings reaches only its own branch.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_SNS_ACTION);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_SNS_ADDEXP"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_SNS_ADDEXP);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_ANCHOR_MUSIC"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_ANCHOR_MUSIC);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_PUSH_WATER"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_PUSH_WATER);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_NOTES_SAME_TRIGGER"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_NOTES_SAME_TRIGGER);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_HIDE_INVITE_SETTING"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_HIDE_INVITE_SETTING);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_INVITE_HIDE_ME"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_INVITE_HIDE_ME);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_INVITE_HIDE_RESP"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_INVITE_HIDE_RESP);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_HIDE_APP"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_HIDE_APP);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_HIDE_OFF"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_HIDE_OFF);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_HIDE_UPDATE"))
						{
							// "ROOM_HIDE_UPDATE" is found at comparison 138. The ROOM_HIDE_ names
							// ("APP", "OFF", "UPDATE", "KICK") sit next to each other here, while
							// "ROOM_HIDE_INVITE_SETTING" sits slightly earlier at 134.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_HIDE_UPDATE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_HIDE_KICK"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_HIDE_KICK);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_FIRE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_FIRE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_BUDAOWENG"))
						{
							// "ROOM_BUDAOWENG" closes the ROOM_ block at position 141. A
							// "GS_DBA_BUDAOWENG" literal appears near the end of the chain at 628,
							// and it is a different member.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ROOM_BUDAOWENG);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_SHOP_BUY"))
						{
							// The ITEM_ block covers positions 142 to 195, 54 names.
							// "ITEM_SHOP_BUY" starts it at 142. "GS_DBA_SHOP_BUY" is tested later
							// and pushes a different member.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_SHOP_BUY);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_SELL"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_SELL);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_USE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_USE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_SHOP_SEND"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_SHOP_SEND);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_SHOP_TAKE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_SHOP_TAKE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_NOTE_LIST"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_NOTE_LIST);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_NOTE_READ"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_NOTE_READ);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_NOTE_FETCH"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_NOTE_FETCH);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_NOTE_DEL"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_NOTE_DEL);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_BUY_BAG"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_BUY_BAG);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_SHOP_REFUSE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_SHOP_REFUSE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_CHANGENICK"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_CHANGENICK);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_EQUIP"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_EQUIP);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_WISH"))
						{
							// "ITEM_WISH" at 155 is the shortest of four ITEM_WISH names. The
							// others are "ITEM_WISH_INFO" at 156, "ITEM_WISH_DEL" at 169 and
							// "ITEM_WISH_INFO_BYSN" at 184. Full-string equality is what lets the
							// short one come first without capturing the longer ones.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_WISH);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_WISH_INFO"))
						{
							// Worked example: the input "ITEM_WISH_INFO" fails at 155 against
							// "ITEM_WISH", because the lengths differ, and then matches here at
							// 156.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_WISH_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_ACCEPT_BILL"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_ACCEPT_BILL);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_SEND_PRESENT"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_SEND_PRESENT);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_EXCHANGE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_EXCHANGE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_PRESENT_LOG"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_PRESENT_LOG);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_LOTTERY"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_LOTTERY);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_LOTTERY_SHOP"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_LOTTERY_SHOP);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_LOTTERY_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_LOTTERY_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_EXCHANGE_SHOP_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_EXCHANGE_SHOP_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_MYSTERY_SHOP_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_MYSTERY_SHOP_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_MYSTERY_SHOP_REFRESH"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_MYSTERY_SHOP_REFRESH);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_MYSTERY_SHOP_BUY"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_MYSTERY_SHOP_BUY);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_FRAG_EXCHANGE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_FRAG_EXCHANGE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_WISH_DEL"))
						{
							// "ITEM_WISH_DEL" resolves after 169 comparisons. Any string beginning
							// "ITEM_WISH" that is not one of the four listed forms runs through
							// the rest of the chain and raises the string error.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_WISH_DEL);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_PET_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_PET_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_PET_FEED"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_PET_FEED);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_PET_EQUIP"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_PET_EQUIP);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_PET_EVOL"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_PET_EVOL);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_PET_CHANGE_EVOL"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_PET_CHANGE_EVOL);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_PET_RENAME"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_PET_RENAME);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_EXCHANGE_SHOP_RESET"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_EXCHANGE_SHOP_RESET);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_CLAWTOY_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_CLAWTOY_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_CLAWTOYTOKEN_BUY"))
						{
							// "ITEM_CLAWTOYTOKEN_BUY" is position 178. Its spelling has no
							// underscore between CLAWTOY and TOKEN, unlike neighbours such as
							// "ITEM_CLAWTOY_GRAB", and the Lua string must reproduce it exactly.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_CLAWTOYTOKEN_BUY);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_CLAWTOY_GRAB"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_CLAWTOY_GRAB);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_CLAWTOY_GETITEM"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_CLAWTOY_GETITEM);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_CLAWTOY_ISGET"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_CLAWTOY_ISGET);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_WAWA_LIST"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_WAWA_LIST);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_CLAWTOY_BROADCAST"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_CLAWTOY_BROADCAST);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_WISH_INFO_BYSN"))
						{
							// "ITEM_WISH_INFO_BYSN" is the longest ITEM_WISH name and sits at 184.
							// Both "ITEM_WISH" and "ITEM_WISH_INFO" fail against it earlier in the
							// chain, because their lengths differ.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_WISH_INFO_BYSN);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_SHOP_ZHEKOU_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_SHOP_ZHEKOU_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_SHOP_ZHEKOU_BUY"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_SHOP_ZHEKOU_BUY);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_SHOP_ZHEKOU_UPDATE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_SHOP_ZHEKOU_UPDATE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_DCASH_REWARD_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_DCASH_REWARD_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_DCASH_REWARD_GET"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_DCASH_REWARD_GET);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_HOLIDAY_REWARD_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_HOLIDAY_REWARD_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_HOLIDAY_REWARD_GET"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_HOLIDAY_REWARD_GET);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_EFFECT_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_EFFECT_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_EFFECT_FUMO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_EFFECT_FUMO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_EFFECT_TRANSFER"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_EFFECT_TRANSFER);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_EFFECT_CLEAR"))
						{
							// "ITEM_EFFECT_CLEAR" ends the ITEM_ block at 195. The matching
							// GS_DBA_EFFECT_ names are the very last entries in the chain, so they
							// cost more than 630 comparisons each.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ITEM_EFFECT_CLEAR);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_CREATE"))
						{
							// The GUILD_ block runs from 196 to 232, 37 names. "GUILD_CREATE"
							// opens it at 196.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GUILD_CREATE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_APP"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GUILD_APP);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_ACP"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GUILD_ACP);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_KICK"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GUILD_KICK);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_QUIT"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GUILD_QUIT);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_LIST"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GUILD_LIST);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GUILD_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_MYINFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GUILD_MYINFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_CONTRIBUTE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GUILD_CONTRIBUTE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_MODIFY_NOTICE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GUILD_MODIFY_NOTICE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_SIGN"))
						{
							// "GUILD_SIGN" at 206 is a prefix of neither "GUILD_BATTLE_SIGN" nor
							// "GUILD_BATTLE_SIGNINFO", but it shares their ending. Only the exact
							// string reaches this push, after 206 comparisons.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GUILD_SIGN);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_MY_APPLIST"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GUILD_MY_APPLIST);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_CANCEL_MYAPP"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GUILD_CANCEL_MYAPP);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_APPOINTMENT"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GUILD_APPOINTMENT);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_SEARCH"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GUILD_SEARCH);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_INVITE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GUILD_INVITE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_ENLARGE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GUILD_ENLARGE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_NOTICE"))
						{
							// "GUILD_NOTICE" is tested at 213, after "GUILD_MODIFY_NOTICE" at 205.
							// The longer literal differs from this input in length, so it does not
							// catch "GUILD_NOTICE" even though it ends in the same word.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GUILD_NOTICE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_MODIFY_NAME"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GUILD_MODIFY_NAME);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_MODIFY_ICON"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GUILD_MODIFY_ICON);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_MODIFY_NEEDACP"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GUILD_MODIFY_NEEDACP);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_EXCHANGE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GUILD_EXCHANGE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_ICON_OPEN"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GUILD_ICON_OPEN);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_ICON_PROCESS"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GUILD_ICON_PROCESS);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_BATTLE_SIGNINFO"))
						{
							// "GUILD_BATTLE_SIGNINFO" at 220 is listed before "GUILD_BATTLE_SIGN"
							// at 221. With exact equality the longer name coming first changes
							// nothing: "GUILD_BATTLE_SIGN" fails here and matches on the next
							// test.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GUILD_BATTLE_SIGNINFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_BATTLE_SIGN"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GUILD_BATTLE_SIGN);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_BATTLE_SONGINFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GUILD_BATTLE_SONGINFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_BATTLE_RANK_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GUILD_BATTLE_RANK_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_BATTLE_MODIFY_MEMBER"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GUILD_BATTLE_MODIFY_MEMBER);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_BATTLE_BUYTIMES"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GUILD_BATTLE_BUYTIMES);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_BATTLE_UPLOADFILE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GUILD_BATTLE_UPLOADFILE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_BATTLE_REPLAY"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GUILD_BATTLE_REPLAY);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_BATTLE_RANK_PLAYER"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GUILD_BATTLE_RANK_PLAYER);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_ANCHOR_ROOM_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GUILD_ANCHOR_ROOM_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_ANCHOR_CREATE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GUILD_ANCHOR_CREATE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_ANCHOR_LEVELUP"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GUILD_ANCHOR_LEVELUP);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_ANCHOR_REOPEN"))
						{
							// "GUILD_ANCHOR_REOPEN" is the last GUILD_ name, at 232. The
							// GUILD_ANCHOR_ and GUILD_BATTLE_ names all share the GUILD_ block, so
							// a mistyped name in this group costs all 635 comparisons before the
							// error.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GUILD_ANCHOR_REOPEN);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "QUEST_INFO"))
						{
							// The QUEST_ names start at 233 and end at 247, fifteen entries.
							// "QUEST_INFO" is the first and costs 233 comparisons.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.QUEST_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "QUEST_GET"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.QUEST_GET);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "QUEST_RANK_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.QUEST_RANK_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "QUEST_RANK_GET"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.QUEST_RANK_GET);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "QUEST_ACH_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.QUEST_ACH_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "QUEST_ACH_GET"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.QUEST_ACH_GET);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "QUEST_BADGE_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.QUEST_BADGE_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "QUEST_BADGE_EQUIP"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.QUEST_BADGE_EQUIP);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "QUEST_ACTIVITY_POINT_GET"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.QUEST_ACTIVITY_POINT_GET);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "QUEST_SEVENDAY_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.QUEST_SEVENDAY_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "QUEST_SEVENDAY_GET"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.QUEST_SEVENDAY_GET);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "QUEST_INTRO_PUSH"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.QUEST_INTRO_PUSH);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "QUEST_INTRO_REPLAY"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.QUEST_INTRO_REPLAY);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "QUEST_PIC_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.QUEST_PIC_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "QUEST_PIC_GET"))
						{
							// "QUEST_PIC_GET" is position 247, the last QUEST_ name. It pushes a
							// different member from "GS_DBA_PIC_GET", which is tested near the end
							// of the chain.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.QUEST_PIC_GET);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_FRIEND_LIST"))
						{
							// The SOCIAL_ block runs from 248 to 313, 66 names in all.
							// "SOCIAL_FRIEND_LIST" opens it. "GS_DBA_FRIEND_LIST" is a separate
							// member tested much later.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_FRIEND_LIST);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_FRIEND_WAIT_LIST"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_FRIEND_WAIT_LIST);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_FRIEND_ADD"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_FRIEND_ADD);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_FRIEND_ACP"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_FRIEND_ACP);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_FRIEND_DEL"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_FRIEND_DEL);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_FAN_SOMEONE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_FAN_SOMEONE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_DEFAN_SOMEONE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_DEFAN_SOMEONE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_FAN_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_FAN_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_NEARBY_LIST"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_NEARBY_LIST);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_BLACK_LIST"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_BLACK_LIST);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_BLACKLIST_ADD"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_BLACKLIST_ADD);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_BLACKLIST_DEL"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_BLACKLIST_DEL);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_SEARCH_USER"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_SEARCH_USER);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_USERSTATUS_GET"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_USERSTATUS_GET);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_FRIEND_ADD_NOTICE"))
						{
							// "SOCIAL_FRIEND_ADD_NOTICE" sits at 262. The shorter
							// "SOCIAL_FRIEND_ADD" was tested at 250 and did not match this input,
							// because it is only a prefix of it.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_FRIEND_ADD_NOTICE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_COUPLE_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_COUPLE_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_COUPLE_CONFESSION"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_COUPLE_CONFESSION);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_COUPLE_REPLY"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_COUPLE_REPLY);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_COUPLE_SEPRATE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_COUPLE_SEPRATE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_COUPLE_SEPRATE_REPLY"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_COUPLE_SEPRATE_REPLY);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_COUPLE_BREAK"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_COUPLE_BREAK);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_COUPLE_MARRIAGE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_COUPLE_MARRIAGE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_COUPLE_MARRIAGE_REPLY"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_COUPLE_MARRIAGE_REPLY);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_COUPLE_MODIFY"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_COUPLE_MODIFY);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_COUPLE_BUY_RING"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_COUPLE_BUY_RING);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_COUPLE_CONFESS_LIST"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_COUPLE_CONFESS_LIST);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_COUPLE_START_WEDDING"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_COUPLE_START_WEDDING);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_COUPLE_HONGBAO"))
						{
							// "SOCIAL_COUPLE_HONGBAO" is found at 275. Three longer names start
							// with it: "_SEND" at 281, "_GET" at 282 and "_INFO" at 283. Each of
							// those must be passed in full to reach its own branch.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_COUPLE_HONGBAO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_COUPLE_CREATE_ROOM"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_COUPLE_CREATE_ROOM);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_COUPLE_BLESS_LIST"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_COUPLE_BLESS_LIST);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_COUPLE_BLESS"))
						{
							// "SOCIAL_COUPLE_BLESS" is position 278, one after
							// "SOCIAL_COUPLE_BLESS_LIST" at 277. The longer name comes first, and
							// that is harmless: the input "SOCIAL_COUPLE_BLESS" fails at 277 and
							// matches here.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_COUPLE_BLESS);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_COUPLE_BLESS_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_COUPLE_BLESS_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_COUPLE_BLESS_DEL"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_COUPLE_BLESS_DEL);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_COUPLE_HONGBAO_SEND"))
						{
							// Worked example: "SOCIAL_COUPLE_HONGBAO_SEND" fails at 275 against
							// "SOCIAL_COUPLE_HONGBAO", then fails five more tests, and matches at
							// 281.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_COUPLE_HONGBAO_SEND);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_COUPLE_HONGBAO_GET"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_COUPLE_HONGBAO_GET);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_COUPLE_HONGBAO_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_COUPLE_HONGBAO_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_COUPLE_ONLINE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_COUPLE_ONLINE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_FRIEND_QUEST_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_FRIEND_QUEST_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_FRIEND_QUEST_GET"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_FRIEND_QUEST_GET);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_COUPLE_BABY_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_COUPLE_BABY_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_COUPLE_BABY_ADOPT"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_COUPLE_BABY_ADOPT);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_COUPLE_BABY_FEED"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_COUPLE_BABY_FEED);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_COUPLE_BABY_PLAY"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_COUPLE_BABY_PLAY);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_COUPLE_BABY_OUT"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_COUPLE_BABY_OUT);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_COUPLE_BABY_TASKINFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_COUPLE_BABY_TASKINFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_COUPLE_BABY_TASK_REFRESH"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_COUPLE_BABY_TASK_REFRESH);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_COUPLE_BABY_TASK_COMPLETE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_COUPLE_BABY_TASK_COMPLETE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_COUPLE_BABY_TASK_GET"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_COUPLE_BABY_TASK_GET);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_COUPLE_BABY_EVOLUP"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_COUPLE_BABY_EVOLUP);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_COUPLE_BABY_INROOM"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_COUPLE_BABY_INROOM);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_COUPLE_ROOM_WALK"))
						{
							// "SOCIAL_COUPLE_ROOM_WALK" at 298 ends with "ROOM_WALK", which was
							// tested at 96. That earlier full-string test failed for this input,
							// so the SOCIAL_ member is the one pushed.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_COUPLE_ROOM_WALK);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_COUPLE_BABY_RENAME"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_COUPLE_BABY_RENAME);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_COUPLE_BABY_CALLBACK"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_COUPLE_BABY_CALLBACK);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_COUPLE_BABY_TASK_TAKE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_COUPLE_BABY_TASK_TAKE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_COUPLE_ROOM_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_COUPLE_ROOM_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_COUPLE_BABY_UPDATE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_COUPLE_BABY_UPDATE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_COUPLE_BABY_TASK_UPDATE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_COUPLE_BABY_TASK_UPDATE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_COUPLE_BABY_TALK"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_COUPLE_BABY_TALK);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_COUPLE_BABY_AVATAR"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_COUPLE_BABY_AVATAR);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_COUPLE_BABY_AVATAR_BUY"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_COUPLE_BABY_AVATAR_BUY);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_COUPLE_BABY_HOUSE_POS"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_COUPLE_BABY_HOUSE_POS);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_INVITE_MASK"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_INVITE_MASK);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_INVITE_CHECK"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_INVITE_CHECK);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_INVITE_LIST"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_INVITE_LIST);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_INVITE_TASK_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_INVITE_TASK_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_INVITE_TASK_GET"))
						{
							// "SOCIAL_INVITE_TASK_GET" closes the SOCIAL_ block at 313. A string
							// beginning with "SOCIAL_" that has not matched by now goes on to the
							// error.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SOCIAL_INVITE_TASK_GET);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "CHAT_POSITION"))
						{
							// The CHAT_ names occupy 314 to 329, sixteen entries. "CHAT_POSITION"
							// is first and costs 314 comparisons.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.CHAT_POSITION);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "CHAT_PRIVATE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.CHAT_PRIVATE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "CHAT_ROOM"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.CHAT_ROOM);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "CHAT_GUILD"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.CHAT_GUILD);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "CHAT_XIAOLABA"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.CHAT_XIAOLABA);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "CHAT_DALABA"))
						{
							// "CHAT_DALABA" at 319 is a prefix of "CHAT_DALABA_HENGFU" at 329, and
							// it appears inside "CHAT_LEAVE_DALABA" at 324. Each of the three
							// reaches only its own branch.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.CHAT_DALABA);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "CHAT_HENGFU"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.CHAT_HENGFU);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "CHAT_BUYPEN"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.CHAT_BUYPEN);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "CHAT_SETPEN"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.CHAT_SETPEN);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "CHAT_GUILDMEMBER"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.CHAT_GUILDMEMBER);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "CHAT_LEAVE_DALABA"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.CHAT_LEAVE_DALABA);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "CHAT_SETPAOPAO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.CHAT_SETPAOPAO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "CHAT_LOBBY"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.CHAT_LOBBY);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "CHAT_LEAVEWORD"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.CHAT_LEAVEWORD);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "CHAT_LEAVEWORD_DEL"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.CHAT_LEAVEWORD_DEL);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "CHAT_DALABA_HENGFU"))
						{
							// "CHAT_DALABA_HENGFU" is the last CHAT_ name, at 329. It fails
							// earlier against both "CHAT_DALABA" and "CHAT_HENGFU", because
							// neither of those equals the whole string.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.CHAT_DALABA_HENGFU);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "MEDIA_PHPSVRINFO_GET"))
						{
							// The MEDIA_ names follow at 330 to 339, ten entries.
							// "MEDIA_PHPSVRINFO_GET" is the first literal of that group.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.MEDIA_PHPSVRINFO_GET);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "MEDIA_MEDIAINFO_GET"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.MEDIA_MEDIAINFO_GET);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "MEDIA_MEDIA_EVALUATE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.MEDIA_MEDIA_EVALUATE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "MEDIA_MEDIA_SEARCH"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.MEDIA_MEDIA_SEARCH);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "MEDIA_MEDIACOMMENT_GET"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.MEDIA_MEDIACOMMENT_GET);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "MEDIA_MEDIACOMMENT_DEL"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.MEDIA_MEDIACOMMENT_DEL);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "MEDIA_MEDIACOMMENT_CLOSE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.MEDIA_MEDIACOMMENT_CLOSE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "MEDIA_MEDIALIST_GET"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.MEDIA_MEDIALIST_GET);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "MEDIA_MEDIA_TAKEOUT"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.MEDIA_MEDIA_TAKEOUT);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "MEDIA_MEDIAINFO_GETBYID"))
						{
							// "MEDIA_MEDIAINFO_GETBYID" sits at 339. "MEDIA_MEDIAINFO_GET" at 331
							// is a prefix of it but fails as a whole-string test, so the ID form
							// reaches this push eight tests later.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.MEDIA_MEDIAINFO_GETBYID);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "SDK_RECHARG_CHECKBALANCE"))
						{
							// "SDK_RECHARG_CHECKBALANCE" is a single-name group at position 340,
							// matched exactly as spelled.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.SDK_RECHARG_CHECKBALANCE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "BROAD_CAST_STR"))
						{
							// "BROAD_CAST_STR" at 341 is also alone in its group. It comes right
							// after the SDK_ entry and before the GW_ names.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.BROAD_CAST_STR);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GW_LOGIN_REGISTER"))
						{
							// "GW_LOGIN_REGISTER" starts six GW_LOGIN_ names at 342 to 347.
							// "LOGIN_REGISTER" at position 2 is the tail of this string but not
							// equal to it, so that early test fails and this branch pushes its own
							// member.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GW_LOGIN_REGISTER);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GW_LOGIN_ADMINIP"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GW_LOGIN_ADMINIP);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GW_LOGIN_LOGIN"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GW_LOGIN_LOGIN);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GW_LOGIN_LOGOUT"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GW_LOGIN_LOGOUT);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GW_LOGIN_SET_LASTGS"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GW_LOGIN_SET_LASTGS);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GW_LOGIN_REGIST_USER"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GW_LOGIN_REGIST_USER);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GW_ACCOUNT_REGISTER"))
						{
							// The GW_ACCOUNT_ names are positions 348 to 356.
							// "GW_ACCOUNT_REGISTER" is distinct from "GS_ACCOUNT_REGISTER" at 576:
							// a single letter of prefix separates the two members.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GW_ACCOUNT_REGISTER);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GW_ACCOUNT_LOGIN"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GW_ACCOUNT_LOGIN);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GW_ACCOUNT_LOGOUT"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GW_ACCOUNT_LOGOUT);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GW_ACCOUNT_GS_ADD"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GW_ACCOUNT_GS_ADD);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GW_ACCOUNT_GS_DEL"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GW_ACCOUNT_GS_DEL);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GW_ACCOUNT_ENTER_GS"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GW_ACCOUNT_ENTER_GS);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GW_ACCOUNT_LEAVE_GS"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GW_ACCOUNT_LEAVE_GS);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GW_ACCOUNT_KICK_USER"))
						{
							// "GW_ACCOUNT_KICK_USER" costs 355 comparisons. It is one of several
							// kick-related names, alongside "LOGIN_KICK", "GW_GS_USER_KICK",
							// "ACCOUNT_LOGIN_KICK" and "ROOM_HIDE_KICK", and each is a separate
							// member.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GW_ACCOUNT_KICK_USER);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GW_ACCOUNT_ITEM_BROADCAST"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GW_ACCOUNT_ITEM_BROADCAST);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_REGISTER"))
						{
							// The first run of GS_DBA_ names begins at 357 and continues to 545,
							// 189 entries. More GS_DBA_ names come later, from 577 on, after other
							// groups.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_REGISTER);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_SAVE_DAY_USER"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_SAVE_DAY_USER);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_REQ_SERVERINFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_REQ_SERVERINFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_REQ_USERINFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_REQ_USERINFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_CREATE_CHAR"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_CREATE_CHAR);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_USER_LOGOUT"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_USER_LOGOUT);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_BROADCAST"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_BROADCAST);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_UPDATE_CONFIG"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_UPDATE_CONFIG);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_SHOP_BUY"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_SHOP_BUY);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_SHOP_SEND"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_SHOP_SEND);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_SHOP_TAKE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_SHOP_TAKE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_UPDATE_MONEY"))
						{
							// "GS_DBA_UPDATE_MONEY" is position 368. Compare "GAME_UPDATE_MONEY"
							// at 57: a string has to carry the full GS_DBA_ prefix to reach this
							// branch.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_UPDATE_MONEY);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_SELL_ITEM"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_SELL_ITEM);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_NOTE_LIST"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_NOTE_LIST);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_NOTE_READ"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_NOTE_READ);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_NOTE_FETCH"))
						{
							// "GS_DBA_NOTE_FETCH" at 372 is a prefix of "GS_DBA_NOTE_FETCH_CHECK"
							// at 404. Full equality lets the shorter literal come first without
							// swallowing the longer one.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_NOTE_FETCH);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_NOTE_DEL"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_NOTE_DEL);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_RANK_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_RANK_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_GUILD_CREATE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_GUILD_CREATE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_GUILD_APP"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_GUILD_APP);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_GUILD_ACP"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_GUILD_ACP);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_GUILD_KICK"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_GUILD_KICK);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_GUILD_QUIT"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_GUILD_QUIT);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_GUILD_LIST"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_GUILD_LIST);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_GUILD_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_GUILD_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_GUILD_MYINFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_GUILD_MYINFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_GUILD_CONTRIBUTE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_GUILD_CONTRIBUTE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_GUILD_MODIFY_NOTICE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_GUILD_MODIFY_NOTICE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_GUILD_SIGN"))
						{
							// "GS_DBA_GUILD_SIGN" resolves at 385. The longer
							// "GS_DBA_GUILD_SIGN_COMMIT" is tested at 392, and
							// "GS_DBA_GUILDBATTLE_SIGN" at 582, each as its own exact string.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_GUILD_SIGN);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_GUILD_MY_APPLIST"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_GUILD_MY_APPLIST);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_GUILD_CANCEL_MYAPP"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_GUILD_CANCEL_MYAPP);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_GUILD_APPOINTMENT"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_GUILD_APPOINTMENT);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_GUILD_SEARCH"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_GUILD_SEARCH);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_GUILD_INVITE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_GUILD_INVITE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_GUILD_ENLARGE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_GUILD_ENLARGE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_GUILD_SIGN_COMMIT"))
						{
							// Worked example: "GS_DBA_GUILD_SIGN_COMMIT" fails at 385 against
							// "GS_DBA_GUILD_SIGN" and matches here at 392.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_GUILD_SIGN_COMMIT);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_ITEM_BUYBAG"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_ITEM_BUYBAG);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_UPDATE_BAG"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_UPDATE_BAG);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_SHOP_REFUSE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_SHOP_REFUSE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_CONSUME_MONEYITEM"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_CONSUME_MONEYITEM);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_ITEM_CHANGENICK"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_ITEM_CHANGENICK);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_ITEM_USE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_ITEM_USE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_UPDATE_EXP"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_UPDATE_EXP);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_UPDATE_TILI"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_UPDATE_TILI);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_UPDATE_CLOSE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_UPDATE_CLOSE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_BATCH_INSERT"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_BATCH_INSERT);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_RECHARGE_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_RECHARGE_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_NOTE_FETCH_CHECK"))
						{
							// "GS_DBA_NOTE_FETCH_CHECK" needs 404 comparisons. The GS_DBA_NOTE_
							// group at 370 to 373 does not contain it, and the earlier
							// "GS_DBA_NOTE_FETCH" test fails on the extra "_CHECK".
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_NOTE_FETCH_CHECK);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_ITEM_SEND_PRESENT"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_ITEM_SEND_PRESENT);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_FRIEND_ADD"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_FRIEND_ADD);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_FRIEND_ACP"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_FRIEND_ACP);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_FRIEND_DEL"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_FRIEND_DEL);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_FRIEND_LIST"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_FRIEND_LIST);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_FRIEND_WAIT_LIST"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_FRIEND_WAIT_LIST);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_FAN_SOMEONE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_FAN_SOMEONE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_DEFAN_SOMEONE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_DEFAN_SOMEONE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_FAN_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_FAN_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_COUPLE_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_COUPLE_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_COUPLE_REPLY"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_COUPLE_REPLY);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_COUPLE_SEPRATE_REPLY"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_COUPLE_SEPRATE_REPLY);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_COUPLE_BREAK"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_COUPLE_BREAK);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_COUPLE_MARRIAGE_REPLY"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_COUPLE_MARRIAGE_REPLY);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_COUPLE_MODIFY"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_COUPLE_MODIFY);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_COUPLE_BUY_RING"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_COUPLE_BUY_RING);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_UPDATE_GUILD"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_UPDATE_GUILD);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_UPDATE_COUPLE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_UPDATE_COUPLE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_USERINFO_DETAIL"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_USERINFO_DETAIL);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_ITEM_EQUIP"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_ITEM_EQUIP);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_QUEST_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_QUEST_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_QUEST_GET"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_QUEST_GET);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_QUEST_UPDATE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_QUEST_UPDATE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_BUYPEN"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_BUYPEN);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_SETPEN"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_SETPEN);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_UPDATE_PEN"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_UPDATE_PEN);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_SIGN_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_SIGN_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_SIGN_GET"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_SIGN_GET);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_SIGN_CHECK"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_SIGN_CHECK);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_GAMEEND_LOG"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_GAMEEND_LOG);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_USER_RECHARGE_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_USER_RECHARGE_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_VIP_REWARD_GET"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_VIP_REWARD_GET);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_RANK_GET"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_RANK_GET);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_WISH_INFO"))
						{
							// "GS_DBA_WISH_INFO" at 438 comes just before "GS_DBA_WISH" at 439.
							// The shorter literal's later position does not matter: "GS_DBA_WISH"
							// fails here and matches on the next test.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_WISH_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_WISH"))
						{
							// "GS_DBA_WISH" costs 439 comparisons. "GS_DBA_WISH_DEL" at 513 and
							// "GS_DBA_WISH_INFO_BYSN" at 544 are spread further down, and each
							// needs its full spelling.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_WISH);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_REDPOINT"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_REDPOINT);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_BLACK_LIST"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_BLACK_LIST);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_BLACKLIST_ADD"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_BLACKLIST_ADD);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_BLACKLIST_DEL"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_BLACKLIST_DEL);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_SEARCH_USER"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_SEARCH_USER);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_USERPOS_SET"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_USERPOS_SET);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_NEARBY_LIST"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_NEARBY_LIST);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_ACCEPT_BILL"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_ACCEPT_BILL);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_ITEM_EXCHANGE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_ITEM_EXCHANGE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_MARRIAGE_REQ"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_MARRIAGE_REQ);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_MARRIAGE_REFUSE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_MARRIAGE_REFUSE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_CONFESSION_APP"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_CONFESSION_APP);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_CONFESSION_LIST"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_CONFESSION_LIST);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_WEDDING"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_WEDDING);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_ACTIVITY_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_ACTIVITY_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_ACTIVITY_GET"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_ACTIVITY_GET);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_ACTIVITY_UPDATE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_ACTIVITY_UPDATE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_MODIFY_USER"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_MODIFY_USER);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_DAILY_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_DAILY_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_BUY_MONEY"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_BUY_MONEY);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_BUY_HEART"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_BUY_HEART);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_SYSTEM_NOTICE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_SYSTEM_NOTICE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_SYSTEM_HENGFU"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_SYSTEM_HENGFU);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_CHAT_GUILDMEMBER"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_CHAT_GUILDMEMBER);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_SEND_PRESENT_LOG"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_SEND_PRESENT_LOG);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_LOTTERY"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_LOTTERY);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_MEDIAINFO_GET"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_MEDIAINFO_GET);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_MEDIA_EVALUATE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_MEDIA_EVALUATE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_LOTTERY_SHOP"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_LOTTERY_SHOP);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_LOTTERY_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_LOTTERY_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_MEDIA_SEARCH"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_MEDIA_SEARCH);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_UPDATE_HEADER"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_UPDATE_HEADER);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_INTROINFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_INTROINFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_INTROUPDATE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_INTROUPDATE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_EXCHANGESHOP_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_EXCHANGESHOP_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_MYSTERY_SHOP_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_MYSTERY_SHOP_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_MYSTERY_SHOP_REFRESH"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_MYSTERY_SHOP_REFRESH);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_MYSTERY_SHOP_BUY"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_MYSTERY_SHOP_BUY);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_ROOM_ACTION"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_ROOM_ACTION);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_GROWTASK_UPDATE"))
						{
							// "GS_DBA_GROWTASK_UPDATE" resolves at 479. "GS_DBA_GROWTASK_UPDATE2"
							// is a separate literal at 493 that differs only by a trailing digit,
							// and that digit alone decides which member is pushed.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_GROWTASK_UPDATE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_GROWTASK_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_GROWTASK_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_GROWTASK_GET"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_GROWTASK_GET);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_UPDATE_STAR"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_UPDATE_STAR);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_STARINFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_STARINFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_FRAG_EXCHANGE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_FRAG_EXCHANGE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_BADGE_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_BADGE_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_BADGE_EQUIP"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_BADGE_EQUIP);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_ACTIVITY_POINT_GET"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_ACTIVITY_POINT_GET);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_MEDIARECORD_GET"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_MEDIARECORD_GET);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_MEDIARECORD_DEL"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_MEDIARECORD_DEL);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_MEDIARECORD_CLOSE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_MEDIARECORD_CLOSE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_MEDIALIST_GET"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_MEDIALIST_GET);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_MEDIA_TAKEOUT"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_MEDIA_TAKEOUT);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_GROWTASK_UPDATE2"))
						{
							// Worked example: the input "GS_DBA_GROWTASK_UPDATE2" fails at 479
							// against "GS_DBA_GROWTASK_UPDATE", whose length is one shorter, and
							// matches here after 493 comparisons.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_GROWTASK_UPDATE2);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_ACH_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_ACH_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_ACH_GET"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_ACH_GET);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_STAR_GET"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_STAR_GET);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_CREATE_WEDDING_ROOM"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_CREATE_WEDDING_ROOM);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_ROOMINFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_ROOMINFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_MEDIAINFOGET_BYID"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_MEDIAINFOGET_BYID);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_SEVENDAY_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_SEVENDAY_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_SEVENDAY_GET"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_SEVENDAY_GET);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_SEVENDAY_UPDATE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_SEVENDAY_UPDATE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_COUPLE_BLESS_LIST"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_COUPLE_BLESS_LIST);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_COUPLE_BLESS"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_COUPLE_BLESS);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_GUILD_MODIFY_NAME"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_GUILD_MODIFY_NAME);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_GUILD_MODIFY_NEEDACP"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_GUILD_MODIFY_NEEDACP);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_GUILD_MODIFY_ICON"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_GUILD_MODIFY_ICON);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_COUPLE_BLESS_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_COUPLE_BLESS_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_COUPLE_BLESS_DEL"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_COUPLE_BLESS_DEL);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_GUILD_OPEN_ICON"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_GUILD_OPEN_ICON);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_GUILD_ICON_PROCESS"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_GUILD_ICON_PROCESS);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_GUILD_EXCHANGE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_GUILD_EXCHANGE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_WISH_DEL"))
						{
							// "GS_DBA_WISH_DEL" sits at 513, far from "GS_DBA_WISH" at 439. The
							// two tests are independent, so neither position affects the other.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_WISH_DEL);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_BLESS_COST"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_BLESS_COST);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_PHOTOS_MEDIAS_UPDATE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_PHOTOS_MEDIAS_UPDATE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_PET_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_PET_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_PET_FEED"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_PET_FEED);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_PET_EQUIP"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_PET_EQUIP);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_PET_EVOL"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_PET_EVOL);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_PET_CHANGEEVOL"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_PET_CHANGEEVOL);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_PET_UPDATEEXP"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_PET_UPDATEEXP);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_LEAVEWORD_INSERT"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_LEAVEWORD_INSERT);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_LEAVEWORD_GET"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_LEAVEWORD_GET);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_LEAVEWORD_DEL"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_LEAVEWORD_DEL);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_PET_RENAME"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_PET_RENAME);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_RETURN_HONGBAO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_RETURN_HONGBAO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_EXCHANGESHOP_RESET"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_EXCHANGESHOP_RESET);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_BUY_GROW"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_BUY_GROW);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_MESSAGE_BOX"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_MESSAGE_BOX);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_MESSAGE_BOX_READ"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_MESSAGE_BOX_READ);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_ANCHOR_ROOM"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_ANCHOR_ROOM);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_ANCHOR_RETURNMONEY"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_ANCHOR_RETURNMONEY);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_ANCHOR_SET_PRICE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_ANCHOR_SET_PRICE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_ANCHOR_LOG"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_ANCHOR_LOG);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_ANCHOR_MUSIC_LIST"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_ANCHOR_MUSIC_LIST);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_ANCHOR_UPDATEMUSIC"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_ANCHOR_UPDATEMUSIC);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_FRIEND_QUEST_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_FRIEND_QUEST_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_FRIEND_QUEST_GET"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_FRIEND_QUEST_GET);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_FRIEND_QUEST_ADD"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_FRIEND_QUEST_ADD);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_LADDER_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_LADDER_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_LADDERPOINT_UPDATE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_LADDERPOINT_UPDATE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_WAWA_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_WAWA_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_MOBILE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_MOBILE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_WISH_INFO_BYSN"))
						{
							// "GS_DBA_WISH_INFO_BYSN" is 544. Both "GS_DBA_WISH_INFO" and
							// "GS_DBA_WISH" fail against it first, because each tests the whole
							// string.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_WISH_INFO_BYSN);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_SETFIRSTS"))
						{
							// "GS_DBA_SETFIRSTS" ends the first GS_DBA_ run at 545. A GS_DBA_ name
							// not matched by now may still be one of the later 59 entries from
							// 577, so the chain continues rather than stopping here.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_SETFIRSTS);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GW_GS_REGISTER"))
						{
							// The GW_GS_ names fill positions 546 to 555. "GW_GS_REGISTER" is
							// distinct from "GW_LOGIN_REGISTER", "GS_DBA_REGISTER" and
							// "GS_ACCOUNT_REGISTER", which are each tested elsewhere.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GW_GS_REGISTER);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GW_GS_USER_ENTER"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GW_GS_USER_ENTER);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GW_GS_USER_LEAVE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GW_GS_USER_LEAVE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GW_GS_USER_KICK"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GW_GS_USER_KICK);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GW_GS_BROADCAST_SPECIFY_ACCOUNT"))
						{
							// "GW_GS_BROADCAST_SPECIFY_ACCOUNT" at 550 comes before its prefix
							// "GW_GS_BROADCAST" at 551. The order is safe because the longer
							// literal cannot equal the shorter input.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GW_GS_BROADCAST_SPECIFY_ACCOUNT);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GW_GS_BROADCAST"))
						{
							// Worked example: "GW_GS_BROADCAST" fails at 550, because it is
							// shorter than "GW_GS_BROADCAST_SPECIFY_ACCOUNT", and matches here at
							// 551.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GW_GS_BROADCAST);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GW_GS_DELIVER"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GW_GS_DELIVER);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GW_GS_TOOLS_PLAYER_COUNT"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GW_GS_TOOLS_PLAYER_COUNT);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GW_GS_UPDATE_FILE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GW_GS_UPDATE_FILE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GW_GS_UPDATE_USER"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GW_GS_UPDATE_USER);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_LOGIN_RECHARGE"))
						{
							// The GS_LOGIN_ names take positions 556 to 561. "GS_LOGIN_RECHARGE"
							// is different from "GAME_RECHARGE" at 14, which a caller with that
							// shorter string would reach far sooner.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_LOGIN_RECHARGE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_LOGIN_CHECK_RECHARGE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_LOGIN_CHECK_RECHARGE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_LOGIN_EXCHANGE_CDKEY"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_LOGIN_EXCHANGE_CDKEY);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_LOGIN_BALANCE_CHECK"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_LOGIN_BALANCE_CHECK);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_LOGIN_SDK_RES"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_LOGIN_SDK_RES);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_LOGIN_GET_SOURCE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_LOGIN_GET_SOURCE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ACCOUNT_LOGIN_USERCOUNT"))
						{
							// The two ACCOUNT_LOGIN_ names sit at 562 and 563.
							// "ACCOUNT_LOGIN_USERCOUNT" resolves after 562 comparisons.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ACCOUNT_LOGIN_USERCOUNT);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "ACCOUNT_LOGIN_KICK"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.ACCOUNT_LOGIN_KICK);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_GS_INTO_LOBBY"))
						{
							// The GS_GS_ names are positions 564 to 568, starting with
							// "GS_GS_INTO_LOBBY".
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_GS_INTO_LOBBY);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_GS_ROOM_LIST"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_GS_ROOM_LIST);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_GS_DESTORY_ROOM"))
						{
							// "GS_GS_DESTORY_ROOM" at 566 is matched letter for letter as written.
							// A caller must pass this exact spelling, or the call ends in the
							// string error.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_GS_DESTORY_ROOM);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_GS_CREATE_ANCHOR_ROOM"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_GS_CREATE_ANCHOR_ROOM);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_GS_LADDER_CREATE_ROOM"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_GS_LADDER_CREATE_ROOM);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_UTS_REQ_ROOMLIST"))
						{
							// The GS_UTS_ names run from 569 to 575. "GS_UTS_REQ_ROOMLIST" and
							// "GS_UTS_GET_ROOMLIST" at 575 differ in one word and push different
							// members.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_UTS_REQ_ROOMLIST);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_UTS_CREATE_ROOM"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_UTS_CREATE_ROOM);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_UTS_ENTER_ROOM"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_UTS_ENTER_ROOM);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_UTS_LEAVE_ROOM"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_UTS_LEAVE_ROOM);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_UTS_RESET_SINGER"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_UTS_RESET_SINGER);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_UTS_GET_ADDR"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_UTS_GET_ADDR);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_UTS_GET_ROOMLIST"))
						{
							// "GS_UTS_GET_ROOMLIST" is the last GS_UTS_ name, at 575. The similar
							// "GS_GS_ROOM_LIST" at 565 has different words and underscores, so it
							// never matches this input.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_UTS_GET_ROOMLIST);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_ACCOUNT_REGISTER"))
						{
							// "GS_ACCOUNT_REGISTER" stands alone at 576 and differs from
							// "GW_ACCOUNT_REGISTER" at 348 by one letter. Of the two, that early
							// GW_ test is the only one a caller could mistype into.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_ACCOUNT_REGISTER);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_CLAWTOYINFO"))
						{
							// The second GS_DBA_ run starts here at 577 and lasts to 635, 59
							// names. Every name in it costs at least 577 comparisons, which makes
							// these the most expensive strings to resolve.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_CLAWTOYINFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_CLAWTOYINFO_UPDATE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_CLAWTOYINFO_UPDATE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_CLAWTOYTOKEN_BUY"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_CLAWTOYTOKEN_BUY);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_CLAWTOY_ITEMGET"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_CLAWTOY_ITEMGET);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_GUILDBATTLE_SIGNINFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_GUILDBATTLE_SIGNINFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_GUILDBATTLE_SIGN"))
						{
							// "GS_DBA_GUILDBATTLE_SIGN" at 582 has no underscore between GUILD and
							// BATTLE. That keeps it apart from "GS_DBA_GUILD_SIGN" at 385, which
							// fails against this input earlier.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_GUILDBATTLE_SIGN);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_GUILDBATTLE_MODIFY_MEMBER"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_GUILDBATTLE_MODIFY_MEMBER);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_GUILDBATTLE_SONGINFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_GUILDBATTLE_SONGINFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_GUILDBATTLE_BUYTIMES"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_GUILDBATTLE_BUYTIMES);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_GUILDBATTLE_RANKINFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_GUILDBATTLE_RANKINFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_GUILDBATTLE_INITMUSIC"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_GUILDBATTLE_INITMUSIC);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_GUILDBATTLE_FINISH"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_GUILDBATTLE_FINISH);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_BATTLE_UPLOADFILE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_BATTLE_UPLOADFILE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_GUILEBATTLE_REPLAY"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_GUILEBATTLE_REPLAY);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_GUILDBATTLE_CLEARLASTINFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_GUILDBATTLE_CLEARLASTINFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_SHOP_ZHEKOU_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_SHOP_ZHEKOU_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_SHOP_ZHEKOU_BUY"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_SHOP_ZHEKOU_BUY);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_UPDATE_ACTIVITY_TYPE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_UPDATE_ACTIVITY_TYPE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_GUILDBATTLE_RESULT"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_GUILDBATTLE_RESULT);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_GUILDBATTLE_RANK_PLAYER"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_GUILDBATTLE_RANK_PLAYER);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_INTRO_PUSH"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_INTRO_PUSH);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_INTRO_REPLAY"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_INTRO_REPLAY);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_GUILD_BATTLE_GONGGAO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_GUILD_BATTLE_GONGGAO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_BABY_INFO"))
						{
							// The GS_DBA_BABY_ names begin at 600 and mirror the
							// SOCIAL_COUPLE_BABY_ names from the SOCIAL_ block. Those earlier
							// names carry a different prefix, so none of them can catch these
							// inputs.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_BABY_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_BABY_ADOPT"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_BABY_ADOPT);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_BABY_FEED"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_BABY_FEED);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_BABY_PLAY"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_BABY_PLAY);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_BABY_OUT"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_BABY_OUT);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_BABY_TASKINFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_BABY_TASKINFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_BABY_TASK_REFRESH"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_BABY_TASK_REFRESH);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_BABY_TASK_COMPLETE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_BABY_TASK_COMPLETE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_BABY_TASK_GET"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_BABY_TASK_GET);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_BABY_EVOLUP"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_BABY_EVOLUP);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_BABY_RENAME"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_BABY_RENAME);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_BABY_CALLBACK"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_BABY_CALLBACK);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_BABY_TASK_TAKE"))
						{
							// "GS_DBA_BABY_TASK_TAKE" resolves at 612. The string must match in
							// full, so "GS_DBA_BABY_TASK" alone, which is not a listed literal,
							// would reach the error.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_BABY_TASK_TAKE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_WAWA_REWARD_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_WAWA_REWARD_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_WAWA_REWARD_GET"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_WAWA_REWARD_GET);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_BABY_ROOMIN"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_BABY_ROOMIN);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_BABY_ADD_ACTIVITY"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_BABY_ADD_ACTIVITY);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_INVITE_MASK"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_INVITE_MASK);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_INVITE_CHECK"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_INVITE_CHECK);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_INVITE_LIST"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_INVITE_LIST);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_INVITE_TASK_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_INVITE_TASK_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_INVITE_TASK_GET"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_INVITE_TASK_GET);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_GET_SOURCE"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_GET_SOURCE);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_HOLIDAY_REWARD_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_HOLIDAY_REWARD_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_HOLIDAY_REWARD_GET"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_HOLIDAY_REWARD_GET);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_HIDE_INVITE_SETTING"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_HIDE_INVITE_SETTING);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_BABY_AVATAR"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_BABY_AVATAR);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_BABY_AVATAR_BUY"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_BABY_AVATAR_BUY);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_BUDAOWENG"))
						{
							// "GS_DBA_BUDAOWENG" is position 628. "ROOM_BUDAOWENG" at 141 ends
							// with the same text but is a separate member with its own, much
							// earlier branch.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_BUDAOWENG);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_LUCKY_RANK"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_LUCKY_RANK);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_PIC_INFO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_PIC_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_PIC_GET"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_PIC_GET);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_EFFECT_INFO"))
						{
							// The four GS_DBA_EFFECT_ names are the last entries of the chain, at
							// 632 to 635. "GS_DBA_EFFECT_INFO" needs 632 comparisons, against 192
							// for "ITEM_EFFECT_INFO".
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_EFFECT_INFO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_EFFECT_FUMO"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_EFFECT_FUMO);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_EFFECT_TRANSFER"))
						{
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_EFFECT_TRANSFER);
						}
						else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_EFFECT_CLEAR"))
						{
							// "GS_DBA_EFFECT_CLEAR" is the 635th and final literal. It is the most
							// expensive string that still succeeds: 635 comparisons, then the
							// push, then the return of 1.
							translator.PushCWPacketID2(L, BELROREN.PacketID2.GS_DBA_EFFECT_CLEAR);
						}
						else
						{
				            // Reached only after the string in slot 1 has failed all 635
				            // comparisons. Nothing has been pushed on this path, and the result of
				            // luaL_error is returned so that xLua reports the failure to the Lua
				            // caller instead of a count of values.
				            return LuaAPI.luaL_error(L, "invalid string for CW.PacketID2!");
						}
            }
            else
            {
                // Covers every Lua type other than number and string, including nil, booleans,
                // tables, functions, userdata and LUA_TNONE for a missing argument. The message
                // ends with the type value taken from lua_type, and nothing is pushed before the
                // error is reported.
                return LuaAPI.luaL_error(L, "invalid lua type for CW.PacketID2! Expect number or string, got + " + lua_type);
            }

            // Both paths that reach this line have pushed exactly one value: either the cast
            // number or one matched member. Returning 1 tells Lua to take that top stack value as
            // the single result of the cast call.
            return 1;
        }
    }
}
