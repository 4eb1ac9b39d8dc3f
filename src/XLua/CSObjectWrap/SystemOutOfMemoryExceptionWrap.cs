/*
 * Lets Lua create System.OutOfMemoryException objects. Registration sets up a type with no
 * instance members and a class table whose constructor is __CreateInstance. At call time that
 * function matches the Lua arguments against the parameterless, message, and
 * message-plus-inner-exception overloads in that order. It then pushes the result through the
 * ObjectTranslator found for the state.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class SystemOutOfMemoryExceptionWrap
    {
        private static XLua.LuaDLL.lua_CSFunction createInstanceCallback;

		public SystemOutOfMemoryExceptionWrap()
		{
		}

		public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// No instance members are listed: the counts are zero and the End call gets only
			// nulls.
			Utils.BeginObjectRegister(typeof(System.OutOfMemoryException), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(System.OutOfMemoryException), L, translator, null, null, null,
				null, null);

			Utils.BeginClassRegister(typeof(System.OutOfMemoryException), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(System.OutOfMemoryException));
			
            Utils.EndClassRegister(typeof(System.OutOfMemoryException), L, translator);
        }

		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    System.OutOfMemoryException gen_ret = new System.OutOfMemoryException();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                // Two stack entries means one argument after index 1, and it must be nil or a Lua
                // string.
                if(LuaDLL.Lua.lua_gettop(L) == 2 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
                {
                    System.String _message = LuaDLL.Lua.lua_tostring(L, 2);
                    
                    System.OutOfMemoryException gen_ret = new System.OutOfMemoryException(_message);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                if(LuaDLL.Lua.lua_gettop(L) == 3 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.Exception>(L, 3))
                {
                    System.String _message = LuaDLL.Lua.lua_tostring(L, 2);
                    // Assignable was already checked in the condition, so this cast on the fetched
                    // object is expected to succeed.
                    System.Exception _innerException = (System.Exception)translator.GetObject(L, 3, typeof(System.Exception));
                    
                    System.OutOfMemoryException gen_ret = new System.OutOfMemoryException(_message, _innerException);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
			} catch(System.Exception gen_e) {
				// Any .NET exception thrown while building or pushing the object becomes a Lua
				// error whose text is "c# exception:" followed by the exception's string form.
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to System.OutOfMemoryException constructor!");
            
        }
		
		
		
    }
}
