/*
 * Registers GuildBattleItemTip with Lua so scripts can construct it with no arguments and read
 * UnderlyingSystemType. No instance members are made visible to Lua.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class GuildBattleItemTipWrap
    {
        public static void __Register(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts are zero because nothing is registered between this call and
			// EndObjectRegister.
			Utils.BeginObjectRegister(typeof(GuildBattleItemTip), L, translator, 0, 0, 0, 0, -1);
			
			
			
			
			Utils.EndObjectRegister(typeof(GuildBattleItemTip), L, translator, null, null, 
			    null, null, null);
			Utils.BeginClassRegister(typeof(GuildBattleItemTip), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GuildBattleItemTip));
			
			Utils.EndClassRegister(typeof(GuildBattleItemTip), L, translator);
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				// Only a call with no arguments, which leaves one stack value, creates and pushes
				// a new instance.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					GuildBattleItemTip gen_ret = new GuildBattleItemTip();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to GuildBattleItemTip constructor!");
            
        }
        
		
		
		
		
    }
}
