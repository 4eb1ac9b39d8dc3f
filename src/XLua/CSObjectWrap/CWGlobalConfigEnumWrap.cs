/*
 * Makes the BELROREN.GlobalConfigEnum enum usable from Lua through xLua. __Register builds an
 * empty instance metatable for the enum. It then fills a class table with one named field for each
 * listed enum member, the enum's System.Type under UnderlyingSystemType, and a __CastFrom
 * function, and closes the table so Lua can reach it. __CastFrom turns a Lua integer, or a string
 * that exactly matches a member name, into an enum value and pushes it back as its single result;
 * unknown names and other argument types raise a Lua error. Both methods fetch the
 * ObjectTranslator bound to the calling Lua state, and the names tested in __CastFrom follow the
 * same order as the registration list.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using System;
using XLua;
using UnityEngine.Profiling;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    /// <summary>
    /// Static holder for the two entry points xLua needs for this enum: the routine that builds the
    /// Lua-side tables and the cast callback that Lua calls by name. Nothing here is instantiated.
    /// Each call works on the Lua state passed to it and on the translator found for that state, so
    /// every Lua state that registers the type gets its own class table.
    /// </summary>
    public class CWGlobalConfigEnumWrap 
	{
		private static LuaCSFunction cachedFunction = null;
        /// <summary>
        /// Builds the Lua-side view of the enum in a fixed order: object metatable first, then the
        /// class table and its fields, then the cast function, then EndClassRegister. Every field
        /// write targets the table that BeginClassRegister leaves at Utils.CLS_IDX, so those writes
        /// must stay between the Begin and End calls. To add an enum member, add a RegisterObject
        /// entry, raise the field count given to BeginClassRegister and add a matching string
        /// branch to __CastFrom. Without those steps the new member reaches Lua only through the
        /// numeric path of __CastFrom.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			// Looks up the translator that belongs to this Lua state. The same translator is
			// handed to every RegisterObject call below, so each enum value is pushed with that
			// state's own object bookkeeping rather than another state's.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// All four member counts are zero because enum values expose no instance methods,
			// getters or setters to Lua, so the metatable is created without any per-instance
			// entries.
			Utils.BeginObjectRegister(typeof(BELROREN.GlobalConfigEnum), L, translator, 0, 0, 0, 0, -1);
			// Closes the object metatable at once, passing null for every custom method, getter
			// and setter list to match the zero counts above. Begin and End must stay paired so
			// the Lua stack is back in order before class registration begins.
			Utils.EndObjectRegister(typeof(BELROREN.GlobalConfigEnum), L, translator, null, null, null, null, null);

		  	// The null creator gives the class table no constructor, so Lua gets enum values only
		  	// from the fields below or from __CastFrom. The 404 is the number of class fields
		  	// written before EndClassRegister and is used as the size hint for the new table: 402
		  	// enum names plus UnderlyingSystemType plus __CastFrom gives 402 + 1 + 1 = 404. The
		  	// two trailing zeros mean there are no static getters or setters. Keep the count in
		  	// step when members are added or removed so the table is still created at its final
		  	// size.
		  	Utils.BeginClassRegister(typeof(BELROREN.GlobalConfigEnum), L, null, 404, 0, 0);
			
			
			// Each RegisterObject call pushes the key string and then the enum value through the
			// translator, and stores the pair in the class table at Utils.CLS_IDX. The key is
			// written apart from the C# member. Renaming a member breaks the build on the second
			// argument, but the old string stays here until someone changes it, and Lua keeps
			// seeing the old name.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CREATE_GUILD", BELROREN.GlobalConfigEnum.CREATE_GUILD);
			// Lua finds fields by key, so the order of these calls does not change what Lua can
			// read. It does match the branch order in __CastFrom, which makes the two lists easy
			// to check side by side after an edit.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CREATE_GUILD_LEVEL", BELROREN.GlobalConfigEnum.CREATE_GUILD_LEVEL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "JOIN_GUILD_LEVEL", BELROREN.GlobalConfigEnum.JOIN_GUILD_LEVEL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_EXPAND_COST", BELROREN.GlobalConfigEnum.GUILD_EXPAND_COST);
			// Writing the same key twice would keep only the later value, because each store
			// replaces whatever the key already holds in the class table. Names must therefore be
			// unique across the whole list, including across distant groups such as the WISH_
			// names that appear in several places.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WORD_STATE", BELROREN.GlobalConfigEnum.WORD_STATE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SKIN_STATE", BELROREN.GlobalConfigEnum.SKIN_STATE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FAMILY_EXPAND_NUM", BELROREN.GlobalConfigEnum.FAMILY_EXPAND_NUM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_PLAYER_NUM", BELROREN.GlobalConfigEnum.ROOM_PLAYER_NUM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "QUERY_ROOMS_TIME", BELROREN.GlobalConfigEnum.QUERY_ROOMS_TIME);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DEFAULT_SKIN", BELROREN.GlobalConfigEnum.DEFAULT_SKIN);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DEFAULT_PENCIL", BELROREN.GlobalConfigEnum.DEFAULT_PENCIL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MAX_CHAT_MESSAGE_COUNT", BELROREN.GlobalConfigEnum.MAX_CHAT_MESSAGE_COUNT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_MAX_APP_CNT", BELROREN.GlobalConfigEnum.GUILD_MAX_APP_CNT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MAX_HEART", BELROREN.GlobalConfigEnum.MAX_HEART);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HEART_GROWUP_SEC", BELROREN.GlobalConfigEnum.HEART_GROWUP_SEC);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HEART_PER_GAME", BELROREN.GlobalConfigEnum.HEART_PER_GAME);
			// DANCE_CLOSE_PER_GAME and DANCE_CLOSE_PER_GAME_BONUS are two independent keys. The
			// longer name is not derived from the shorter one, and reading either from Lua returns
			// only its own member.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DANCE_CLOSE_PER_GAME", BELROREN.GlobalConfigEnum.DANCE_CLOSE_PER_GAME);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DANCE_CLOSE_PER_GAME_BONUS", BELROREN.GlobalConfigEnum.DANCE_CLOSE_PER_GAME_BONUS);
			// The digit sits inside MONTH1_PER_DAY_DIAMOND and MONTH2_PER_DAY_DIAMOND, so a name
			// built from a number has to place it between "MONTH" and "_PER_DAY_DIAMOND" before it
			// is cast by string.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MONTH1_PER_DAY_DIAMOND", BELROREN.GlobalConfigEnum.MONTH1_PER_DAY_DIAMOND);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MONTH2_PER_DAY_DIAMOND", BELROREN.GlobalConfigEnum.MONTH2_PER_DAY_DIAMOND);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WISH_TOP_COST", BELROREN.GlobalConfigEnum.WISH_TOP_COST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WISH_COST_COIN", BELROREN.GlobalConfigEnum.WISH_COST_COIN);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WISH_LAST_TIME", BELROREN.GlobalConfigEnum.WISH_LAST_TIME);
			// SING_PERFECT1 to SING_PERFECT4 are four separate keys; nothing here groups or
			// indexes them by number. Lua code that wants them in a loop must name each one in
			// full or build "SING_PERFECT" .. n and pass it to __CastFrom, which accepts only n
			// from 1 to 4.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SING_PERFECT1", BELROREN.GlobalConfigEnum.SING_PERFECT1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SING_PERFECT2", BELROREN.GlobalConfigEnum.SING_PERFECT2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SING_PERFECT3", BELROREN.GlobalConfigEnum.SING_PERFECT3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SING_PERFECT4", BELROREN.GlobalConfigEnum.SING_PERFECT4);
			// The _NUM names are keys of their own and are not computed from the names without the
			// suffix. SING_PERFECT1 and SING_PERFECT1_NUM are two distinct members on the Lua
			// side.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SING_PERFECT1_NUM", BELROREN.GlobalConfigEnum.SING_PERFECT1_NUM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SING_PERFECT2_NUM", BELROREN.GlobalConfigEnum.SING_PERFECT2_NUM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SING_PERFECT3_NUM", BELROREN.GlobalConfigEnum.SING_PERFECT3_NUM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SING_PERFECT4_NUM", BELROREN.GlobalConfigEnum.SING_PERFECT4_NUM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SING_GREAT", BELROREN.GlobalConfigEnum.SING_GREAT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SING_GOOD", BELROREN.GlobalConfigEnum.SING_GOOD);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SING_BAD", BELROREN.GlobalConfigEnum.SING_BAD);
			// The SING_MISS run has three numbered names, while SING_PERFECT has four. A loop
			// shared between the two runs would build SING_MISS4, which is neither registered here
			// nor tested in __CastFrom, and casting it ends in the invalid-string error.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SING_MISS1", BELROREN.GlobalConfigEnum.SING_MISS1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SING_MISS2", BELROREN.GlobalConfigEnum.SING_MISS2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SING_MISS3", BELROREN.GlobalConfigEnum.SING_MISS3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SING_MISS1_NUM", BELROREN.GlobalConfigEnum.SING_MISS1_NUM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SING_MISS2_NUM", BELROREN.GlobalConfigEnum.SING_MISS2_NUM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SING_MISS3_NUM", BELROREN.GlobalConfigEnum.SING_MISS3_NUM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SING_SCORE", BELROREN.GlobalConfigEnum.SING_SCORE);
			// WISH_CD is registered apart from the other WISH_ names earlier in the list. Because
			// lookup is by key, its position makes no difference when Lua reads it; it only sets
			// how many comparisons __CastFrom makes before reaching it.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WISH_CD", BELROREN.GlobalConfigEnum.WISH_CD);
			// The DANCE_ judgement runs are listed from 4 down to 1, the reverse of the
			// SING_PERFECT run. Order does not affect the class table, and __CastFrom uses the
			// same order, so DANCE_PERFECT4 is its 43rd comparison and DANCE_PERFECT1 its 46th.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DANCE_PERFECT4", BELROREN.GlobalConfigEnum.DANCE_PERFECT4);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DANCE_PERFECT3", BELROREN.GlobalConfigEnum.DANCE_PERFECT3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DANCE_PERFECT2", BELROREN.GlobalConfigEnum.DANCE_PERFECT2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DANCE_PERFECT1", BELROREN.GlobalConfigEnum.DANCE_PERFECT1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DANCE_PERFECT4_NUM", BELROREN.GlobalConfigEnum.DANCE_PERFECT4_NUM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DANCE_PERFECT3_NUM", BELROREN.GlobalConfigEnum.DANCE_PERFECT3_NUM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DANCE_PERFECT2_NUM", BELROREN.GlobalConfigEnum.DANCE_PERFECT2_NUM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DANCE_PERFECT1_NUM", BELROREN.GlobalConfigEnum.DANCE_PERFECT1_NUM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DANCE_GREAT4", BELROREN.GlobalConfigEnum.DANCE_GREAT4);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DANCE_GREAT3", BELROREN.GlobalConfigEnum.DANCE_GREAT3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DANCE_GREAT2", BELROREN.GlobalConfigEnum.DANCE_GREAT2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DANCE_GREAT1", BELROREN.GlobalConfigEnum.DANCE_GREAT1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DANCE_GOOD4", BELROREN.GlobalConfigEnum.DANCE_GOOD4);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DANCE_GOOD3", BELROREN.GlobalConfigEnum.DANCE_GOOD3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DANCE_GOOD2", BELROREN.GlobalConfigEnum.DANCE_GOOD2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DANCE_GOOD1", BELROREN.GlobalConfigEnum.DANCE_GOOD1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DANCE_BAD4", BELROREN.GlobalConfigEnum.DANCE_BAD4);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DANCE_BAD3", BELROREN.GlobalConfigEnum.DANCE_BAD3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DANCE_BAD2", BELROREN.GlobalConfigEnum.DANCE_BAD2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DANCE_BAD1", BELROREN.GlobalConfigEnum.DANCE_BAD1);
			// DANCE_MISS has no numeric suffix, unlike SING_MISS1 to SING_MISS3. Building
			// "DANCE_MISS" .. n yields names that exist neither here nor in __CastFrom.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DANCE_MISS", BELROREN.GlobalConfigEnum.DANCE_MISS);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SING_PRAISE", BELROREN.GlobalConfigEnum.SING_PRAISE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SING_NEGATIVE", BELROREN.GlobalConfigEnum.SING_NEGATIVE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "COMMENT_CD", BELROREN.GlobalConfigEnum.COMMENT_CD);
			// The single-letter suffixes E, N and H are part of the exact keys. Lua must use them
			// in upper case; "DIFFICULTY_e" is a missing field here and an invalid string for
			// __CastFrom.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DIFFICULTY_E", BELROREN.GlobalConfigEnum.DIFFICULTY_E);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DIFFICULTY_N", BELROREN.GlobalConfigEnum.DIFFICULTY_N);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DIFFICULTY_H", BELROREN.GlobalConfigEnum.DIFFICULTY_H);
			// CLASSICS_PERFECT without a digit sits next to CLASSICS_PERFECT4_GROW and
			// CLASSICS_PERFECT4_NUM further down. All three are separate keys, and no key is
			// matched by prefix.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CLASSICS_PERFECT", BELROREN.GlobalConfigEnum.CLASSICS_PERFECT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CLASSICS_GREAT", BELROREN.GlobalConfigEnum.CLASSICS_GREAT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CLASSICS_GOOD", BELROREN.GlobalConfigEnum.CLASSICS_GOOD);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CLASSICS_BAD", BELROREN.GlobalConfigEnum.CLASSICS_BAD);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CLASSICS_MISS", BELROREN.GlobalConfigEnum.CLASSICS_MISS);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CLASSICS_RANK_GROW", BELROREN.GlobalConfigEnum.CLASSICS_RANK_GROW);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CLASSICS_PERFECT4_GROW", BELROREN.GlobalConfigEnum.CLASSICS_PERFECT4_GROW);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CLASSICS_PERFECT3_GROW", BELROREN.GlobalConfigEnum.CLASSICS_PERFECT3_GROW);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CLASSICS_PERFECT2_GROW", BELROREN.GlobalConfigEnum.CLASSICS_PERFECT2_GROW);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CLASSICS_PERFECT1_GROW", BELROREN.GlobalConfigEnum.CLASSICS_PERFECT1_GROW);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CLASSICS_PERFECT4_NUM", BELROREN.GlobalConfigEnum.CLASSICS_PERFECT4_NUM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CLASSICS_PERFECT3_NUM", BELROREN.GlobalConfigEnum.CLASSICS_PERFECT3_NUM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CLASSICS_PERFECT2_NUM", BELROREN.GlobalConfigEnum.CLASSICS_PERFECT2_NUM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CLASSICS_PERFECT1_NUM", BELROREN.GlobalConfigEnum.CLASSICS_PERFECT1_NUM);
			// The HORN_SALE_ suffixes 5, 20 and 100 are not a run of consecutive numbers, so Lua
			// has to list these names outright; a counting loop would hit missing names.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HORN_SALE_5", BELROREN.GlobalConfigEnum.HORN_SALE_5);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HORN_SALE_20", BELROREN.GlobalConfigEnum.HORN_SALE_20);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HORN_SALE_100", BELROREN.GlobalConfigEnum.HORN_SALE_100);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LOTTERY_COST1", BELROREN.GlobalConfigEnum.LOTTERY_COST1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LOTTERY_COST5", BELROREN.GlobalConfigEnum.LOTTERY_COST5);
			// LOTTERY_POINT and LOTTERY_POINT5 are far apart in this list but are distinct keys.
			// Because matching is exact, neither name stands in for the other, either as a table
			// field or in __CastFrom.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LOTTERY_POINT", BELROREN.GlobalConfigEnum.LOTTERY_POINT);
			// Each mode's rank run uses the seven letters S and A to F as suffixes. The same
			// pattern repeats for DANCE, CLASSICS, TAIKO, PAOPAO and CARDIAC_CLASSICS, and a name
			// built as prefix .. "RANK_" .. letter exists only for those seven letters.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SING_RANK_S", BELROREN.GlobalConfigEnum.SING_RANK_S);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SING_RANK_A", BELROREN.GlobalConfigEnum.SING_RANK_A);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SING_RANK_B", BELROREN.GlobalConfigEnum.SING_RANK_B);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SING_RANK_C", BELROREN.GlobalConfigEnum.SING_RANK_C);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SING_RANK_D", BELROREN.GlobalConfigEnum.SING_RANK_D);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SING_RANK_E", BELROREN.GlobalConfigEnum.SING_RANK_E);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SING_RANK_F", BELROREN.GlobalConfigEnum.SING_RANK_F);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DANCE_RANK_S", BELROREN.GlobalConfigEnum.DANCE_RANK_S);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DANCE_RANK_A", BELROREN.GlobalConfigEnum.DANCE_RANK_A);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DANCE_RANK_B", BELROREN.GlobalConfigEnum.DANCE_RANK_B);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DANCE_RANK_C", BELROREN.GlobalConfigEnum.DANCE_RANK_C);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DANCE_RANK_D", BELROREN.GlobalConfigEnum.DANCE_RANK_D);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DANCE_RANK_E", BELROREN.GlobalConfigEnum.DANCE_RANK_E);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DANCE_RANK_F", BELROREN.GlobalConfigEnum.DANCE_RANK_F);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CLASSICS_RANK_S", BELROREN.GlobalConfigEnum.CLASSICS_RANK_S);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CLASSICS_RANK_A", BELROREN.GlobalConfigEnum.CLASSICS_RANK_A);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CLASSICS_RANK_B", BELROREN.GlobalConfigEnum.CLASSICS_RANK_B);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CLASSICS_RANK_C", BELROREN.GlobalConfigEnum.CLASSICS_RANK_C);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CLASSICS_RANK_D", BELROREN.GlobalConfigEnum.CLASSICS_RANK_D);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CLASSICS_RANK_E", BELROREN.GlobalConfigEnum.CLASSICS_RANK_E);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CLASSICS_RANK_F", BELROREN.GlobalConfigEnum.CLASSICS_RANK_F);
			// The _N and _VIP suffixes are whole parts of the names, not flags. A name built from
			// a prefix and a variable suffix must come out as exactly one of the two spellings
			// registered here.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MARRIAGE_ROOM_COST_N", BELROREN.GlobalConfigEnum.MARRIAGE_ROOM_COST_N);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MARRIAGE_ROOM_COST_VIP", BELROREN.GlobalConfigEnum.MARRIAGE_ROOM_COST_VIP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MARRIAGE_ROOM_TIME_N", BELROREN.GlobalConfigEnum.MARRIAGE_ROOM_TIME_N);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MARRIAGE_ROOM_TIME_VIP", BELROREN.GlobalConfigEnum.MARRIAGE_ROOM_TIME_VIP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MARRIAGE_ROOM_NUM_N", BELROREN.GlobalConfigEnum.MARRIAGE_ROOM_NUM_N);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MARRIAGE_ROOM_NUM_VIP", BELROREN.GlobalConfigEnum.MARRIAGE_ROOM_NUM_VIP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EXPRESSING_COST", BELROREN.GlobalConfigEnum.EXPRESSING_COST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MARRIAGE_LVL", BELROREN.GlobalConfigEnum.MARRIAGE_LVL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PRAISE_TIMES", BELROREN.GlobalConfigEnum.PRAISE_TIMES);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PRAISE_REDHEART_GET", BELROREN.GlobalConfigEnum.PRAISE_REDHEART_GET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PRAISE_POPULAR_GET", BELROREN.GlobalConfigEnum.PRAISE_POPULAR_GET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LOTTERY_POINT5", BELROREN.GlobalConfigEnum.LOTTERY_POINT5);
			// RED_PACKET1 to RED_PACKET3 put the digit right after the word with no underscore,
			// unlike the HONGBAO_LEVEL_ run that comes later, so names built from numbers need the
			// separator that each run actually uses.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RED_PACKET1", BELROREN.GlobalConfigEnum.RED_PACKET1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RED_PACKET2", BELROREN.GlobalConfigEnum.RED_PACKET2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RED_PACKET3", BELROREN.GlobalConfigEnum.RED_PACKET3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WEALTHEXP_EXCHANGE1", BELROREN.GlobalConfigEnum.WEALTHEXP_EXCHANGE1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WISH_REWARD_ITEM_ID", BELROREN.GlobalConfigEnum.WISH_REWARD_ITEM_ID);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WISH_REWARD_ITEM_COUNT", BELROREN.GlobalConfigEnum.WISH_REWARD_ITEM_COUNT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BUY_PROP_COUNT1", BELROREN.GlobalConfigEnum.BUY_PROP_COUNT1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BUY_PROP_COUNT2", BELROREN.GlobalConfigEnum.BUY_PROP_COUNT2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BUY_PROP_COUNT3", BELROREN.GlobalConfigEnum.BUY_PROP_COUNT3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REDHEART_REWARD_NOON", BELROREN.GlobalConfigEnum.REDHEART_REWARD_NOON);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REDHEART_REWARD_NIGHT", BELROREN.GlobalConfigEnum.REDHEART_REWARD_NIGHT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PARTING_COST", BELROREN.GlobalConfigEnum.PARTING_COST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UPDATE_TIME", BELROREN.GlobalConfigEnum.UPDATE_TIME);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EXP_MIN", BELROREN.GlobalConfigEnum.EXP_MIN);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EXP_COEFFICIENT", BELROREN.GlobalConfigEnum.EXP_COEFFICIENT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MONEY_MIN", BELROREN.GlobalConfigEnum.MONEY_MIN);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MONEY_COEFFICIENT", BELROREN.GlobalConfigEnum.MONEY_COEFFICIENT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SING_CLOSE_PER_GAME", BELROREN.GlobalConfigEnum.SING_CLOSE_PER_GAME);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SING_CLOSE_PER_GAME_BONUS", BELROREN.GlobalConfigEnum.SING_CLOSE_PER_GAME_BONUS);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MISS_RATE1", BELROREN.GlobalConfigEnum.MISS_RATE1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MISS_RATE2", BELROREN.GlobalConfigEnum.MISS_RATE2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FINISHMOVE_RATE1", BELROREN.GlobalConfigEnum.FINISHMOVE_RATE1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FINISHMOVE_RATE2", BELROREN.GlobalConfigEnum.FINISHMOVE_RATE2);
			// EXP_CARD_SALE_ and GOLD_CARD_SALE_ both use the suffixes 1, 5 and 30. The numbers
			// are part of each key, and 2 to 4 do not exist for either prefix.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EXP_CARD_SALE_1", BELROREN.GlobalConfigEnum.EXP_CARD_SALE_1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EXP_CARD_SALE_5", BELROREN.GlobalConfigEnum.EXP_CARD_SALE_5);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EXP_CARD_SALE_30", BELROREN.GlobalConfigEnum.EXP_CARD_SALE_30);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GOLD_CARD_SALE_1", BELROREN.GlobalConfigEnum.GOLD_CARD_SALE_1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GOLD_CARD_SALE_5", BELROREN.GlobalConfigEnum.GOLD_CARD_SALE_5);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GOLD_CARD_SALE_30", BELROREN.GlobalConfigEnum.GOLD_CARD_SALE_30);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GIVE_NEED_LEVEL", BELROREN.GlobalConfigEnum.GIVE_NEED_LEVEL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WISH_BUY_NEED_LEVEL", BELROREN.GlobalConfigEnum.WISH_BUY_NEED_LEVEL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PAY_OTHERS_NEED_LEVEL", BELROREN.GlobalConfigEnum.PAY_OTHERS_NEED_LEVEL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REFRESH_COST", BELROREN.GlobalConfigEnum.REFRESH_COST);
			// FAVORITE_RATIO1 to FAVORITE_RATIO5 form an unbroken run, so "FAVORITE_RATIO" .. n
			// with n from 1 to 5 always names a registered member.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FAVORITE_RATIO1", BELROREN.GlobalConfigEnum.FAVORITE_RATIO1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FAVORITE_RATIO2", BELROREN.GlobalConfigEnum.FAVORITE_RATIO2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FAVORITE_RATIO3", BELROREN.GlobalConfigEnum.FAVORITE_RATIO3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FAVORITE_RATIO4", BELROREN.GlobalConfigEnum.FAVORITE_RATIO4);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FAVORITE_RATIO5", BELROREN.GlobalConfigEnum.FAVORITE_RATIO5);
			// REWARD_POINT1 to REWARD_POINT4 are a run of four. A loop copied from the five
			// FAVORITE_RATIO names would build REWARD_POINT5, which is not registered.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REWARD_POINT1", BELROREN.GlobalConfigEnum.REWARD_POINT1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REWARD_POINT2", BELROREN.GlobalConfigEnum.REWARD_POINT2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REWARD_POINT3", BELROREN.GlobalConfigEnum.REWARD_POINT3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REWARD_POINT4", BELROREN.GlobalConfigEnum.REWARD_POINT4);
			// For TAIKO the rank names come before the judgement names, while for SING and DANCE
			// they come after. Order has no effect on table lookups, so this only changes
			// comparison counts in __CastFrom.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TAIKO_RANK_S", BELROREN.GlobalConfigEnum.TAIKO_RANK_S);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TAIKO_RANK_A", BELROREN.GlobalConfigEnum.TAIKO_RANK_A);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TAIKO_RANK_B", BELROREN.GlobalConfigEnum.TAIKO_RANK_B);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TAIKO_RANK_C", BELROREN.GlobalConfigEnum.TAIKO_RANK_C);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TAIKO_RANK_D", BELROREN.GlobalConfigEnum.TAIKO_RANK_D);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TAIKO_RANK_E", BELROREN.GlobalConfigEnum.TAIKO_RANK_E);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TAIKO_RANK_F", BELROREN.GlobalConfigEnum.TAIKO_RANK_F);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TAIKO_PERFECT4", BELROREN.GlobalConfigEnum.TAIKO_PERFECT4);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TAIKO_PERFECT3", BELROREN.GlobalConfigEnum.TAIKO_PERFECT3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TAIKO_PERFECT2", BELROREN.GlobalConfigEnum.TAIKO_PERFECT2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TAIKO_PERFECT1", BELROREN.GlobalConfigEnum.TAIKO_PERFECT1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TAIKO_PERFECT4_NUM", BELROREN.GlobalConfigEnum.TAIKO_PERFECT4_NUM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TAIKO_PERFECT3_NUM", BELROREN.GlobalConfigEnum.TAIKO_PERFECT3_NUM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TAIKO_PERFECT2_NUM", BELROREN.GlobalConfigEnum.TAIKO_PERFECT2_NUM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TAIKO_PERFECT1_NUM", BELROREN.GlobalConfigEnum.TAIKO_PERFECT1_NUM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TAIKO_GREAT4", BELROREN.GlobalConfigEnum.TAIKO_GREAT4);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TAIKO_GREAT3", BELROREN.GlobalConfigEnum.TAIKO_GREAT3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TAIKO_GREAT2", BELROREN.GlobalConfigEnum.TAIKO_GREAT2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TAIKO_GREAT1", BELROREN.GlobalConfigEnum.TAIKO_GREAT1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TAIKO_GOOD4", BELROREN.GlobalConfigEnum.TAIKO_GOOD4);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TAIKO_GOOD3", BELROREN.GlobalConfigEnum.TAIKO_GOOD3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TAIKO_GOOD2", BELROREN.GlobalConfigEnum.TAIKO_GOOD2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TAIKO_GOOD1", BELROREN.GlobalConfigEnum.TAIKO_GOOD1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TAIKO_BAD4", BELROREN.GlobalConfigEnum.TAIKO_BAD4);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TAIKO_BAD3", BELROREN.GlobalConfigEnum.TAIKO_BAD3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TAIKO_BAD2", BELROREN.GlobalConfigEnum.TAIKO_BAD2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TAIKO_BAD1", BELROREN.GlobalConfigEnum.TAIKO_BAD1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TAIKO_MISS", BELROREN.GlobalConfigEnum.TAIKO_MISS);
			// HIT_SCORE has no mode prefix even though it sits among the TAIKO names. Lua must
			// read it under that exact key, not under a TAIKO_-prefixed form.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HIT_SCORE", BELROREN.GlobalConfigEnum.HIT_SCORE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TAIKO_HIT_RANK", BELROREN.GlobalConfigEnum.TAIKO_HIT_RANK);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BLESS_COST", BELROREN.GlobalConfigEnum.BLESS_COST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BLESS_GOT", BELROREN.GlobalConfigEnum.BLESS_GOT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_EXPAND_GROW", BELROREN.GlobalConfigEnum.GUILD_EXPAND_GROW);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BLESS_GROW", BELROREN.GlobalConfigEnum.BLESS_GROW);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PET_SATIATION", BELROREN.GlobalConfigEnum.PET_SATIATION);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PET_SATIATION_CONSUME", BELROREN.GlobalConfigEnum.PET_SATIATION_CONSUME);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REDHEART_MONEY", BELROREN.GlobalConfigEnum.REDHEART_MONEY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PET_EXP_GET", BELROREN.GlobalConfigEnum.PET_EXP_GET);
			// The PAOPAO group follows the TAIKO layout, with judgement runs from 4 down to 1
			// followed by a single MISS name. Rank and _NUM names come after the MISS name.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PAOPAO_PERFECT4", BELROREN.GlobalConfigEnum.PAOPAO_PERFECT4);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PAOPAO_PERFECT3", BELROREN.GlobalConfigEnum.PAOPAO_PERFECT3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PAOPAO_PERFECT2", BELROREN.GlobalConfigEnum.PAOPAO_PERFECT2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PAOPAO_PERFECT1", BELROREN.GlobalConfigEnum.PAOPAO_PERFECT1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PAOPAO_GREAT4", BELROREN.GlobalConfigEnum.PAOPAO_GREAT4);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PAOPAO_GREAT3", BELROREN.GlobalConfigEnum.PAOPAO_GREAT3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PAOPAO_GREAT2", BELROREN.GlobalConfigEnum.PAOPAO_GREAT2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PAOPAO_GREAT1", BELROREN.GlobalConfigEnum.PAOPAO_GREAT1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PAOPAO_GOOD4", BELROREN.GlobalConfigEnum.PAOPAO_GOOD4);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PAOPAO_GOOD3", BELROREN.GlobalConfigEnum.PAOPAO_GOOD3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PAOPAO_GOOD2", BELROREN.GlobalConfigEnum.PAOPAO_GOOD2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PAOPAO_GOOD1", BELROREN.GlobalConfigEnum.PAOPAO_GOOD1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PAOPAO_BAD4", BELROREN.GlobalConfigEnum.PAOPAO_BAD4);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PAOPAO_BAD3", BELROREN.GlobalConfigEnum.PAOPAO_BAD3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PAOPAO_BAD2", BELROREN.GlobalConfigEnum.PAOPAO_BAD2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PAOPAO_BAD1", BELROREN.GlobalConfigEnum.PAOPAO_BAD1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PAOPAO_MISS", BELROREN.GlobalConfigEnum.PAOPAO_MISS);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PAOPAO_RANK_S", BELROREN.GlobalConfigEnum.PAOPAO_RANK_S);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PAOPAO_RANK_A", BELROREN.GlobalConfigEnum.PAOPAO_RANK_A);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PAOPAO_RANK_B", BELROREN.GlobalConfigEnum.PAOPAO_RANK_B);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PAOPAO_RANK_C", BELROREN.GlobalConfigEnum.PAOPAO_RANK_C);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PAOPAO_RANK_D", BELROREN.GlobalConfigEnum.PAOPAO_RANK_D);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PAOPAO_RANK_E", BELROREN.GlobalConfigEnum.PAOPAO_RANK_E);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PAOPAO_RANK_F", BELROREN.GlobalConfigEnum.PAOPAO_RANK_F);
			// PAOPAO_PERFECT4_NUM to PAOPAO_PERFECT1_NUM are registered 24 entries after the
			// matching names without the suffix. Each pair is still two distinct keys.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PAOPAO_PERFECT4_NUM", BELROREN.GlobalConfigEnum.PAOPAO_PERFECT4_NUM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PAOPAO_PERFECT3_NUM", BELROREN.GlobalConfigEnum.PAOPAO_PERFECT3_NUM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PAOPAO_PERFECT2_NUM", BELROREN.GlobalConfigEnum.PAOPAO_PERFECT2_NUM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PAOPAO_PERFECT1_NUM", BELROREN.GlobalConfigEnum.PAOPAO_PERFECT1_NUM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PAOPAO_SHOWTIME_SCORE", BELROREN.GlobalConfigEnum.PAOPAO_SHOWTIME_SCORE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CHARM_RANK", BELROREN.GlobalConfigEnum.CHARM_RANK);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CHARMLEVELUP", BELROREN.GlobalConfigEnum.CHARMLEVELUP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PAOPAO_SHOWTIME_RANK", BELROREN.GlobalConfigEnum.PAOPAO_SHOWTIME_RANK);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "VIP_LOGIN_BANNER", BELROREN.GlobalConfigEnum.VIP_LOGIN_BANNER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "VIP_LOGIN_BANNER_CD", BELROREN.GlobalConfigEnum.VIP_LOGIN_BANNER_CD);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HONGBAO_RANDOM_MIN", BELROREN.GlobalConfigEnum.HONGBAO_RANDOM_MIN);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HONGBAO_RANDOM_MAX", BELROREN.GlobalConfigEnum.HONGBAO_RANDOM_MAX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PET_HUNGRY", BELROREN.GlobalConfigEnum.PET_HUNGRY);
			// ROOM_START_TIME_1 to ROOM_START_TIME_5 put an underscore before the digit, unlike
			// SING_PERFECT1, so a built name has to be "ROOM_START_TIME_" .. n for n from 1 to 5.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_START_TIME_1", BELROREN.GlobalConfigEnum.ROOM_START_TIME_1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_START_TIME_2", BELROREN.GlobalConfigEnum.ROOM_START_TIME_2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_START_TIME_3", BELROREN.GlobalConfigEnum.ROOM_START_TIME_3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_START_TIME_4", BELROREN.GlobalConfigEnum.ROOM_START_TIME_4);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_START_TIME_5", BELROREN.GlobalConfigEnum.ROOM_START_TIME_5);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BASE_SCORE_TEAM", BELROREN.GlobalConfigEnum.BASE_SCORE_TEAM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SCORE_RATIO_TEAM", BELROREN.GlobalConfigEnum.SCORE_RATIO_TEAM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FUNDS_VIP", BELROREN.GlobalConfigEnum.FUNDS_VIP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FUNDS_COST", BELROREN.GlobalConfigEnum.FUNDS_COST);
			// This run starts at 0, so a loop that counts from 1 reaches ROOM_VIP_1 and ROOM_VIP_2
			// but never ROOM_VIP_0.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_VIP_0", BELROREN.GlobalConfigEnum.ROOM_VIP_0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_VIP_1", BELROREN.GlobalConfigEnum.ROOM_VIP_1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_VIP_2", BELROREN.GlobalConfigEnum.ROOM_VIP_2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DLGG_OPEN_1", BELROREN.GlobalConfigEnum.DLGG_OPEN_1);
			// GUID_CLOSE_LV is spelled differently from the GUIDE_ names registered later, and Lua
			// must use it exactly as written here.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUID_CLOSE_LV", BELROREN.GlobalConfigEnum.GUID_CLOSE_LV);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LEISURE_ROOM_TIME_CD", BELROREN.GlobalConfigEnum.LEISURE_ROOM_TIME_CD);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LEISURE_ROOM_EXP", BELROREN.GlobalConfigEnum.LEISURE_ROOM_EXP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LEISURE_ROOM_LOVERS_EXP", BELROREN.GlobalConfigEnum.LEISURE_ROOM_LOVERS_EXP);
			// ANCHOR_COST_limit is the only key ending in lower-case letters. Because keys are
			// case-sensitive, "ANCHOR_COST_LIMIT" is not a field of the class table, and
			// __CastFrom rejects it.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ANCHOR_COST_limit", BELROREN.GlobalConfigEnum.ANCHOR_COST_limit);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ANCHOR_COST_1", BELROREN.GlobalConfigEnum.ANCHOR_COST_1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ANCHOR_COST_2", BELROREN.GlobalConfigEnum.ANCHOR_COST_2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ANCHOR_COST_3", BELROREN.GlobalConfigEnum.ANCHOR_COST_3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SING_MONEY_POPULAR", BELROREN.GlobalConfigEnum.SING_MONEY_POPULAR);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUIDE_TEACH_DANCE", BELROREN.GlobalConfigEnum.GUIDE_TEACH_DANCE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUIDE_FIRST_DANCE", BELROREN.GlobalConfigEnum.GUIDE_FIRST_DANCE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUIDE_FIRST_SING", BELROREN.GlobalConfigEnum.GUIDE_FIRST_SING);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BATTLE_TIME", BELROREN.GlobalConfigEnum.BATTLE_TIME);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BATTLE_BEGINING", BELROREN.GlobalConfigEnum.BATTLE_BEGINING);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BATTLE_LEVEL1", BELROREN.GlobalConfigEnum.BATTLE_LEVEL1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BATTLE_LEVEL2", BELROREN.GlobalConfigEnum.BATTLE_LEVEL2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BATTLE_LEVEL3", BELROREN.GlobalConfigEnum.BATTLE_LEVEL3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BATTLE_LEVEL4", BELROREN.GlobalConfigEnum.BATTLE_LEVEL4);
			// BASE_SCORE_BATTEL and SCORE_RATIO_BATTEL end in BATTEL, while the neighbouring keys
			// use the BATTLE_ prefix. Lua code must use each spelling exactly as registered.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BASE_SCORE_BATTEL", BELROREN.GlobalConfigEnum.BASE_SCORE_BATTEL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SCORE_RATIO_BATTEL", BELROREN.GlobalConfigEnum.SCORE_RATIO_BATTEL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BATTLE_LEVEL_CORRECT1", BELROREN.GlobalConfigEnum.BATTLE_LEVEL_CORRECT1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BATTLE_LEVEL_CORRECT2", BELROREN.GlobalConfigEnum.BATTLE_LEVEL_CORRECT2);
			// The CARDIAC_CLASSICS_ names mirror the CLASSICS_ set under a longer prefix, and the
			// _GROW names that follow use CARDIAC_DANCE_ instead. A name built by prefixing
			// "CARDIAC_" onto an existing key does not always exist.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CARDIAC_CLASSICS_PERFECT", BELROREN.GlobalConfigEnum.CARDIAC_CLASSICS_PERFECT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CARDIAC_CLASSICS_GREAT", BELROREN.GlobalConfigEnum.CARDIAC_CLASSICS_GREAT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CARDIAC_CLASSICS_GOOD", BELROREN.GlobalConfigEnum.CARDIAC_CLASSICS_GOOD);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CARDIAC_CLASSICS_BAD", BELROREN.GlobalConfigEnum.CARDIAC_CLASSICS_BAD);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CARDIAC_CLASSICS_MISS", BELROREN.GlobalConfigEnum.CARDIAC_CLASSICS_MISS);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CARDIAC_CLASSICS_PERFECT4_NUM", BELROREN.GlobalConfigEnum.CARDIAC_CLASSICS_PERFECT4_NUM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CARDIAC_CLASSICS_PERFECT3_NUM", BELROREN.GlobalConfigEnum.CARDIAC_CLASSICS_PERFECT3_NUM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CARDIAC_CLASSICS_PERFECT2_NUM", BELROREN.GlobalConfigEnum.CARDIAC_CLASSICS_PERFECT2_NUM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CARDIAC_CLASSICS_PERFECT1_NUM", BELROREN.GlobalConfigEnum.CARDIAC_CLASSICS_PERFECT1_NUM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CARDIAC_DANCE_PERFECT4_GROW", BELROREN.GlobalConfigEnum.CARDIAC_DANCE_PERFECT4_GROW);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CARDIAC_DANCE_PERFECT3_GROW", BELROREN.GlobalConfigEnum.CARDIAC_DANCE_PERFECT3_GROW);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CARDIAC_DANCE_PERFECT2_GROW", BELROREN.GlobalConfigEnum.CARDIAC_DANCE_PERFECT2_GROW);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CARDIAC_DANCE_PERFECT1_GROW", BELROREN.GlobalConfigEnum.CARDIAC_DANCE_PERFECT1_GROW);
			// In the CARDIAC_TACIT_ names the judgement word sits between the prefix and the _NUM
			// suffix. The run covers PERFECT, GREAT, GOOD and BAD, with no MISS entry.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CARDIAC_TACIT_PERFECT_NUM", BELROREN.GlobalConfigEnum.CARDIAC_TACIT_PERFECT_NUM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CARDIAC_TACIT_GREAT_NUM", BELROREN.GlobalConfigEnum.CARDIAC_TACIT_GREAT_NUM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CARDIAC_TACIT_GOOD_NUM", BELROREN.GlobalConfigEnum.CARDIAC_TACIT_GOOD_NUM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CARDIAC_TACIT_BAD_NUM", BELROREN.GlobalConfigEnum.CARDIAC_TACIT_BAD_NUM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CARDIAC_CLASSICS_RANK_S", BELROREN.GlobalConfigEnum.CARDIAC_CLASSICS_RANK_S);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CARDIAC_CLASSICS_RANK_A", BELROREN.GlobalConfigEnum.CARDIAC_CLASSICS_RANK_A);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CARDIAC_CLASSICS_RANK_B", BELROREN.GlobalConfigEnum.CARDIAC_CLASSICS_RANK_B);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CARDIAC_CLASSICS_RANK_C", BELROREN.GlobalConfigEnum.CARDIAC_CLASSICS_RANK_C);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CARDIAC_CLASSICS_RANK_D", BELROREN.GlobalConfigEnum.CARDIAC_CLASSICS_RANK_D);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CARDIAC_CLASSICS_RANK_E", BELROREN.GlobalConfigEnum.CARDIAC_CLASSICS_RANK_E);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CARDIAC_CLASSICS_RANK_F", BELROREN.GlobalConfigEnum.CARDIAC_CLASSICS_RANK_F);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CARDIAC_FINISHMOVE_RATE", BELROREN.GlobalConfigEnum.CARDIAC_FINISHMOVE_RATE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CLAWTOY_NUM", BELROREN.GlobalConfigEnum.CLAWTOY_NUM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CLAWEGG_NUM", BELROREN.GlobalConfigEnum.CLAWEGG_NUM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CLAWTOY_TIME", BELROREN.GlobalConfigEnum.CLAWTOY_TIME);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ANCHOR_BANNER_CD", BELROREN.GlobalConfigEnum.ANCHOR_BANNER_CD);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DANCE_CLOSE_CARDIAC_GAME", BELROREN.GlobalConfigEnum.DANCE_CLOSE_CARDIAC_GAME);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DANCE_CLOSE_CARDIAC_GAME_BONUS", BELROREN.GlobalConfigEnum.DANCE_CLOSE_CARDIAC_GAME_BONUS);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CHANNEL_NEW_TALK_LEVEL", BELROREN.GlobalConfigEnum.CHANNEL_NEW_TALK_LEVEL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CHANNEL_OTHER_TALK_LEVEL", BELROREN.GlobalConfigEnum.CHANNEL_OTHER_TALK_LEVEL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DOLL_MACHINE_OPEN", BELROREN.GlobalConfigEnum.DOLL_MACHINE_OPEN);
			// The FAMILY_REGISTRATION_ and FAMILY_MATCH_ names come in START and DURATION pairs
			// numbered 1 and 2. Each pair member is its own key, and only those two numbers exist.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FAMILY_REGISTRATION_START1", BELROREN.GlobalConfigEnum.FAMILY_REGISTRATION_START1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FAMILY_REGISTRATION_DURATION1", BELROREN.GlobalConfigEnum.FAMILY_REGISTRATION_DURATION1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FAMILY_REGISTRATION_START2", BELROREN.GlobalConfigEnum.FAMILY_REGISTRATION_START2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FAMILY_REGISTRATION_DURATION2", BELROREN.GlobalConfigEnum.FAMILY_REGISTRATION_DURATION2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FAMILY_MATCH_START1", BELROREN.GlobalConfigEnum.FAMILY_MATCH_START1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FAMILY_MATCH_DURATION1", BELROREN.GlobalConfigEnum.FAMILY_MATCH_DURATION1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FAMILY_MATCH_START2", BELROREN.GlobalConfigEnum.FAMILY_MATCH_START2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FAMILY_MATCH_DURATION2", BELROREN.GlobalConfigEnum.FAMILY_MATCH_DURATION2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FAMILY_WINNER_FIGHT_GIFT", BELROREN.GlobalConfigEnum.FAMILY_WINNER_FIGHT_GIFT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FAMILY_WINNER_ORDINARY_GIFT", BELROREN.GlobalConfigEnum.FAMILY_WINNER_ORDINARY_GIFT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FAMILY_LOSER_FIGHT_GIFT", BELROREN.GlobalConfigEnum.FAMILY_LOSER_FIGHT_GIFT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FAMILY_LOSER_ORDINARY_GIFT", BELROREN.GlobalConfigEnum.FAMILY_LOSER_ORDINARY_GIFT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FAMILY_DRAW_FIGHT_GIFT", BELROREN.GlobalConfigEnum.FAMILY_DRAW_FIGHT_GIFT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FAMILY_DRAW_ORDINARY_GIFT", BELROREN.GlobalConfigEnum.FAMILY_DRAW_ORDINARY_GIFT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FAMILY_COMPETITION_NUM", BELROREN.GlobalConfigEnum.FAMILY_COMPETITION_NUM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FAMILY_MATCH_BYE_SCORES", BELROREN.GlobalConfigEnum.FAMILY_MATCH_BYE_SCORES);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FAMILY_MATCH_CHALLENGE_NUM", BELROREN.GlobalConfigEnum.FAMILY_MATCH_CHALLENGE_NUM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FAMILY_MATCH_BUY_NUM", BELROREN.GlobalConfigEnum.FAMILY_MATCH_BUY_NUM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FAMILY_FIGHT_AGAIN_MONEY", BELROREN.GlobalConfigEnum.FAMILY_FIGHT_AGAIN_MONEY);
			// FAMILY_MATCH_SONG_SCORES1 to FAMILY_MATCH_SONG_SCORES5 form an unbroken run of five
			// that can be built as "FAMILY_MATCH_SONG_SCORES" .. n.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FAMILY_MATCH_SONG_SCORES1", BELROREN.GlobalConfigEnum.FAMILY_MATCH_SONG_SCORES1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FAMILY_MATCH_SONG_SCORES2", BELROREN.GlobalConfigEnum.FAMILY_MATCH_SONG_SCORES2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FAMILY_MATCH_SONG_SCORES3", BELROREN.GlobalConfigEnum.FAMILY_MATCH_SONG_SCORES3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FAMILY_MATCH_SONG_SCORES4", BELROREN.GlobalConfigEnum.FAMILY_MATCH_SONG_SCORES4);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FAMILY_MATCH_SONG_SCORES5", BELROREN.GlobalConfigEnum.FAMILY_MATCH_SONG_SCORES5);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SENIOR_EXPRESSING_COST", BELROREN.GlobalConfigEnum.SENIOR_EXPRESSING_COST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SENIOR_MARRIAGE_COST", BELROREN.GlobalConfigEnum.SENIOR_MARRIAGE_COST);
			// HONGBAO_LEVEL_1 to HONGBAO_LEVEL_5 use an underscore before the digit, so the built
			// form is "HONGBAO_LEVEL_" .. n for n from 1 to 5.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HONGBAO_LEVEL_1", BELROREN.GlobalConfigEnum.HONGBAO_LEVEL_1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HONGBAO_LEVEL_2", BELROREN.GlobalConfigEnum.HONGBAO_LEVEL_2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HONGBAO_LEVEL_3", BELROREN.GlobalConfigEnum.HONGBAO_LEVEL_3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HONGBAO_LEVEL_4", BELROREN.GlobalConfigEnum.HONGBAO_LEVEL_4);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HONGBAO_LEVEL_5", BELROREN.GlobalConfigEnum.HONGBAO_LEVEL_5);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FAMILY_MATCH_SENIOR_GIFT", BELROREN.GlobalConfigEnum.FAMILY_MATCH_SENIOR_GIFT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FAMILY_MATCH_ORDINARY_GIFT", BELROREN.GlobalConfigEnum.FAMILY_MATCH_ORDINARY_GIFT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FAMILY_ANCHOR_OPEN_LEVEL", BELROREN.GlobalConfigEnum.FAMILY_ANCHOR_OPEN_LEVEL);
			// FAMILY_ANCHOR_REOPEN_MCASH1 to FAMILY_ANCHOR_REOPEN_MCASH4 form a run of four with
			// no underscore before the digit.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FAMILY_ANCHOR_REOPEN_MCASH1", BELROREN.GlobalConfigEnum.FAMILY_ANCHOR_REOPEN_MCASH1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FAMILY_ANCHOR_REOPEN_MCASH2", BELROREN.GlobalConfigEnum.FAMILY_ANCHOR_REOPEN_MCASH2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FAMILY_ANCHOR_REOPEN_MCASH3", BELROREN.GlobalConfigEnum.FAMILY_ANCHOR_REOPEN_MCASH3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FAMILY_ANCHOR_REOPEN_MCASH4", BELROREN.GlobalConfigEnum.FAMILY_ANCHOR_REOPEN_MCASH4);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SHARE_SHOW", BELROREN.GlobalConfigEnum.SHARE_SHOW);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ADOPT_LEVEL", BELROREN.GlobalConfigEnum.ADOPT_LEVEL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ADOPT_MCASH", BELROREN.GlobalConfigEnum.ADOPT_MCASH);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TEAM_MODE_OPEN", BELROREN.GlobalConfigEnum.TEAM_MODE_OPEN);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CARDIAC_MODE_OPEN", BELROREN.GlobalConfigEnum.CARDIAC_MODE_OPEN);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BABY_RENAME_PRICE", BELROREN.GlobalConfigEnum.BABY_RENAME_PRICE);
			// BABY_TASK_STAR and BABY_TASK_PROBABILITY each run from 1 to 3, so the same index n
			// picks matching names from both runs.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BABY_TASK_STAR1", BELROREN.GlobalConfigEnum.BABY_TASK_STAR1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BABY_TASK_STAR2", BELROREN.GlobalConfigEnum.BABY_TASK_STAR2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BABY_TASK_STAR3", BELROREN.GlobalConfigEnum.BABY_TASK_STAR3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BABY_TASK_PROBABILITY1", BELROREN.GlobalConfigEnum.BABY_TASK_PROBABILITY1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BABY_TASK_PROBABILITY2", BELROREN.GlobalConfigEnum.BABY_TASK_PROBABILITY2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BABY_TASK_PROBABILITY3", BELROREN.GlobalConfigEnum.BABY_TASK_PROBABILITY3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BABY_TASK_REFRESH_TIME", BELROREN.GlobalConfigEnum.BABY_TASK_REFRESH_TIME);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BABY_TASK_REFRESH_COST", BELROREN.GlobalConfigEnum.BABY_TASK_REFRESH_COST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LEISURE_ROOM_BB_ENERGY", BELROREN.GlobalConfigEnum.LEISURE_ROOM_BB_ENERGY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_BB_ENERGY", BELROREN.GlobalConfigEnum.GAME_BB_ENERGY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BABY_GETBACK_COST_LEVEL", BELROREN.GlobalConfigEnum.BABY_GETBACK_COST_LEVEL);
			// BABY_GETBACK_COST_STAR has only 1 and 2, one fewer than BABY_TASK_STAR, so an index
			// shared with the three-entry runs can build a name that does not exist.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BABY_GETBACK_COST_STAR1", BELROREN.GlobalConfigEnum.BABY_GETBACK_COST_STAR1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BABY_GETBACK_COST_STAR2", BELROREN.GlobalConfigEnum.BABY_GETBACK_COST_STAR2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BABY_TASK_SPEEDUP", BELROREN.GlobalConfigEnum.BABY_TASK_SPEEDUP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FAMILY_MATCH_SCORE_CLOSE1", BELROREN.GlobalConfigEnum.FAMILY_MATCH_SCORE_CLOSE1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FAMILY_MATCH_SCORE_CLOSE2", BELROREN.GlobalConfigEnum.FAMILY_MATCH_SCORE_CLOSE2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "INVITE_GIFT", BELROREN.GlobalConfigEnum.INVITE_GIFT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "INVITE_CAPTION", BELROREN.GlobalConfigEnum.INVITE_CAPTION);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BABY_TASK_FASTPASS_GROW", BELROREN.GlobalConfigEnum.BABY_TASK_FASTPASS_GROW);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BATTLE_ESCAPE", BELROREN.GlobalConfigEnum.BATTLE_ESCAPE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HONGBAO_TAX", BELROREN.GlobalConfigEnum.HONGBAO_TAX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FINGER_TEACHING_CLOSE", BELROREN.GlobalConfigEnum.FINGER_TEACHING_CLOSE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROLEINITIAL_SKIN", BELROREN.GlobalConfigEnum.ROLEINITIAL_SKIN);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HORN_MAX_NUM", BELROREN.GlobalConfigEnum.HORN_MAX_NUM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CHAT_MAX_NUM", BELROREN.GlobalConfigEnum.CHAT_MAX_NUM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HOLIDAY_EXERCISE_OPEN", BELROREN.GlobalConfigEnum.HOLIDAY_EXERCISE_OPEN);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HOLIDAY_BUILDING_SHOW", BELROREN.GlobalConfigEnum.HOLIDAY_BUILDING_SHOW);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HOLIDAY_GIFT_ID", BELROREN.GlobalConfigEnum.HOLIDAY_GIFT_ID);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HOLIDAY_GIFT_CD", BELROREN.GlobalConfigEnum.HOLIDAY_GIFT_CD);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REFUSE_INVITE_MOUNTS_CD", BELROREN.GlobalConfigEnum.REFUSE_INVITE_MOUNTS_CD);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "KICK_MOUNTS_RIDE_CD", BELROREN.GlobalConfigEnum.KICK_MOUNTS_RIDE_CD);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NORMAL_FIRECNT", BELROREN.GlobalConfigEnum.NORMAL_FIRECNT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SENIOR_FIRECNT", BELROREN.GlobalConfigEnum.SENIOR_FIRECNT);
			// MATCH_ITEMCODE and FIRE_GIFTID each have only the digits 1 and 2, with no underscore
			// before the digit.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MATCH_ITEMCODE1", BELROREN.GlobalConfigEnum.MATCH_ITEMCODE1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MATCH_ITEMCODE2", BELROREN.GlobalConfigEnum.MATCH_ITEMCODE2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FIRE_GIFTID1", BELROREN.GlobalConfigEnum.FIRE_GIFTID1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FIRE_GIFTID2", BELROREN.GlobalConfigEnum.FIRE_GIFTID2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BUDAOWENG_CNT", BELROREN.GlobalConfigEnum.BUDAOWENG_CNT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BUDAOWENG_GIFTID", BELROREN.GlobalConfigEnum.BUDAOWENG_GIFTID);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BUDAOWENG_CD", BELROREN.GlobalConfigEnum.BUDAOWENG_CD);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BUDAOWENG_TIMELIMIT", BELROREN.GlobalConfigEnum.BUDAOWENG_TIMELIMIT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PICTASK_GIFTID", BELROREN.GlobalConfigEnum.PICTASK_GIFTID);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PIC_DAILY_CNT", BELROREN.GlobalConfigEnum.PIC_DAILY_CNT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MOUNT_INVITATION_DISTANCE", BELROREN.GlobalConfigEnum.MOUNT_INVITATION_DISTANCE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BABY_SHOP_OPEN", BELROREN.GlobalConfigEnum.BABY_SHOP_OPEN);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUIDE_CLASSIC", BELROREN.GlobalConfigEnum.GUIDE_CLASSIC);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUIDE_VOS", BELROREN.GlobalConfigEnum.GUIDE_VOS);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUIDE_TAIGU", BELROREN.GlobalConfigEnum.GUIDE_TAIGU);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUIDE_BUBBLE", BELROREN.GlobalConfigEnum.GUIDE_BUBBLE);
			// GLOBAL_CONFIG_CNT is the last of the 402 enum names registered here. It becomes a
			// class field like any other member, and __CastFrom tests it last.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GLOBAL_CONFIG_CNT", BELROREN.GlobalConfigEnum.GLOBAL_CONFIG_CNT);
			// Stores the enum's System.Type rather than an enum value, so Lua code can get the CLR
			// type from the class table. It is not a member of the enum, and __CastFrom has no
			// branch for this string, so casting "UnderlyingSystemType" ends in the invalid-string
			// error.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.GlobalConfigEnum));
			
			
			// Stores the cast callback under the key __CastFrom in the same class table, as the
			// 404th field counted by BeginClassRegister. Lua calls it with one argument, either a
			// number or a member name.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            // Must be the last step: it closes the class table that BeginClassRegister opened, and
            // the writes above only take effect as fields of the enum's class table if they happen
            // before this call.
            Utils.EndClassRegister(typeof(BELROREN.GlobalConfigEnum), L, translator);
		}
		
		
		/// <summary>
		/// Converts Lua argument 1 into a GlobalConfigEnum value and pushes it, returning 1 as the
		/// result count. Numbers are cast directly, strings are compared against member names one
		/// by one, and anything else, including a missing argument, raises a Lua error. The
		/// attribute marks the method as a lua_CSFunction callback, which ahead-of-time compiled
		/// Unity builds need so that native Lua code can call into it.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			// Translator for the calling state; every branch that succeeds needs it for the typed
			// push of the result.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Only argument 1 is inspected, and extra arguments are ignored. A call with no
			// argument gives LUA_TNONE and a nil argument gives LUA_TNIL, and both fall through to
			// the type error at the end.
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
				// Numbers take the short path: the integer is cast to the enum without checking
				// that it names a member, because a C# enum cast accepts values that have no named
				// member. A number past the last member therefore comes back as an unnamed enum
				// value, not as an error. Numeric strings such as "3" never come here, since
				// lua_type reports them as strings; they go through the name tests and end in the
				// invalid-string error.
				translator.PushCWGlobalConfigEnum(L, (BELROREN.GlobalConfigEnum)LuaAPI.xlua_tointeger(L, 1));
			}
			
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				// Strings are matched by exact, case-sensitive comparison against one name after
				// another, and the first match wins. The cost grows with a name's position:
				// "CREATE_GUILD" matches on the first test, while "GLOBAL_CONFIG_CNT", the last of
				// 402 names, needs 402 tests. There is no prefix matching, and the empty string
				// fails all 402 tests and reaches the invalid-string error.
				if (LuaAPI.xlua_is_eq_str(L, 1, "CREATE_GUILD")) 
				{
					// Each branch that matches pushes exactly one value through the translator's
					// push for this enum, and the shared return 1 at the end reports that value to
					// Lua as the single result.
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CREATE_GUILD);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CREATE_GUILD_LEVEL")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CREATE_GUILD_LEVEL);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "JOIN_GUILD_LEVEL")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.JOIN_GUILD_LEVEL);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "GUILD_EXPAND_COST")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.GUILD_EXPAND_COST);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "WORD_STATE")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.WORD_STATE);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SKIN_STATE")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.SKIN_STATE);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FAMILY_EXPAND_NUM")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.FAMILY_EXPAND_NUM);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "ROOM_PLAYER_NUM")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.ROOM_PLAYER_NUM);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "QUERY_ROOMS_TIME")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.QUERY_ROOMS_TIME);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DEFAULT_SKIN")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.DEFAULT_SKIN);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DEFAULT_PENCIL")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.DEFAULT_PENCIL);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MAX_CHAT_MESSAGE_COUNT")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.MAX_CHAT_MESSAGE_COUNT);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "GUILD_MAX_APP_CNT")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.GUILD_MAX_APP_CNT);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MAX_HEART")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.MAX_HEART);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "HEART_GROWUP_SEC")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.HEART_GROWUP_SEC);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "HEART_PER_GAME")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.HEART_PER_GAME);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DANCE_CLOSE_PER_GAME")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.DANCE_CLOSE_PER_GAME);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DANCE_CLOSE_PER_GAME_BONUS")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.DANCE_CLOSE_PER_GAME_BONUS);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MONTH1_PER_DAY_DIAMOND")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.MONTH1_PER_DAY_DIAMOND);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MONTH2_PER_DAY_DIAMOND")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.MONTH2_PER_DAY_DIAMOND);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "WISH_TOP_COST")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.WISH_TOP_COST);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "WISH_COST_COIN")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.WISH_COST_COIN);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "WISH_LAST_TIME")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.WISH_LAST_TIME);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SING_PERFECT1")) 
				{
					// Lua can build "SING_PERFECT" .. n and cast it here. For n from 1 to 4 the
					// name lands on these branches, the 24th to 27th tests; any other n fails
					// every test and reaches the invalid-string error.
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.SING_PERFECT1);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SING_PERFECT2")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.SING_PERFECT2);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SING_PERFECT3")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.SING_PERFECT3);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SING_PERFECT4")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.SING_PERFECT4);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SING_PERFECT1_NUM")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.SING_PERFECT1_NUM);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SING_PERFECT2_NUM")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.SING_PERFECT2_NUM);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SING_PERFECT3_NUM")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.SING_PERFECT3_NUM);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SING_PERFECT4_NUM")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.SING_PERFECT4_NUM);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SING_GREAT")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.SING_GREAT);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SING_GOOD")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.SING_GOOD);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SING_BAD")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.SING_BAD);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SING_MISS1")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.SING_MISS1);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SING_MISS2")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.SING_MISS2);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SING_MISS3")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.SING_MISS3);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SING_MISS1_NUM")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.SING_MISS1_NUM);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SING_MISS2_NUM")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.SING_MISS2_NUM);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SING_MISS3_NUM")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.SING_MISS3_NUM);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SING_SCORE")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.SING_SCORE);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "WISH_CD")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.WISH_CD);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DANCE_PERFECT4")) 
				{
					// The DANCE_PERFECT branches run from 4 down to 1, as in registration. The
					// order only changes the cost of each name: 43 comparisons for DANCE_PERFECT4
					// and 46 for DANCE_PERFECT1.
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.DANCE_PERFECT4);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DANCE_PERFECT3")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.DANCE_PERFECT3);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DANCE_PERFECT2")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.DANCE_PERFECT2);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DANCE_PERFECT1")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.DANCE_PERFECT1);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DANCE_PERFECT4_NUM")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.DANCE_PERFECT4_NUM);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DANCE_PERFECT3_NUM")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.DANCE_PERFECT3_NUM);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DANCE_PERFECT2_NUM")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.DANCE_PERFECT2_NUM);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DANCE_PERFECT1_NUM")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.DANCE_PERFECT1_NUM);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DANCE_GREAT4")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.DANCE_GREAT4);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DANCE_GREAT3")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.DANCE_GREAT3);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DANCE_GREAT2")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.DANCE_GREAT2);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DANCE_GREAT1")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.DANCE_GREAT1);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DANCE_GOOD4")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.DANCE_GOOD4);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DANCE_GOOD3")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.DANCE_GOOD3);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DANCE_GOOD2")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.DANCE_GOOD2);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DANCE_GOOD1")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.DANCE_GOOD1);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DANCE_BAD4")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.DANCE_BAD4);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DANCE_BAD3")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.DANCE_BAD3);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DANCE_BAD2")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.DANCE_BAD2);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DANCE_BAD1")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.DANCE_BAD1);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DANCE_MISS")) 
				{
					// A string that reaches this branch has already failed 62 comparisons. The
					// chain has no hashing and no early exit by prefix, so names further down cost
					// more to cast.
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.DANCE_MISS);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SING_PRAISE")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.SING_PRAISE);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SING_NEGATIVE")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.SING_NEGATIVE);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "COMMENT_CD")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.COMMENT_CD);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DIFFICULTY_E")) 
				{
					// Single-letter suffixes must match in case too: "DIFFICULTY_e" fails every
					// comparison, including this one, and ends in the invalid-string error.
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.DIFFICULTY_E);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DIFFICULTY_N")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.DIFFICULTY_N);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DIFFICULTY_H")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.DIFFICULTY_H);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CLASSICS_PERFECT")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CLASSICS_PERFECT);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CLASSICS_GREAT")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CLASSICS_GREAT);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CLASSICS_GOOD")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CLASSICS_GOOD);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CLASSICS_BAD")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CLASSICS_BAD);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CLASSICS_MISS")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CLASSICS_MISS);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CLASSICS_RANK_GROW")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CLASSICS_RANK_GROW);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CLASSICS_PERFECT4_GROW")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CLASSICS_PERFECT4_GROW);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CLASSICS_PERFECT3_GROW")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CLASSICS_PERFECT3_GROW);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CLASSICS_PERFECT2_GROW")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CLASSICS_PERFECT2_GROW);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CLASSICS_PERFECT1_GROW")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CLASSICS_PERFECT1_GROW);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CLASSICS_PERFECT4_NUM")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CLASSICS_PERFECT4_NUM);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CLASSICS_PERFECT3_NUM")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CLASSICS_PERFECT3_NUM);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CLASSICS_PERFECT2_NUM")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CLASSICS_PERFECT2_NUM);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CLASSICS_PERFECT1_NUM")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CLASSICS_PERFECT1_NUM);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "HORN_SALE_5")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.HORN_SALE_5);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "HORN_SALE_20")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.HORN_SALE_20);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "HORN_SALE_100")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.HORN_SALE_100);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "LOTTERY_COST1")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.LOTTERY_COST1);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "LOTTERY_COST5")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.LOTTERY_COST5);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "LOTTERY_POINT")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.LOTTERY_POINT);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SING_RANK_S")) 
				{
					// The SING rank branches accept only the seven suffix letters S and A to F.
					// "SING_RANK_G", for instance, fails every test and raises the invalid-string
					// error.
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.SING_RANK_S);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SING_RANK_A")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.SING_RANK_A);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SING_RANK_B")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.SING_RANK_B);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SING_RANK_C")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.SING_RANK_C);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SING_RANK_D")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.SING_RANK_D);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SING_RANK_E")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.SING_RANK_E);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SING_RANK_F")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.SING_RANK_F);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DANCE_RANK_S")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.DANCE_RANK_S);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DANCE_RANK_A")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.DANCE_RANK_A);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DANCE_RANK_B")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.DANCE_RANK_B);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DANCE_RANK_C")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.DANCE_RANK_C);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DANCE_RANK_D")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.DANCE_RANK_D);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DANCE_RANK_E")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.DANCE_RANK_E);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DANCE_RANK_F")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.DANCE_RANK_F);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CLASSICS_RANK_S")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CLASSICS_RANK_S);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CLASSICS_RANK_A")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CLASSICS_RANK_A);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CLASSICS_RANK_B")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CLASSICS_RANK_B);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CLASSICS_RANK_C")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CLASSICS_RANK_C);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CLASSICS_RANK_D")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CLASSICS_RANK_D);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CLASSICS_RANK_E")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CLASSICS_RANK_E);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CLASSICS_RANK_F")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CLASSICS_RANK_F);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MARRIAGE_ROOM_COST_N")) 
				{
					// _N and _VIP are whole parts of the names, so a string built from a prefix
					// and a variable suffix must produce exactly one of these spellings to find a
					// branch.
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.MARRIAGE_ROOM_COST_N);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MARRIAGE_ROOM_COST_VIP")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.MARRIAGE_ROOM_COST_VIP);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MARRIAGE_ROOM_TIME_N")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.MARRIAGE_ROOM_TIME_N);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MARRIAGE_ROOM_TIME_VIP")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.MARRIAGE_ROOM_TIME_VIP);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MARRIAGE_ROOM_NUM_N")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.MARRIAGE_ROOM_NUM_N);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MARRIAGE_ROOM_NUM_VIP")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.MARRIAGE_ROOM_NUM_VIP);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "EXPRESSING_COST")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.EXPRESSING_COST);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MARRIAGE_LVL")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.MARRIAGE_LVL);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PRAISE_TIMES")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.PRAISE_TIMES);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PRAISE_REDHEART_GET")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.PRAISE_REDHEART_GET);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PRAISE_POPULAR_GET")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.PRAISE_POPULAR_GET);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "LOTTERY_POINT5")) 
				{
					// LOTTERY_POINT is tested 33 branches earlier. Because matching is exact,
					// "LOTTERY_POINT" stops at that earlier branch, and "LOTTERY_POINT5" fails it
					// and goes on to match here.
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.LOTTERY_POINT5);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "RED_PACKET1")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.RED_PACKET1);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "RED_PACKET2")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.RED_PACKET2);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "RED_PACKET3")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.RED_PACKET3);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "WEALTHEXP_EXCHANGE1")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.WEALTHEXP_EXCHANGE1);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "WISH_REWARD_ITEM_ID")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.WISH_REWARD_ITEM_ID);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "WISH_REWARD_ITEM_COUNT")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.WISH_REWARD_ITEM_COUNT);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BUY_PROP_COUNT1")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.BUY_PROP_COUNT1);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BUY_PROP_COUNT2")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.BUY_PROP_COUNT2);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BUY_PROP_COUNT3")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.BUY_PROP_COUNT3);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "REDHEART_REWARD_NOON")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.REDHEART_REWARD_NOON);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "REDHEART_REWARD_NIGHT")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.REDHEART_REWARD_NIGHT);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PARTING_COST")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.PARTING_COST);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "UPDATE_TIME")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.UPDATE_TIME);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "EXP_MIN")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.EXP_MIN);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "EXP_COEFFICIENT")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.EXP_COEFFICIENT);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MONEY_MIN")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.MONEY_MIN);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MONEY_COEFFICIENT")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.MONEY_COEFFICIENT);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SING_CLOSE_PER_GAME")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.SING_CLOSE_PER_GAME);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SING_CLOSE_PER_GAME_BONUS")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.SING_CLOSE_PER_GAME_BONUS);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MISS_RATE1")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.MISS_RATE1);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MISS_RATE2")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.MISS_RATE2);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FINISHMOVE_RATE1")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.FINISHMOVE_RATE1);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FINISHMOVE_RATE2")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.FINISHMOVE_RATE2);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "EXP_CARD_SALE_1")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.EXP_CARD_SALE_1);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "EXP_CARD_SALE_5")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.EXP_CARD_SALE_5);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "EXP_CARD_SALE_30")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.EXP_CARD_SALE_30);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "GOLD_CARD_SALE_1")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.GOLD_CARD_SALE_1);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "GOLD_CARD_SALE_5")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.GOLD_CARD_SALE_5);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "GOLD_CARD_SALE_30")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.GOLD_CARD_SALE_30);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "GIVE_NEED_LEVEL")) 
				{
					// More than 150 tests have run by this point. Code that casts the same name
					// again and again pays the full scan each time; keeping the returned value, or
					// reading the class-table field by key, avoids repeating it.
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.GIVE_NEED_LEVEL);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "WISH_BUY_NEED_LEVEL")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.WISH_BUY_NEED_LEVEL);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PAY_OTHERS_NEED_LEVEL")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.PAY_OTHERS_NEED_LEVEL);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "REFRESH_COST")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.REFRESH_COST);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FAVORITE_RATIO1")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.FAVORITE_RATIO1);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FAVORITE_RATIO2")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.FAVORITE_RATIO2);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FAVORITE_RATIO3")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.FAVORITE_RATIO3);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FAVORITE_RATIO4")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.FAVORITE_RATIO4);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FAVORITE_RATIO5")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.FAVORITE_RATIO5);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "REWARD_POINT1")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.REWARD_POINT1);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "REWARD_POINT2")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.REWARD_POINT2);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "REWARD_POINT3")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.REWARD_POINT3);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "REWARD_POINT4")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.REWARD_POINT4);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TAIKO_RANK_S")) 
				{
					// The TAIKO rank branches come before the TAIKO judgement branches, as in
					// registration, so TAIKO_RANK_S costs 165 comparisons and TAIKO_PERFECT4 costs
					// 172.
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.TAIKO_RANK_S);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TAIKO_RANK_A")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.TAIKO_RANK_A);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TAIKO_RANK_B")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.TAIKO_RANK_B);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TAIKO_RANK_C")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.TAIKO_RANK_C);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TAIKO_RANK_D")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.TAIKO_RANK_D);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TAIKO_RANK_E")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.TAIKO_RANK_E);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TAIKO_RANK_F")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.TAIKO_RANK_F);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TAIKO_PERFECT4")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.TAIKO_PERFECT4);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TAIKO_PERFECT3")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.TAIKO_PERFECT3);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TAIKO_PERFECT2")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.TAIKO_PERFECT2);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TAIKO_PERFECT1")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.TAIKO_PERFECT1);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TAIKO_PERFECT4_NUM")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.TAIKO_PERFECT4_NUM);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TAIKO_PERFECT3_NUM")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.TAIKO_PERFECT3_NUM);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TAIKO_PERFECT2_NUM")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.TAIKO_PERFECT2_NUM);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TAIKO_PERFECT1_NUM")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.TAIKO_PERFECT1_NUM);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TAIKO_GREAT4")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.TAIKO_GREAT4);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TAIKO_GREAT3")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.TAIKO_GREAT3);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TAIKO_GREAT2")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.TAIKO_GREAT2);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TAIKO_GREAT1")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.TAIKO_GREAT1);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TAIKO_GOOD4")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.TAIKO_GOOD4);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TAIKO_GOOD3")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.TAIKO_GOOD3);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TAIKO_GOOD2")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.TAIKO_GOOD2);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TAIKO_GOOD1")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.TAIKO_GOOD1);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TAIKO_BAD4")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.TAIKO_BAD4);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TAIKO_BAD3")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.TAIKO_BAD3);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TAIKO_BAD2")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.TAIKO_BAD2);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TAIKO_BAD1")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.TAIKO_BAD1);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TAIKO_MISS")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.TAIKO_MISS);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "HIT_SCORE")) 
				{
					// HIT_SCORE carries no TAIKO_ prefix, so "TAIKO_HIT_SCORE" finds no branch
					// even though HIT_SCORE sits among the TAIKO names.
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.HIT_SCORE);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TAIKO_HIT_RANK")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.TAIKO_HIT_RANK);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BLESS_COST")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.BLESS_COST);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BLESS_GOT")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.BLESS_GOT);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "GUILD_EXPAND_GROW")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.GUILD_EXPAND_GROW);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BLESS_GROW")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.BLESS_GROW);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PET_SATIATION")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.PET_SATIATION);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PET_SATIATION_CONSUME")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.PET_SATIATION_CONSUME);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "REDHEART_MONEY")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.REDHEART_MONEY);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PET_EXP_GET")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.PET_EXP_GET);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PAOPAO_PERFECT4")) 
				{
					// PAOPAO_PERFECT4 is the 203rd comparison. Like the DANCE and TAIKO runs, the
					// PAOPAO judgement branches go from 4 down to 1.
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.PAOPAO_PERFECT4);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PAOPAO_PERFECT3")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.PAOPAO_PERFECT3);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PAOPAO_PERFECT2")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.PAOPAO_PERFECT2);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PAOPAO_PERFECT1")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.PAOPAO_PERFECT1);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PAOPAO_GREAT4")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.PAOPAO_GREAT4);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PAOPAO_GREAT3")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.PAOPAO_GREAT3);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PAOPAO_GREAT2")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.PAOPAO_GREAT2);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PAOPAO_GREAT1")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.PAOPAO_GREAT1);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PAOPAO_GOOD4")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.PAOPAO_GOOD4);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PAOPAO_GOOD3")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.PAOPAO_GOOD3);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PAOPAO_GOOD2")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.PAOPAO_GOOD2);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PAOPAO_GOOD1")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.PAOPAO_GOOD1);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PAOPAO_BAD4")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.PAOPAO_BAD4);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PAOPAO_BAD3")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.PAOPAO_BAD3);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PAOPAO_BAD2")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.PAOPAO_BAD2);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PAOPAO_BAD1")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.PAOPAO_BAD1);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PAOPAO_MISS")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.PAOPAO_MISS);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PAOPAO_RANK_S")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.PAOPAO_RANK_S);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PAOPAO_RANK_A")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.PAOPAO_RANK_A);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PAOPAO_RANK_B")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.PAOPAO_RANK_B);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PAOPAO_RANK_C")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.PAOPAO_RANK_C);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PAOPAO_RANK_D")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.PAOPAO_RANK_D);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PAOPAO_RANK_E")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.PAOPAO_RANK_E);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PAOPAO_RANK_F")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.PAOPAO_RANK_F);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PAOPAO_PERFECT4_NUM")) 
				{
					// These _NUM names are separate from the names without the suffix.
					// "PAOPAO_PERFECT4" matched 24 tests earlier and never reaches this branch.
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.PAOPAO_PERFECT4_NUM);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PAOPAO_PERFECT3_NUM")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.PAOPAO_PERFECT3_NUM);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PAOPAO_PERFECT2_NUM")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.PAOPAO_PERFECT2_NUM);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PAOPAO_PERFECT1_NUM")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.PAOPAO_PERFECT1_NUM);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PAOPAO_SHOWTIME_SCORE")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.PAOPAO_SHOWTIME_SCORE);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CHARM_RANK")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CHARM_RANK);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CHARMLEVELUP")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CHARMLEVELUP);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PAOPAO_SHOWTIME_RANK")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.PAOPAO_SHOWTIME_RANK);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "VIP_LOGIN_BANNER")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.VIP_LOGIN_BANNER);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "VIP_LOGIN_BANNER_CD")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.VIP_LOGIN_BANNER_CD);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "HONGBAO_RANDOM_MIN")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.HONGBAO_RANDOM_MIN);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "HONGBAO_RANDOM_MAX")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.HONGBAO_RANDOM_MAX);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PET_HUNGRY")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.PET_HUNGRY);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "ROOM_START_TIME_1")) 
				{
					// The name built as "ROOM_START_TIME_" .. n finds a branch only for n from 1
					// to 5, and the underscore before the digit is required.
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.ROOM_START_TIME_1);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "ROOM_START_TIME_2")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.ROOM_START_TIME_2);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "ROOM_START_TIME_3")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.ROOM_START_TIME_3);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "ROOM_START_TIME_4")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.ROOM_START_TIME_4);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "ROOM_START_TIME_5")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.ROOM_START_TIME_5);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BASE_SCORE_TEAM")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.BASE_SCORE_TEAM);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SCORE_RATIO_TEAM")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.SCORE_RATIO_TEAM);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FUNDS_VIP")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.FUNDS_VIP);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FUNDS_COST")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.FUNDS_COST);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "ROOM_VIP_0")) 
				{
					// This run starts at 0. An index built from 1 upward reaches ROOM_VIP_1 and
					// ROOM_VIP_2 but never this branch.
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.ROOM_VIP_0);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "ROOM_VIP_1")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.ROOM_VIP_1);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "ROOM_VIP_2")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.ROOM_VIP_2);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DLGG_OPEN_1")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.DLGG_OPEN_1);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "GUID_CLOSE_LV")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.GUID_CLOSE_LV);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "LEISURE_ROOM_TIME_CD")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.LEISURE_ROOM_TIME_CD);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "LEISURE_ROOM_EXP")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.LEISURE_ROOM_EXP);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "LEISURE_ROOM_LOVERS_EXP")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.LEISURE_ROOM_LOVERS_EXP);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "ANCHOR_COST_limit")) 
				{
					// The lower-case tail must match exactly; "ANCHOR_COST_LIMIT" fails this test
					// and every later one and raises the invalid-string error.
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.ANCHOR_COST_limit);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "ANCHOR_COST_1")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.ANCHOR_COST_1);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "ANCHOR_COST_2")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.ANCHOR_COST_2);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "ANCHOR_COST_3")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.ANCHOR_COST_3);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SING_MONEY_POPULAR")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.SING_MONEY_POPULAR);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "GUIDE_TEACH_DANCE")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.GUIDE_TEACH_DANCE);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "GUIDE_FIRST_DANCE")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.GUIDE_FIRST_DANCE);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "GUIDE_FIRST_SING")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.GUIDE_FIRST_SING);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BATTLE_TIME")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.BATTLE_TIME);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BATTLE_BEGINING")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.BATTLE_BEGINING);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BATTLE_LEVEL1")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.BATTLE_LEVEL1);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BATTLE_LEVEL2")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.BATTLE_LEVEL2);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BATTLE_LEVEL3")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.BATTLE_LEVEL3);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BATTLE_LEVEL4")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.BATTLE_LEVEL4);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BASE_SCORE_BATTEL")) 
				{
					// This branch matches only the BATTEL spelling; "BASE_SCORE_BATTLE" finds no
					// branch.
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.BASE_SCORE_BATTEL);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SCORE_RATIO_BATTEL")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.SCORE_RATIO_BATTEL);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BATTLE_LEVEL_CORRECT1")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.BATTLE_LEVEL_CORRECT1);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BATTLE_LEVEL_CORRECT2")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.BATTLE_LEVEL_CORRECT2);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CARDIAC_CLASSICS_PERFECT")) 
				{
					// CARDIAC_CLASSICS_PERFECT is the 275th comparison, so from here on each cast
					// by name costs close to 300 string tests.
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CARDIAC_CLASSICS_PERFECT);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CARDIAC_CLASSICS_GREAT")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CARDIAC_CLASSICS_GREAT);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CARDIAC_CLASSICS_GOOD")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CARDIAC_CLASSICS_GOOD);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CARDIAC_CLASSICS_BAD")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CARDIAC_CLASSICS_BAD);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CARDIAC_CLASSICS_MISS")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CARDIAC_CLASSICS_MISS);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CARDIAC_CLASSICS_PERFECT4_NUM")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CARDIAC_CLASSICS_PERFECT4_NUM);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CARDIAC_CLASSICS_PERFECT3_NUM")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CARDIAC_CLASSICS_PERFECT3_NUM);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CARDIAC_CLASSICS_PERFECT2_NUM")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CARDIAC_CLASSICS_PERFECT2_NUM);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CARDIAC_CLASSICS_PERFECT1_NUM")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CARDIAC_CLASSICS_PERFECT1_NUM);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CARDIAC_DANCE_PERFECT4_GROW")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CARDIAC_DANCE_PERFECT4_GROW);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CARDIAC_DANCE_PERFECT3_GROW")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CARDIAC_DANCE_PERFECT3_GROW);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CARDIAC_DANCE_PERFECT2_GROW")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CARDIAC_DANCE_PERFECT2_GROW);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CARDIAC_DANCE_PERFECT1_GROW")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CARDIAC_DANCE_PERFECT1_GROW);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CARDIAC_TACIT_PERFECT_NUM")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CARDIAC_TACIT_PERFECT_NUM);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CARDIAC_TACIT_GREAT_NUM")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CARDIAC_TACIT_GREAT_NUM);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CARDIAC_TACIT_GOOD_NUM")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CARDIAC_TACIT_GOOD_NUM);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CARDIAC_TACIT_BAD_NUM")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CARDIAC_TACIT_BAD_NUM);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CARDIAC_CLASSICS_RANK_S")) 
				{
					// The CARDIAC_CLASSICS rank branches accept the same seven letters as the
					// other rank runs, S and A to F, behind the longer prefix.
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CARDIAC_CLASSICS_RANK_S);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CARDIAC_CLASSICS_RANK_A")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CARDIAC_CLASSICS_RANK_A);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CARDIAC_CLASSICS_RANK_B")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CARDIAC_CLASSICS_RANK_B);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CARDIAC_CLASSICS_RANK_C")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CARDIAC_CLASSICS_RANK_C);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CARDIAC_CLASSICS_RANK_D")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CARDIAC_CLASSICS_RANK_D);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CARDIAC_CLASSICS_RANK_E")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CARDIAC_CLASSICS_RANK_E);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CARDIAC_CLASSICS_RANK_F")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CARDIAC_CLASSICS_RANK_F);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CARDIAC_FINISHMOVE_RATE")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CARDIAC_FINISHMOVE_RATE);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CLAWTOY_NUM")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CLAWTOY_NUM);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CLAWEGG_NUM")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CLAWEGG_NUM);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CLAWTOY_TIME")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CLAWTOY_TIME);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "ANCHOR_BANNER_CD")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.ANCHOR_BANNER_CD);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DANCE_CLOSE_CARDIAC_GAME")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.DANCE_CLOSE_CARDIAC_GAME);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DANCE_CLOSE_CARDIAC_GAME_BONUS")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.DANCE_CLOSE_CARDIAC_GAME_BONUS);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CHANNEL_NEW_TALK_LEVEL")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CHANNEL_NEW_TALK_LEVEL);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CHANNEL_OTHER_TALK_LEVEL")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CHANNEL_OTHER_TALK_LEVEL);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DOLL_MACHINE_OPEN")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.DOLL_MACHINE_OPEN);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FAMILY_REGISTRATION_START1")) 
				{
					// FAMILY_REGISTRATION_START1 is the 309th comparison. Its START and DURATION
					// partners follow in pairs numbered 1 and 2 only.
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.FAMILY_REGISTRATION_START1);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FAMILY_REGISTRATION_DURATION1")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.FAMILY_REGISTRATION_DURATION1);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FAMILY_REGISTRATION_START2")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.FAMILY_REGISTRATION_START2);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FAMILY_REGISTRATION_DURATION2")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.FAMILY_REGISTRATION_DURATION2);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FAMILY_MATCH_START1")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.FAMILY_MATCH_START1);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FAMILY_MATCH_DURATION1")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.FAMILY_MATCH_DURATION1);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FAMILY_MATCH_START2")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.FAMILY_MATCH_START2);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FAMILY_MATCH_DURATION2")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.FAMILY_MATCH_DURATION2);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FAMILY_WINNER_FIGHT_GIFT")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.FAMILY_WINNER_FIGHT_GIFT);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FAMILY_WINNER_ORDINARY_GIFT")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.FAMILY_WINNER_ORDINARY_GIFT);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FAMILY_LOSER_FIGHT_GIFT")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.FAMILY_LOSER_FIGHT_GIFT);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FAMILY_LOSER_ORDINARY_GIFT")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.FAMILY_LOSER_ORDINARY_GIFT);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FAMILY_DRAW_FIGHT_GIFT")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.FAMILY_DRAW_FIGHT_GIFT);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FAMILY_DRAW_ORDINARY_GIFT")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.FAMILY_DRAW_ORDINARY_GIFT);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FAMILY_COMPETITION_NUM")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.FAMILY_COMPETITION_NUM);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FAMILY_MATCH_BYE_SCORES")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.FAMILY_MATCH_BYE_SCORES);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FAMILY_MATCH_CHALLENGE_NUM")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.FAMILY_MATCH_CHALLENGE_NUM);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FAMILY_MATCH_BUY_NUM")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.FAMILY_MATCH_BUY_NUM);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FAMILY_FIGHT_AGAIN_MONEY")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.FAMILY_FIGHT_AGAIN_MONEY);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FAMILY_MATCH_SONG_SCORES1")) 
				{
					// "FAMILY_MATCH_SONG_SCORES" .. n finds a branch for n from 1 to 5, the 328th
					// to 332nd comparisons.
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.FAMILY_MATCH_SONG_SCORES1);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FAMILY_MATCH_SONG_SCORES2")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.FAMILY_MATCH_SONG_SCORES2);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FAMILY_MATCH_SONG_SCORES3")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.FAMILY_MATCH_SONG_SCORES3);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FAMILY_MATCH_SONG_SCORES4")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.FAMILY_MATCH_SONG_SCORES4);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FAMILY_MATCH_SONG_SCORES5")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.FAMILY_MATCH_SONG_SCORES5);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SENIOR_EXPRESSING_COST")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.SENIOR_EXPRESSING_COST);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SENIOR_MARRIAGE_COST")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.SENIOR_MARRIAGE_COST);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "HONGBAO_LEVEL_1")) 
				{
					// "HONGBAO_LEVEL_" .. n matches for n from 1 to 5. Without the underscore,
					// "HONGBAO_LEVEL1" matches nothing.
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.HONGBAO_LEVEL_1);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "HONGBAO_LEVEL_2")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.HONGBAO_LEVEL_2);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "HONGBAO_LEVEL_3")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.HONGBAO_LEVEL_3);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "HONGBAO_LEVEL_4")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.HONGBAO_LEVEL_4);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "HONGBAO_LEVEL_5")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.HONGBAO_LEVEL_5);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FAMILY_MATCH_SENIOR_GIFT")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.FAMILY_MATCH_SENIOR_GIFT);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FAMILY_MATCH_ORDINARY_GIFT")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.FAMILY_MATCH_ORDINARY_GIFT);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FAMILY_ANCHOR_OPEN_LEVEL")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.FAMILY_ANCHOR_OPEN_LEVEL);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FAMILY_ANCHOR_REOPEN_MCASH1")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.FAMILY_ANCHOR_REOPEN_MCASH1);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FAMILY_ANCHOR_REOPEN_MCASH2")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.FAMILY_ANCHOR_REOPEN_MCASH2);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FAMILY_ANCHOR_REOPEN_MCASH3")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.FAMILY_ANCHOR_REOPEN_MCASH3);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FAMILY_ANCHOR_REOPEN_MCASH4")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.FAMILY_ANCHOR_REOPEN_MCASH4);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SHARE_SHOW")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.SHARE_SHOW);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "ADOPT_LEVEL")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.ADOPT_LEVEL);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "ADOPT_MCASH")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.ADOPT_MCASH);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TEAM_MODE_OPEN")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.TEAM_MODE_OPEN);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CARDIAC_MODE_OPEN")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CARDIAC_MODE_OPEN);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BABY_RENAME_PRICE")) 
				{
					// BABY_RENAME_PRICE is the 352nd comparison. The BABY_ names after it are
					// spread over the rest of the chain, so they are not tested one after another.
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.BABY_RENAME_PRICE);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BABY_TASK_STAR1")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.BABY_TASK_STAR1);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BABY_TASK_STAR2")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.BABY_TASK_STAR2);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BABY_TASK_STAR3")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.BABY_TASK_STAR3);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BABY_TASK_PROBABILITY1")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.BABY_TASK_PROBABILITY1);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BABY_TASK_PROBABILITY2")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.BABY_TASK_PROBABILITY2);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BABY_TASK_PROBABILITY3")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.BABY_TASK_PROBABILITY3);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BABY_TASK_REFRESH_TIME")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.BABY_TASK_REFRESH_TIME);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BABY_TASK_REFRESH_COST")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.BABY_TASK_REFRESH_COST);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "LEISURE_ROOM_BB_ENERGY")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.LEISURE_ROOM_BB_ENERGY);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "GAME_BB_ENERGY")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.GAME_BB_ENERGY);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BABY_GETBACK_COST_LEVEL")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.BABY_GETBACK_COST_LEVEL);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BABY_GETBACK_COST_STAR1")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.BABY_GETBACK_COST_STAR1);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BABY_GETBACK_COST_STAR2")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.BABY_GETBACK_COST_STAR2);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BABY_TASK_SPEEDUP")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.BABY_TASK_SPEEDUP);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FAMILY_MATCH_SCORE_CLOSE1")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.FAMILY_MATCH_SCORE_CLOSE1);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FAMILY_MATCH_SCORE_CLOSE2")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.FAMILY_MATCH_SCORE_CLOSE2);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "INVITE_GIFT")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.INVITE_GIFT);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "INVITE_CAPTION")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.INVITE_CAPTION);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BABY_TASK_FASTPASS_GROW")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.BABY_TASK_FASTPASS_GROW);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BATTLE_ESCAPE")) 
				{
					// BATTLE_ESCAPE is tested far from the other BATTLE_ names. Position only
					// changes the cost, here 372 comparisons.
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.BATTLE_ESCAPE);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "HONGBAO_TAX")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.HONGBAO_TAX);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FINGER_TEACHING_CLOSE")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.FINGER_TEACHING_CLOSE);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "ROLEINITIAL_SKIN")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.ROLEINITIAL_SKIN);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "HORN_MAX_NUM")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.HORN_MAX_NUM);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CHAT_MAX_NUM")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.CHAT_MAX_NUM);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "HOLIDAY_EXERCISE_OPEN")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.HOLIDAY_EXERCISE_OPEN);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "HOLIDAY_BUILDING_SHOW")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.HOLIDAY_BUILDING_SHOW);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "HOLIDAY_GIFT_ID")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.HOLIDAY_GIFT_ID);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "HOLIDAY_GIFT_CD")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.HOLIDAY_GIFT_CD);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "REFUSE_INVITE_MOUNTS_CD")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.REFUSE_INVITE_MOUNTS_CD);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "KICK_MOUNTS_RIDE_CD")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.KICK_MOUNTS_RIDE_CD);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "NORMAL_FIRECNT")) 
				{
					// NORMAL_FIRECNT and SENIOR_FIRECNT are the 384th and 385th comparisons.
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.NORMAL_FIRECNT);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SENIOR_FIRECNT")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.SENIOR_FIRECNT);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MATCH_ITEMCODE1")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.MATCH_ITEMCODE1);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MATCH_ITEMCODE2")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.MATCH_ITEMCODE2);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FIRE_GIFTID1")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.FIRE_GIFTID1);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FIRE_GIFTID2")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.FIRE_GIFTID2);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BUDAOWENG_CNT")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.BUDAOWENG_CNT);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BUDAOWENG_GIFTID")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.BUDAOWENG_GIFTID);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BUDAOWENG_CD")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.BUDAOWENG_CD);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BUDAOWENG_TIMELIMIT")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.BUDAOWENG_TIMELIMIT);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PICTASK_GIFTID")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.PICTASK_GIFTID);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PIC_DAILY_CNT")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.PIC_DAILY_CNT);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MOUNT_INVITATION_DISTANCE")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.MOUNT_INVITATION_DISTANCE);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BABY_SHOP_OPEN")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.BABY_SHOP_OPEN);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "GUIDE_CLASSIC")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.GUIDE_CLASSIC);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "GUIDE_VOS")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.GUIDE_VOS);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "GUIDE_TAIGU")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.GUIDE_TAIGU);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "GUIDE_BUBBLE")) 
				{
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.GUIDE_BUBBLE);
				}
				
				else if (LuaAPI.xlua_is_eq_str(L, 1, "GLOBAL_CONFIG_CNT")) 
				{
					// Last name tested, reached after 401 failed comparisons. UnderlyingSystemType
					// is a class-table field but has no branch here, so casting that string ends
					// in the invalid-string error below.
					translator.PushCWGlobalConfigEnum(L, BELROREN.GlobalConfigEnum.GLOBAL_CONFIG_CNT);
				}
				
				else
				{
					// A string that matched no branch ends here, and the call reports a Lua error
					// with this message instead of a value. Wrong case, extra spaces, the empty
					// string and numeric strings all land here.
					return LuaAPI.luaL_error(L, "invalid string for CW.GlobalConfigEnum!");
				}
			}
			else
			{
				// Any argument that is neither a number nor a string ends here, and the name of
				// its Lua type is appended to the message. A table argument, for example, makes
				// the message end with LUA_TTABLE; nil gives LUA_TNIL and a missing argument gives
				// LUA_TNONE.
				return LuaAPI.luaL_error(L, "invalid lua type for CW.GlobalConfigEnum! Expect number or string, got + " + lua_type);
			}
            
            // Only the branches that pushed an enum value reach this return, so 1 reports that one
            // pushed value as the call's result.
            return 1;
        }
    }
}
