/*
 * Registers DynamicActivityWindow with Lua: no instance members are exposed, and the class table
 * carries only UnderlyingSystemType plus a constructor callback.
 */
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    public class DynamicActivityWindowWrap
    {
        
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(DynamicActivityWindow);
            // All four counts are zero, matching the empty object registration that follows.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
            
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", type);
            
            Utils.EndClassRegister(type, L, translator);
        }
		
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                // Only a bare call with no arguments matches, since slot 1 is the class table
                // itself. Passing any argument falls through to the invalid-arguments error.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
					
                    {
						DynamicActivityWindow gen_ret = new DynamicActivityWindow();
					    translator.Push(L, gen_ret);
						return 1;
					}
				}
            }
            catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to DynamicActivityWindow constructor!");
            
        }
        
        
        
        
        
        
        
	}
}
