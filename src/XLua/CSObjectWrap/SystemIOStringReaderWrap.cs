/*
 * Exposes System.IO.StringReader to Lua scripts. __Register installs five instance methods and a
 * constructor into the Lua state. Each callback takes the reader from Lua stack slot 1, calls the
 * matching .NET member, pushes any result and returns how many values it pushed. Every callback
 * wraps its work in try/catch, so a .NET exception, such as reading from a closed reader, reaches
 * Lua as an error carrying the exception text. Overloads are chosen by counting stack slots and
 * checking Lua types.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class SystemIOStringReaderWrap 
    {
        public static void __Register(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(System.IO.StringReader);
			// The 5 passed here matches the five METHOD_IDX registrations that follow.
			Utils.BeginObjectRegister(type, L, translator, 0, 5, 0, 0, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Close", _m_Close);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Peek", _m_Peek);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Read", _m_Read);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ReadLine", _m_ReadLine);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ReadToEnd", _m_ReadToEnd);
			
			
			
            Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // __CreateInstance is handed over as the constructor callback, and the 1 matches the
		    // single class-level entry, UnderlyingSystemType, registered next.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(System.IO.StringReader));
			
			
			
			Utils.EndClassRegister(type, L, translator);
        }

		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
				// Only one shape is accepted: a stack of exactly two slots whose second is a
				// string or nil. Any other call falls through to the invalid-arguments error
				// below.
				if(LuaAPI.lua_gettop(L) == 2 && (LuaAPI.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2)))
				{
					string _s = LuaAPI.lua_tostring(L, 2);
					
					var gen_ret = new System.IO.StringReader(_s);
					// Returning 1 tells Lua that one value, the new reader, was pushed.
					translator.Push(L, gen_ret);
					return 1;
				}
				
			}
			catch(Exception gen_e) {
				// Exceptions thrown by the constructor are reported as Lua errors with the full
				// exception text.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to System.IO.StringReader constructor!");
            
        }
        
		
        
		
        
        
        
        
        
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Close(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
			    // Slot 1 holds the object the method was called on. The cast sits inside try, so a
			    // wrong receiver also becomes a Lua error.
			    System.IO.StringReader gen_to_be_invoked = (System.IO.StringReader)translator.FastGetCSObj(L, 1);
            
                
                {
                    
                        gen_to_be_invoked.Close(  );
                    
                    
                    
                    // Close pushes nothing, so it reports 0 results. After it, Peek, Read,
                    // ReadLine and ReadToEnd throw ObjectDisposedException, which their catch
                    // blocks turn into Lua errors.
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Peek(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
			    System.IO.StringReader gen_to_be_invoked = (System.IO.StringReader)translator.FastGetCSObj(L, 1);
            
                
                {
                    
                        // Peek returns the next character code without consuming it, or -1 at end
                        // of input, so Lua receives an integer rather than a character.
                        int gen_ret = gen_to_be_invoked.Peek(  );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Read(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
			    System.IO.StringReader gen_to_be_invoked = (System.IO.StringReader)translator.FastGetCSObj(L, 1);
            
            
            
            // The count includes slot 1, so 1 means Read() with no arguments and 4 means
            // Read(buffer, index, count).
            int gen_param_count = LuaAPI.lua_gettop(L);
            
                if(gen_param_count == 1) 
                {
                    
                        // Returns one character code, or -1 once the string is exhausted.
                        int gen_ret = gen_to_be_invoked.Read(  );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // Index and count must be real Lua numbers. A numeric string such as "3" has type
                // LUA_TSTRING, fails this test and ends in the invalid-arguments error.
                if(gen_param_count == 4&& translator.Assignable<char[]>(L, 2)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 4)) 
                {
                    char[] _buffer = (char[])translator.GetObject(L, 2, typeof(char[]));
                    int _index = LuaAPI.xlua_tointeger(L, 3);
                    int _count = LuaAPI.xlua_tointeger(L, 4);
                    
                        // Fills buffer from index and returns how many chars were copied. Over
                        // "hello" with a 10-char buffer, Read(buf, 0, 3) writes h, e, l and
                        // returns 3. At end of input it returns 0, and an index or count outside
                        // the buffer throws and becomes a Lua error.
                        int gen_ret = gen_to_be_invoked.Read( _buffer, _index, _count );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
					
					
					
					return 1;
				}
				
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to System.IO.StringReader.Read!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_ReadLine(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
			    System.IO.StringReader gen_to_be_invoked = (System.IO.StringReader)translator.FastGetCSObj(L, 1);
            
                
                {
                    
                        // ReadLine returns the text up to the next line break without the break
                        // itself, and null once input is exhausted.
                        string gen_ret = gen_to_be_invoked.ReadLine(  );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_ReadToEnd(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
			    System.IO.StringReader gen_to_be_invoked = (System.IO.StringReader)translator.FastGetCSObj(L, 1);
            
                
                {
                    
                        // ReadToEnd returns all remaining text and leaves the reader at its end,
                        // so a later Read returns -1 and another ReadToEnd returns an empty
                        // string.
                        string gen_ret = gen_to_be_invoked.ReadToEnd(  );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
		
		
    }
}
