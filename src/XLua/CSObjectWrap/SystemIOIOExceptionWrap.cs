/*
 * Exposes System.IO.IOException to Lua through xLua. __Register builds an instance table with no
 * members and a class table holding UnderlyingSystemType, with __CreateInstance as the
 * constructor. That callback matches the argument count and Lua types against four .NET overloads,
 * then either pushes the new exception or raises a Lua error.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class SystemIOIOExceptionWrap 
    {
        
        
        public SystemIOIOExceptionWrap()
        {
			
        }
		
		public static void __Register(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// All member counts are zero and nothing is registered before EndObjectRegister, so
			// this wrapper adds no instance methods, getters or setters of its own.
			Utils.BeginObjectRegister(typeof(System.IO.IOException), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(System.IO.IOException), L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(typeof(System.IO.IOException), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(System.IO.IOException));
            
			Utils.EndClassRegister(typeof(System.IO.IOException), L, translator);
		}
		
		 
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
				// Arguments start at slot 2, so a top of 1 means a call with no arguments. The
				// branches are tried in order and the first match wins.
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					System.IO.IOException gen_ret = new System.IO.IOException();
					translator.Push(L, gen_ret);
                    return 1;
				}
				if(LuaDLL.Lua.lua_gettop(L) == 2 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
				{
					string message = LuaDLL.Lua.lua_tostring(L, 2);
					
					System.IO.IOException gen_ret = new System.IO.IOException(message);
					translator.Push(L, gen_ret);
                    return 1;
				}
				// A third value assignable to Exception selects the inner-exception overload. A
				// number in slot 3 reaches the hresult branch below only when this test fails.
				if(LuaDLL.Lua.lua_gettop(L) == 3 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.Exception>(L, 3))
				{
					string message = LuaDLL.Lua.lua_tostring(L, 2);
					System.Exception innerException = (System.Exception)translator.GetObject(L, 3, typeof(System.Exception));
					
					System.IO.IOException gen_ret = new System.IO.IOException(message, innerException);
					translator.Push(L, gen_ret);
                    return 1;
				}
				if(LuaDLL.Lua.lua_gettop(L) == 3 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && LuaTypes.LUA_TNUMBER == LuaDLL.Lua.lua_type(L, 3))
				{
					string message = LuaDLL.Lua.lua_tostring(L, 2);
					int hresult = LuaDLL.Lua.xlua_tointeger(L, 3);
					
					System.IO.IOException gen_ret = new System.IO.IOException(message, hresult);
					translator.Push(L, gen_ret);
                    return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            // Raised when no branch matched, for example IOException(5), whose single argument is
            // neither nil nor a string.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to System.IO.IOException constructor!");
            
        }
		
		
		
		
		
    }
}
