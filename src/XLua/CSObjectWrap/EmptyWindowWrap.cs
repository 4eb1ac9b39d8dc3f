/*
 * Exposes EmptyWindow to Lua through xLua: __Register builds the type's class table with no
 * instance members, and __CreateInstance serves as its constructor when Lua calls that table.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class EmptyWindowWrap
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// All four counts are zero, so Lua objects of this type get no instance methods,
			// fields, getters or setters from this wrapper.
			Utils.BeginObjectRegister(typeof(EmptyWindow), L, translator, 0, 0, 0, 0, -1);

			
			
			
			
			
			
            
			
			
			
			Utils.EndObjectRegister(typeof(EmptyWindow), L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(typeof(EmptyWindow), L, __CreateInstance, 1, 0, 0);
			
			
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(EmptyWindow));
            
			Utils.EndClassRegister(typeof(EmptyWindow), L, translator);
        }
		
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                // The called class table occupies the only stack slot, so a count of one means no
                // constructor arguments; any extra argument skips this branch and reaches the
                // error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    EmptyWindow gen_ret = new EmptyWindow();
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to EmptyWindow constructor!");
        }
    }
}
