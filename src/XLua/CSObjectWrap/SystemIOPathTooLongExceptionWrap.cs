/*
 * Exposes System.IO.PathTooLongException to Lua through xLua. It registers no instance members and
 * a class table whose constructor, __CreateInstance, picks among three .NET overloads by argument
 * count and Lua type, then pushes the new exception back.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class SystemIOPathTooLongExceptionWrap 
    {
        
        
        public SystemIOPathTooLongExceptionWrap()
        {
			
        }
		
		public static void __Register(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Zero counts with no registrations in between leave this wrapper with no instance
			// methods or properties of its own.
			Utils.BeginObjectRegister(typeof(System.IO.PathTooLongException), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(System.IO.PathTooLongException), L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(typeof(System.IO.PathTooLongException), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(System.IO.PathTooLongException));
            
			Utils.EndClassRegister(typeof(System.IO.PathTooLongException), L, translator);
		}
		
		 
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
				// Slot 1 is not an argument, so a top of 1 is the parameterless call and a top of
				// 2 the message-only call. Nil is accepted wherever a message string is.
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					System.IO.PathTooLongException gen_ret = new System.IO.PathTooLongException();
					translator.Push(L, gen_ret);
                    return 1;
				}
				if(LuaDLL.Lua.lua_gettop(L) == 2 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
				{
					string message = LuaDLL.Lua.lua_tostring(L, 2);
					
					System.IO.PathTooLongException gen_ret = new System.IO.PathTooLongException(message);
					translator.Push(L, gen_ret);
                    return 1;
				}
				// Only an inner value assignable to System.Exception matches here.
				// PathTooLongException("p", 5) matches no branch and ends in the error below.
				if(LuaDLL.Lua.lua_gettop(L) == 3 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.Exception>(L, 3))
				{
					string message = LuaDLL.Lua.lua_tostring(L, 2);
					System.Exception innerException = (System.Exception)translator.GetObject(L, 3, typeof(System.Exception));
					
					System.IO.PathTooLongException gen_ret = new System.IO.PathTooLongException(message, innerException);
					translator.Push(L, gen_ret);
                    return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				// Constructor exceptions come back as Lua errors carrying the .NET exception text.
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to System.IO.PathTooLongException constructor!");
            
        }
		
		
		
		
		
    }
}
