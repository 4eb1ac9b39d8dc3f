/*
 * Gives Lua the System.InsufficientMemoryException type. Instances gain no registered members, and
 * the class table holds only UnderlyingSystemType. Calling the class table runs __CreateInstance,
 * which chooses among the no-argument, message, and message-plus-inner-exception constructors by
 * stack size and argument types. It pushes the new exception as its single result, and turns any
 * .NET exception or unmatched argument list into a Lua error.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class SystemInsufficientMemoryExceptionWrap 
    {
        public static void __Register(IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The zero counts match the absence of method, getter and setter registrations between
            // this call and EndObjectRegister.
            Utils.BeginObjectRegister(typeof(System.InsufficientMemoryException), L, translator, 0, 0, 0, 0, -1);
            
            
            
            
			
			
            Utils.EndObjectRegister(typeof(System.InsufficientMemoryException), L, translator, null, null, 
                null, null, null);

            // The 1 equals the one class-level entry, UnderlyingSystemType.
            Utils.BeginClassRegister(typeof(System.InsufficientMemoryException), L, __CreateInstance, 1, 0, 0);
            
            
            
			
			
			
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(System.InsufficientMemoryException));
            
            
            Utils.EndClassRegister(typeof(System.InsufficientMemoryException), L, translator);
        }


        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                // The class table occupies slot 1, so a stack of 1 means the constructor was
                // called with no arguments.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    System.InsufficientMemoryException gen_ret = new System.InsufficientMemoryException();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
                // Slot 2 must be nil or a string; it is read with lua_tostring as the message.
                if(LuaDLL.Lua.lua_gettop(L) == 2 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
                {
                    System.String _message = LuaDLL.Lua.lua_tostring(L, 2);
                    
                    System.InsufficientMemoryException gen_ret = new System.InsufficientMemoryException(_message);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
                // Three slots need an exception-assignable value in slot 3, which becomes the
                // inner exception.
                if(LuaDLL.Lua.lua_gettop(L) == 3 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.Exception>(L, 3))
                {
                    System.String _message = LuaDLL.Lua.lua_tostring(L, 2);
                    System.Exception _innerException = (System.Exception)translator.GetObject(L, 3, typeof(System.Exception));
                    
                    System.InsufficientMemoryException gen_ret = new System.InsufficientMemoryException(_message, _innerException);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                // Exceptions thrown by the constructor or by argument conversion reach Lua as an
                // error with their full text.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when no branch matched, for example four arguments or a table in slot 2.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to System.InsufficientMemoryException constructor!");
            
        }
        
		
		
		
		
    }
}
