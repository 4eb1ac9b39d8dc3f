/*
 * Exposes the static members of EncodingManager to Lua: __Register puts four static function
 * wrappers and UnderlyingSystemType into the class table and an Instance getter into its getter
 * table. Each wrapper reads its arguments by stack position, calls the C# method, pushes one
 * result, and turns any C# exception into a Lua error carrying the exception text. Lua gets no
 * constructor for this type, so Instance is the only route from Lua to an object.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class EncodingManagerWrap
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(EncodingManager), L, translator, 0, 0, 0, 0, -1);

			
			
			
			
			
			
            
			
			
			
			Utils.EndObjectRegister(typeof(EncodingManager), L, translator, null, null,
			    null, null, null);

		    // The counts size the tables: five class fields (four functions plus
		    // UnderlyingSystemType), one static getter and no static setters.
		    Utils.BeginClassRegister(typeof(EncodingManager), L, __CreateInstance, 5, 1, 0);
			
			
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetStringWidth", _m_GetStringWidth_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetStringByWidth", _m_GetStringByWidth_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Encryption", _m_Encryption_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Decryption", _m_Decryption_xlua_st_);
            
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(EncodingManager));
            
			
			// Registered in the getter table, so reading EncodingManager.Instance in Lua runs
			// _g_get_Instance instead of returning a stored field.
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Instance", _g_get_Instance);
            
			Utils.EndClassRegister(typeof(EncodingManager), L, translator);
        }
		
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
		    // Calling the class table from Lua always lands here and raises an error.
		    return LuaAPI.luaL_error(L, "EncodingManager does not have a constructor!");
        }
		
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetStringWidth_xlua_st_(RealStatePtr L)
        {
		    
            try {
            
                {
                    // Static call, so argument 1 is the string itself; it is read without a type
                    // check.
                    string _str = LuaAPI.lua_tostring(L, 1);
                    
                        int gen_ret = EncodingManager.GetStringWidth( _str );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    // Returning 1 tells Lua that one value, the pushed width, is the call's
                    // result.
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                // luaL_error raises the Lua error and does not return normally; the return only
                // satisfies the C-function signature.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetStringByWidth_xlua_st_(RealStatePtr L)
        {
		    
            try {
            
                {
                    string _str = LuaAPI.lua_tostring(L, 1);
                    // Argument 2 is the width, read as an integer; the string stays at argument 1.
                    int _width = LuaAPI.xlua_tointeger(L, 2);
                    
                        string gen_ret = EncodingManager.GetStringByWidth( _str, _width );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Encryption_xlua_st_(RealStatePtr L)
        {
		    
            try {
            
                {
                    string _str = LuaAPI.lua_tostring(L, 1);
                    
                        string gen_ret = EncodingManager.Encryption( _str );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Decryption_xlua_st_(RealStatePtr L)
        {
		    
            try {
            
                {
                    string _str = LuaAPI.lua_tostring(L, 1);
                    
                        string gen_ret = EncodingManager.Decryption( _str );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Instance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                // Each read of the Lua property reads EncodingManager.Instance again; the return
                // below reports that single pushed value.
                translator.Push(L, EncodingManager.Instance);
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
		
		
		
    }
}
