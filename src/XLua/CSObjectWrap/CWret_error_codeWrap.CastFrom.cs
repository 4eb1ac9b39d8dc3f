/*
 * Converts a Lua value into a BELROREN.ret_error_code and pushes the result back to Lua; this is
 * the __CastFrom callback of the partial CWret_error_codeWrap class. The first Lua argument is
 * checked by its type. A number is cast straight to the enum without checking that it names a
 * member. A string must exactly equal one of 902 member names, which are tested one after another
 * in a single if/else chain. Any other type, a call with no argument, or a string that matches no
 * name raises a Lua error. On success exactly one value is pushed through the ObjectTranslator
 * bound to the calling Lua state, and the result count 1 is returned.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    public partial class CWret_error_codeWrap 
    {
        /// <summary>
        /// Marks the static method as a native callback of type lua_CSFunction so that
        /// ahead-of-time compiled Unity builds, such as IL2CPP, can hand it to the Lua runtime;
        /// calls from native Lua code into a managed method without this marking can fail on those
        /// platforms.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
			// Looks up the translator bound to this particular Lua state L. It is fetched once,
			// before the type test, so every push branch below shares it; it is the object that
			// turns a ret_error_code into a Lua value of the wrapped type.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    // Reads the type tag of stack slot 1, the call's first argument; arguments after the
		    // first are never read. lua_type reports the stored type without coercing it, so a
		    // numeric string like "3" is tagged LUA_TSTRING and is sent to the name matching,
		    // where it matches nothing. With no argument the tag is LUA_TNONE, which falls to the
		    // final else branch.
		    var types = LuaAPI.lua_type(L, 1);
			
			// The number form is the only way to get a ret_error_code from an integer. It takes
			// any number the caller passes, whereas the string form below accepts only the listed
			// names.
			if (types == LuaTypes.LUA_TNUMBER)
			{
                // xlua_tointeger reads slot 1 as an integer, and a plain C# enum cast turns it
                // into ret_error_code. Enum casts do no range check, so a number that equals no
                // named member still comes back as a ret_error_code holding that raw value. If the
                // enum's underlying type is narrower than the integer read, the default unchecked
                // cast keeps only the low bits.
                translator.PushCWret_error_code(L, (BELROREN.ret_error_code)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(types == LuaTypes.LUA_TSTRING)
			{
				// From here on, each test asks xlua_is_eq_str whether the string in slot 1 is
				// exactly the given text, so length and letter case must both match. The first
				// test that succeeds pushes its member and skips the rest of the chain. The tests
				// run in the order written, so the cost grows with a name's position: ERROR_NONE
				// takes one native comparison, the last name takes 902, and an unknown string
				// fails all 902 before the error is raised.
				if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_NONE"))
				{
                    // ERROR_NONE is the first test in the chain, so this string costs a single
                    // comparison. Every branch pushes the member whose identifier equals the
                    // compared text, but the two are only kept in step by writing both by hand. If
                    // a member is renamed or added without a matching string here, the string form
                    // can no longer produce it, while the number form still can.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_NONE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_LOGIN_WRONG_USERNAME"))
				{
                    // Second position: ERROR_LOGIN_WRONG_USERNAME is reached only after ERROR_NONE
                    // fails, so it takes two comparisons in all. The names starting with
                    // ERROR_LOGIN_ fill positions 2 to 8 of the chain.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_LOGIN_WRONG_USERNAME);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_LOGIN_ALREADY_LOGIN"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_LOGIN_ALREADY_LOGIN);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_LOGIN_WRONG_VERSION"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_LOGIN_WRONG_VERSION);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_LOGIN_BANID"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_LOGIN_BANID);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_LOGIN_BANIP"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_LOGIN_BANIP);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_LOGIN_NO_SERVER"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_LOGIN_NO_SERVER);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_LOGIN_NOT_JINGYING"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_LOGIN_NOT_JINGYING);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ENTERGAME_NO_GS"))
				{
                    // ERROR_ENTERGAME_NO_GS sits at position 9, after the seven ERROR_LOGIN_ names
                    // and ERROR_NONE have each been compared and rejected. The chain has no
                    // grouping or early exit by prefix, so every earlier name is always compared
                    // in full.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ENTERGAME_NO_GS);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ENTERGAME_ALREADY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ENTERGAME_ALREADY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ENTERGAME_NO_CHAR"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ENTERGAME_NO_CHAR);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_LEAVEGAME_NO_GS"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_LEAVEGAME_NO_GS);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_REGIST_SAME_USERNAME"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_REGIST_SAME_USERNAME);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_REGIST_FAILED"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_REGIST_FAILED);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GET_USERINFO_FAILED"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GET_USERINFO_FAILED);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CREATECHAR_NICK_ALREADY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CREATECHAR_NICK_ALREADY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CREATECHAR_ALREADY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CREATECHAR_ALREADY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CREATECHAR_INVALID_NICK"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CREATECHAR_INVALID_NICK);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CREATECHAR_FAILED"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CREATECHAR_FAILED);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ENTERCHANNEL_FULL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ENTERCHANNEL_FULL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ROOMENTER_NOT_RIGHT_LOCATION"))
				{
                    // The ERROR_ROOMENTER_ names fill positions 21 to 25. Matching compares whole
                    // strings, so a caller string like ERROR_ROOMENTER with no suffix matches none
                    // of them and goes on down the chain toward the error branch.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ROOMENTER_NOT_RIGHT_LOCATION);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ROOMENTER_FIELD_NOT_EXIST"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ROOMENTER_FIELD_NOT_EXIST);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ROOMENTER_OVERFLOW"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ROOMENTER_OVERFLOW);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ROOMENTER_PASSWORD_ERROR"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ROOMENTER_PASSWORD_ERROR);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ROOMENTER_NOT_STATE"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ROOMENTER_NOT_STATE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ROOM_PRAISE_NEGATIVE_LOWER_CD"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ROOM_PRAISE_NEGATIVE_LOWER_CD);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ROOM_PRAISE_NEGATIVE_UNTIME"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ROOM_PRAISE_NEGATIVE_UNTIME);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ROOM_KTV_DISPOS_HAVE"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ROOM_KTV_DISPOS_HAVE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ROOM_KTV_DISPOS_CLOSE"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ROOM_KTV_DISPOS_CLOSE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ROOMLEAVE_FAILED"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ROOMLEAVE_FAILED);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ROOM_KTV_SET_HAVE_SONG"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ROOM_KTV_SET_HAVE_SONG);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ROOM_KTV_DELETE_NO_SONG"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ROOM_KTV_DELETE_NO_SONG);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ROOM_NOT_SET_SONG_INFO"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ROOM_NOT_SET_SONG_INFO);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GAMESTART_NOT_START"))
				{
                    // The ERROR_GAMESTART_ names fill positions 34 to 38. A string here is
                    // resolved after 34 to 38 native comparisons, which is the cost paid on every
                    // cast of such a string, because nothing is cached between calls.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GAMESTART_NOT_START);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GAMESTART_NOT_READY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GAMESTART_NOT_READY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GAMESTART_NOT_TEAM"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GAMESTART_NOT_TEAM);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GAMESTART_NO_SONG"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GAMESTART_NO_SONG);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GAMESTART_NO_TIMES"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GAMESTART_NO_TIMES);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_OPERATE_FAILED"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_OPERATE_FAILED);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CHANGE_MASTER_FAILED"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CHANGE_MASTER_FAILED);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ENTER_USERSLOT_FULL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ENTER_USERSLOT_FULL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ENTER_USERSLOT_ALREADY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ENTER_USERSLOT_ALREADY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ENTER_AUDIENCESLOT_FULL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ENTER_AUDIENCESLOT_FULL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ENTER_AUDIENCESLOT_ALREADY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ENTER_AUDIENCESLOT_ALREADY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ENTER_AUDIENCESLOT_ONLYONE"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ENTER_AUDIENCESLOT_ONLYONE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_SHOP_BUY_NO_ITEM"))
				{
                    // ERROR_SHOP_BUY_NO_ITEM is at position 46. The shop-related names are
                    // scattered through the chain rather than kept together; for example,
                    // ERROR_SHOP_REFUSED_NOMAIL and the ERROR_SHOP_BUY_ZHEKOU_ names come much
                    // later. Their place affects only the cost of a match, never the result.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_SHOP_BUY_NO_ITEM);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_SHOP_BUY_NO_MONEY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_SHOP_BUY_NO_MONEY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_SHOP_BUY_NO_SLOT"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_SHOP_BUY_NO_SLOT);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_SHOP_BUY_WRONG_GENDER"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_SHOP_BUY_WRONG_GENDER);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_SHOP_BUY_UNKNOWN"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_SHOP_BUY_UNKNOWN);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_SHOP_BUY_CANNOT_USECARD"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_SHOP_BUY_CANNOT_USECARD);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_SHOP_SEND_NO_ITEM"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_SHOP_SEND_NO_ITEM);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_SHOP_SEND_NO_MONEY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_SHOP_SEND_NO_MONEY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_SHOP_SEND_SELF"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_SHOP_SEND_SELF);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_SHOP_SEND_WISH_ALREADY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_SHOP_SEND_WISH_ALREADY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_SHOP_SEND_UNKNOWN"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_SHOP_SEND_UNKNOWN);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_SHOP_SEND_NOLEVEL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_SHOP_SEND_NOLEVEL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_SHOP_SEND_CANNOTUSECARD"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_SHOP_SEND_CANNOTUSECARD);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_SHOP_TAKE_NO_ITEM"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_SHOP_TAKE_NO_ITEM);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_SHOP_TAKE_SELF"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_SHOP_TAKE_SELF);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_SHOP_TAKE_UNKNOWN"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_SHOP_TAKE_UNKNOWN);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_SHOP_TAKE_REFUSE"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_SHOP_TAKE_REFUSE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ITEM_SELL_CANNOT_DEL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ITEM_SELL_CANNOT_DEL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_READ_NOTE_NOT_EXISTS"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_READ_NOTE_NOT_EXISTS);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_NOTE_FETCH_NOMAIL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_NOTE_FETCH_NOMAIL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_NOTE_FETCH_NO_SLOT"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_NOTE_FETCH_NO_SLOT);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_CREATE_NO_LEVEL"))
				{
                    // ERROR_GUILD_CREATE_NO_LEVEL is at position 67. This is where the longest run
                    // of guild names begins, and each name in it still maps one-to-one to the
                    // member with the same identifier.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_CREATE_NO_LEVEL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_CREATE_NO_MONEY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_CREATE_NO_MONEY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_CREATE_ALREADY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_CREATE_ALREADY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_CREATE_SAMENAME"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_CREATE_SAMENAME);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_CREATE_FAILED"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_CREATE_FAILED);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_APP_NO_LEVEL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_APP_NO_LEVEL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_APP_ALREADY"))
				{
                    // ERROR_GUILD_APP_ALREADY is at position 73. It is a prefix of
                    // ERROR_GUILD_APP_ALREADY_APPING, which comes later, but because the test is
                    // an exact whole-string comparison, this earlier branch never catches the
                    // longer name.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_APP_ALREADY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_APP_MAX_APPUSER"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_APP_MAX_APPUSER);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_APP_MAX_MEMBER"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_APP_MAX_MEMBER);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_APP_APPING"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_APP_APPING);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_APP_NO_GUILD"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_APP_NO_GUILD);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_APP_TOOMANY_APP"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_APP_TOOMANY_APP);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_APP_FAILED"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_APP_FAILED);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_APP_ALREADY_APPING"))
				{
                    // ERROR_GUILD_APP_ALREADY_APPING is at position 80. It gets here only by
                    // failing the earlier exact test against ERROR_GUILD_APP_ALREADY, so its
                    // shorter prefix name earlier in the chain does not shadow it.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_APP_ALREADY_APPING);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_ACP_NO_DUTY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_ACP_NO_DUTY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_ACP_NO_APP"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_ACP_NO_APP);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_ACP_FULL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_ACP_FULL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_ACP_FAILED"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_ACP_FAILED);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_KICK_NO_DUTY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_KICK_NO_DUTY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_KICK_NO_BODY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_KICK_NO_BODY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_KICK_FAILED"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_KICK_FAILED);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_QUIT_NO_GUILD"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_QUIT_NO_GUILD);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_QUIT_ADMIN"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_QUIT_ADMIN);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_QUIT_FAILED"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_QUIT_FAILED);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_QUIT_BATTLE"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_QUIT_BATTLE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_CANCEL_APP_FAIL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_CANCEL_APP_FAIL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_APPOINTMENT_NO_DUTY"))
				{
                    // ERROR_GUILD_APPOINTMENT_NO_DUTY is at position 93. Several guild names share
                    // the _NO_DUTY ending, such as the ones for ACP, KICK, INVITE, MODIFY and
                    // ENLARGE. Each is a separate member, so a caller must pass the full name to
                    // pick the right one.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_APPOINTMENT_NO_DUTY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_APPOINTMENT_FULL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_APPOINTMENT_FULL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_APPOINTMENT_FAILED"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_APPOINTMENT_FAILED);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_APPOINTMENT_NOT_MEMBER"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_APPOINTMENT_NOT_MEMBER);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_INVITE_NO_DUTY"))
				{
                    // ERROR_GUILD_INVITE_NO_DUTY is at position 97, so 96 comparisons fail before
                    // this one succeeds. Compare the later ERROR_GUILD_OPEN_ICON_NODUTY and
                    // ERROR_GUILD_BATTLE_SIGN_NODUTY, which are spelled without the underscore and
                    // are different strings.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_INVITE_NO_DUTY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_INVITE_FULL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_INVITE_FULL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_INVITE_NOTAVIABLE"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_INVITE_NOTAVIABLE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_INVITE_OFFLINE"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_INVITE_OFFLINE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_INVITE_FAILED"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_INVITE_FAILED);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_INVITE_NOTICE"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_INVITE_NOTICE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_INVITE_NOLEVEL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_INVITE_NOLEVEL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_MODIFY_NO_DUTY"))
				{
                    // ERROR_GUILD_MODIFY_NO_DUTY is at position 104. Because the chain is a flat
                    // if/else with one push per branch, exactly one value reaches the Lua stack
                    // whichever name matches.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_MODIFY_NO_DUTY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_MODIFY_NO_MONEY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_MODIFY_NO_MONEY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_MODIFY_INVALID_PARA"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_MODIFY_INVALID_PARA);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_MODIFY_FAILED"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_MODIFY_FAILED);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_MODIFY_NAME_EXISTS"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_MODIFY_NAME_EXISTS);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_ENLARGE_NO_DUTY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_ENLARGE_NO_DUTY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_ENLARGE_NO_MONEY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_ENLARGE_NO_MONEY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_ENLARGE_LIMIT"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_ENLARGE_LIMIT);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_ENLARGE_FAILED"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_ENLARGE_FAILED);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_CONRIBUTE_NO_MONEY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_CONRIBUTE_NO_MONEY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_CONTRIBUTE_FAILED"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_CONTRIBUTE_FAILED);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_CONTRIBUTE_NO_TIMES"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_CONTRIBUTE_NO_TIMES);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_SIGN_ALREADY"))
				{
                    // ERROR_GUILD_SIGN_ALREADY is at position 116. It is a different string from
                    // ERROR_SIGN_ALREADY at position 198, and each pushes its own member; the
                    // shared ending does not matter to exact matching.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_SIGN_ALREADY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_SIGN_NOBAG"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_SIGN_NOBAG);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_SIGN_FAILED"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_SIGN_FAILED);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ITEM_BUY_BAG_NO_MONEY"))
				{
                    // ERROR_ITEM_BUY_BAG_NO_MONEY is at position 119. The ERROR_ITEM_ names are
                    // split into several runs further down, such as CHANGE_NICK, USE, EQUIP and
                    // EXCHANGE, so their cost depends on where each run sits and not on the shared
                    // prefix.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ITEM_BUY_BAG_NO_MONEY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ITEM_BUY_BAG_LIMIT"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ITEM_BUY_BAG_LIMIT);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ITEM_BUY_BAG_FAILED"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ITEM_BUY_BAG_FAILED);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_SHOP_REFUSED_NOMAIL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_SHOP_REFUSED_NOMAIL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CHAT_NOTICE"))
				{
                    // ERROR_CHAT_NOTICE is at position 123. Several domains have a _NOTICE name,
                    // and each one is tested on its own, so the string must carry its full prefix
                    // to match.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CHAT_NOTICE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CHAT_OFFLINE"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CHAT_OFFLINE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CHAT_BANTALK"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CHAT_BANTALK);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CHAT_NOLEVEL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CHAT_NOLEVEL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CHAT_XIAOLABA_NOMONEY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CHAT_XIAOLABA_NOMONEY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CHAT_DALABA_NOMONEY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CHAT_DALABA_NOMONEY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CHAT_HENGFU_NOMONEY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CHAT_HENGFU_NOMONEY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ITEM_CHANGE_NICK_ALREADY"))
				{
                    // ERROR_ITEM_CHANGE_NICK_ALREADY is at position 130. The caller's string is
                    // compared as it is stored in slot 1; nothing trims or changes its case first,
                    // so surrounding spaces or lower case make it fall through to the error.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ITEM_CHANGE_NICK_ALREADY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ITEM_CHANGE_NICK_NOMONEY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ITEM_CHANGE_NICK_NOMONEY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ITEM_CHANGE_NICK_INVALID"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ITEM_CHANGE_NICK_INVALID);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ITEM_USE_NO_ITEM"))
				{
                    // ERROR_ITEM_USE_NO_ITEM is at position 133. Each of these pushes goes through
                    // the same translator found at the top of the method, so every name in the
                    // chain produces the same wrapped type of Lua value.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ITEM_USE_NO_ITEM);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ITEM_USE_LIMITED"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ITEM_USE_LIMITED);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ITEM_USE_FAILED"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ITEM_USE_FAILED);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ITEM_USE_ALREADY_ROOMTOP"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ITEM_USE_ALREADY_ROOMTOP);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ITEM_USE_CONTRIBUTE_NOGUILD"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ITEM_USE_CONTRIBUTE_NOGUILD);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_SOCIAL_FAILED"))
				{
                    // ERROR_SOCIAL_FAILED is at position 138. Reaching it takes 137 rejected
                    // comparisons, each a separate call into the native Lua library, which is why
                    // a name's position is the main cost of the string form.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_SOCIAL_FAILED);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_SOCIAL_OPERATE_REPEAT"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_SOCIAL_OPERATE_REPEAT);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_SOCIAL_FRIEND_ALREADY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_SOCIAL_FRIEND_ALREADY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_SOCIAL_FRIEND_LIMIT"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_SOCIAL_FRIEND_LIMIT);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_SOCIAL_FAN_ALREADY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_SOCIAL_FAN_ALREADY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_SOCIAL_USER_NOEXIST"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_SOCIAL_USER_NOEXIST);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_SOCIAL_BLACKLIST_ALREADY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_SOCIAL_BLACKLIST_ALREADY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_SOCIAL_BLACKLIST_EXIST"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_SOCIAL_BLACKLIST_EXIST);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_SOCIAL_NOTIN_CITY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_SOCIAL_NOTIN_CITY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_COUPLE_CONFESSION_I_COUPLED"))
				{
                    // ERROR_COUPLE_CONFESSION_I_COUPLED is at position 147. The ERROR_COUPLE_
                    // names come in several separate runs, and ERROR_COUPLE_BLESS_NOMONEY and
                    // ERROR_COUPLE_NO_EXISTS appear much later at positions 269 and 270.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_COUPLE_CONFESSION_I_COUPLED);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_COUPLE_CONFESSION_U_REFUSE"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_COUPLE_CONFESSION_U_REFUSE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_COUPLE_CONFESSION_NOMONEY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_COUPLE_CONFESSION_NOMONEY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_COUPLE_CONFESSION_NOTICE"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_COUPLE_CONFESSION_NOTICE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_COUPLE_CONFESSION_I_LEVEL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_COUPLE_CONFESSION_I_LEVEL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_COUPLE_CONFESSION_U_LEVEL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_COUPLE_CONFESSION_U_LEVEL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_COUPLE_CONFESSION_INTRO"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_COUPLE_CONFESSION_INTRO);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_COUPLE_CONFESSION_REPLY_I_COUPLED"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_COUPLE_CONFESSION_REPLY_I_COUPLED);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_COUPLE_CONFESSION_REPLY_U_COUPLED"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_COUPLE_CONFESSION_REPLY_U_COUPLED);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_COUPLE_CONFESSION_REPLY_FAILED"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_COUPLE_CONFESSION_REPLY_FAILED);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_COUPLE_CONFESSION_REPLY_NOTICE"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_COUPLE_CONFESSION_REPLY_NOTICE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_COUPLE_SEPRATE_SINGLE"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_COUPLE_SEPRATE_SINGLE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_COUPLE_SEPRATE_OFFLINE"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_COUPLE_SEPRATE_OFFLINE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_COUPLE_SEPRATE_NOTICE"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_COUPLE_SEPRATE_NOTICE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_COUPLE_SEPRATE_REPLY_SINGLE"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_COUPLE_SEPRATE_REPLY_SINGLE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_COUPLE_SEPRATE_REPLY_FAILED"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_COUPLE_SEPRATE_REPLY_FAILED);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_COUPLE_SEPRATE_REPLY_NOTICE"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_COUPLE_SEPRATE_REPLY_NOTICE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_COUPLE_BREAK_NO_MONEY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_COUPLE_BREAK_NO_MONEY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_COUPLE_BREAK_SINGLE"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_COUPLE_BREAK_SINGLE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_COUPLE_BREAK_FAILED"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_COUPLE_BREAK_FAILED);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_COUPLE_BREAK_NOTICE"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_COUPLE_BREAK_NOTICE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_COUPLE_MARRIAGE_NOSTATUS"))
				{
                    // ERROR_COUPLE_MARRIAGE_NOSTATUS is at position 168. The similar
                    // ERROR_COUPLE_MARRIAGE_COUPLE_NOTSTATUS later in the chain is a separate
                    // string and member, and exact matching keeps the two apart.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_COUPLE_MARRIAGE_NOSTATUS);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_COUPLE_MARRIAGE_NO_LEV"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_COUPLE_MARRIAGE_NO_LEV);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_COUPLE_MARRIAGE_NO_RING"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_COUPLE_MARRIAGE_NO_RING);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_COUPLE_MARRIAGE_NOTICE"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_COUPLE_MARRIAGE_NOTICE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_COUPLE_MARRIAGE_APPNOMONEY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_COUPLE_MARRIAGE_APPNOMONEY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_COUPLE_MARRIAGE_COUPLE_NOTSTATUS"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_COUPLE_MARRIAGE_COUPLE_NOTSTATUS);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_COUPLE_MARRIAGE_COUPLE_OFFLINE"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_COUPLE_MARRIAGE_COUPLE_OFFLINE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_COUPLE_MARRIAGEREPLY_NO_ITEMMONEY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_COUPLE_MARRIAGEREPLY_NO_ITEMMONEY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_COUPLE_MARRIAGEREPLY_FAILED"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_COUPLE_MARRIAGEREPLY_FAILED);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_COUPLE_MARRIAGEREPLY_ACCEPT"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_COUPLE_MARRIAGEREPLY_ACCEPT);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_COUPLE_MARRIAGEREPLY_REFUSE"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_COUPLE_MARRIAGEREPLY_REFUSE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_COUPLE_MODIFY_NOSTATUS"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_COUPLE_MODIFY_NOSTATUS);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_COUPLE_MODIFY_NORING"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_COUPLE_MODIFY_NORING);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_COUPLE_MODIFY_FAILED"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_COUPLE_MODIFY_FAILED);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_COUPLE_BUYRING_NOMONEY"))
				{
                    // ERROR_COUPLE_BUYRING_NOMONEY is at position 182. A string is resolved the
                    // same way on every call; nothing remembers earlier lookups, so repeated casts
                    // of the same name pay the full walk each time.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_COUPLE_BUYRING_NOMONEY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_COUPLE_BUYRING_ALREADY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_COUPLE_BUYRING_ALREADY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_COUPLE_BUYRING_FAILED"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_COUPLE_BUYRING_FAILED);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ROOM_READY_NOT_STATE"))
				{
                    // ERROR_ROOM_READY_NOT_STATE is at position 185. Other ERROR_ROOM names such
                    // as ERROR_ROOM_PRAISE_NEGATIVE_LOWER_CD sit far earlier at positions 26
                    // onward, because the order follows the list as written rather than any
                    // sorting.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ROOM_READY_NOT_STATE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ROOM_POS_FULL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ROOM_POS_FULL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ROOM_POS_SET"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ROOM_POS_SET);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ROOM_POS_HIDE"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ROOM_POS_HIDE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ITEM_EQUIP_NOITEM"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ITEM_EQUIP_NOITEM);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_QUEST_GET_ALREADY"))
				{
                    // ERROR_QUEST_GET_ALREADY is at position 190. As with every branch, the push
                    // uses the member named identically to the tested string, so the Lua side gets
                    // the same value it would get from passing that member's number.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_QUEST_GET_ALREADY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_QUEST_GET_NO_GOAL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_QUEST_GET_NO_GOAL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_QUEST_GET_FAIL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_QUEST_GET_FAIL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_QUEST_ACH_GET_FAIL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_QUEST_ACH_GET_FAIL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_BUYPEN_NO_MONEY"))
				{
                    // ERROR_BUYPEN_NO_MONEY is at position 194. ERROR_BUYPEN_NO_CASH, three tests
                    // later, is a separate name and member, so NO_MONEY and NO_CASH cannot be
                    // swapped by the caller.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_BUYPEN_NO_MONEY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_BUYPEN_FAIL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_BUYPEN_FAIL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_BUYPEN_VIP"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_BUYPEN_VIP);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_BUYPEN_NO_CASH"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_BUYPEN_NO_CASH);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_SIGN_ALREADY"))
				{
                    // ERROR_SIGN_ALREADY is at position 198. It is not confused with
                    // ERROR_GUILD_SIGN_ALREADY at position 116: that earlier test compares the
                    // whole string and fails for this shorter text.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_SIGN_ALREADY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_SIGN_BAG_FULL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_SIGN_BAG_FULL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_SIGN_FAIL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_SIGN_FAIL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_VIP_REWARD_NOLEVEL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_VIP_REWARD_NOLEVEL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_VIP_REWARD_ALREADY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_VIP_REWARD_ALREADY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_EXCHANGE_CDKEY_NOTEXISTS"))
				{
                    // The ERROR_EXCHANGE_CDKEY_ names fill positions 203 to 207, so a string in
                    // this run resolves after 203 to 207 comparisons.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_EXCHANGE_CDKEY_NOTEXISTS);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_EXCHANGE_CDKEY_ALREADY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_EXCHANGE_CDKEY_ALREADY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_EXCHANGE_CDKEY_OVERTIME"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_EXCHANGE_CDKEY_OVERTIME);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_EXCHANGE_CDKEY_SAME"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_EXCHANGE_CDKEY_SAME);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_EXCHANGE_CDKEY_TOOEARLY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_EXCHANGE_CDKEY_TOOEARLY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_WISH_NO_ITEM"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_WISH_NO_ITEM);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_WISH_NO_MONEY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_WISH_NO_MONEY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_WISH_CD"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_WISH_CD);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_MODIFY_USER_FAILED"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_MODIFY_USER_FAILED);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_BUY_MONEY_NO_CASH"))
				{
                    // ERROR_BUY_MONEY_NO_CASH is at position 212. ERROR_BUY_TILI_NO_CASH and
                    // ERROR_BUY_GROW_NO_MONEY are further names with a similar shape, and each
                    // maps only to the member with its own exact spelling.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_BUY_MONEY_NO_CASH);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_BUY_MONEY_NO_TIMES"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_BUY_MONEY_NO_TIMES);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_BUY_TILI_NO_CASH"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_BUY_TILI_NO_CASH);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_BUY_TILI_NO_TIMES"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_BUY_TILI_NO_TIMES);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_MEDIA_PRAISEAGAIN"))
				{
                    // ERROR_MEDIA_PRAISEAGAIN is at position 216. The ERROR_MEDIA_ names that
                    // follow differ in one word each, and since the comparison is exact, any
                    // change in spelling sends the string to the error branch instead of a
                    // neighbour.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_MEDIA_PRAISEAGAIN);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_MEDIA_NEGATIVEAGAIN"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_MEDIA_NEGATIVEAGAIN);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_MEDIA_PRAISELIMIT"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_MEDIA_PRAISELIMIT);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_MEDIA_NEGATIVELIMIT"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_MEDIA_NEGATIVELIMIT);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_MEDIA_FLOWERAGAIN"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_MEDIA_FLOWERAGAIN);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_MEDIA_EGGAGAIN"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_MEDIA_EGGAGAIN);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_MEDIA_COMMENTLIMIT_INBLACKLIST"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_MEDIA_COMMENTLIMIT_INBLACKLIST);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_MEDIA_GIFTAGAIN"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_MEDIA_GIFTAGAIN);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_SEND_PRESENT_NOTICE"))
				{
                    // ERROR_SEND_PRESENT_NOTICE is at position 224. After this point more than 220
                    // comparisons have already run for any string that reaches it.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_SEND_PRESENT_NOTICE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_SEND_PRESENT_NOITEM"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_SEND_PRESENT_NOITEM);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_SEND_PRESENT_NOROOM"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_SEND_PRESENT_NOROOM);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_SEND_PRESENT_OFFLINE"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_SEND_PRESENT_OFFLINE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ITEM_EXCHANGE_NOSALE"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ITEM_EXCHANGE_NOSALE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ITEM_EXCHANGE_NOMONEY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ITEM_EXCHANGE_NOMONEY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_LOTTERY_NOMONEY"))
				{
                    // ERROR_LOTTERY_NOMONEY is at position 230. The ERROR_LOTTERY_SHOP_ names
                    // follow it, and the shorter name earlier in the chain does not catch them,
                    // because the match is by whole string.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_LOTTERY_NOMONEY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_LOTTERY_BAGFULL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_LOTTERY_BAGFULL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_LOTTERY_SHOP_NOMONEY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_LOTTERY_SHOP_NOMONEY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_LOTTERY_SHOP_BAGFULL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_LOTTERY_SHOP_BAGFULL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_LOTTERY_SHOP_GENDERWRONG"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_LOTTERY_SHOP_GENDERWRONG);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CREATE_ROOM_NOT_WEDDING"))
				{
                    // ERROR_CREATE_ROOM_NOT_WEDDING is at position 235. It is unrelated, as a
                    // string, to the ERROR_ROOMENTER_ and ERROR_ROOM_ names earlier; only exact
                    // equality decides which member is pushed.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CREATE_ROOM_NOT_WEDDING);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CREATE_ROOM_NO_MONEY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CREATE_ROOM_NO_MONEY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CREATE_ROOM_NOVIP"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CREATE_ROOM_NOVIP);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CREATE_ROOM_NOT_BATTLETIME"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CREATE_ROOM_NOT_BATTLETIME);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_START_WEDDING_NOT_STATUS"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_START_WEDDING_NOT_STATUS);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_START_WEDDING_NOT_INROOM"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_START_WEDDING_NOT_INROOM);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_HONGBAO_NO_MONEY"))
				{
                    // ERROR_HONGBAO_NO_MONEY is at position 241. ERROR_HONGBAO_SEND_NOMONEY at
                    // position 282 is a separate name and member, so a caller must use the exact
                    // spelling of the one it wants.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_HONGBAO_NO_MONEY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_HONGBAO_NOT_INROOM"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_HONGBAO_NOT_INROOM);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ACTIVITY_GET_CLOSE"))
				{
                    // The ERROR_ACTIVITY_GET_ names fill positions 243 to 251, nine tests in a
                    // row. A string in this run costs between 243 and 251 comparisons.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ACTIVITY_GET_CLOSE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ACTIVITY_GET_UNREACH"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ACTIVITY_GET_UNREACH);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ACTIVITY_GET_ALREADY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ACTIVITY_GET_ALREADY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ACTIVITY_GET_EXPIRED"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ACTIVITY_GET_EXPIRED);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ACTIVITY_GET_BAGFULL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ACTIVITY_GET_BAGFULL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ACTIVITY_GET_NOVIP"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ACTIVITY_GET_NOVIP);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ACTIVITY_GET_NOMONEY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ACTIVITY_GET_NOMONEY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ACTIVITY_GET_NOLEFT"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ACTIVITY_GET_NOLEFT);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ACTIVITY_GET_NOITEM"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ACTIVITY_GET_NOITEM);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_WEDDING_STAFF_FULL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_WEDDING_STAFF_FULL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_MYSTERY_SHOP_REFRESH_NOMONEY"))
				{
                    // ERROR_MYSTERY_SHOP_REFRESH_NOMONEY is at position 253. As everywhere in the
                    // chain, only the first equal string counts, so if the same text were ever
                    // listed twice, only its earlier branch would ever run.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_MYSTERY_SHOP_REFRESH_NOMONEY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_MYSTERY_SHOP_REFRESH_NOTIMES"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_MYSTERY_SHOP_REFRESH_NOTIMES);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_MYSTERY_SHOP_BUY_BAGFULL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_MYSTERY_SHOP_BUY_BAGFULL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_MYSTERY_SHOP_BUY_NOMONEY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_MYSTERY_SHOP_BUY_NOMONEY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ROOM_ACTION_NOBODY"))
				{
                    // ERROR_ROOM_ACTION_NOBODY is at position 257. The comparison never looks at
                    // prefixes or sub-parts of the name, so the branch runs only when the full
                    // string equals it.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ROOM_ACTION_NOBODY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ROOM_ACTION_NOROOM"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ROOM_ACTION_NOROOM);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ROOM_ACTION_NOMONEY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ROOM_ACTION_NOMONEY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ROOM_ACTION_CD"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ROOM_ACTION_CD);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ROOM_ACTION_HIDE"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ROOM_ACTION_HIDE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GROWTASK_BAGFULL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GROWTASK_BAGFULL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_FRAG_BAGFULL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_FRAG_BAGFULL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_FRAG_NOITEM"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_FRAG_NOITEM);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_COUPLE_BLESS_NOMONEY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_COUPLE_BLESS_NOMONEY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_COUPLE_NO_EXISTS"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_COUPLE_NO_EXISTS);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_BUYICON_NOPOINT"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_BUYICON_NOPOINT);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_BUYICON_NOCONDITION"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_BUYICON_NOCONDITION);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_EXCHANGE_NOBAG"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_EXCHANGE_NOBAG);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_EXCHANGE_NOPOINT"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_EXCHANGE_NOPOINT);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_EXCHANGE_NOLEVEL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_EXCHANGE_NOLEVEL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_OPEN_ICON_NODUTY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_OPEN_ICON_NODUTY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_SEVENDAY_ALREADY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_SEVENDAY_ALREADY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_PET_FEED_NOITEM"))
				{
                    // ERROR_PET_FEED_NOITEM is at position 274. Past this point every name costs
                    // more than 270 native string comparisons.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_PET_FEED_NOITEM);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_PET_FEED_FULL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_PET_FEED_FULL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_PET_HUNGRY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_PET_HUNGRY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_PET_NOEVOL_ITEM"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_PET_NOEVOL_ITEM);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_PET_EVOL_NOLEVEL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_PET_EVOL_NOLEVEL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CHALLENGE_RESET_NOTIME"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CHALLENGE_RESET_NOTIME);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CHALLENGE_BUY_BUFF_NOMONEY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CHALLENGE_BUY_BUFF_NOMONEY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CHALLENGE_BUY_BUFF_CANNOT"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CHALLENGE_BUY_BUFF_CANNOT);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_HONGBAO_SEND_NOMONEY"))
				{
                    // ERROR_HONGBAO_SEND_NOMONEY is at position 282. It is reached only after the
                    // earlier ERROR_HONGBAO_NO_MONEY test has failed, which it always does for
                    // this string because the two differ.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_HONGBAO_SEND_NOMONEY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_HONGBAO_SEND_NOTROOM"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_HONGBAO_SEND_NOTROOM);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_HONGBAO_SEND_NOTICE"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_HONGBAO_SEND_NOTICE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_HONGBAO_SEND_NO_CHARM"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_HONGBAO_SEND_NO_CHARM);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_HONGBAO_GET_NOCNT"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_HONGBAO_GET_NOCNT);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_HONGBAO_GET_ALREADY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_HONGBAO_GET_ALREADY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_HONGBAO_GET_NOTICE"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_HONGBAO_GET_NOTICE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_EXCHANGESHOP_RESET_NOMONEY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_EXCHANGESHOP_RESET_NOMONEY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_BUY_GROW_NO_VIP"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_BUY_GROW_NO_VIP);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_BUY_GROW_NO_MONEY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_BUY_GROW_NO_MONEY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_BUY_GROW_ALREADY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_BUY_GROW_ALREADY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ANCHOR_ADD_SONG_NOMONEY"))
				{
                    // ERROR_ANCHOR_ADD_SONG_NOMONEY is at position 293. The push here, like the
                    // others, leaves one value on the Lua stack, which is why the shared return at
                    // the end can report a single result.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ANCHOR_ADD_SONG_NOMONEY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ANCHOR_ADD_SONG_NOMASTER"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ANCHOR_ADD_SONG_NOMASTER);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ANCHOR_ADD_SONG_ALREADY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ANCHOR_ADD_SONG_ALREADY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ANCHOR_DEL_SONG_NOSONG"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ANCHOR_DEL_SONG_NOSONG);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ANCHOR_DEL_SONG_FIRST"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ANCHOR_DEL_SONG_FIRST);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ANCHOR_SET_PRICE_INVALID"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ANCHOR_SET_PRICE_INVALID);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_ANCHOR_SET_PRICE_NOTICE"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_ANCHOR_SET_PRICE_NOTICE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_FRIEND_GIFT_NOPOINT"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_FRIEND_GIFT_NOPOINT);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_FRIEND_GIFT_ALREADY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_FRIEND_GIFT_ALREADY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_LADDER_PP_NOTTIME"))
				{
                    // ERROR_LADDER_PP_NOTTIME is at position 302. Exact matching makes NOTTIME and
                    // the later names with NOTIME separate strings, and each reaches only its own
                    // branch.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_LADDER_PP_NOTTIME);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_LADDER_PP_CLOSE"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_LADDER_PP_CLOSE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_LADDER_PP_FAILED"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_LADDER_PP_FAILED);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_LADDER_PP_ALREADY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_LADDER_PP_ALREADY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_LADDER_PP_NOTICE"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_LADDER_PP_NOTICE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CLAWTOY_NOTOKEN"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CLAWTOY_NOTOKEN);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CLAWTOY_ERROR"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CLAWTOY_ERROR);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_EVALUATE_MEDIA_NOTICE"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_EVALUATE_MEDIA_NOTICE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_BATTLE_SIGN_NOTTIME"))
				{
                    // ERROR_GUILD_BATTLE_SIGN_NOTTIME is at position 310. This guild run is far
                    // from the first guild names at position 67; the split affects only the cost
                    // of a match, never the member pushed.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_BATTLE_SIGN_NOTTIME);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_BATTLE_SIGN_NODUTY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_BATTLE_SIGN_NODUTY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_BATTLE_SIGN_ALREADY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_BATTLE_SIGN_ALREADY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_BATTLE_SIGN_NOLEVEL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_BATTLE_SIGN_NOLEVEL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_BATTLE_MODIFY_MEMBER_NODUTY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_BATTLE_MODIFY_MEMBER_NODUTY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_BATTLE_MODIFY_MEMBER_TOOMANY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_BATTLE_MODIFY_MEMBER_TOOMANY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_BATTLE_MODIFY_MEMBER_NOSIGNED"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_BATTLE_MODIFY_MEMBER_NOSIGNED);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_BATTLE_MODIFY_MEMBER_NOTIME"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_BATTLE_MODIFY_MEMBER_NOTIME);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_BATTLE_SONGINFO_NOTOPEN"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_BATTLE_SONGINFO_NOTOPEN);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_BATTLE_BUY_TIMES_NOMONEY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_BATTLE_BUY_TIMES_NOMONEY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_BATTLE_BUY_TIMES_LIMITED"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_BATTLE_BUY_TIMES_LIMITED);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_GUILD_BATTLE_BUY_TIMES_NOPLAY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_GUILD_BATTLE_BUY_TIMES_NOPLAY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_SHOP_BUY_ZHEKOU_NO_MONEY"))
				{
                    // ERROR_SHOP_BUY_ZHEKOU_NO_MONEY is at position 322. It has the same start as
                    // ERROR_SHOP_BUY_NO_MONEY at position 47 but is a different string, so the
                    // earlier exact test never catches it.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_SHOP_BUY_ZHEKOU_NO_MONEY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_SHOP_BUY_ZHEKOU_NO_OPEN"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_SHOP_BUY_ZHEKOU_NO_OPEN);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_SHOP_BUY_ZHEKOU_NO_ALREADY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_SHOP_BUY_ZHEKOU_NO_ALREADY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_SHOP_BUY_ZHEKOU_LIMITED"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_SHOP_BUY_ZHEKOU_LIMITED);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_SHOP_BUY_ZHEKOU_OUTOFSALE"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_SHOP_BUY_ZHEKOU_OUTOFSALE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_SHOP_BUY_ZHEKOU_FOREVER"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_SHOP_BUY_ZHEKOU_FOREVER);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_BABY_ADOPT_NOMONEY"))
				{
                    // ERROR_BABY_ADOPT_NOMONEY is at position 328. The ERROR_BABY_ names continue
                    // in several runs up to ERROR_BABY_AVATAR_BUY_ALREADY at position 385.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_BABY_ADOPT_NOMONEY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_BABY_ADOPT_FULL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_BABY_ADOPT_FULL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_BABY_ADOPT_NOLEVEL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_BABY_ADOPT_NOLEVEL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_BABY_ADOPT_TOOYOUNG"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_BABY_ADOPT_TOOYOUNG);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_BABY_ADOPT_SAMEGENDER"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_BABY_ADOPT_SAMEGENDER);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_WAWA_REWARD_ALREADY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_WAWA_REWARD_ALREADY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_WAWA_REWARD_NOENOUGH"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_WAWA_REWARD_NOENOUGH);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_BABY_FEED_NOMONEYNOITEM"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_BABY_FEED_NOMONEYNOITEM);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_BABY_FEED_FULL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_BABY_FEED_FULL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_BABY_RENAME_NOMONEY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_BABY_RENAME_NOMONEY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_BABY_OUT_ALREADY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_BABY_OUT_ALREADY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_BABY_OUT_BYCOUPLE"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_BABY_OUT_BYCOUPLE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_BABY_OUT_NOTWITHYOU"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_BABY_OUT_NOTWITHYOU);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_BABY_CALLBACK_NOT_MARRIAGE"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_BABY_CALLBACK_NOT_MARRIAGE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_BABY_CALLBACK_NOT_AVAILABLE"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_BABY_CALLBACK_NOT_AVAILABLE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_BABY_CALLBACK_NOMONEY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_BABY_CALLBACK_NOMONEY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_BABY_CALLBACK_FULL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_BABY_CALLBACK_FULL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_BABY_EVOL_NOITEM"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_BABY_EVOL_NOITEM);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_BABY_EVOL_CLOSELEVEL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_BABY_EVOL_CLOSELEVEL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_BABY_EVOL_BABYLEVEL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_BABY_EVOL_BABYLEVEL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_BABY_TASK_REFRESH_NOMONEY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_BABY_TASK_REFRESH_NOMONEY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_BABY_TASK_TAKE_BABY_NOTAVAIL"))
				{
                    // ERROR_BABY_TASK_TAKE_BABY_NOTAVAIL is at position 349. The next name, ending
                    // in TASK_NOTAVAIL, differs only in the middle word, and the exact test tells
                    // the two apart.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_BABY_TASK_TAKE_BABY_NOTAVAIL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_BABY_TASK_TAKE_TASK_NOTAVAIL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_BABY_TASK_TAKE_TASK_NOTAVAIL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_BABY_TASK_TAKE_BABY_NOCONDITION"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_BABY_TASK_TAKE_BABY_NOCONDITION);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_BABY_TASK_TAKE_TASK_NOTEXISTS"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_BABY_TASK_TAKE_TASK_NOTEXISTS);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_BABY_TASK_COMPLETE_NOMONEY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_BABY_TASK_COMPLETE_NOMONEY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_BABY_TASK_COMPLETE_NONEED"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_BABY_TASK_COMPLETE_NONEED);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_BABY_TASK_COMPLETE_NOTASK"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_BABY_TASK_COMPLETE_NOTASK);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_BABY_TASK_GET_NOTTIME"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_BABY_TASK_GET_NOTTIME);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_INVITE_MASK_NOTEXIST"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_INVITE_MASK_NOTEXIST);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_BABY_PLAY_NOMONEYNOITEM"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_BABY_PLAY_NOMONEYNOITEM);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_BABY_PLAY_FULL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_BABY_PLAY_FULL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_BABY_PLAY_NOBODY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_BABY_PLAY_NOBODY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_HOLIDAY_CD"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_HOLIDAY_CD);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_HOLIDAY_CLOSE"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_HOLIDAY_CLOSE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_INVITE_TASK_NOTEXISTS"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_INVITE_TASK_NOTEXISTS);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_INVITE_HIDEME_OFFLINE"))
				{
                    // ERROR_INVITE_HIDEME_OFFLINE is at position 364. The ERROR_INVITE_HIDE_RES_
                    // and ERROR_HIDE_APP_ names that follow have similar endings, but each is a
                    // distinct full string mapped to its own member.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_INVITE_HIDEME_OFFLINE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_INVITE_HIDEME_REJECT"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_INVITE_HIDEME_REJECT);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_INVITE_HIDEME_DRIVER"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_INVITE_HIDEME_DRIVER);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_INVITE_HIDEME_IAM_OBSERVER"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_INVITE_HIDEME_IAM_OBSERVER);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_INVITE_HIDEME_HEIS_OBSERVER"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_INVITE_HIDEME_HEIS_OBSERVER);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_INVITE_HIDEME_NOTAVAIL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_INVITE_HIDEME_NOTAVAIL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_INVITE_HIDE_RES_OFFLINE"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_INVITE_HIDE_RES_OFFLINE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_INVITE_HIDE_RES_FULL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_INVITE_HIDE_RES_FULL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_INVITE_HIDE_RES_IAM_DRIVER"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_INVITE_HIDE_RES_IAM_DRIVER);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_INVITE_HIDE_RES_IAM_OBSERVER"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_INVITE_HIDE_RES_IAM_OBSERVER);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_INVITE_HIDE_RES_HEIS_OBSERVER"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_INVITE_HIDE_RES_HEIS_OBSERVER);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_INVITE_HIDE_RES_NOT_AVAIL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_INVITE_HIDE_RES_NOT_AVAIL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_INVITE_HIDE_RES_NOT_NOTHIDE"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_INVITE_HIDE_RES_NOT_NOTHIDE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_HIDE_APP_OFFLINE"))
				{
                    // ERROR_HIDE_APP_OFFLINE is at position 377. Resolving it takes 377
                    // comparisons, which is the price of the flat chain for names this far down.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_HIDE_APP_OFFLINE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_HIDE_APP_FULL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_HIDE_APP_FULL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_HIDE_APP_REJECT"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_HIDE_APP_REJECT);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_HIDE_APP_IAM_DRIVER"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_HIDE_APP_IAM_DRIVER);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_HIDE_APP_IAM_OBSERVER"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_HIDE_APP_IAM_OBSERVER);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_HIDE_APP_HEIS_OBSERVER"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_HIDE_APP_HEIS_OBSERVER);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_HIDE_APP_NOT_AVAIL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_HIDE_APP_NOT_AVAIL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_HIDE_APP_NOT_HIDE"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_HIDE_APP_NOT_HIDE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_BABY_AVATAR_BUY_NOMONEY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_BABY_AVATAR_BUY_NOMONEY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_BABY_AVATAR_BUY_ALREADY"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_BABY_AVATAR_BUY_ALREADY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_HIDE_KICK_NOTEXIST"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_HIDE_KICK_NOTEXIST);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_FIRE_NOT_OPEN"))
				{
                    // ERROR_FIRE_NOT_OPEN is at position 388. Like every other name, it is pushed
                    // only when the caller's string equals it exactly.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_FIRE_NOT_OPEN);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_FIRE_NO_ITEM"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_FIRE_NO_ITEM);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "BUDAOWEN_NOT_OPEN"))
				{
                    // BUDAOWEN_NOT_OPEN, at position 390, is the first name in the chain without
                    // the ERROR_ prefix. Matching never looks at prefixes, so it is handled
                    // exactly like the rest, and a caller must leave ERROR_ off to reach it.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.BUDAOWEN_NOT_OPEN);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "BUDAOWEN_SLOW"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.BUDAOWEN_SLOW);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "BUDAOWEN_CD"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.BUDAOWEN_CD);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "BUDAOEWN_TIME_LIMIT"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.BUDAOEWN_TIME_LIMIT);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "PIC_TASK_GET_NOT_REACH"))
				{
                    // The PIC_TASK_GET_ names fill positions 394 to 397. PIC_TASK_GET_FULL and
                    // PIC_TASK_GET_TODAY_FULL are separate strings, and the shorter one, tested
                    // first, does not catch the longer.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.PIC_TASK_GET_NOT_REACH);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "PIC_TASK_GET_FULL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.PIC_TASK_GET_FULL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "PIC_TASK_GET_TODAY_FULL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.PIC_TASK_GET_TODAY_FULL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "PIC_TASK_GET_NOTOPEN"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.PIC_TASK_GET_NOTOPEN);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_HOUSE_POS_NOTINHOUSE"))
				{
                    // ERROR_HOUSE_POS_NOTINHOUSE is at position 398. It differs from the earlier
                    // ERROR_ROOM_POS_ names in its middle word, so exact matching keeps them
                    // apart.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_HOUSE_POS_NOTINHOUSE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_HOUSE_POS_FULL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_HOUSE_POS_FULL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_FUMO_NO_MATERIAL"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_FUMO_NO_MATERIAL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_FUMO_TRANSFER_NOMONEY"))
				{
                    // ERROR_FUMO_TRANSFER_NOMONEY, at position 401, is the last of the 401 names
                    // before the numbered reserved run. Any string that reaches the next test has
                    // already failed 401 comparisons.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_FUMO_TRANSFER_NOMONEY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED1"))
				{
                    // Positions 402 to 900 hold ERROR_CODE_RESERVED1 through
                    // ERROR_CODE_RESERVED499, one branch per number in ascending order. They are
                    // matched like every other name, so a reserved name passed as a string
                    // resolves to its own member rather than raising an error.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED1);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED2"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED2);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED3"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED3);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED4"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED4);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED5"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED5);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED6"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED6);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED7"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED7);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED8"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED8);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED9"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED9);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED10"))
				{
                    // ERROR_CODE_RESERVED10 is at position 411. The string first fails the exact
                    // test against ERROR_CODE_RESERVED1 at position 402, because whole-string
                    // comparison does not accept a shorter name that is a prefix of it.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED10);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED11"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED11);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED12"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED12);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED13"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED13);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED14"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED14);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED15"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED15);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED16"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED16);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED17"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED17);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED18"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED18);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED19"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED19);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED20"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED20);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED21"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED21);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED22"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED22);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED23"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED23);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED24"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED24);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED25"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED25);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED26"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED26);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED27"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED27);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED28"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED28);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED29"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED29);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED30"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED30);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED31"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED31);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED32"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED32);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED33"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED33);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED34"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED34);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED35"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED35);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED36"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED36);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED37"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED37);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED38"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED38);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED39"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED39);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED40"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED40);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED41"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED41);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED42"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED42);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED43"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED43);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED44"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED44);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED45"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED45);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED46"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED46);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED47"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED47);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED48"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED48);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED49"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED49);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED50"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED50);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED51"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED51);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED52"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED52);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED53"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED53);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED54"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED54);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED55"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED55);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED56"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED56);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED57"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED57);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED58"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED58);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED59"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED59);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED60"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED60);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED61"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED61);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED62"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED62);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED63"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED63);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED64"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED64);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED65"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED65);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED66"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED66);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED67"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED67);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED68"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED68);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED69"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED69);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED70"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED70);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED71"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED71);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED72"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED72);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED73"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED73);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED74"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED74);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED75"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED75);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED76"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED76);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED77"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED77);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED78"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED78);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED79"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED79);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED80"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED80);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED81"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED81);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED82"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED82);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED83"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED83);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED84"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED84);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED85"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED85);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED86"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED86);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED87"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED87);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED88"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED88);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED89"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED89);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED90"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED90);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED91"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED91);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED92"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED92);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED93"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED93);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED94"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED94);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED95"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED95);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED96"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED96);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED97"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED97);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED98"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED98);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED99"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED99);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED100"))
				{
                    // ERROR_CODE_RESERVED100 is at position 501. Worked through the chain, it
                    // fails against ERROR_CODE_RESERVED1 at 402, ERROR_CODE_RESERVED10 at 411 and
                    // every other earlier name before matching here, 501 comparisons in all.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED100);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED101"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED101);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED102"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED102);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED103"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED103);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED104"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED104);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED105"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED105);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED106"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED106);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED107"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED107);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED108"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED108);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED109"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED109);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED110"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED110);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED111"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED111);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED112"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED112);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED113"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED113);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED114"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED114);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED115"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED115);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED116"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED116);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED117"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED117);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED118"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED118);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED119"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED119);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED120"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED120);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED121"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED121);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED122"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED122);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED123"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED123);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED124"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED124);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED125"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED125);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED126"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED126);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED127"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED127);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED128"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED128);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED129"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED129);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED130"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED130);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED131"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED131);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED132"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED132);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED133"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED133);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED134"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED134);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED135"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED135);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED136"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED136);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED137"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED137);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED138"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED138);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED139"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED139);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED140"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED140);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED141"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED141);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED142"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED142);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED143"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED143);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED144"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED144);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED145"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED145);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED146"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED146);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED147"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED147);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED148"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED148);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED149"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED149);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED150"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED150);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED151"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED151);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED152"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED152);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED153"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED153);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED154"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED154);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED155"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED155);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED156"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED156);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED157"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED157);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED158"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED158);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED159"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED159);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED160"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED160);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED161"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED161);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED162"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED162);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED163"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED163);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED164"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED164);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED165"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED165);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED166"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED166);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED167"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED167);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED168"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED168);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED169"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED169);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED170"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED170);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED171"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED171);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED172"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED172);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED173"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED173);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED174"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED174);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED175"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED175);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED176"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED176);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED177"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED177);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED178"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED178);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED179"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED179);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED180"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED180);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED181"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED181);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED182"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED182);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED183"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED183);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED184"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED184);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED185"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED185);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED186"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED186);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED187"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED187);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED188"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED188);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED189"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED189);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED190"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED190);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED191"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED191);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED192"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED192);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED193"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED193);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED194"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED194);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED195"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED195);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED196"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED196);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED197"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED197);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED198"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED198);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED199"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED199);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED200"))
				{
                    // ERROR_CODE_RESERVED200 is at position 601, so casting this string costs 601
                    // comparisons. The number form reaches the same member with one integer read.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED200);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED201"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED201);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED202"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED202);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED203"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED203);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED204"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED204);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED205"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED205);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED206"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED206);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED207"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED207);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED208"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED208);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED209"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED209);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED210"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED210);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED211"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED211);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED212"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED212);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED213"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED213);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED214"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED214);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED215"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED215);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED216"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED216);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED217"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED217);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED218"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED218);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED219"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED219);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED220"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED220);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED221"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED221);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED222"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED222);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED223"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED223);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED224"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED224);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED225"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED225);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED226"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED226);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED227"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED227);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED228"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED228);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED229"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED229);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED230"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED230);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED231"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED231);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED232"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED232);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED233"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED233);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED234"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED234);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED235"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED235);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED236"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED236);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED237"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED237);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED238"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED238);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED239"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED239);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED240"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED240);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED241"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED241);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED242"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED242);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED243"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED243);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED244"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED244);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED245"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED245);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED246"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED246);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED247"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED247);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED248"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED248);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED249"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED249);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED250"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED250);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED251"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED251);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED252"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED252);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED253"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED253);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED254"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED254);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED255"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED255);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED256"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED256);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED257"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED257);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED258"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED258);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED259"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED259);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED260"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED260);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED261"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED261);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED262"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED262);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED263"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED263);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED264"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED264);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED265"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED265);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED266"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED266);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED267"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED267);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED268"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED268);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED269"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED269);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED270"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED270);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED271"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED271);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED272"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED272);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED273"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED273);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED274"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED274);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED275"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED275);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED276"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED276);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED277"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED277);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED278"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED278);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED279"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED279);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED280"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED280);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED281"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED281);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED282"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED282);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED283"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED283);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED284"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED284);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED285"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED285);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED286"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED286);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED287"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED287);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED288"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED288);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED289"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED289);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED290"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED290);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED291"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED291);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED292"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED292);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED293"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED293);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED294"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED294);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED295"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED295);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED296"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED296);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED297"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED297);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED298"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED298);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED299"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED299);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED300"))
				{
                    // ERROR_CODE_RESERVED300 is at position 701. Each reserved name is at position
                    // 401 plus its number, so ERROR_CODE_RESERVED300 is found at 401 + 300 = 701.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED300);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED301"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED301);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED302"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED302);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED303"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED303);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED304"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED304);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED305"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED305);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED306"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED306);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED307"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED307);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED308"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED308);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED309"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED309);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED310"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED310);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED311"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED311);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED312"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED312);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED313"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED313);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED314"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED314);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED315"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED315);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED316"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED316);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED317"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED317);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED318"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED318);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED319"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED319);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED320"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED320);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED321"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED321);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED322"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED322);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED323"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED323);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED324"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED324);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED325"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED325);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED326"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED326);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED327"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED327);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED328"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED328);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED329"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED329);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED330"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED330);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED331"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED331);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED332"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED332);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED333"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED333);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED334"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED334);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED335"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED335);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED336"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED336);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED337"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED337);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED338"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED338);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED339"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED339);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED340"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED340);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED341"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED341);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED342"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED342);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED343"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED343);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED344"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED344);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED345"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED345);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED346"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED346);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED347"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED347);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED348"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED348);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED349"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED349);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED350"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED350);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED351"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED351);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED352"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED352);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED353"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED353);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED354"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED354);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED355"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED355);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED356"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED356);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED357"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED357);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED358"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED358);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED359"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED359);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED360"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED360);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED361"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED361);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED362"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED362);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED363"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED363);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED364"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED364);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED365"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED365);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED366"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED366);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED367"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED367);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED368"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED368);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED369"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED369);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED370"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED370);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED371"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED371);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED372"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED372);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED373"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED373);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED374"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED374);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED375"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED375);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED376"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED376);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED377"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED377);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED378"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED378);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED379"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED379);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED380"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED380);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED381"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED381);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED382"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED382);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED383"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED383);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED384"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED384);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED385"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED385);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED386"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED386);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED387"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED387);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED388"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED388);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED389"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED389);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED390"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED390);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED391"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED391);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED392"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED392);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED393"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED393);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED394"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED394);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED395"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED395);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED396"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED396);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED397"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED397);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED398"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED398);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED399"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED399);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED400"))
				{
                    // ERROR_CODE_RESERVED400 is at position 801, following the same rule of 401
                    // plus the number: 401 + 400 = 801.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED400);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED401"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED401);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED402"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED402);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED403"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED403);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED404"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED404);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED405"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED405);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED406"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED406);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED407"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED407);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED408"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED408);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED409"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED409);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED410"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED410);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED411"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED411);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED412"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED412);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED413"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED413);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED414"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED414);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED415"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED415);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED416"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED416);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED417"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED417);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED418"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED418);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED419"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED419);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED420"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED420);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED421"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED421);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED422"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED422);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED423"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED423);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED424"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED424);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED425"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED425);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED426"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED426);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED427"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED427);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED428"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED428);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED429"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED429);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED430"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED430);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED431"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED431);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED432"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED432);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED433"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED433);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED434"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED434);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED435"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED435);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED436"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED436);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED437"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED437);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED438"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED438);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED439"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED439);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED440"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED440);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED441"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED441);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED442"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED442);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED443"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED443);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED444"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED444);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED445"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED445);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED446"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED446);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED447"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED447);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED448"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED448);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED449"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED449);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED450"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED450);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED451"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED451);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED452"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED452);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED453"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED453);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED454"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED454);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED455"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED455);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED456"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED456);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED457"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED457);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED458"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED458);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED459"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED459);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED460"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED460);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED461"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED461);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED462"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED462);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED463"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED463);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED464"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED464);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED465"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED465);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED466"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED466);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED467"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED467);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED468"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED468);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED469"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED469);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED470"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED470);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED471"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED471);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED472"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED472);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED473"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED473);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED474"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED474);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED475"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED475);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED476"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED476);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED477"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED477);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED478"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED478);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED479"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED479);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED480"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED480);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED481"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED481);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED482"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED482);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED483"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED483);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED484"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED484);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED485"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED485);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED486"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED486);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED487"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED487);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED488"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED488);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED489"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED489);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED490"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED490);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED491"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED491);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED492"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED492);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED493"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED493);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED494"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED494);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED495"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED495);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED496"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED496);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED497"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED497);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED498"))
				{
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED498);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_CODE_RESERVED499"))
				{
                    // ERROR_CODE_RESERVED499 is at position 900, 401 + 499, and it closes the
                    // reserved run. Only two named tests remain after it.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_CODE_RESERVED499);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_UNKNOW_CHAR"))
				{
                    // ERROR_UNKNOW_CHAR is at position 901. It is tested before ERROR_UNKNOW,
                    // which is a prefix of it, and because each test compares whole strings, the
                    // order of these two makes no difference to which member is chosen.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_UNKNOW_CHAR);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR_UNKNOW"))
				{
                    // ERROR_UNKNOW is the last name, at position 902, so it costs the most to
                    // resolve: it fails all 901 earlier tests, including the exact test against
                    // the longer ERROR_UNKNOW_CHAR, before it matches.
                    translator.PushCWret_error_code(L, BELROREN.ret_error_code.ERROR_UNKNOW);
				}
				else
				{
					// This branch runs when the argument is a string but equals none of the 902
					// names, for example a numeric string, a name in a different letter case, or a
					// name with extra spaces. luaL_error raises a Lua error with this message and
					// does not come back normally; the return only satisfies the int signature.
					return LuaAPI.luaL_error(L, "invalid string for CW.ret_error_code!");
				}
			}
			else
			{
			    // Every type other than number and string lands here: nil, boolean, table,
			    // function, userdata, and a missing argument (LUA_TNONE). Even a userdata that
			    // already holds a ret_error_code is rejected, since only numbers and strings are
			    // accepted. The type tag is added to the message through its LuaTypes name.
			    return LuaAPI.luaL_error(L, "invalid lua type for CW.ret_error_code! Expect number or string, got + " + types);
			}
			
            // Only the number and string branches reach this line, and each pushed exactly one
            // value, so reporting one result makes the converted enum the call's single return
            // value in Lua.
            return 1;
        }
    }
}
