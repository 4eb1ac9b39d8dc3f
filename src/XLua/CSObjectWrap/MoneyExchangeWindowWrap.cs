/*
 * Registers MoneyExchangeWindow with xLua as a type Lua can construct and identify, with no
 * instance members exposed. Creation goes through __CreateInstance, reached by calling the class
 * table with no arguments.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class MoneyExchangeWindowWrap 
    {
	    public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(MoneyExchangeWindow), L, translator, 0, 0, 0, 0);
			
			
			
			
			
			Utils.EndObjectRegister(typeof(MoneyExchangeWindow), L, translator, null, null, 
			    null, null, null);

			Utils.BeginClassRegister(typeof(MoneyExchangeWindow), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(MoneyExchangeWindow));
			
			
			
			Utils.EndClassRegister(typeof(MoneyExchangeWindow), L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
				// Exactly one stack slot, the class table, means MoneyExchangeWindow() was called
				// bare. Every other argument count ends in the invalid-arguments error.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					MoneyExchangeWindow gen_ret = new MoneyExchangeWindow();
					// translator.Push places the new object on the Lua stack, and returning one
					// reports it as the single result.
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to MoneyExchangeWindow constructor!");
        }
		
		
        
		
        
		
        
		
        
		
        
		
		
		
		
		
    }
}
