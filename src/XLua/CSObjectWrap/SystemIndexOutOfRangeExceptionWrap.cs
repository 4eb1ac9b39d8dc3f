/*
 * Gives Lua the System.IndexOutOfRangeException type. No instance members are registered, and the
 * class table carries only UnderlyingSystemType. Calling the class table runs __CreateInstance,
 * which picks the no-argument, message, or message-plus-inner-exception constructor from the stack
 * size and argument types, then returns the new exception as one result.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class SystemIndexOutOfRangeExceptionWrap 
    {
        public static void __Register(IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // All four counts are zero because no methods, getters or setters are added for
            // instances.
            Utils.BeginObjectRegister(typeof(System.IndexOutOfRangeException), L, translator, 0, 0, 0, 0, -1);
            
            
            
            
			
			
            Utils.EndObjectRegister(typeof(System.IndexOutOfRangeException), L, translator, null, null, 
                null, null, null);

            // The 1 equals the single class entry registered below.
            Utils.BeginClassRegister(typeof(System.IndexOutOfRangeException), L, __CreateInstance, 1, 0, 0);
            
            
            
			
			
			
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(System.IndexOutOfRangeException));
            
            
            Utils.EndClassRegister(typeof(System.IndexOutOfRangeException), L, translator);
        }


        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                // Slot 1 holds the class table itself, so a stack of 1 means a call with no
                // arguments.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    System.IndexOutOfRangeException gen_ret = new System.IndexOutOfRangeException();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
                // nil or a string in slot 2 becomes the exception message.
                if(LuaDLL.Lua.lua_gettop(L) == 2 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
                {
                    System.String _message = LuaDLL.Lua.lua_tostring(L, 2);
                    
                    System.IndexOutOfRangeException gen_ret = new System.IndexOutOfRangeException(_message);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
                // Slot 3 must be assignable to System.Exception to become the inner exception.
                if(LuaDLL.Lua.lua_gettop(L) == 3 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.Exception>(L, 3))
                {
                    System.String _message = LuaDLL.Lua.lua_tostring(L, 2);
                    System.Exception _innerException = (System.Exception)translator.GetObject(L, 3, typeof(System.Exception));
                    
                    System.IndexOutOfRangeException gen_ret = new System.IndexOutOfRangeException(_message, _innerException);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Other argument shapes, such as a number as the message, fall through to this Lua
            // error.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to System.IndexOutOfRangeException constructor!");
            
        }
        
		
		
		
		
    }
}
