/*
 * Makes System.IO.MemoryStream usable from Lua through xLua. __Register fills the instance tables
 * with ten method callbacks, six property getters and two setters, then builds the class table
 * with __CreateInstance as the constructor. Each callback follows the same shape: find the
 * ObjectTranslator for the Lua state, take the stream from slot 1 and any arguments from slot 2
 * onward, call the .NET member, push any result and return how many values it pushed. Byte arrays
 * cross the boundary as Lua strings, and .NET exceptions come back as Lua errors carrying the
 * exception text.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class SystemIOMemoryStreamWrap 
    {
        
        
        public SystemIOMemoryStreamWrap()
        {
			
        }
		
		public static void __Register(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The 10, 6 and 2 passed here match the number of methods, getters and setters
			// registered below, before EndObjectRegister.
			Utils.BeginObjectRegister(typeof(System.IO.MemoryStream), L, translator, 0, 10, 6, 2, -1);
			
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Flush", _m_Flush);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetBuffer", _m_GetBuffer);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Read", _m_Read);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ReadByte", _m_ReadByte);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Seek", _m_Seek);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetLength", _m_SetLength);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ToArray", _m_ToArray);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Write", _m_Write);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "WriteByte", _m_WriteByte);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "WriteTo", _m_WriteTo);
			
			
			// Getters and setters go into separate tables, so Capacity and Position each appear
			// twice. Reading one goes to a _g_ callback and assigning goes to an _s_ callback.
			// CanRead, CanSeek, CanWrite and Length get no setter, so only reads are wrapped for
			// them.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "CanRead", _g_get_CanRead);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CanSeek", _g_get_CanSeek);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CanWrite", _g_get_CanWrite);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Capacity", _g_get_Capacity);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Length", _g_get_Length);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Position", _g_get_Position);
			
			
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "Capacity", _s_set_Capacity);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Position", _s_set_Position);
			
            
			Utils.EndObjectRegister(typeof(System.IO.MemoryStream), L, translator, null, null, null, null, null);

            // The 1 matches the single class-level entry, UnderlyingSystemType, which exposes the
            // wrapped System.Type to Lua.
            Utils.BeginClassRegister(typeof(System.IO.MemoryStream), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(System.IO.MemoryStream));
			
            
			Utils.EndClassRegister(typeof(System.IO.MemoryStream), L, translator);
		}
		
		 
		/// <summary>
		/// MonoPInvokeCallback marks each callback so it can be invoked from native Lua code in
		/// ahead-of-time builds.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
				// Slot 1 is not an argument, so a top of 1 selects the parameterless constructor,
				// which gives an empty stream that grows as data is written.
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					System.IO.MemoryStream gen_ret = new System.IO.MemoryStream();
					translator.Push(L, gen_ret);
                    return 1;
				}
				// The number test comes before the string test, so MemoryStream(16) picks the
				// capacity overload: an empty stream with room for 16 bytes. A numeric string such
				// as "16" has Lua type string and goes to the buffer branch instead.
				if(LuaDLL.Lua.lua_gettop(L) == 2 && LuaTypes.LUA_TNUMBER == LuaDLL.Lua.lua_type(L, 2))
				{
					int capacity = LuaDLL.Lua.xlua_tointeger(L, 2);
					
					System.IO.MemoryStream gen_ret = new System.IO.MemoryStream(capacity);
					translator.Push(L, gen_ret);
                    return 1;
				}
				// The Lua string is converted to a byte array and the stream is built over it, so
				// MemoryStream("abc") starts with Length 3 and Position 0. A stream over a given
				// buffer cannot grow beyond that buffer. Nil also passes this check.
				if(LuaDLL.Lua.lua_gettop(L) == 2 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
				{
					byte[] buffer = LuaDLL.Lua.lua_tobytes(L, 2);
					
					System.IO.MemoryStream gen_ret = new System.IO.MemoryStream(buffer);
					translator.Push(L, gen_ret);
                    return 1;
				}
				// The boolean in slot 3 becomes the writable flag. With false, any write raises a
				// .NET exception, which the catch below turns into a Lua error.
				if(LuaDLL.Lua.lua_gettop(L) == 3 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && LuaTypes.LUA_TBOOLEAN == LuaDLL.Lua.lua_type(L, 3))
				{
					byte[] buffer = LuaDLL.Lua.lua_tobytes(L, 2);
					bool writable = LuaDLL.Lua.lua_toboolean(L, 3);
					
					System.IO.MemoryStream gen_ret = new System.IO.MemoryStream(buffer, writable);
					translator.Push(L, gen_ret);
                    return 1;
				}
				// index and count select a window of the converted buffer. With a 10-byte string,
				// index 2 and count 4 give a stream over bytes 2 through 5, with Length 4. A
				// window that falls outside the buffer makes the constructor throw, and that
				// surfaces as a Lua error.
				if(LuaDLL.Lua.lua_gettop(L) == 4 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && LuaTypes.LUA_TNUMBER == LuaDLL.Lua.lua_type(L, 3) && LuaTypes.LUA_TNUMBER == LuaDLL.Lua.lua_type(L, 4))
				{
					byte[] buffer = LuaDLL.Lua.lua_tobytes(L, 2);
					int index = LuaDLL.Lua.xlua_tointeger(L, 3);
					int count = LuaDLL.Lua.xlua_tointeger(L, 4);
					
					System.IO.MemoryStream gen_ret = new System.IO.MemoryStream(buffer, index, count);
					translator.Push(L, gen_ret);
                    return 1;
				}
				if(LuaDLL.Lua.lua_gettop(L) == 5 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && LuaTypes.LUA_TNUMBER == LuaDLL.Lua.lua_type(L, 3) && LuaTypes.LUA_TNUMBER == LuaDLL.Lua.lua_type(L, 4) && LuaTypes.LUA_TBOOLEAN == LuaDLL.Lua.lua_type(L, 5))
				{
					byte[] buffer = LuaDLL.Lua.lua_tobytes(L, 2);
					int index = LuaDLL.Lua.xlua_tointeger(L, 3);
					int count = LuaDLL.Lua.xlua_tointeger(L, 4);
					bool writable = LuaDLL.Lua.lua_toboolean(L, 5);
					
					System.IO.MemoryStream gen_ret = new System.IO.MemoryStream(buffer, index, count, writable);
					translator.Push(L, gen_ret);
                    return 1;
				}
				// publiclyVisible in slot 6 decides whether GetBuffer may later hand out the
				// underlying array. When it is false, GetBuffer throws and the Lua caller sees an
				// error.
				if(LuaDLL.Lua.lua_gettop(L) == 6 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && LuaTypes.LUA_TNUMBER == LuaDLL.Lua.lua_type(L, 3) && LuaTypes.LUA_TNUMBER == LuaDLL.Lua.lua_type(L, 4) && LuaTypes.LUA_TBOOLEAN == LuaDLL.Lua.lua_type(L, 5) && LuaTypes.LUA_TBOOLEAN == LuaDLL.Lua.lua_type(L, 6))
				{
					byte[] buffer = LuaDLL.Lua.lua_tobytes(L, 2);
					int index = LuaDLL.Lua.xlua_tointeger(L, 3);
					int count = LuaDLL.Lua.xlua_tointeger(L, 4);
					bool writable = LuaDLL.Lua.lua_toboolean(L, 5);
					bool publiclyVisible = LuaDLL.Lua.lua_toboolean(L, 6);
					
					System.IO.MemoryStream gen_ret = new System.IO.MemoryStream(buffer, index, count, writable, publiclyVisible);
					translator.Push(L, gen_ret);
                    return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				// Exceptions from any overload, such as a negative capacity, return to Lua as an
				// error that includes the .NET exception text.
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached only when no branch matched the count and types, for example
            // MemoryStream(true) or a call with seven arguments.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to System.IO.MemoryStream constructor!");
            
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Flush(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The stream is the value in slot 1, the receiver of a colon call such as ms:Flush(),
            // and method arguments start at slot 2.
            System.IO.MemoryStream gen_to_be_invoked = (System.IO.MemoryStream)translator.FastGetCSObj(L, 1);
            try {
                        gen_to_be_invoked.Flush(  );

                        
                    
                    
                    // Nothing is pushed, so the Lua call yields no values.
                    return 0;
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetBuffer(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.IO.MemoryStream gen_to_be_invoked = (System.IO.MemoryStream)translator.FastGetCSObj(L, 1);
            try {
            
                
                    {
                        // GetBuffer returns the whole backing array, unused capacity included, and
                        // it is pushed as a Lua string. After writing 10 bytes into a stream with
                        // capacity 256, Lua receives 256 bytes, whereas ToArray gives 10.
                        byte[] gen_ret = gen_to_be_invoked.GetBuffer(  );
                        LuaDLL.Lua.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Read(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.IO.MemoryStream gen_to_be_invoked = (System.IO.MemoryStream)translator.FastGetCSObj(L, 1);
            try {
            
                
                    {
                        // The Lua string in slot 2 is converted to the byte array that Read fills,
                        // and offset and count are positions within that array.
                        byte[] buffer = LuaDLL.Lua.lua_tobytes(L, 2);
                        int offset = LuaDLL.Lua.xlua_tointeger(L, 3);
                        int count = LuaDLL.Lua.xlua_tointeger(L, 4);
                        
                            // Read copies at most count bytes from the current Position and
                            // advances it. The number actually read is the single result, and it
                            // is 0 at the end of the stream. With Length 10 and Position 7,
                            // Read(buf, 0, 5) returns 3.
                            int gen_ret = gen_to_be_invoked.Read( buffer, offset, count );
                            LuaDLL.Lua.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ReadByte(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.IO.MemoryStream gen_to_be_invoked = (System.IO.MemoryStream)translator.FastGetCSObj(L, 1);
            try {
            
                
                    {
                        
                            // ReadByte gives the next byte as 0 to 255 and advances Position by
                            // one. At the end of the stream it gives -1, so Lua callers test for
                            // -1 rather than nil.
                            int gen_ret = gen_to_be_invoked.ReadByte(  );
                            LuaDLL.Lua.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Seek(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.IO.MemoryStream gen_to_be_invoked = (System.IO.MemoryStream)translator.FastGetCSObj(L, 1);
            try {
            
                
                    {
                        // The offset is read as a 64-bit integer, and the translator converts slot
                        // 3 to the SeekOrigin enum.
                        long offset = LuaDLL.Lua.lua_toint64(L, 2);
                        System.IO.SeekOrigin loc;translator.Get(L, 3, out loc);
                        
                            // The new absolute position comes back as a 64-bit value, so with
                            // Length 10, Seek(-2, End) returns 8. Seeking before the start throws
                            // and becomes a Lua error.
                            long gen_ret = gen_to_be_invoked.Seek( offset, loc );
                            LuaDLL.Lua.lua_pushint64(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetLength(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.IO.MemoryStream gen_to_be_invoked = (System.IO.MemoryStream)translator.FastGetCSObj(L, 1);
            try {
            
                
                    {
                        // A smaller value truncates the data and a larger one extends it. Nothing
                        // is pushed back.
                        long value = LuaDLL.Lua.lua_toint64(L, 2);
                        
                        gen_to_be_invoked.SetLength( value );
                        
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ToArray(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.IO.MemoryStream gen_to_be_invoked = (System.IO.MemoryStream)translator.FastGetCSObj(L, 1);
            try {
            
                
                    {
                        
                            // ToArray copies only the first Length bytes, whatever the Position.
                            // This gives exactly the written data as a Lua string.
                            byte[] gen_ret = gen_to_be_invoked.ToArray(  );
                            LuaDLL.Lua.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Write(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.IO.MemoryStream gen_to_be_invoked = (System.IO.MemoryStream)translator.FastGetCSObj(L, 1);
            try {
            
                
                    {
                        // count bytes starting at offset in the converted string are written at
                        // Position, which then advances by count. An expandable stream grows as
                        // needed. Write("hello", 1, 3) writes "ell".
                        byte[] buffer = LuaDLL.Lua.lua_tobytes(L, 2);
                        int offset = LuaDLL.Lua.xlua_tointeger(L, 3);
                        int count = LuaDLL.Lua.xlua_tointeger(L, 4);
                        
                        gen_to_be_invoked.Write( buffer, offset, count );
                        
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_WriteByte(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.IO.MemoryStream gen_to_be_invoked = (System.IO.MemoryStream)translator.FastGetCSObj(L, 1);
            try {
            
                
                    {
                        // lua_tonumber yields a double, and the cast to byte truncates any
                        // fraction, so 65.7 is written as 65.
                        byte value = (byte)LuaDLL.Lua.lua_tonumber(L, 2);
                        
                        gen_to_be_invoked.WriteByte( value );
                        
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_WriteTo(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.IO.MemoryStream gen_to_be_invoked = (System.IO.MemoryStream)translator.FastGetCSObj(L, 1);
            try {
            
                
                    {
                        // Slot 2 must convert to a System.IO.Stream. WriteTo then writes the
                        // entire contents, from offset 0 up to Length, regardless of the current
                        // Position.
                        System.IO.Stream stream = (System.IO.Stream)translator.GetObject(L, 2, typeof(System.IO.Stream));
                        
                        gen_to_be_invoked.WriteTo( stream );
                        
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Each getter takes the stream from slot 1 inside the try, pushes one value and returns 1.
        /// A failure returns a Lua error instead.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CanRead(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                System.IO.MemoryStream gen_to_be_invoked = (System.IO.MemoryStream)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.CanRead);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CanSeek(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                System.IO.MemoryStream gen_to_be_invoked = (System.IO.MemoryStream)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.CanSeek);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CanWrite(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                System.IO.MemoryStream gen_to_be_invoked = (System.IO.MemoryStream)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.CanWrite);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Capacity(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                System.IO.MemoryStream gen_to_be_invoked = (System.IO.MemoryStream)translator.FastGetCSObj(L, 1);
                // Capacity is an int and is pushed as a Lua integer, while Length and Position
                // below are long values and go through lua_pushint64.
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.Capacity);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Length(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                System.IO.MemoryStream gen_to_be_invoked = (System.IO.MemoryStream)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushint64(L, gen_to_be_invoked.Length);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Position(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                System.IO.MemoryStream gen_to_be_invoked = (System.IO.MemoryStream)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushint64(L, gen_to_be_invoked.Position);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Capacity(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                System.IO.MemoryStream gen_to_be_invoked = (System.IO.MemoryStream)translator.FastGetCSObj(L, 1);
                // Setters read the new value from slot 2 and push nothing. Setting Capacity below
                // the current Length throws in .NET, and the catch turns that into a Lua error.
                gen_to_be_invoked.Capacity = LuaDLL.Lua.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Position(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                System.IO.MemoryStream gen_to_be_invoked = (System.IO.MemoryStream)translator.FastGetCSObj(L, 1);
                // Position is taken as a 64-bit integer. A negative value throws and is reported
                // as a Lua error. A value past Length is allowed, and a later write there extends
                // the stream.
                gen_to_be_invoked.Position = LuaDLL.Lua.lua_toint64(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
    }
}
