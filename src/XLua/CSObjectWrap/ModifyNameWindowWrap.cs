/*
 * Makes ModifyNameWindow constructible from Lua through its class table without exposing any
 * instance method, field or property. Lua gets only the object handle and the UnderlyingSystemType
 * entry.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class ModifyNameWindowWrap 
    {
	    public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(ModifyNameWindow), L, translator, 0, 0, 0, 0);
			
			
			
			
			
			Utils.EndObjectRegister(typeof(ModifyNameWindow), L, translator, null, null, 
			    null, null, null);

			Utils.BeginClassRegister(typeof(ModifyNameWindow), L, __CreateInstance, 1, 0, 0);
			// This is the single class field counted in BeginClassRegister above.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ModifyNameWindow));
			
			
			
			Utils.EndClassRegister(typeof(ModifyNameWindow), L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
				// The check requires the class table to be the only stack entry.
				// ModifyNameWindow() succeeds, while ModifyNameWindow(x) raises the
				// invalid-arguments error.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					ModifyNameWindow gen_ret = new ModifyNameWindow();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to ModifyNameWindow constructor!");
        }
		
		
        
		
        
		
        
		
        
		
        
		
		
		
		
		
    }
}
