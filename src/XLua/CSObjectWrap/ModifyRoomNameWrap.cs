/*
 * Registers ModifyRoomName with xLua so that Lua can create it with a no-argument call of the
 * class table. No instance methods, getters or setters are exposed; only the UnderlyingSystemType
 * class field is.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class ModifyRoomNameWrap 
    {
	    public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(ModifyRoomName), L, translator, 0, 0, 0, 0);
			
			
			
			
			
			Utils.EndObjectRegister(typeof(ModifyRoomName), L, translator, null, null, 
			    null, null, null);

			Utils.BeginClassRegister(typeof(ModifyRoomName), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ModifyRoomName));
			
			
			
			Utils.EndClassRegister(typeof(ModifyRoomName), L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
				// The class table occupies slot 1, so a height of one is the no-argument case.
				// Anything else skips this block.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					ModifyRoomName gen_ret = new ModifyRoomName();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(Exception gen_e) {
				// An exception from the constructor becomes a Lua error carrying the exception
				// text rather than escaping into native code.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to ModifyRoomName constructor!");
        }
		
		
        
		
        
		
        
		
        
		
        
		
		
		
		
		
    }
}
