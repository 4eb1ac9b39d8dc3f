/*
 * Exposes System.Collections.Generic.KeyNotFoundException to Lua. __Register adds no instance
 * members, then builds the class table with __CreateInstance as its constructor and the type
 * itself under UnderlyingSystemType. The constructor picks an overload by argument count and
 * argument types.
 */
using System;
using System.Collections.Generic;
using XLua;
using System.Collections.Generic;
namespace XLua.CSObjectWrap
{
    public class SystemCollectionsGenericKeyNotFoundExceptionWrap
    {
        private static XLua.LuaDLL.lua_CSFunction constructorCallback;
        
        public SystemCollectionsGenericKeyNotFoundExceptionWrap()
        {
        }
        public static void __Register(System.IntPtr L)
        {
            // The translator is looked up for this Lua state, and each registration call below
            // uses it.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(System.Collections.Generic.KeyNotFoundException), L, translator,         0, 
                    0, 
                    0, 
                    0,
                    -1);
            Utils.EndObjectRegister(typeof(System.Collections.Generic.KeyNotFoundException), L, translator, null,null, null, 
                    null, null);

            Utils.BeginClassRegister(typeof(System.Collections.Generic.KeyNotFoundException), L, __CreateInstance, 1, 0, 0);
			
			
            
			// Lua code can read the wrapped System.Type from the class table under this name.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(System.Collections.Generic.KeyNotFoundException));
            
			
			
			
			Utils.EndClassRegister(typeof(System.Collections.Generic.KeyNotFoundException), L, translator);
        }
        
        /// <summary>
        /// This marks the method as a native callback so the Lua runtime can call it.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Constructor arguments are read from stack index 2 upward, so a top of 1 means
                // none were given and the parameterless overload runs.
                if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    System.Collections.Generic.KeyNotFoundException gen_ret = new System.Collections.Generic.KeyNotFoundException();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
                // A nil message is accepted and gives a null message, so KeyNotFoundException(nil)
                // still matches this overload.
                if(XLua.LuaDLL.Lua.lua_gettop(L) == 2 && (XLua.LuaDLL.Lua.lua_isnil(L, 2) || XLua.LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
                {
                    string message = XLua.LuaDLL.Lua.lua_tostring(L, 2);
                    System.Collections.Generic.KeyNotFoundException gen_ret = new System.Collections.Generic.KeyNotFoundException(message);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
                // The Assignable check comes before GetObject, so the cast on the next lines only
                // runs on a value that fits System.Exception.
                if(XLua.LuaDLL.Lua.lua_gettop(L) == 3 && (XLua.LuaDLL.Lua.lua_isnil(L, 2) || XLua.LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Exception>(L, 3))
                {
                    string message = XLua.LuaDLL.Lua.lua_tostring(L, 2);
                    System.Exception innerException = (System.Exception)translator.GetObject(L, 3, typeof(System.Exception));
                    
                    System.Collections.Generic.KeyNotFoundException gen_ret = new System.Collections.Generic.KeyNotFoundException(message, innerException);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // Any .NET exception thrown while building the object is raised as a Lua error
                // with its text attached.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Other shapes fall through to here, such as a number as the message or more than two
            // arguments.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to System.Collections.Generic.KeyNotFoundException constructor!");
            
        }
    }
}
