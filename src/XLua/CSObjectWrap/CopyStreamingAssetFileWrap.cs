/*
 * Lets Lua create, read and write CopyStreamingAssetFile objects by registering getter and setter
 * callbacks for its five fields (name, size, savePath, uncompress and saveName) plus a constructor
 * callback. __Register must run once per Lua state before scripts touch the type. Each callback
 * looks up the ObjectTranslator for the calling state, reads its arguments from the Lua stack and
 * pushes any result. Each getter or setter takes the object at stack index 1, and a setter reads
 * its new value from index 2. Any C# exception is turned into a Lua error rather than escaping
 * into native code.
 */
using System;
using XLua;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class CopyStreamingAssetFileWrap
    {
        public CopyStreamingAssetFileWrap()
		{
		}

        /// <summary>
        /// Builds the instance-side table first (Begin/EndObjectRegister) and then the class-side
        /// table (Begin/EndClassRegister). Each Begin must be closed by its matching End before the
        /// next table is started.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The two 5s match the five getters and five setters registered below. Keep them in
            // step if a field is added or removed.
            Utils.BeginObjectRegister(typeof(CopyStreamingAssetFile), L, translator, 0, 0, 5, 5, -1);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "name", _g_get_name);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "size", _g_get_size);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "savePath", _g_get_savePath);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "uncompress", _g_get_uncompress);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "saveName", _g_get_saveName);
            
			// Setters use the same names as the getters, so a Lua assignment such as obj.size = 10
			// is routed to _s_set_size.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "name", _s_set_name);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "size", _s_set_size);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "savePath", _s_set_savePath);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "uncompress", _s_set_uncompress);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "saveName", _s_set_saveName);
            Utils.EndObjectRegister(typeof(CopyStreamingAssetFile), L, translator, null, null, null, null, null);

            // The class field count of 1 covers only the UnderlyingSystemType entry.
            // __CreateInstance is what runs when Lua calls the class table as a constructor.
            Utils.BeginClassRegister(typeof(CopyStreamingAssetFile), L, __CreateInstance, 1, 0, 0);
            
			
			
			
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(CopyStreamingAssetFile));
            Utils.EndClassRegister(typeof(CopyStreamingAssetFile), L, translator);
        }

        /// <summary>
        /// The attribute marks the method as a callback invoked from native Lua code, as
        /// ahead-of-time compiled platforms require.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			// Stack index 1 holds the class table being called, so real arguments start at 2, and
			// gettop counts that table too. A top of 6 therefore means five arguments.
			try {
				// For example, CopyStreamingAssetFile("a.bundle", 1024, nil, true, "a") gives top
				// 6. The nil at index 4 passes the string-or-nil test and becomes a null savePath.
				if(LuaDLL.Lua.lua_gettop(L) == 6 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TNUMBER&& (LuaDLL.Lua.lua_isnil(L, 4) || LuaDLL.Lua.lua_type(L, 4) == LuaTypes.LUA_TSTRING)&& LuaDLL.Lua.lua_type(L, 5) == LuaTypes.LUA_TBOOLEAN&& (LuaDLL.Lua.lua_isnil(L, 6) || LuaDLL.Lua.lua_type(L, 6) == LuaTypes.LUA_TSTRING))
				{
					string _name = LuaAPI.lua_tostring(L, 2);
					int _size = LuaAPI.xlua_tointeger(L, 3);
					string _savePath = LuaAPI.lua_tostring(L, 4);
					bool _uncompress = LuaAPI.lua_toboolean(L, 5);
					string _saveName = LuaAPI.lua_tostring(L, 6);
					
					CopyStreamingAssetFile gen_ret = new CopyStreamingAssetFile(_name, _size, _savePath, _uncompress, _saveName);
					translator.Push(L, gen_ret);
					return 1;
				}
				// Four arguments: the same checks without saveName. The longest overload is tested
				// first, so a five-argument call never lands here.
				if(LuaDLL.Lua.lua_gettop(L) == 5 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TNUMBER&& (LuaDLL.Lua.lua_isnil(L, 4) || LuaDLL.Lua.lua_type(L, 4) == LuaTypes.LUA_TSTRING)&& LuaDLL.Lua.lua_type(L, 5) == LuaTypes.LUA_TBOOLEAN)
				{
					string _name = LuaAPI.lua_tostring(L, 2);
					int _size = LuaAPI.xlua_tointeger(L, 3);
					string _savePath = LuaAPI.lua_tostring(L, 4);
					bool _uncompress = LuaAPI.lua_toboolean(L, 5);
					
					CopyStreamingAssetFile gen_ret = new CopyStreamingAssetFile(_name, _size, _savePath, _uncompress);
					translator.Push(L, gen_ret);
					return 1;
				}
				// Three arguments: name, size and savePath, with nil again allowed for either
				// string.
				if(LuaDLL.Lua.lua_gettop(L) == 4 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TNUMBER&& (LuaDLL.Lua.lua_isnil(L, 4) || LuaDLL.Lua.lua_type(L, 4) == LuaTypes.LUA_TSTRING))
				{
					string _name = LuaAPI.lua_tostring(L, 2);
					int _size = LuaAPI.xlua_tointeger(L, 3);
					string _savePath = LuaAPI.lua_tostring(L, 4);
					
					CopyStreamingAssetFile gen_ret = new CopyStreamingAssetFile(_name, _size, _savePath);
					translator.Push(L, gen_ret);
					return 1;
				}
				// Only the class table is on the stack, so the parameterless constructor is used.
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					
					translator.Push(L, new CopyStreamingAssetFile());
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				// The exception text, including its stack trace, becomes the Lua error message.
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached for any other argument count or type mix, e.g. size passed as a string, or
            // two arguments.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to CopyStreamingAssetFile constructor!");
            
        }
        
		
		
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int _g_get_name(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CopyStreamingAssetFile gen_to_be_invoked;
                // Fetches the C# object behind the Lua value at index 1, the object whose field is
                // being read.
                translator.Get(L, 1, out gen_to_be_invoked);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.name);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returning 1 tells Lua that exactly one value, the field, was pushed.
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int _g_get_size(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CopyStreamingAssetFile gen_to_be_invoked;
                translator.Get(L, 1, out gen_to_be_invoked);
                // size is pushed as a Lua integer.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.size);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int _g_get_savePath(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CopyStreamingAssetFile gen_to_be_invoked;
                translator.Get(L, 1, out gen_to_be_invoked);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.savePath);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int _g_get_uncompress(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CopyStreamingAssetFile gen_to_be_invoked;
                translator.Get(L, 1, out gen_to_be_invoked);
                // uncompress is returned to Lua as a boolean.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.uncompress);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int _g_get_saveName(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CopyStreamingAssetFile gen_to_be_invoked;
                translator.Get(L, 1, out gen_to_be_invoked);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.saveName);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int _s_set_name(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CopyStreamingAssetFile gen_to_be_invoked;
                // Index 1 is the target object and index 2 the value on the right of the
                // assignment.
                translator.Get(L, 1, out gen_to_be_invoked);
                gen_to_be_invoked.name = LuaAPI.lua_tostring(L, 2);
                // Writes the modified object back into the Lua value at index 1, so later reads
                // from Lua see the new field value.
                translator.Update(L, 1, gen_to_be_invoked);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters push nothing, hence 0 results.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int _s_set_size(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CopyStreamingAssetFile gen_to_be_invoked;
                translator.Get(L, 1, out gen_to_be_invoked);
                // The Lua number at index 2 is read as an integer for size.
                gen_to_be_invoked.size = LuaAPI.xlua_tointeger(L, 2);
                translator.Update(L, 1, gen_to_be_invoked);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int _s_set_savePath(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CopyStreamingAssetFile gen_to_be_invoked;
                translator.Get(L, 1, out gen_to_be_invoked);
                gen_to_be_invoked.savePath = LuaAPI.lua_tostring(L, 2);
                translator.Update(L, 1, gen_to_be_invoked);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int _s_set_uncompress(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CopyStreamingAssetFile gen_to_be_invoked;
                translator.Get(L, 1, out gen_to_be_invoked);
                // Uses Lua truthiness: nil and false give false, and any other value gives true.
                gen_to_be_invoked.uncompress = LuaAPI.lua_toboolean(L, 2);
                translator.Update(L, 1, gen_to_be_invoked);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int _s_set_saveName(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CopyStreamingAssetFile gen_to_be_invoked;
                translator.Get(L, 1, out gen_to_be_invoked);
                // As with the other setters, the assignment is followed by Update so the Lua-side
                // value carries the new saveName.
                gen_to_be_invoked.saveName = LuaAPI.lua_tostring(L, 2);
                translator.Update(L, 1, gen_to_be_invoked);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
    }
}
