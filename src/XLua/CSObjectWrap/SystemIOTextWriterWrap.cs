/*
 * Exposes System.IO.TextWriter to Lua through xLua. __Register fills the instance metatable with
 * the writer's methods, property getters and one setter, and fills the class table with its static
 * members. Each callback looks up the ObjectTranslator for the Lua state and reads the target
 * writer from stack slot 1 and its arguments from slot 2 onward. It then calls the .NET member and
 * returns how many values it pushed. Write and WriteLine choose an overload by testing the
 * argument count and Lua types in a fixed order, and the first test that passes wins. Any .NET
 * exception thrown along the way becomes a Lua error carrying its text.
 */
using System;
using XLua;
using System.Text;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// A stateless holder of static callbacks; each callback finds its translator from the Lua
    /// state pointer, so no field links them.
    /// </summary>
    public class SystemIOTextWriterWrap 
    {
        /// <summary>
        /// Builds both halves of the binding for state L. The Begin/EndObjectRegister pair sets
        /// what instances see, and the Begin/EndClassRegister pair sets the static class table.
        /// Each RegisterFunc or RegisterObject sits between the Begin and End of its own half.
        /// </summary>
        public static void __Register(IntPtr L)
        {
        	// The translator belongs to this Lua state and converts values between the Lua stack
        	// and .NET objects.
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The 5, 3 and 1 here equal the number of method, getter and setter registrations that
            // follow.
            Utils.BeginObjectRegister(typeof(System.IO.TextWriter), L, translator, 0, 5, 3, 1, -1);
            
            
            // Each name is the key Lua code indexes, so writer:Close() resolves to _m_Close.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Close", _m_Close);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Dispose", _m_Dispose);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Flush", _m_Flush);
            // Write and WriteLine each map to a single callback that picks among the .NET
            // overloads at call time, not at registration.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Write", _m_Write);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "WriteLine", _m_WriteLine);
            
			
            // Getters take the writer in slot 1 and push one value back.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Encoding", _g_get_Encoding);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "FormatProvider", _g_get_FormatProvider);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "NewLine", _g_get_NewLine);
            
			
            // NewLine is the only property with a setter, so Lua assignments to Encoding or
            // FormatProvider have no entry here.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "NewLine", _s_set_NewLine);
            
			
            Utils.EndObjectRegister(typeof(System.IO.TextWriter), L, translator, null, null, 
                null, null, null);

            // The 3 equals the class-level entries registered next: one function and two objects.
            // __CreateInstance runs when Lua calls the class table itself.
            Utils.BeginClassRegister(typeof(System.IO.TextWriter), L, __CreateInstance, 3, 0, 0);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Synchronized", _m_Synchronized_xlua_st_);
            
            
			
			
			// TextWriter.Null is read once, here at registration, and stored under the class
			// table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Null", System.IO.TextWriter.Null);
            // Gives Lua the System.Type of TextWriter under the class table.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(System.IO.TextWriter));
            
            
            Utils.EndClassRegister(typeof(System.IO.TextWriter), L, translator);
        }


        /// <summary>
        /// The attribute marks the method as a native callback, which AOT-compiled runtimes need
        /// before the Lua C library can call a static C# method.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            // TextWriter is abstract, so calling the class table as a constructor always raises
            // this Lua error instead of building an object.
            return LuaDLL.Lua.luaL_error(L, "System.IO.TextWriter does not have a constructor!");
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Close(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 is the writer the method was called on, as in writer:Close(). If slot 1
                // holds no TextWriter, the cast or the call throws, and the catch block turns that
                // into a Lua error.
                System.IO.TextWriter gen_to_be_invoked = (System.IO.TextWriter)translator.FastGetCSObj(L, 1);
            
                
                    {
                        
                        gen_to_be_invoked.Close(  );
                        
                        
                        
                        // Returning 0 tells Lua the call produced no results.
                        return 0;
                    }
                
                
            } catch(System.Exception gen_e) {
                // Concatenation uses the exception's ToString, so the Lua error text holds its
                // type, message and stack trace, and Lua callers can trap it with pcall.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Dispose(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // As in Close, the writer comes from slot 1; Dispose takes no further arguments
                // from the stack.
                System.IO.TextWriter gen_to_be_invoked = (System.IO.TextWriter)translator.FastGetCSObj(L, 1);
            
                
                    {
                        
                        gen_to_be_invoked.Dispose(  );
                        
                        
                        
                        return 0;
                    }
                
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Flush(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Flush reads only the writer in slot 1; any arguments passed after it are left
                // unread.
                System.IO.TextWriter gen_to_be_invoked = (System.IO.TextWriter)translator.FastGetCSObj(L, 1);
            
                
                    {
                        
                        gen_to_be_invoked.Flush(  );
                        
                        
                        
                        return 0;
                    }
                
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Synchronized_xlua_st_(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                
                {
                    // GetObject converts slot 1 to the requested type rather than reading it with
                    // FastGetCSObj as the instance callbacks do.
                    System.IO.TextWriter _writer = (System.IO.TextWriter)translator.GetObject(L, 1, typeof(System.IO.TextWriter));
                    
                        // Synchronized returns a new thread-safe wrapper around _writer, and the
                        // wrapper is what gets pushed.
                        var gen_ret = System.IO.TextWriter.Synchronized( _writer );
                        translator.Push(L, gen_ret);
                        
                    
                    
                    
                    // One result: the wrapper pushed above.
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Write(IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Every overload shares the same receiver in slot 1, so it is read once before the
                // overload tests.
                System.IO.TextWriter gen_to_be_invoked = (System.IO.TextWriter)translator.FastGetCSObj(L, 1);
                // gettop counts the writer too, so 2 means one argument, 3 means a format plus one
                // value, and so on.
                int gen_param_count = LuaDLL.Lua.lua_gettop(L);
                
                // Branches are tried top to bottom, and the first test that passes picks the .NET
                // overload, so their order decides what is written. A Lua boolean matches only
                // here.
                if(gen_param_count == 2&& LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN)
                {
                    bool _value = LuaDLL.Lua.lua_toboolean(L, 2);
                    gen_to_be_invoked.Write( _value );
                    
                    
                    
                    return 0;
                }
                // A plain Lua number stops at this test. Its integer value is cast to char, so
                // writer:Write(65) writes the character A, not the digits 65.
                if(gen_param_count == 2&& LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
                {
                    char _value = (char)LuaDLL.Lua.xlua_tointeger(L, 2);
                    gen_to_be_invoked.Write( _value );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 2&& LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
                {
                    double _value = LuaDLL.Lua.lua_tonumber(L, 2);
                    gen_to_be_invoked.Write( _value );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 2&& LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
                {
                    int _value = LuaDLL.Lua.xlua_tointeger(L, 2);
                    gen_to_be_invoked.Write( _value );
                    
                    
                    
                    return 0;
                }
                // Besides plain numbers, this test also accepts values that lua_isint64 reports as
                // 64-bit integers.
                if(gen_param_count == 2&& (LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER || LuaDLL.Lua.lua_isint64(L, 2)))
                {
                    long _value = LuaDLL.Lua.lua_toint64(L, 2);
                    gen_to_be_invoked.Write( _value );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 2&& LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
                {
                    float _value = (float)LuaDLL.Lua.lua_tonumber(L, 2);
                    gen_to_be_invoked.Write( _value );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 2&& LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
                {
                    uint _value = LuaDLL.Lua.xlua_touint(L, 2);
                    gen_to_be_invoked.Write( _value );
                    
                    
                    
                    return 0;
                }
                // This test also accepts values that lua_isuint64 reports as unsigned 64-bit
                // integers.
                if(gen_param_count == 2&& (LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER || LuaDLL.Lua.lua_isuint64(L, 2)))
                {
                    ulong _value = LuaDLL.Lua.lua_touint64(L, 2);
                    gen_to_be_invoked.Write( _value );
                    
                    
                    
                    return 0;
                }
                // A char[] argument is written as its characters through the buffer overload,
                // ahead of the general object test below.
                if(gen_param_count == 2&& translator.Assignable<char[]>(L, 2)) 
                {
                    char[] _buffer = (char[])translator.GetObject(L, 2, typeof(char[]));
                    
                    gen_to_be_invoked.Write( _buffer );
                    
                    
                    
                    return 0;
                }
                // IsDecimal admits decimal values held by the translator, and Get fills _value
                // through the out parameter.
                if(gen_param_count == 2&& (LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER || translator.IsDecimal(L, 2)))
                {
                    decimal _value;translator.Get(L, 2, out _value);
                    
                        
                        gen_to_be_invoked.Write( _value );
                        
                        
                        
                        return 0;
                    
                }
                // Any value assignable to object goes to Write(object). The string branch after it
                // only sees arguments that this test rejects.
                if(gen_param_count == 2&& translator.Assignable<object>(L, 2))
                {
                    object _value = translator.GetObject(L, 2, typeof(object));
                    gen_to_be_invoked.Write( _value );
                    
                    
                    
                    return 0;
                }
                // nil is accepted alongside strings and is read through lua_tostring the same way.
                if(gen_param_count == 2&& (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
                {
                    string _value = LuaDLL.Lua.lua_tostring(L, 2);
                    gen_to_be_invoked.Write( _value );
                    
                    
                    
                    return 0;
                }
                // Four slots with a char[] and two numbers select the slice overload. .NET checks
                // the range: with a 5-char buffer, index 3 and count 4 run past the end (3+4>5),
                // so it throws into the catch block.
                if(gen_param_count == 4&& translator.Assignable<char[]>(L, 2) && LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TNUMBER && LuaDLL.Lua.lua_type(L, 4) == LuaTypes.LUA_TNUMBER)
                {
                    char[] _buffer = (char[])translator.GetObject(L, 2, typeof(char[]));
                    int _index = LuaDLL.Lua.xlua_tointeger(L, 3);
                    int _count = LuaDLL.Lua.xlua_tointeger(L, 4);
                    gen_to_be_invoked.Write( _buffer, _index, _count );
                    
                    
                    
                    return 0;
                }
                // Exactly one value after a nil or string format selects Write(format, arg0).
                if(gen_param_count == 3&& (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 3))
                {
                    string _format = LuaDLL.Lua.lua_tostring(L, 2);
                    object _arg0 = translator.GetObject(L, 3, typeof(object));
                    gen_to_be_invoked.Write( _format, _arg0 );
                    
                    
                    
                    return 0;
                }
                // This test checks only slot 3 and accepts any count from two up. Format calls
                // with two or three values that pass it are therefore handled here as one object
                // array before the fixed-argument branches below are tried.
                if(gen_param_count >= 2&& (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && (LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TNONE || translator.Assignable<object>(L, 3)))
                {
                    string _format = LuaDLL.Lua.lua_tostring(L, 2);
                    // GetParams gathers the values from slot 3 onward into the array that the
                    // params overload takes.
                    object[] _arg = translator.GetParams<object>(L, 3);
                    gen_to_be_invoked.Write( _format, _arg );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 4&& (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 3) && translator.Assignable<object>(L, 4))
                {
                    string _format = LuaDLL.Lua.lua_tostring(L, 2);
                    object _arg0 = translator.GetObject(L, 3, typeof(object));
                    object _arg1 = translator.GetObject(L, 4, typeof(object));
                    gen_to_be_invoked.Write( _format, _arg0, _arg1 );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 5&& (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 3) && translator.Assignable<object>(L, 4) && translator.Assignable<object>(L, 5))
                {
                    string _format = LuaDLL.Lua.lua_tostring(L, 2);
                    object _arg0 = translator.GetObject(L, 3, typeof(object));
                    object _arg1 = translator.GetObject(L, 4, typeof(object));
                    object _arg2 = translator.GetObject(L, 5, typeof(object));
                    gen_to_be_invoked.Write( _format, _arg0, _arg1, _arg2 );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when no branch matched. For example, writer:Write(1, 2) has three slots
            // with a number in slot 2, which fits no test.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to System.IO.TextWriter.Write!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_WriteLine(IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                System.IO.TextWriter gen_to_be_invoked = (System.IO.TextWriter)translator.FastGetCSObj(L, 1);
                // As in Write, the count includes the writer in slot 1.
                int gen_param_count = LuaDLL.Lua.lua_gettop(L);
                
                // Only the writer on the stack means writer:WriteLine() with no argument, which
                // writes just the NewLine string.
                if(gen_param_count == 1) {
                    
                        gen_to_be_invoked.WriteLine(  );
                        
                        
                        
                        return 0;
                    
                }
                // From here the tests mirror Write in the same order, and each calls the matching
                // WriteLine overload, which writes NewLine after the text.
                if(gen_param_count == 2&& LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN)
                {
                    bool _value = LuaDLL.Lua.lua_toboolean(L, 2);
                    gen_to_be_invoked.WriteLine( _value );
                    
                    
                    
                    return 0;
                }
                // As in Write, a plain number is written as the char its integer value gives,
                // followed by NewLine.
                if(gen_param_count == 2&& LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
                {
                    char _value = (char)LuaDLL.Lua.xlua_tointeger(L, 2);
                    gen_to_be_invoked.WriteLine( _value );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 2&& LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
                {
                    double _value = LuaDLL.Lua.lua_tonumber(L, 2);
                    gen_to_be_invoked.WriteLine( _value );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 2&& LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
                {
                    int _value = LuaDLL.Lua.xlua_tointeger(L, 2);
                    gen_to_be_invoked.WriteLine( _value );
                    
                    
                    
                    return 0;
                }
                // This test also admits values that lua_isint64 reports as 64-bit integers.
                if(gen_param_count == 2&& (LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER || LuaDLL.Lua.lua_isint64(L, 2)))
                {
                    long _value = LuaDLL.Lua.lua_toint64(L, 2);
                    gen_to_be_invoked.WriteLine( _value );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 2&& LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
                {
                    float _value = (float)LuaDLL.Lua.lua_tonumber(L, 2);
                    gen_to_be_invoked.WriteLine( _value );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 2&& LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
                {
                    uint _value = LuaDLL.Lua.xlua_touint(L, 2);
                    gen_to_be_invoked.WriteLine( _value );
                    
                    
                    
                    return 0;
                }
                // This test also admits values that lua_isuint64 reports as unsigned 64-bit
                // integers.
                if(gen_param_count == 2&& (LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER || LuaDLL.Lua.lua_isuint64(L, 2)))
                {
                    ulong _value = LuaDLL.Lua.lua_touint64(L, 2);
                    gen_to_be_invoked.WriteLine( _value );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 2&& translator.Assignable<char[]>(L, 2)) 
                {
                    char[] _buffer = (char[])translator.GetObject(L, 2, typeof(char[]));
                    
                    gen_to_be_invoked.WriteLine( _buffer );
                    
                    
                    
                    return 0;
                }
                // Decimal values are filled through the out parameter of translator.Get, as in
                // Write.
                if(gen_param_count == 2&& (LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER || translator.IsDecimal(L, 2)))
                {
                    decimal _value;translator.Get(L, 2, out _value);
                    
                        
                        gen_to_be_invoked.WriteLine( _value );
                        
                        
                        
                        return 0;
                    
                }
                // Object-assignable values are tested before strings, so the string branch only
                // sees what this test rejects.
                if(gen_param_count == 2&& translator.Assignable<object>(L, 2))
                {
                    object _value = translator.GetObject(L, 2, typeof(object));
                    gen_to_be_invoked.WriteLine( _value );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 2&& (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
                {
                    string _value = LuaDLL.Lua.lua_tostring(L, 2);
                    gen_to_be_invoked.WriteLine( _value );
                    
                    
                    
                    return 0;
                }
                // The slice overload writes buffer characters index through index+count-1, then
                // NewLine; a bad range throws into the catch block.
                if(gen_param_count == 4&& translator.Assignable<char[]>(L, 2) && LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TNUMBER && LuaDLL.Lua.lua_type(L, 4) == LuaTypes.LUA_TNUMBER)
                {
                    char[] _buffer = (char[])translator.GetObject(L, 2, typeof(char[]));
                    int _index = LuaDLL.Lua.xlua_tointeger(L, 3);
                    int _count = LuaDLL.Lua.xlua_tointeger(L, 4);
                    gen_to_be_invoked.WriteLine( _buffer, _index, _count );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 3&& (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 3))
                {
                    string _format = LuaDLL.Lua.lua_tostring(L, 2);
                    object _arg0 = translator.GetObject(L, 3, typeof(object));
                    gen_to_be_invoked.WriteLine( _format, _arg0 );
                    
                    
                    
                    return 0;
                }
                // As in Write, this params branch comes before the two- and three-value format
                // branches below and takes any call whose slot 3 passes its test.
                if(gen_param_count >= 2&& (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && (LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TNONE || translator.Assignable<object>(L, 3)))
                {
                    string _format = LuaDLL.Lua.lua_tostring(L, 2);
                    object[] _arg = translator.GetParams<object>(L, 3);
                    gen_to_be_invoked.WriteLine( _format, _arg );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 4&& (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 3) && translator.Assignable<object>(L, 4))
                {
                    string _format = LuaDLL.Lua.lua_tostring(L, 2);
                    object _arg0 = translator.GetObject(L, 3, typeof(object));
                    object _arg1 = translator.GetObject(L, 4, typeof(object));
                    gen_to_be_invoked.WriteLine( _format, _arg0, _arg1 );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 5&& (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 3) && translator.Assignable<object>(L, 4) && translator.Assignable<object>(L, 5))
                {
                    string _format = LuaDLL.Lua.lua_tostring(L, 2);
                    object _arg0 = translator.GetObject(L, 3, typeof(object));
                    object _arg1 = translator.GetObject(L, 4, typeof(object));
                    object _arg2 = translator.GetObject(L, 5, typeof(object));
                    gen_to_be_invoked.WriteLine( _format, _arg0, _arg1, _arg2 );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // A Lua error naming WriteLine when no overload test passed.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to System.IO.TextWriter.WriteLine!");
        }
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Encoding(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                System.IO.TextWriter gen_to_be_invoked = (System.IO.TextWriter)translator.FastGetCSObj(L, 1);
                // Pushes the writer's Encoding as a wrapped .NET object. The getter returns 1
                // after the try block for the single value left on the stack.
                translator.Push(L, gen_to_be_invoked.Encoding);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_FormatProvider(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                System.IO.TextWriter gen_to_be_invoked = (System.IO.TextWriter)translator.FastGetCSObj(L, 1);
                // FormatProvider is pushed through the translator like Encoding; an error here
                // returns through the catch block instead.
                translator.Push(L, gen_to_be_invoked.FormatProvider);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_NewLine(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                System.IO.TextWriter gen_to_be_invoked = (System.IO.TextWriter)translator.FastGetCSObj(L, 1);
                // NewLine goes back as a Lua string, not a wrapped object.
                LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.NewLine);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_NewLine(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                System.IO.TextWriter gen_to_be_invoked = (System.IO.TextWriter)translator.FastGetCSObj(L, 1);
                // Setters get the writer in slot 1 and the assigned value in slot 2, as in
                // writer.NewLine = value, and the value is read with lua_tostring.
                gen_to_be_invoked.NewLine = LuaDLL.Lua.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // A setter leaves no results on the stack.
            return 0;
        }
        
		
		
    }
}
