/*
 * Wraps WebDownloader for Lua: a no-argument constructor, the DownloadFile, DownloadData and Close
 * methods, and read-write access to the finish, error and process members. __Register places the
 * method wrappers in the method table and pairs each member with both a getter and a setter, so
 * Lua can poll as well as assign them. Every wrapper looks up the translator for the Lua state and
 * takes the downloader from slot 1. Any C# exception raised inside its try block becomes a Lua
 * error. Only Close checks its argument count; the other methods convert slots by position.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class WebDownloaderWrap 
    {
        public WebDownloaderWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator obj_Translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts are 3 methods, 3 getters and 3 setters, matching the nine RegisterFunc
            // calls below. They must be kept in step if a registration is added or removed.
            Utils.BeginObjectRegister(typeof(WebDownloader), L, obj_Translator, 0, 3, 3, 3, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "DownloadFile", _m_DownloadFile);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "DownloadData", _m_DownloadData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Close", _m_Close);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "finish", _g_get_finish);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "error", _g_get_error);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "process", _g_get_process);
            // Setters reuse the getter names. Assigning d.finish from Lua runs _s_set_finish,
            // while reading it runs _g_get_finish.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "finish", _s_set_finish);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "error", _s_set_error);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "process", _s_set_process);
            Utils.EndObjectRegister(typeof(WebDownloader), L, obj_Translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(WebDownloader), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, obj_Translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(WebDownloader));
            Utils.EndClassRegister(typeof(WebDownloader), L, obj_Translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        try {
                // Only a call with no arguments is accepted, since slot 1 is the class table
                // itself.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    WebDownloader gen_ret = new WebDownloader();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to WebDownloader constructor!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_DownloadFile(RealStatePtr L)
        {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            WebDownloader gen_to_be_invoked = (WebDownloader)translator.FastGetCSObj(L, 1);
            try {
                // Neither argument is type-checked. Both are read with lua_tostring and passed
                // straight to DownloadFile.
                string _url = LuaAPI.lua_tostring(L, 2);
                string _fileName = LuaAPI.lua_tostring(L, 3);
                
                gen_to_be_invoked.DownloadFile( _url, _fileName );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_DownloadData(RealStatePtr L)
        {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            WebDownloader gen_to_be_invoked = (WebDownloader)translator.FastGetCSObj(L, 1);
            try {
                string _url = LuaAPI.lua_tostring(L, 2);
                string _md5 = LuaAPI.lua_tostring(L, 3);
                // The Lua value in slot 4 is turned by the translator into a MethodCallback3
                // delegate, so the C# side can call back into Lua through it.
                MethodCallback3 _callback = translator.GetDelegate<MethodCallback3>(L, 4);
                
                gen_to_be_invoked.DownloadData( _url, _md5, _callback );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Close(RealStatePtr L)
        {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            WebDownloader gen_to_be_invoked = (WebDownloader)translator.FastGetCSObj(L, 1);
            int gen_param_count = LuaAPI.lua_gettop(L);
            try
            {
                
                // d:Close(true) passes the boolean through. A second argument of any other type
                // matches neither branch and ends in the invalid-arguments error.
                if(gen_param_count == 2&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN) 
                {
                    bool _asynchron = LuaAPI.lua_toboolean(L, 2);
                    
                    gen_to_be_invoked.Close( _asynchron );
                    
                    
                    
                    return 0;
                }
                // With only the receiver on the stack, d:Close() is treated as Close(false).
                if(gen_param_count == 1) 
                {
                    
                    gen_to_be_invoked.Close( false );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to WebDownloader.Close!");
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_finish(RealStatePtr L)
        {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                WebDownloader gen_to_be_invoked = (WebDownloader)translator.FastGetCSObj(L, 1);
                    // The bool is pushed as a Lua boolean. Returning 1 tells Lua one value is left
                    // as the result of the field read.
                    LuaAPI.lua_pushboolean(L, gen_to_be_invoked.finish);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_error(RealStatePtr L)
        {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                WebDownloader gen_to_be_invoked = (WebDownloader)translator.FastGetCSObj(L, 1);
                    // The error string is pushed as a Lua string.
                    LuaAPI.lua_pushstring(L, gen_to_be_invoked.error);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_process(RealStatePtr L)
        {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                WebDownloader gen_to_be_invoked = (WebDownloader)translator.FastGetCSObj(L, 1);
                    // The float is widened and pushed as a Lua number, so 0.25f reads back in Lua
                    // as 0.25.
                    LuaAPI.lua_pushnumber(L, gen_to_be_invoked.process);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_finish(RealStatePtr L)
        {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                WebDownloader gen_to_be_invoked = (WebDownloader)translator.FastGetCSObj(L, 1);
                // Lua truthiness applies here: nil and false give false, and any other value,
                // including 0 and an empty string, gives true. So d.finish = 0 sets finish to
                // true.
                gen_to_be_invoked.finish = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters return 0 because they leave no values for Lua.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_error(RealStatePtr L)
        {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                WebDownloader gen_to_be_invoked = (WebDownloader)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.error = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_process(RealStatePtr L)
        {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                WebDownloader gen_to_be_invoked = (WebDownloader)translator.FastGetCSObj(L, 1);
                // The Lua number arrives as a double and is narrowed to float, so a value such as
                // 0.1 is stored as the nearest float rather than exactly.
                gen_to_be_invoked.process = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
    }
}
