/*
 * Exposes System.SystemException constructors to Lua. __Register prepares the type's registration
 * in a Lua state, adding no instance members and one class entry, and sets __CreateInstance as the
 * constructor. When Lua calls it, the method tests the argument count and types against three
 * overloads in order and creates the exception. It then pushes the exception through the state's
 * ObjectTranslator and returns one value.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class SystemSystemExceptionWrap
    {
        private static XLua.LuaDLL.lua_CSFunction createInstanceCallback;

		public SystemSystemExceptionWrap()
		{
		}

		public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(System.SystemException), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(System.SystemException), L, translator, null, null, null,
				null, null);

			// __CreateInstance is handed over here, and this is how Lua calls reach the overload
			// matching below.
			Utils.BeginClassRegister(typeof(System.SystemException), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(System.SystemException));
			
            Utils.EndClassRegister(typeof(System.SystemException), L, translator);
        }

		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
                // Index 1 is not an argument to the .NET constructor, so a top of 1 selects the
                // parameterless overload.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    System.SystemException gen_ret = new System.SystemException();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                if(LuaDLL.Lua.lua_gettop(L) == 2 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
                {
                    // This matches a call like (nil): nil passes the check at index 2 and is read
                    // as the message.
                    System.String _message = LuaDLL.Lua.lua_tostring(L, 2);
                    
                    System.SystemException gen_ret = new System.SystemException(_message);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                if(LuaDLL.Lua.lua_gettop(L) == 3 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.Exception>(L, 3))
                {
                    System.String _message = LuaDLL.Lua.lua_tostring(L, 2);
                    // The inner exception comes from index 3 and is cast after the Assignable test
                    // has accepted it.
                    System.Exception _innerException = (System.Exception)translator.GetObject(L, 3, typeof(System.Exception));
                    
                    System.SystemException gen_ret = new System.SystemException(_message, _innerException);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
			} catch(System.Exception gen_e) {
				// The full string form of the caught exception is appended after "c# exception:"
				// in the Lua error.
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to System.SystemException constructor!");
            
        }
		
		
		
    }
}
