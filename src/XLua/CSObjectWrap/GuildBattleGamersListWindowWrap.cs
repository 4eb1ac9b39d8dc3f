/*
 * Registers GuildBattleGamersListWindow with Lua. The class table gets a constructor with no
 * arguments and the UnderlyingSystemType field, while instances expose no methods, getters or
 * setters to Lua.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class GuildBattleGamersListWindowWrap
    {
        public static void __Register(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The zero counts match the absence of any RegisterFunc calls for this type.
			Utils.BeginObjectRegister(typeof(GuildBattleGamersListWindow), L, translator, 0, 0, 0, 0, -1);
			
			
			
			
			Utils.EndObjectRegister(typeof(GuildBattleGamersListWindow), L, translator, null, null, 
			    null, null, null);
			Utils.BeginClassRegister(typeof(GuildBattleGamersListWindow), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GuildBattleGamersListWindow));
			
			Utils.EndClassRegister(typeof(GuildBattleGamersListWindow), L, translator);
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				// Construction requires exactly one stack value, which is what a call with no
				// arguments leaves; other counts reach the error below.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					GuildBattleGamersListWindow gen_ret = new GuildBattleGamersListWindow();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to GuildBattleGamersListWindow constructor!");
            
        }
        
		
		
		
		
    }
}
