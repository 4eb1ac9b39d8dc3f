/*
 * Exposes ShowRewardWindow to Lua through xLua. The registration adds no instance methods, getters
 * or setters, only a no-argument constructor and the UnderlyingSystemType class field.
 * Construction failures and C# exceptions are reported to Lua as errors.
 */
using System;
using XLua;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class ShowRewardWindowWrap 
    {
		
		public ShowRewardWindowWrap() {
            
		}
        
		
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(ShowRewardWindow);
			// All four counts are 0 because no instance members are registered between this call
			// and EndObjectRegister.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0,-1);
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
        	Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ShowRewardWindow));
            Utils.EndClassRegister(type, L, translator);
		}

		
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Slot 1 is not read and arguments would start at slot 2, so only a call with no
                // arguments builds an instance; any argument falls through to the error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    ShowRewardWindow gen_ret = new ShowRewardWindow();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to ShowRewardWindow constructor!");
        }
        
		
		
		
		
	}
}
