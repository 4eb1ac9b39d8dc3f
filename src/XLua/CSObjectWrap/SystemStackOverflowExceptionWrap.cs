/*
 * Binds System.StackOverflowException for Lua scripts. Calling __Register on a Lua state creates
 * the type's object registration with no members, then its class registration with the constructor
 * and an UnderlyingSystemType field. __CreateInstance then serves each Lua construction call. It
 * matches the stack against three overload shapes and either pushes the resulting exception object
 * or raises a Lua error.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class SystemStackOverflowExceptionWrap
    {
        private static XLua.LuaDLL.lua_CSFunction createInstanceCallback;

		public SystemStackOverflowExceptionWrap()
		{
		}

		public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(System.StackOverflowException), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(System.StackOverflowException), L, translator, null, null, null,
				null, null);

			Utils.BeginClassRegister(typeof(System.StackOverflowException), L, __CreateInstance, 1, 0, 0);
			// The stored value is the Type itself, so Lua reads UnderlyingSystemType from the
			// class table rather than from an instance.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(System.StackOverflowException));
			
            Utils.EndClassRegister(typeof(System.StackOverflowException), L, translator);
        }

		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
                // Only the count is checked here; with a top of 1, nothing beyond index 1 is read.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    System.StackOverflowException gen_ret = new System.StackOverflowException();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                if(LuaDLL.Lua.lua_gettop(L) == 2 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
                {
                    System.String _message = LuaDLL.Lua.lua_tostring(L, 2);
                    
                    System.StackOverflowException gen_ret = new System.StackOverflowException(_message);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                // Both the message check and the Assignable check must pass, so a string message
                // with a non-exception third value does not reach this branch.
                if(LuaDLL.Lua.lua_gettop(L) == 3 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.Exception>(L, 3))
                {
                    System.String _message = LuaDLL.Lua.lua_tostring(L, 2);
                    // GetObject reads index 3 as System.Exception, and the cast relies on the
                    // Assignable test above.
                    System.Exception _innerException = (System.Exception)translator.GetObject(L, 3, typeof(System.Exception));
                    
                    System.StackOverflowException gen_ret = new System.StackOverflowException(_message, _innerException);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            // For example, four values on the stack, or a boolean as the message, lands here.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to System.StackOverflowException constructor!");
            
        }
		
		
		
    }
}
