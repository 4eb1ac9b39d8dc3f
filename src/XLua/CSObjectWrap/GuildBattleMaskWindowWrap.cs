/*
 * Registers GuildBattleMaskWindow with Lua, giving the class table a constructor with no arguments
 * and an UnderlyingSystemType field. The object metatable gets no methods, getters or setters.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class GuildBattleMaskWindowWrap
    {
        public static void __Register(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Zero counts go with the empty member section that follows.
			Utils.BeginObjectRegister(typeof(GuildBattleMaskWindow), L, translator, 0, 0, 0, 0, -1);
			
			
			
			
			Utils.EndObjectRegister(typeof(GuildBattleMaskWindow), L, translator, null, null, 
			    null, null, null);
			Utils.BeginClassRegister(typeof(GuildBattleMaskWindow), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GuildBattleMaskWindow));
			
			Utils.EndClassRegister(typeof(GuildBattleMaskWindow), L, translator);
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				// Exactly one stack value means no constructor arguments were given. Any other
				// count skips construction and raises the invalid-arguments error.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					GuildBattleMaskWindow gen_ret = new GuildBattleMaskWindow();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to GuildBattleMaskWindow constructor!");
            
        }
        
		
		
		
		
    }
}
