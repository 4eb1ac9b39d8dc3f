/*
 * Exposes two C# enums, BELROREN.UPDATE_CONFIG and BELROREN.LOCATION, to Lua through xLua, one
 * wrapper class per enum. Each wrapper's __Register builds an empty instance side, because an enum
 * value has no methods or properties to call, and then fills a class table. That table holds every
 * named value, the System.Type under "UnderlyingSystemType", and a __CastFrom function. __CastFrom
 * turns a Lua number or name string into a boxed enum value on the Lua stack. Both wrappers look
 * up the ObjectTranslator bound to the Lua state they are called with, so a state and its
 * translator pool entry must already exist.
 */
namespace XLua.CSObjectWrap
{
    using System;
	using XLua.LuaDLL;
	using UnityEngine;
    using LuaAPI = XLua.LuaDLL.Lua;

    
    /// <summary>
    /// Wrapper for BELROREN.UPDATE_CONFIG. Adding a member to that enum means adding a
    /// RegisterObject line, an else-if branch in __CastFrom and one to the class field count, kept
    /// in step.
    /// </summary>
    public class CWUPDATE_CONFIGWrap
    {
        /// <summary>
        /// Empty constructor; every member that does work is static.
        /// </summary>
        public CWUPDATE_CONFIGWrap()
        {
        }
        
        
        /// <summary>
        /// Sets up the Lua-side tables for UPDATE_CONFIG on state L. The instance table is opened
        /// and closed first, then the class table is opened, filled and closed, and each End call
        /// has to follow its Begin call.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
			// The translator tied to this Lua state converts C# values into Lua values for every
			// RegisterObject call below.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// All four counts are zero because an enum value exposes no instance methods, getters
			// or setters to Lua.
			Utils.BeginObjectRegister(typeof(BELROREN.UPDATE_CONFIG), L, translator, 0, 0, 0, 0, -1); 
			
			// Every callback slot is null, so indexing an UPDATE_CONFIG value from Lua finds no
			// wrapper members of its own.
			Utils.EndObjectRegister(typeof(BELROREN.UPDATE_CONFIG), L, translator, null, null, null, null, null); 
			
