/*
 * Exposes Shuabing to Lua through xLua. The registration adds no instance members, only a
 * no-argument constructor and the UnderlyingSystemType class field. Exceptions thrown while
 * constructing are turned into Lua errors that carry the exception text.
 */
using System;
using XLua;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class ShuabingWrap 
    {
		
		public ShuabingWrap() {
            
		}
        
		
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(Shuabing);
			// The zero counts mean no methods, getters or setters are registered, so Lua can
			// create a Shuabing and pass it around but not use its members through this wrapper.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0,-1);
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
        	Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Shuabing));
            Utils.EndClassRegister(type, L, translator);
		}

		
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // A count of 1 means no constructor arguments were given; any other count fails
                // with the invalid arguments error.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    Shuabing gen_ret = new Shuabing();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to Shuabing constructor!");
        }
        
		
		
		
		
	}
}
