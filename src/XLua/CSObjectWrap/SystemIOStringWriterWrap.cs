/*
 * Exposes System.IO.StringWriter to Lua. __Register installs four methods, an Encoding getter and
 * a constructor, and each callback fetches the writer from Lua stack slot 1, forwards to the .NET
 * member and pushes any result. Text sent through Write accumulates in the writer's StringBuilder.
 * ToString reads that text back as a Lua string, and GetStringBuilder hands out the builder itself
 * as an object. Constructor and Write overloads are picked from the stack size and the Lua type of
 * each argument, with an invalid-arguments error when none matches. Every callback converts a .NET
 * exception into a Lua error holding the exception text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class SystemIOStringWriterWrap 
    {
        public static void __Register(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(System.IO.StringWriter);
			// The 4 and 1 here match the four METHOD_IDX registrations and the one GETTER_IDX
			// registration that follow.
			Utils.BeginObjectRegister(type, L, translator, 0, 4, 1, 0, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Close", _m_Close);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetStringBuilder", _m_GetStringBuilder);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ToString", _m_ToString);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Write", _m_Write);
			
			
			// Encoding is exposed read-only: a getter is registered for it, but no setter.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Encoding", _g_get_Encoding);
            
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The 1 matches the single UnderlyingSystemType class entry registered next.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(System.IO.StringWriter));
			
			
			
			Utils.EndClassRegister(type, L, translator);
        }

		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
				// The arguments start at slot 2, so a stack of one slot means no arguments were
				// given.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					var gen_ret = new System.IO.StringWriter();
					translator.Push(L, gen_ret);
					return 1;
				}
				// With one argument, an IFormatProvider is tried before a StringBuilder. An
				// argument matching neither reaches the invalid-arguments error.
				if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<System.IFormatProvider>(L, 2))
				{
					System.IFormatProvider _formatProvider = (System.IFormatProvider)translator.GetObject(L, 2, typeof(System.IFormatProvider));
					
					var gen_ret = new System.IO.StringWriter(_formatProvider);
					translator.Push(L, gen_ret);
					return 1;
				}
				if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<System.Text.StringBuilder>(L, 2))
				{
					System.Text.StringBuilder _sb = (System.Text.StringBuilder)translator.GetObject(L, 2, typeof(System.Text.StringBuilder));
					
					// The writer appends to the passed builder itself, so later writes also show
					// up in that StringBuilder wherever Lua holds it.
					var gen_ret = new System.IO.StringWriter(_sb);
					translator.Push(L, gen_ret);
					return 1;
				}
				if(LuaAPI.lua_gettop(L) == 3 && translator.Assignable<System.Text.StringBuilder>(L, 2)&& translator.Assignable<System.IFormatProvider>(L, 3))
				{
					System.Text.StringBuilder _sb = (System.Text.StringBuilder)translator.GetObject(L, 2, typeof(System.Text.StringBuilder));
					System.IFormatProvider _formatProvider = (System.IFormatProvider)translator.GetObject(L, 3, typeof(System.IFormatProvider));
					
					// The builder must come first and the provider second. A swapped pair fails
					// the Assignable checks and matches no branch.
					var gen_ret = new System.IO.StringWriter(_sb, _formatProvider);
					translator.Push(L, gen_ret);
					return 1;
				}
				
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to System.IO.StringWriter constructor!");
            
        }
        
		
        
		
        
        
        
        
        
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Close(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
			    System.IO.StringWriter gen_to_be_invoked = (System.IO.StringWriter)translator.FastGetCSObj(L, 1);
            
                
                {
                    
                        // After Close, Write throws ObjectDisposedException, which becomes a Lua
                        // error. ToString and GetStringBuilder still read the text written before
                        // it.
                        gen_to_be_invoked.Close(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetStringBuilder(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
			    System.IO.StringWriter gen_to_be_invoked = (System.IO.StringWriter)translator.FastGetCSObj(L, 1);
            
                
                {
                    
                        // GetStringBuilder returns the writer's own buffer, not a copy, so
                        // appending to it from Lua changes what ToString returns later.
                        System.Text.StringBuilder gen_ret = gen_to_be_invoked.GetStringBuilder(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_ToString(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
			    System.IO.StringWriter gen_to_be_invoked = (System.IO.StringWriter)translator.FastGetCSObj(L, 1);
            
                
                {
                    
                        // ToString returns everything written so far. After Write("ab") and
                        // Write(99) it returns "abc", because 99 is written as a character code.
                        string gen_ret = gen_to_be_invoked.ToString(  );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Write(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
			    System.IO.StringWriter gen_to_be_invoked = (System.IO.StringWriter)translator.FastGetCSObj(L, 1);
            
            
            
            // The count includes slot 1, so 2 means a single value to write and 4 means
            // Write(buffer, index, count).
            int gen_param_count = LuaAPI.lua_gettop(L);
            
                // A Lua number is checked first and written as the character with that code, so
                // Write(65) appends "A". To write the digits, pass the string "65": it fails this
                // lua_type test and takes the string branch.
                if(gen_param_count == 2&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2)) 
                {
                    char _value = (char)LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.Write( _value );
                    
                    
					
					
					// Write gives nothing back to Lua, so each branch reports 0 results.
					return 0;
				}
                // Nil is accepted here as well as strings, and both go to the Write(string)
                // overload.
                if(gen_param_count == 2&& (LuaAPI.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2))) 
                {
                    string _value = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.Write( _value );
                    
                    
					
					
					return 0;
				}
                if(gen_param_count == 4&& translator.Assignable<char[]>(L, 2)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 4)) 
                {
                    char[] _buffer = (char[])translator.GetObject(L, 2, typeof(char[]));
                    int _index = LuaAPI.xlua_tointeger(L, 3);
                    int _count = LuaAPI.xlua_tointeger(L, 4);
                    
                    // Appends count chars from buffer starting at index. With a buffer of a, b, c,
                    // d, Write(buf, 1, 2) appends "bc". A range running past the end of the buffer
                    // throws and becomes a Lua error.
                    gen_to_be_invoked.Write( _buffer, _index, _count );
                    
                    
					
					
					return 0;
				}
				
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to System.IO.StringWriter.Write!");
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Encoding(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    System.IO.StringWriter gen_to_be_invoked = (System.IO.StringWriter)translator.FastGetCSObj(L, 1);
                // StringWriter.Encoding is a UTF-16 UnicodeEncoding. The push sits inside try, so
                // a bad receiver is reported as a Lua error.
                translator.Push(L, gen_to_be_invoked.Encoding);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // The one pushed value is returned outside try, and this line is reached only when no
            // exception occurred.
            return 1;
        }
        
        
        
		
		
		
		
    }
}