			// No creator is passed, so Lua cannot construct an UPDATE_CONFIG directly; values come
			// from the named entries or from __CastFrom. The 64 matches the class entries added
			// below: 62 enum names, UnderlyingSystemType and __CastFrom (62 + 1 + 1 = 64).
			Utils.BeginClassRegister(typeof(BELROREN.UPDATE_CONFIG), L, null, 64, 0, 0); 
			
			
			
			
			// Each named value is pushed through the translator and stored in the class table
			// (Utils.CLS_IDX) under the same name, so Lua reads the enum member by name instead of
			// by its integer.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LEVEL_LIST_IDX", BELROREN.UPDATE_CONFIG.LEVEL_LIST_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SHOP_LIST_IDX", BELROREN.UPDATE_CONFIG.SHOP_LIST_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_LIST_IDX", BELROREN.UPDATE_CONFIG.ITEM_LIST_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REWARD_LIST_IDX", BELROREN.UPDATE_CONFIG.REWARD_LIST_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GLOBAL_CONFIG_IDX", BELROREN.UPDATE_CONFIG.GLOBAL_CONFIG_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_LEVELLIST_IDX", BELROREN.UPDATE_CONFIG.GUILD_LEVELLIST_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_RIGHT_IDX", BELROREN.UPDATE_CONFIG.GUILD_RIGHT_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CONTRIBUTE_LEVELLIST_IDX", BELROREN.UPDATE_CONFIG.CONTRIBUTE_LEVELLIST_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CONTRIBUTE_RETURN_IDX", BELROREN.UPDATE_CONFIG.CONTRIBUTE_RETURN_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_GIFT_IDX", BELROREN.UPDATE_CONFIG.GUILD_GIFT_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_GIFT_OPEN_IDX", BELROREN.UPDATE_CONFIG.GUILD_GIFT_OPEN_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "COUPLE_LEVELLIST_IDX", BELROREN.UPDATE_CONFIG.COUPLE_LEVELLIST_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "POPULAR_LEVELLIST_IDX", BELROREN.UPDATE_CONFIG.POPULAR_LEVELLIST_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CHARM_LEVELLIST_IDX", BELROREN.UPDATE_CONFIG.CHARM_LEVELLIST_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CONSUME_LEVELLIST_IDX", BELROREN.UPDATE_CONFIG.CONSUME_LEVELLIST_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "KSONG_IDX", BELROREN.UPDATE_CONFIG.KSONG_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DANCESONG_IDX", BELROREN.UPDATE_CONFIG.DANCESONG_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SCENE_IDX", BELROREN.UPDATE_CONFIG.SCENE_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HEART_GIFT_IDX", BELROREN.UPDATE_CONFIG.HEART_GIFT_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "QUEST_IDX", BELROREN.UPDATE_CONFIG.QUEST_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CHAT_SETTING_IDX", BELROREN.UPDATE_CONFIG.CHAT_SETTING_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SIGN_REWARD_IDX", BELROREN.UPDATE_CONFIG.SIGN_REWARD_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "VIP_LEVELLIST_IDX", BELROREN.UPDATE_CONFIG.VIP_LEVELLIST_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RECHARGE_IDX", BELROREN.UPDATE_CONFIG.RECHARGE_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BABY_EVOL_IDX", BELROREN.UPDATE_CONFIG.BABY_EVOL_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BUY_MONEY_IDX", BELROREN.UPDATE_CONFIG.BUY_MONEY_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BUY_TILI_IDX", BELROREN.UPDATE_CONFIG.BUY_TILI_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EXCHANGE_SHOP_IDX", BELROREN.UPDATE_CONFIG.EXCHANGE_SHOP_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LOTTERY_POOL_IDX", BELROREN.UPDATE_CONFIG.LOTTERY_POOL_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LOTTERY_SHOP_IDX", BELROREN.UPDATE_CONFIG.LOTTERY_SHOP_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVITY_IDX", BELROREN.UPDATE_CONFIG.ACTIVITY_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BANNER_IDX", BELROREN.UPDATE_CONFIG.BANNER_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SHENMI_SHOP_IDX", BELROREN.UPDATE_CONFIG.SHENMI_SHOP_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GROW_TASK_IDX", BELROREN.UPDATE_CONFIG.GROW_TASK_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FRAG_IDX", BELROREN.UPDATE_CONFIG.FRAG_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BADGE_IDX", BELROREN.UPDATE_CONFIG.BADGE_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "STAR_IDX", BELROREN.UPDATE_CONFIG.STAR_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "STAR_REWARD_IDX", BELROREN.UPDATE_CONFIG.STAR_REWARD_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SEVENTDAYS_IDX", BELROREN.UPDATE_CONFIG.SEVENTDAYS_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_BADGE_IDX", BELROREN.UPDATE_CONFIG.GUILD_BADGE_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PET_INFO_IDX", BELROREN.UPDATE_CONFIG.PET_INFO_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PET_STARUP_IDX", BELROREN.UPDATE_CONFIG.PET_STARUP_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PET_LEVELLIST_IDX", BELROREN.UPDATE_CONFIG.PET_LEVELLIST_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DANCE_CHALLENGE_IDX", BELROREN.UPDATE_CONFIG.DANCE_CHALLENGE_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EFFECT_MOSAIC_IDX", BELROREN.UPDATE_CONFIG.EFFECT_MOSAIC_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FRIEND_TASK", BELROREN.UPDATE_CONFIG.FRIEND_TASK);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FRIEND_GIFT", BELROREN.UPDATE_CONFIG.FRIEND_GIFT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LADDER_LEVEL_LIST", BELROREN.UPDATE_CONFIG.LADDER_LEVEL_LIST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LADDER_REWARD_LIST", BELROREN.UPDATE_CONFIG.LADDER_REWARD_LIST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CLAWBUYCOIN", BELROREN.UPDATE_CONFIG.CLAWBUYCOIN);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CLAW_LIST", BELROREN.UPDATE_CONFIG.CLAW_LIST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANDOM_GIFT", BELROREN.UPDATE_CONFIG.RANDOM_GIFT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LOADING_BG", BELROREN.UPDATE_CONFIG.LOADING_BG);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ADV_STR", BELROREN.UPDATE_CONFIG.ADV_STR);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_REWARD_IDX", BELROREN.UPDATE_CONFIG.RANK_REWARD_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WAWA_REWARD_INFO", BELROREN.UPDATE_CONFIG.WAWA_REWARD_INFO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BABY_TASK_IDX", BELROREN.UPDATE_CONFIG.BABY_TASK_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BABY_LEVEL_IDX", BELROREN.UPDATE_CONFIG.BABY_LEVEL_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "INVITE_MASK_IDX", BELROREN.UPDATE_CONFIG.INVITE_MASK_IDX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PIC_TASK_IDX", BELROREN.UPDATE_CONFIG.PIC_TASK_IDX);
			// CONFIG_CNT is registered like any other member, and __CastFrom accepts its name too.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CONFIG_CNT", BELROREN.UPDATE_CONFIG.CONFIG_CNT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DANCE_CHALLENGEBUF_IDX", BELROREN.UPDATE_CONFIG.DANCE_CHALLENGEBUF_IDX);
			// Stores the System.Type itself rather than a value, so Lua code can get the reflected
			// type of the enum.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.UPDATE_CONFIG));
			
			
			// Registered last among the class entries. It is the only function in the class table,
			// giving Lua a way to convert numbers or strings into this enum.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
            // Closes the class table opened by BeginClassRegister; nothing should be registered
            // after this call.
            Utils.EndClassRegister(typeof(BELROREN.UPDATE_CONFIG), L, translator);
        }
		
