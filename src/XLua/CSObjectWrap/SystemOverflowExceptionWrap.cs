/*
 * Wraps System.OverflowException for Lua. __Register runs against a live Lua state: it opens and
 * closes the object registration, then the class registration that carries __CreateInstance and
 * the UnderlyingSystemType entry. __CreateInstance resolves the state's translator and tries each
 * supported argument shape. After pushing the single new exception object, it returns 1.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class SystemOverflowExceptionWrap
    {
        private static XLua.LuaDLL.lua_CSFunction createInstanceCallback;

		public SystemOverflowExceptionWrap()
		{
		}

		public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(System.OverflowException), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(System.OverflowException), L, translator, null, null, null,
				null, null);

			Utils.BeginClassRegister(typeof(System.OverflowException), L, __CreateInstance, 1, 0, 0);
			// UnderlyingSystemType is stored under Utils.CLS_IDX, giving Lua code access to the
			// Type object for OverflowException.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(System.OverflowException));
			
            Utils.EndClassRegister(typeof(System.OverflowException), L, translator);
        }

		/// <summary>
		/// The attribute marks this static method as a callback of the lua_CSFunction delegate
		/// type, which is the form the Lua side invokes.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    System.OverflowException gen_ret = new System.OverflowException();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                // For example, calling with ("too big") gives a top of 2 and a string at index 2,
                // so the message overload runs.
                if(LuaDLL.Lua.lua_gettop(L) == 2 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
                {
                    System.String _message = LuaDLL.Lua.lua_tostring(L, 2);
                    
                    System.OverflowException gen_ret = new System.OverflowException(_message);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                // The three-value form also needs index 3 to hold something the translator accepts
                // as assignable to System.Exception.
                if(LuaDLL.Lua.lua_gettop(L) == 3 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.Exception>(L, 3))
                {
                    System.String _message = LuaDLL.Lua.lua_tostring(L, 2);
                    System.Exception _innerException = (System.Exception)translator.GetObject(L, 3, typeof(System.Exception));
                    
                    System.OverflowException gen_ret = new System.OverflowException(_message, _innerException);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            // This line runs only when all three shapes are rejected without an exception, and the
            // Lua caller then gets this fixed message.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to System.OverflowException constructor!");
            
        }
		
		
		
    }
}
