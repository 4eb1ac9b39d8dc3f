/*
 * Binds System.BadImageFormatException for Lua scripts through xLua. __Register fills the instance
 * side with the GetObjectData and ToString methods and the Message, FileName and FusionLog
 * getters, then fills the class side with __CreateInstance as constructor and an
 * UnderlyingSystemType entry. When Lua calls the type, __CreateInstance picks one of five
 * constructor overloads by argument count and the Lua types of the arguments, builds the exception
 * and pushes it. The method and getter callbacks take the target exception from stack slot 1, call
 * into it and push any result. Every callback resolves the translator for its Lua state and
 * reports C# exceptions as Lua errors.
 */
using System;
using System.Runtime.Serialization;
using XLua;
using XLua.LuaDLL;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class SystemBadImageFormatExceptionWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Instance members are registered between the BeginObjectRegister and
            // EndObjectRegister calls for this type, methods under METHOD_IDX and property readers
            // under GETTER_IDX.
            Utils.BeginObjectRegister(typeof(System.BadImageFormatException), L, translator, 0, 2, 3, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetObjectData", _m_GetObjectData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ToString", _m_ToString);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Message", _g_get_Message);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "FileName", _g_get_FileName);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "FusionLog", _g_get_FusionLog);
			
			
			Utils.EndObjectRegister(typeof(System.BadImageFormatException), L, translator, null, null, null, null, null);

            // Class-side registration names __CreateInstance as the callback for calling the type,
            // and stores the Type object itself under UnderlyingSystemType.
            Utils.BeginClassRegister(typeof(System.BadImageFormatException), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(System.BadImageFormatException));
            
            
			Utils.EndClassRegister(typeof(System.BadImageFormatException), L, translator);
        }

        /// <summary>
        /// MonoPInvokeCallback marks this static method as a native callback so ahead-of-time
        /// builds can hand it to the Lua library; like every lua_CSFunction it returns how many
        /// values it left on the stack.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
		{
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                // Constructor arguments start at slot 2, so gettop is one more than the argument
                // count: a gettop of 1 means the type was called with no arguments.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    var gen_ret = new System.BadImageFormatException();
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
                // A single argument may be nil or a Lua string; a number or table fails this test
                // and, with no other two-slot branch, ends in the invalid-arguments error.
                if(LuaDLL.Lua.lua_gettop(L) == 2 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
                {
                    string _message = LuaDLL.Lua.lua_tostring(L, 2);
                    
                    var gen_ret = new System.BadImageFormatException(_message);
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
                // Two arguments are ambiguous between (message, innerException) and (fileName,
                // fusionLog); this branch is tested first, so the string-pair overload below is
                // reached only when the second argument fails the Assignable<Exception> check.
                if(LuaDLL.Lua.lua_gettop(L) == 3 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && (translator.Assignable<System.Exception>(L, 3)))
                {
                    string _message = LuaDLL.Lua.lua_tostring(L, 2);
                    System.Exception _innerException = (System.Exception)translator.GetObject(L, 3, typeof(System.Exception));
                    
                    var gen_ret = new System.BadImageFormatException(_message, _innerException);
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // Both arguments are read as strings, the first as the file name and the second as
                // the fusion log text, matching the two-string constructor.
                if(LuaDLL.Lua.lua_gettop(L) == 3 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && (LuaDLL.Lua.lua_isnil(L, 3) || LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TSTRING))
                {
                    string _fileName = LuaDLL.Lua.lua_tostring(L, 2);
                    string _fusionLog = LuaDLL.Lua.lua_tostring(L, 3);
                    
                    var gen_ret = new System.BadImageFormatException(_fileName, _fusionLog);
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
                // Three arguments select the (message, fileName, inner) overload: two
                // nil-or-string values followed by something assignable to Exception, e.g. ("bad
                // header", "a.dll", err) where err is a wrapped exception.
                if(LuaDLL.Lua.lua_gettop(L) == 4 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && (LuaDLL.Lua.lua_isnil(L, 3) || LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TSTRING) && (translator.Assignable<System.Exception>(L, 4)))
                {
                    string _message = LuaDLL.Lua.lua_tostring(L, 2);
                    string _fileName = LuaDLL.Lua.lua_tostring(L, 3);
                    System.Exception _inner = (System.Exception)translator.GetObject(L, 4, typeof(System.Exception));
                    
                    var gen_ret = new System.BadImageFormatException(_message, _fileName, _inner);
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // A throw from the argument readers or the constructor reaches Lua as an error
                // whose message is "c# exception:" followed by the exception text.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when no branch above matched both the count and the types of the arguments.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to System.BadImageFormatException constructor!");
            
        }
        
		
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetObjectData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The target comes from slot 1 and the two arguments from slots 2 and 3, with no count
            // or type check before they are read.
            System.BadImageFormatException gen_to_be_invoked = (System.BadImageFormatException)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    System.Runtime.Serialization.SerializationInfo _info = (System.Runtime.Serialization.SerializationInfo)translator.GetObject(L, 2, typeof(System.Runtime.Serialization.SerializationInfo));
                    // StreamingContext is a struct, so it is read into a local through the out
                    // parameter of Get rather than through GetObject and a cast.
                    System.Runtime.Serialization.StreamingContext _context;translator.Get(L, 3, out _context);
                    
                    gen_to_be_invoked.GetObjectData( _info, _context );
                    
                    
                    
                    // GetObjectData returns void, so nothing is pushed and 0 results are reported.
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ToString(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.BadImageFormatException gen_to_be_invoked = (System.BadImageFormatException)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    string gen_ret = gen_to_be_invoked.ToString(  );
                    // The text from ToString goes back as a Lua string, giving one result.
                    LuaDLL.Lua.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
          
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Message(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                System.BadImageFormatException gen_to_be_invoked = (System.BadImageFormatException)translator.FastGetCSObj(L, 1);
                // Each getter reads the exception from slot 1 and pushes the property value as a
                // Lua string, reporting one result.
                LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.Message);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_FileName(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                System.BadImageFormatException gen_to_be_invoked = (System.BadImageFormatException)translator.FastGetCSObj(L, 1);
                // FileName is handed to lua_pushstring as is, whatever value the exception holds.
                LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.FileName);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_FusionLog(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                System.BadImageFormatException gen_to_be_invoked = (System.BadImageFormatException)translator.FastGetCSObj(L, 1);
                // FusionLog follows the same pattern as the other getters: a failed cast or
                // property read inside the try becomes a Lua error instead of a result.
                LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.FusionLog);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
    }
}
