/*
 * Provides a Lua constructor for System.RankException. __Register registers the type in a Lua
 * state with an empty instance side and a class table holding UnderlyingSystemType, and names
 * __CreateInstance as the creator. The creator inspects the argument count and types and builds
 * the matching exception. It pushes that exception with the state's ObjectTranslator and returns
 * one result.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class SystemRankExceptionWrap
    {
        private static XLua.LuaDLL.lua_CSFunction createInstanceCallback;

		public SystemRankExceptionWrap()
		{
		}

		public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// These zero counts pair with the null arrays passed to EndObjectRegister.
			Utils.BeginObjectRegister(typeof(System.RankException), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(System.RankException), L, translator, null, null, null,
				null, null);

			Utils.BeginClassRegister(typeof(System.RankException), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(System.RankException));
			
            Utils.EndClassRegister(typeof(System.RankException), L, translator);
        }

		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int __CreateInstance(System.IntPtr L)
        {
            // The translator is looked up on each call from the state pointer, so it belongs to
            // whichever state made the call.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    System.RankException gen_ret = new System.RankException();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                // A string at index 2 such as "bad rank" selects the message overload; a table
                // there matches no branch and leads to the error at the end.
                if(LuaDLL.Lua.lua_gettop(L) == 2 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
                {
                    System.String _message = LuaDLL.Lua.lua_tostring(L, 2);
                    
                    System.RankException gen_ret = new System.RankException(_message);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                if(LuaDLL.Lua.lua_gettop(L) == 3 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.Exception>(L, 3))
                {
                    System.String _message = LuaDLL.Lua.lua_tostring(L, 2);
                    System.Exception _innerException = (System.Exception)translator.GetObject(L, 3, typeof(System.Exception));
                    
                    System.RankException gen_ret = new System.RankException(_message, _innerException);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
			} catch(System.Exception gen_e) {
				// Caught .NET exceptions are reported to Lua as errors, with the exception text
				// appended.
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to System.RankException constructor!");
            
        }
		
		
		
    }
}
