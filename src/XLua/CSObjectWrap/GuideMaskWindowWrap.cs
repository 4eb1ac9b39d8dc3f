/*
 * Registers GuideMaskWindow with Lua. The object metatable gets no methods, getters or setters, so
 * Lua can only construct instances through the class table and read UnderlyingSystemType.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class GuideMaskWindowWrap
    {
        public static void __Register(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// All counts are zero because nothing is registered between the begin and end calls.
			Utils.BeginObjectRegister(typeof(GuideMaskWindow), L, translator, 0, 0, 0, 0, -1);
			
			
			
			
			Utils.EndObjectRegister(typeof(GuideMaskWindow), L, translator, null, null, 
			    null, null, null);
			Utils.BeginClassRegister(typeof(GuideMaskWindow), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GuideMaskWindow));
			
			Utils.EndClassRegister(typeof(GuideMaskWindow), L, translator);
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				// Only a constructor call with no arguments is accepted; one stack value means Lua
				// passed no arguments of its own.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					GuideMaskWindow gen_ret = new GuideMaskWindow();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to GuideMaskWindow constructor!");
            
        }
        
		
		
		
		
    }
}
