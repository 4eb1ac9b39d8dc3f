/*
 * Registers GuildBattleBatDetailWindow with Lua using only class-level entries: a constructor
 * reached by calling the class table, and the UnderlyingSystemType field. Instances get no members
 * that Lua can see.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class GuildBattleBatDetailWindowWrap
    {
        public static void __Register(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The zero counts match the empty registration section before EndObjectRegister.
			Utils.BeginObjectRegister(typeof(GuildBattleBatDetailWindow), L, translator, 0, 0, 0, 0, -1);
			
			
			
			
			Utils.EndObjectRegister(typeof(GuildBattleBatDetailWindow), L, translator, null, null, 
			    null, null, null);
			Utils.BeginClassRegister(typeof(GuildBattleBatDetailWindow), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GuildBattleBatDetailWindow));
			
			Utils.EndClassRegister(typeof(GuildBattleBatDetailWindow), L, translator);
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				// A stack top of exactly one means a call with no arguments. Only then is an
				// instance created and pushed as the single result.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					GuildBattleBatDetailWindow gen_ret = new GuildBattleBatDetailWindow();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to GuildBattleBatDetailWindow constructor!");
            
        }
        
		
		
		
		
    }
}
