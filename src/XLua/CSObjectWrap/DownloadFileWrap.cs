/*
 * Exposes the DownloadFile type to Lua through xLua, with __Register as the entry point. It builds
 * an instance table with six field getters and six setters, plus a class table whose call runs
 * __CreateInstance. Lua code builds a DownloadFile by calling the class table with four to seven
 * arguments. Each later field read or write on the returned object goes through one of the _g_get_
 * or _s_set_ callbacks. Every callback finds the ObjectTranslator for the calling Lua state, works
 * on that state's stack, and turns any C# exception into a Lua error.
 */
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    public class DownloadFileWrap
    {
        
        /// <summary>
        /// Builds the Lua-side tables for DownloadFile on state L. The Register calls between each
        /// Begin/End pair fill the tables that pair sets up, so they must stay inside their pair.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(DownloadFile);
            // The counts 0, 0, 6, 6 match no metamethods, no methods, and the six getters and six
            // setters registered below, so keep them in step when a field is added or removed.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 6, 6);
            
            // Getters are keyed by the field names exactly as Lua writes them, underscore
            // included, so obj._url in Lua reads the _url field.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_url", _g_get__url);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_saveName", _g_get__saveName);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_size", _g_get__size);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_savePath", _g_get__savePath);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_uncompress", _g_get__uncompress);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_crc", _g_get__crc);
            
            // The setter list covers the same six fields as the getters, so each field is both
            // readable and writable from Lua, as in obj._size = 2048.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_url", _s_set__url);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_saveName", _s_set__saveName);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_size", _s_set__size);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_savePath", _s_set__savePath);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_uncompress", _s_set__uncompress);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_crc", _s_set__crc);
            
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            
            // __CreateInstance becomes the handler for calling the class table, so
            // DownloadFile(...) in Lua constructs an object. The 1 is the single class field,
            // UnderlyingSystemType, registered next, and the zeros mean no static getters or
            // setters.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            
            // Lets Lua code read the System.Type of DownloadFile from the class table.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", type);
            
            Utils.EndClassRegister(type, L, translator);
        }
		
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            // Overloads are tried from the longest argument list to the shortest, and the first
            // whose slots all match returns. Slot 1 holds the class table itself, so a stack top
            // of 8 means seven real arguments.
            try {
                // Seven arguments: url, saveName, size, savePath, crc, uncompress, uncompressPath.
                if(LuaDLL.Lua.lua_gettop(L) == 8)
                {
                    // String slots also accept nil, so a call may leave a name or path as nil and
                    // still match. The number and boolean slots do not accept nil.
                    if((LuaDLL.Lua.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 2)))
                    {
                        if((LuaDLL.Lua.lua_isnil(L, 3) || LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 3)))
                        {
                            if(LuaTypes.LUA_TNUMBER == LuaDLL.Lua.lua_type(L, 4))
                            {
                                if((LuaDLL.Lua.lua_isnil(L, 5) || LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 5)))
                                {
                                    // Slot 6 is the crc and slot 7 the uncompress flag. This is
                                    // the order the constructor takes them, which differs from the
                                    // order the getters are registered in.
                                    if(LuaTypes.LUA_TNUMBER == LuaDLL.Lua.lua_type(L, 6)&& LuaTypes.LUA_TBOOLEAN == LuaDLL.Lua.lua_type(L, 7))
                                    {
						            	if((LuaDLL.Lua.lua_isnil(L, 8) || LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 8)))
						                {
						                    string _url = LuaDLL.Lua.lua_tostring(L, 2);
						                    string _saveName = LuaDLL.Lua.lua_tostring(L, 3);
						                    int _size = LuaDLL.Lua.xlua_tointeger(L, 4);
						                    string _savePath = LuaDLL.Lua.lua_tostring(L, 5);
						                    // The crc is read as an unsigned int, matching its
						                    // uint constructor parameter.
						                    uint _crc = LuaDLL.Lua.xlua_touint(L, 6);
						                    bool _uncompress = LuaDLL.Lua.lua_toboolean(L, 7);
						                    string _uncompressPath = LuaDLL.Lua.lua_tostring(L, 8);
						                    
						                    DownloadFile gen_ret = new DownloadFile(_url, _saveName, _size, _savePath, _crc, _uncompress, _uncompressPath);
					                        // Pushes the new object to Lua. Returning 1 tells Lua
					                        // that one result is on the stack.
					                        translator.Push(L, gen_ret);
						                    return 1;
						                }
						            }
						        }
						    }
						}
                    }
                }
                // Six arguments: uncompressPath is left out and null is passed in its place.
                if(LuaDLL.Lua.lua_gettop(L) == 7)
                {
                    if((LuaDLL.Lua.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 2)))
                    {
                        if((LuaDLL.Lua.lua_isnil(L, 3) || LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 3)))
                        {
                            if(LuaTypes.LUA_TNUMBER == LuaDLL.Lua.lua_type(L, 4))
                            {
                                if((LuaDLL.Lua.lua_isnil(L, 5) || LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 5)))
                                {
                                    if(LuaTypes.LUA_TNUMBER == LuaDLL.Lua.lua_type(L, 6)&& LuaTypes.LUA_TBOOLEAN == LuaDLL.Lua.lua_type(L, 7))
                                    {
						            	
                                        {
						                    string _url = LuaDLL.Lua.lua_tostring(L, 2);
						                    string _saveName = LuaDLL.Lua.lua_tostring(L, 3);
						                    int _size = LuaDLL.Lua.xlua_tointeger(L, 4);
						                    string _savePath = LuaDLL.Lua.lua_tostring(L, 5);
						                    uint _crc = LuaDLL.Lua.xlua_touint(L, 6);
						                    bool _uncompress = LuaDLL.Lua.lua_toboolean(L, 7);
						                    
						                    DownloadFile gen_ret = new DownloadFile(_url, _saveName, _size, _savePath, _crc, _uncompress, null);
					                        translator.Push(L, gen_ret);
						                    return 1;
						                }
						            }
						        }
						    }
						}
                    }
                }
                // Five arguments: uncompress defaults to false and uncompressPath to null.
                if(LuaDLL.Lua.lua_gettop(L) == 6)
                {
                    if((LuaDLL.Lua.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 2)))
                    {
                        if((LuaDLL.Lua.lua_isnil(L, 3) || LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 3)))
                        {
                            if(LuaTypes.LUA_TNUMBER == LuaDLL.Lua.lua_type(L, 4))
                            {
                                if((LuaDLL.Lua.lua_isnil(L, 5) || LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 5)))
                                {
                                    if(LuaTypes.LUA_TNUMBER == LuaDLL.Lua.lua_type(L, 6))
                                    {
						            	
                                        {
						                    string _url = LuaDLL.Lua.lua_tostring(L, 2);
						                    string _saveName = LuaDLL.Lua.lua_tostring(L, 3);
						                    int _size = LuaDLL.Lua.xlua_tointeger(L, 4);
						                    string _savePath = LuaDLL.Lua.lua_tostring(L, 5);
						                    uint _crc = LuaDLL.Lua.xlua_touint(L, 6);
						                    
						                    DownloadFile gen_ret = new DownloadFile(_url, _saveName, _size, _savePath, _crc, false, null);
					                        translator.Push(L, gen_ret);
						                    return 1;
						                }
						            }
						        }
						    }
						}
                    }
                }
                // Four arguments, the shortest form accepted, where crc defaults to 0u. For
                // example, DownloadFile("a.zip", nil, 1024, nil) gives a stack top of 5 and builds
                // an object with size 1024, crc 0, uncompress false and a null uncompress path.
                if(LuaDLL.Lua.lua_gettop(L) == 5)
                {
                    if((LuaDLL.Lua.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 2)))
                    {
                        if((LuaDLL.Lua.lua_isnil(L, 3) || LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 3)))
                        {
                            if(LuaTypes.LUA_TNUMBER == LuaDLL.Lua.lua_type(L, 4))
                            {
                                if((LuaDLL.Lua.lua_isnil(L, 5) || LuaTypes.LUA_TSTRING == LuaDLL.Lua.lua_type(L, 5)))
                                {
						            	
                                        {
						                    string _url = LuaDLL.Lua.lua_tostring(L, 2);
						                    string _saveName = LuaDLL.Lua.lua_tostring(L, 3);
						                    int _size = LuaDLL.Lua.xlua_tointeger(L, 4);
						                    string _savePath = LuaDLL.Lua.lua_tostring(L, 5);
						                    
						                    DownloadFile gen_ret = new DownloadFile(_url, _saveName, _size, _savePath, 0u, false, null);
					                        translator.Push(L, gen_ret);
						                    return 1;
						                }
						            }
						        }
						    }
						}
                    }
            }
            catch(Exception gen_e) {
                // An exception from the constructor or from a conversion is raised in Lua as an
                // error carrying the exception's text.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when no overload matched, for example with three arguments, or a string in
            // the size slot.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to DownloadFile constructor!");
            
        }
        
        
        
        
        /// <summary>
        /// Slot 1 is the instance the field is read from. If it holds another C# type the cast
        /// throws, and if it is null the field access throws; either way the catch raises a Lua
        /// error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get__url(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    DownloadFile gen_to_be_invoked = (DownloadFile)translator.FastGetCSObj(L, 1);
                // Pushes the string field as a Lua string. Returning 1 reports the single pushed
                // value.
                LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked._url);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get__saveName(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    DownloadFile gen_to_be_invoked = (DownloadFile)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked._saveName);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get__size(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    DownloadFile gen_to_be_invoked = (DownloadFile)translator.FastGetCSObj(L, 1);
                // _size is an int and goes to Lua as an integer.
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked._size);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get__savePath(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    DownloadFile gen_to_be_invoked = (DownloadFile)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked._savePath);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get__uncompress(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    DownloadFile gen_to_be_invoked = (DownloadFile)translator.FastGetCSObj(L, 1);
                // The flag goes to Lua as a boolean.
                LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked._uncompress);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get__crc(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            try
            {

                DownloadFile gen_to_be_invoked = (DownloadFile)translator.FastGetCSObj(L, 1);
                // The crc goes out through the unsigned push, matching the unsigned reads in its
                // setter and in the constructor.
                LuaDLL.Lua.xlua_pushuint(L, gen_to_be_invoked._crc);
            }
            catch (Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Setters take the target object from slot 1 and the new value from slot 2. They return 0
        /// because they push nothing back.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set__url(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            try
            {

                DownloadFile gen_to_be_invoked = (DownloadFile)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._url = LuaDLL.Lua.lua_tostring(L, 2);
            }
            catch (Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set__saveName(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            try
            {

                DownloadFile gen_to_be_invoked = (DownloadFile)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._saveName = LuaDLL.Lua.lua_tostring(L, 2);
            }
            catch (Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set__size(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            try
            {

                DownloadFile gen_to_be_invoked = (DownloadFile)translator.FastGetCSObj(L, 1);
                // The new size is read from slot 2 as an int.
                gen_to_be_invoked._size = LuaDLL.Lua.xlua_tointeger(L, 2);
            }
            catch (Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set__savePath(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            try
            {

                DownloadFile gen_to_be_invoked = (DownloadFile)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._savePath = LuaDLL.Lua.lua_tostring(L, 2);
            }
            catch (Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set__uncompress(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            try
            {

                DownloadFile gen_to_be_invoked = (DownloadFile)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truthiness: nil and false give false, and any other
                // value, including 0, gives true.
                gen_to_be_invoked._uncompress = LuaDLL.Lua.lua_toboolean(L, 2);
            }
            catch (Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set__crc(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            try
            {

                DownloadFile gen_to_be_invoked = (DownloadFile)translator.FastGetCSObj(L, 1);
                // The crc is read back as an unsigned int, the same conversion the constructor
                // uses.
                gen_to_be_invoked._crc = LuaDLL.Lua.xlua_touint(L, 2);
            }
            catch (Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

	}
}
