/*
 * Lets Lua construct System.OperationCanceledException. __Register fills the type's object and
 * class tables in a Lua state and installs __CreateInstance as its constructor. That callback
 * picks a .NET overload by the stack's size and types, pushes the new exception through the
 * state's ObjectTranslator, and reports failures as Lua errors.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class SystemOperationCanceledExceptionWrap
    {
        private static XLua.LuaDLL.lua_CSFunction createInstanceCallback;

		public SystemOperationCanceledExceptionWrap()
		{
		}

		public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Zero counts here and nulls in the matching End call mean the wrapper adds no
			// instance members of its own.
			Utils.BeginObjectRegister(typeof(System.OperationCanceledException), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(System.OperationCanceledException), L, translator, null, null, null,
				null, null);

			// The class-field count of 1 matches the single UnderlyingSystemType entry added
			// before EndClassRegister closes the table.
			Utils.BeginClassRegister(typeof(System.OperationCanceledException), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(System.OperationCanceledException));
			
            Utils.EndClassRegister(typeof(System.OperationCanceledException), L, translator);
        }

		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
                // Arguments are read from index 2 onward, so a top of 1 means the call passed no
                // constructor arguments.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    System.OperationCanceledException gen_ret = new System.OperationCanceledException();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                // nil passes this check as well as a string, so Lua may give nil as the message; a
                // number fails it, because lua_type is compared strictly against LUA_TSTRING.
                if(LuaDLL.Lua.lua_gettop(L) == 2 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
                {
                    System.String _message = LuaDLL.Lua.lua_tostring(L, 2);
                    
                    System.OperationCanceledException gen_ret = new System.OperationCanceledException(_message);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                if(LuaDLL.Lua.lua_gettop(L) == 3 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.Exception>(L, 3))
                {
                    System.String _message = LuaDLL.Lua.lua_tostring(L, 2);
                    System.Exception _innerException = (System.Exception)translator.GetObject(L, 3, typeof(System.Exception));
                    
                    System.OperationCanceledException gen_ret = new System.OperationCanceledException(_message, _innerException);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached when no branch matches, for example a message of 42 (a number) or four
            // values on the stack.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to System.OperationCanceledException constructor!");
            
        }
		
		
		
    }
}
