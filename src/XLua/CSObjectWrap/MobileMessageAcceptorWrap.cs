/*
 * Registers MobileMessageAcceptor with xLua without any instance members, so Lua can only
 * construct it through the class table and read its UnderlyingSystemType.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class MobileMessageAcceptorWrap 
    {
	    public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// All four counts are zero because no metamethod, instance method, getter or setter is
			// registered.
			Utils.BeginObjectRegister(typeof(MobileMessageAcceptor), L, translator, 0, 0, 0, 0);
			
			
			
			
			
			Utils.EndObjectRegister(typeof(MobileMessageAcceptor), L, translator, null, null, 
			    null, null, null);

			Utils.BeginClassRegister(typeof(MobileMessageAcceptor), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(MobileMessageAcceptor));
			
			
			
			Utils.EndClassRegister(typeof(MobileMessageAcceptor), L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
				// Only a bare call builds an instance, leaving the class table alone in slot 1.
				// Any argument sends the call on to the invalid-arguments error.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					MobileMessageAcceptor gen_ret = new MobileMessageAcceptor();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to MobileMessageAcceptor constructor!");
        }
		
		
        
		
        
		
        
		
        
		
        
		
		
		
		
		
    }
}
