/*
 * Registers GuildBattleEnteredWindow with Lua, exposing only a constructor with no arguments and
 * the UnderlyingSystemType field on the class table. The object metatable carries no methods or
 * properties.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class GuildBattleEnteredWindowWrap
    {
        public static void __Register(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Every count is zero because no instance members are registered before the matching
			// end call.
			Utils.BeginObjectRegister(typeof(GuildBattleEnteredWindow), L, translator, 0, 0, 0, 0, -1);
			
			
			
			
			Utils.EndObjectRegister(typeof(GuildBattleEnteredWindow), L, translator, null, null, 
			    null, null, null);
			Utils.BeginClassRegister(typeof(GuildBattleEnteredWindow), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GuildBattleEnteredWindow));
			
			Utils.EndClassRegister(typeof(GuildBattleEnteredWindow), L, translator);
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				// One value on the stack means the class was called with no arguments, and only
				// that case builds and returns a window.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					GuildBattleEnteredWindow gen_ret = new GuildBattleEnteredWindow();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to GuildBattleEnteredWindow constructor!");
            
        }
        
		
		
		
		
    }
}