		/// <summary>
		/// Marks the method as a native callback of the lua_CSFunction shape, which AOT targets
		/// such as IL2CPP need in order to pass a static C# method to the Lua runtime.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
        {
			// Looked up again on each call from the state passed in, since this static callback
			// keeps no reference from registration time.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Only stack slot 1, the first Lua argument, is examined; any further arguments are
			// ignored.
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			
            // Any integer is accepted. A C# enum cast does not check that the number names a
            // member, so for example 999 becomes (UPDATE_CONFIG)999 and is pushed as is.
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
				// Returning 1 tells Lua that one result, the pushed enum value, is left on the
				// stack.
				translator.PushCWUPDATE_CONFIG(L, (BELROREN.UPDATE_CONFIG)LuaAPI.xlua_tointeger(L, 1));
				return 1;
            }
			else if (lua_type == LuaTypes.LUA_TSTRING)
			{
				// Names are tried one after another in the same order as the registration list.
				// The first match pushes its value, so a string costs up to 62 comparisons before
				// it is rejected.
				if(LuaAPI.xlua_is_eq_str(L,1,"LEVEL_LIST_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.LEVEL_LIST_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"SHOP_LIST_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.SHOP_LIST_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"ITEM_LIST_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.ITEM_LIST_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"REWARD_LIST_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.REWARD_LIST_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"GLOBAL_CONFIG_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.GLOBAL_CONFIG_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"GUILD_LEVELLIST_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.GUILD_LEVELLIST_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"GUILD_RIGHT_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.GUILD_RIGHT_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"CONTRIBUTE_LEVELLIST_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.CONTRIBUTE_LEVELLIST_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"CONTRIBUTE_RETURN_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.CONTRIBUTE_RETURN_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"GUILD_GIFT_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.GUILD_GIFT_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"GUILD_GIFT_OPEN_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.GUILD_GIFT_OPEN_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"COUPLE_LEVELLIST_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.COUPLE_LEVELLIST_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"POPULAR_LEVELLIST_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.POPULAR_LEVELLIST_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"CHARM_LEVELLIST_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.CHARM_LEVELLIST_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"CONSUME_LEVELLIST_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.CONSUME_LEVELLIST_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"KSONG_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.KSONG_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"DANCESONG_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.DANCESONG_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"SCENE_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.SCENE_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"HEART_GIFT_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.HEART_GIFT_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"QUEST_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.QUEST_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"CHAT_SETTING_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.CHAT_SETTING_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"SIGN_REWARD_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.SIGN_REWARD_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"VIP_LEVELLIST_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.VIP_LEVELLIST_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"RECHARGE_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.RECHARGE_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"BABY_EVOL_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.BABY_EVOL_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"BUY_MONEY_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.BUY_MONEY_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"BUY_TILI_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.BUY_TILI_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"EXCHANGE_SHOP_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.EXCHANGE_SHOP_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"LOTTERY_POOL_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.LOTTERY_POOL_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"LOTTERY_SHOP_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.LOTTERY_SHOP_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"ACTIVITY_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.ACTIVITY_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"BANNER_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.BANNER_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"SHENMI_SHOP_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.SHENMI_SHOP_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"GROW_TASK_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.GROW_TASK_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"FRAG_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.FRAG_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"BADGE_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.BADGE_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"STAR_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.STAR_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"STAR_REWARD_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.STAR_REWARD_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"SEVENTDAYS_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.SEVENTDAYS_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"GUILD_BADGE_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.GUILD_BADGE_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"PET_INFO_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.PET_INFO_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"PET_STARUP_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.PET_STARUP_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"PET_LEVELLIST_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.PET_LEVELLIST_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"DANCE_CHALLENGE_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.DANCE_CHALLENGE_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"EFFECT_MOSAIC_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.EFFECT_MOSAIC_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"FRIEND_TASK"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.FRIEND_TASK);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"FRIEND_GIFT"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.FRIEND_GIFT);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"LADDER_LEVEL_LIST"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.LADDER_LEVEL_LIST);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"LADDER_REWARD_LIST"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.LADDER_REWARD_LIST);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"CLAWBUYCOIN"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.CLAWBUYCOIN);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"CLAW_LIST"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.CLAW_LIST);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"RANDOM_GIFT"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.RANDOM_GIFT);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"LOADING_BG"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.LOADING_BG);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"ADV_STR"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.ADV_STR);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"RANK_REWARD_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.RANK_REWARD_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"WAWA_REWARD_INFO"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.WAWA_REWARD_INFO);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"BABY_TASK_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.BABY_TASK_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"BABY_LEVEL_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.BABY_LEVEL_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"INVITE_MASK_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.INVITE_MASK_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"PIC_TASK_IDX"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.PIC_TASK_IDX);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"CONFIG_CNT"))
				{
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.CONFIG_CNT);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"DANCE_CHALLENGEBUF_IDX"))
				{
				// The last accepted name. Any string that matched none of the branches takes the
				// else below and raises a Lua error instead of pushing anything.
				translator.PushCWUPDATE_CONFIG(L, BELROREN.UPDATE_CONFIG.DANCE_CHALLENGEBUF_IDX);
				}
				
