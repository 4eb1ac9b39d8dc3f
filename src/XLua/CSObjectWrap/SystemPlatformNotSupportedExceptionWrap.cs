/*
 * Makes System.PlatformNotSupportedException constructible from Lua. __Register builds
 * registration tables for the type with no instance members and one class entry, and hooks
 * __CreateInstance as the constructor. That constructor reads the Lua stack and chooses the
 * no-argument, message or message-with-inner overload. It hands the new object back through the
 * ObjectTranslator tied to the state.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class SystemPlatformNotSupportedExceptionWrap
    {
        private static XLua.LuaDLL.lua_CSFunction createInstanceCallback;

		public SystemPlatformNotSupportedExceptionWrap()
		{
		}

		/// <summary>
		/// Each Begin call is paired with its End call for the same type, and class entries are
		/// registered in between.
		/// </summary>
		public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(System.PlatformNotSupportedException), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(System.PlatformNotSupportedException), L, translator, null, null, null,
				null, null);

			Utils.BeginClassRegister(typeof(System.PlatformNotSupportedException), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(System.PlatformNotSupportedException));
			
            Utils.EndClassRegister(typeof(System.PlatformNotSupportedException), L, translator);
        }

		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
                // The checks go from fewest to most arguments and each returns immediately, so
                // only one overload can run per call.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    System.PlatformNotSupportedException gen_ret = new System.PlatformNotSupportedException();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                if(LuaDLL.Lua.lua_gettop(L) == 2 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
                {
                    // The value is already known to be nil or a string, so no number-to-string
                    // conversion takes place here.
                    System.String _message = LuaDLL.Lua.lua_tostring(L, 2);
                    
                    System.PlatformNotSupportedException gen_ret = new System.PlatformNotSupportedException(_message);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                if(LuaDLL.Lua.lua_gettop(L) == 3 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.Exception>(L, 3))
                {
                    System.String _message = LuaDLL.Lua.lua_tostring(L, 2);
                    // Index 3 holds the inner exception; the object is fetched as System.Exception
                    // and cast.
                    System.Exception _inner = (System.Exception)translator.GetObject(L, 3, typeof(System.Exception));
                    
                    System.PlatformNotSupportedException gen_ret = new System.PlatformNotSupportedException(_message, _inner);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
			} catch(System.Exception gen_e) {
				// Errors from constructing or pushing the object surface in Lua with the .NET
				// exception text after the "c# exception:" prefix.
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to System.PlatformNotSupportedException constructor!");
            
        }
		
		
		
    }
}