				else return LuaAPI.luaL_error(L, "invalid string for CW.UPDATE_CONFIG!");
				// Reached only after one of the branches has pushed a value, so exactly one result
				// is returned.
				return 1;
			}
            // Covers nil, boolean, table, userdata and every other non-number, non-string
            // argument. The error message includes the Lua type that was received.
            return LuaAPI.luaL_error(L, "invalid lua type for CW.UPDATE_CONFIG! Expect number or string, got + " + lua_type);
        }
    }
}
namespace XLua.CSObjectWrap
{
    using System;
	using XLua.LuaDLL;
	using UnityEngine;
    using LuaAPI = XLua.LuaDLL.Lua;

    
    /// <summary>
    /// Wrapper for BELROREN.LOCATION, built the same way as the UPDATE_CONFIG wrapper above but
    /// with three named values.
    /// </summary>
    public class CWLOCATIONWrap
    {
        /// <summary>
        /// Empty constructor; registration and conversion are static.
        /// </summary>
        public CWLOCATIONWrap()
        {
        }
        
        
        /// <summary>
        /// Registers LOCATION on state L. The instance part is opened and closed before the class
        /// part is opened and filled.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
			// The translator for this state pushes the enum values stored below.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Zero instance methods, getters and setters, since LOCATION values have no members
			// exposed to Lua.
			Utils.BeginObjectRegister(typeof(BELROREN.LOCATION), L, translator, 0, 0, 0, 0, -1); 
			
			Utils.EndObjectRegister(typeof(BELROREN.LOCATION), L, translator, null, null, null, null, null); 
			
			// The 5 matches the class entries: LOBBY, ROOM, NO_WHERE, UnderlyingSystemType and
			// __CastFrom (3 + 1 + 1). No creator is given, so values come only from these entries
			// or from a cast.
			Utils.BeginClassRegister(typeof(BELROREN.LOCATION), L, null, 5, 0, 0); 
			
			
			
			
			// Each value is stored in the class table under its own name, so Lua can refer to it
			// without knowing its integer.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LOBBY", BELROREN.LOCATION.LOBBY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM", BELROREN.LOCATION.ROOM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NO_WHERE", BELROREN.LOCATION.NO_WHERE);
			// Gives Lua the System.Type of LOCATION rather than one of its values.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.LOCATION));
			
			
			// The conversion function is the only callable entry in the LOCATION class table.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
            // Ends class registration; this must stay after every RegisterObject and RegisterFunc
            // call for LOCATION.
            Utils.EndClassRegister(typeof(BELROREN.LOCATION), L, translator);
        }
		
		/// <summary>
		/// Required so the static method can be handed to the native Lua runtime as a
		/// lua_CSFunction callback on AOT platforms.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
        {
			// Fetched per call from L, because the callback is static and keeps no state of its
			// own.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			
            // A Lua number is cast straight to LOCATION. For example, 7 gives (LOCATION)7 whether
            // or not a member has that value, because C# enum casts do not validate.
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
				translator.PushCWLOCATION(L, (BELROREN.LOCATION)LuaAPI.xlua_tointeger(L, 1));
				return 1;
            }
			else if (lua_type == LuaTypes.LUA_TSTRING)
			{
				// Matched in the order LOBBY, ROOM, NO_WHERE; a string that is none of these takes
				// the final else and raises a Lua error.
				if(LuaAPI.xlua_is_eq_str(L,1,"LOBBY"))
				{
				translator.PushCWLOCATION(L, BELROREN.LOCATION.LOBBY);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"ROOM"))
				{
				translator.PushCWLOCATION(L, BELROREN.LOCATION.ROOM);
				}
				
				else if(LuaAPI.xlua_is_eq_str(L,1,"NO_WHERE"))
				{
				translator.PushCWLOCATION(L, BELROREN.LOCATION.NO_WHERE);
				}
				
				else return LuaAPI.luaL_error(L, "invalid string for CW.LOCATION!");
				// Only reached after a matching name has pushed its value, so one result is
				// reported to Lua.
				return 1;
			}
            // Any argument that is neither a number nor a string ends here with a Lua error naming
            // the type that was received.
            return LuaAPI.luaL_error(L, "invalid lua type for CW.LOCATION! Expect number or string, got + " + lua_type);
        }
    }
}
