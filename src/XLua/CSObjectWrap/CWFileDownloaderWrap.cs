/*
 * Exposes BELROREN.FileDownloader to Lua through xLua. __Register fills the object metatable with
 * three methods and three read-only getters, and fills the class table with a constructor and the
 * UnderlyingSystemType field. Each callback gets the Lua state pointer and finds the
 * ObjectTranslator for it. It reads the target object from stack slot 1 and the arguments from
 * slot 2 upward, then calls the C# member and pushes any result. Overloads are picked by comparing
 * lua_gettop with each signature's length and checking argument types, and a C# exception or a
 * call that matches no overload becomes a Lua error.
 */
using System;
using XLua.LuaDLL;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    public class CWFileDownloaderWrap 
    {
        private static XLua.LuaDLL.lua_CSFunction cachedCreateInstance;
        private static XLua.LuaDLL.lua_CSFunction cachedDownloadFile;
        private static XLua.LuaDLL.lua_CSFunction cachedDownloadData;
        private static XLua.LuaDLL.lua_CSFunction cachedClose;
        private static XLua.LuaDLL.lua_CSFunction cachedGetFinish;
        private static XLua.LuaDLL.lua_CSFunction cachedGetError;
        private static XLua.LuaDLL.lua_CSFunction cachedGetProcess;
        
        
        public CWFileDownloaderWrap() 
        {
        }
        
        /// <summary>
        /// Each Begin call leaves tables on the Lua stack that the Register calls fill and the
        /// matching End call consumes. The object pair therefore has to finish before the class
        /// pair starts, and no Register call may move outside its pair.
        /// </summary>
        public static void __Register(System.IntPtr L) 
        {
			ObjectTranslator obj = ObjectTranslatorPool.Instance.Find(L);
			// The counts 0, 3, 3, 0 size the tables for no metamethods, the three methods and
			// three getters registered below, and no setters, so finish, error and process can be
			// read but not assigned from Lua.
			Utils.BeginObjectRegister(typeof(BELROREN.FileDownloader), L, obj, 0, 3, 3, 0, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DownloadFile", (XLua.LuaDLL.lua_CSFunction)_m_DownloadFile);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DownloadData", (XLua.LuaDLL.lua_CSFunction)_m_DownloadData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Close", (XLua.LuaDLL.lua_CSFunction)_m_Close);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "finish", (XLua.LuaDLL.lua_CSFunction)_g_get_finish);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "error", (XLua.LuaDLL.lua_CSFunction)_g_get_error);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "process", (XLua.LuaDLL.lua_CSFunction)_g_get_process);
			Utils.EndObjectRegister(typeof(BELROREN.FileDownloader), L, obj, null, null, null, null, null);
			// The 1 reserves room for the single class field registered next, and __CreateInstance
			// becomes the function Lua runs when the class is called to build a FileDownloader.
			Utils.BeginClassRegister(typeof(BELROREN.FileDownloader), L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 1, 0, 0);
			
			Utils.RegisterObject(L, obj, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.FileDownloader));
			Utils.EndClassRegister(typeof(BELROREN.FileDownloader), L, obj);
        }
		
		
		/// <summary>
		/// MonoPInvokeCallback marks a static method so it can be handed to native Lua as a
		/// function pointer under ahead-of-time compilation; every callback in this class carries
		/// it.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int __CreateInstance(System.IntPtr L) 
		{
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
                // Calling the class table puts the class itself in slot 1, so a constructor call
                // with no arguments has a stack top of exactly 1. CW.FileDownloader(x) gives 2 and
                // falls through to the invalid-arguments error.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    
                    BELROREN.FileDownloader gen_ret = new BELROREN.FileDownloader();
					translator.Push(L, gen_ret);
                    
                    // Returning 1 tells Lua that one value, the new object just pushed, is the
                    // result of the call.
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // Exceptions must not unwind through the native Lua frame, so they are raised as a
                // Lua error whose message carries the full exception text.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to CW.FileDownloader constructor!");
            
        }
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_DownloadFile(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 is the FileDownloader the method was called on with colon syntax, as in
            // d:DownloadFile(url, path).
            BELROREN.FileDownloader gen_to_be_invoked = (BELROREN.FileDownloader)translator.FastGetCSObj(L, 1);
            
        	
            try {
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Overloads are tried from longest to shortest by exact argument count including
                // self. d:DownloadFile(url, path, 30, 3) has a top of 5 and takes this branch,
                // while d:DownloadFile(url, path, 30) has a top of 4 and takes the next one. Slots
                // 2 and 3 accept a string or nil, but the timeout and try count must be Lua
                // numbers, so passing "30" as a string matches no branch.
                if(gen_param_count == 5 && (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING) && LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER) 
                {
                    string _url = LuaAPI.lua_tostring(L, 2);
                    string _path = LuaAPI.lua_tostring(L, 3);
                    int _maxtime = LuaAPI.xlua_tointeger(L, 4);
                    int _maxTryNum = LuaAPI.xlua_tointeger(L, 5);
                    
                    gen_to_be_invoked.DownloadFile( _url, _path, _maxtime, _maxTryNum );
                    
                    
                    
                    // Zero results are handed back to Lua because DownloadFile returns nothing.
                    return 0;
                }
                if(gen_param_count == 4 && (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING) && LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER) 
                {
                    string _url = LuaAPI.lua_tostring(L, 2);
                    string _path = LuaAPI.lua_tostring(L, 3);
                    int _maxtime = LuaAPI.xlua_tointeger(L, 4);
                    
                    gen_to_be_invoked.DownloadFile( _url, _path, _maxtime );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 3 && (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)) 
                {
                    string _url = LuaAPI.lua_tostring(L, 2);
                    string _path = LuaAPI.lua_tostring(L, 3);
                    
                    gen_to_be_invoked.DownloadFile( _url, _path );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when no branch matched, for example d:DownloadFile(url) with a top of 2, or
            // a call with five or more arguments after self.
            return LuaAPI.luaL_error(L, "invalid arguments to CW.FileDownloader.DownloadFile!");
            
        }
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_DownloadData(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BELROREN.FileDownloader gen_to_be_invoked = (BELROREN.FileDownloader)translator.FastGetCSObj(L, 1);
            
        	
            try {
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // The selection works as in DownloadFile, except that slot 4 must pass Assignable
                // for MethodCallback3 before GetDelegate wraps it as that delegate. Stack tops of
                // 6, 5 and 4 select the five-, four- and three-argument overloads.
                if(gen_param_count == 6 && (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING) && translator.Assignable<MethodCallback3>(L, 4) && LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TNUMBER) 
                {
                    string _url = LuaAPI.lua_tostring(L, 2);
                    string _name = LuaAPI.lua_tostring(L, 3);
                    MethodCallback3 _callback = translator.GetDelegate<MethodCallback3>(L, 4);
                    int _maxtime = LuaAPI.xlua_tointeger(L, 5);
                    int _maxTryNum = LuaAPI.xlua_tointeger(L, 6);
                    
                    gen_to_be_invoked.DownloadData( _url, _name, _callback, _maxtime, _maxTryNum );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 5 && (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING) && translator.Assignable<MethodCallback3>(L, 4) && LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER) 
                {
                    string _url = LuaAPI.lua_tostring(L, 2);
                    string _name = LuaAPI.lua_tostring(L, 3);
                    MethodCallback3 _callback = translator.GetDelegate<MethodCallback3>(L, 4);
                    int _maxtime = LuaAPI.xlua_tointeger(L, 5);
                    
                    gen_to_be_invoked.DownloadData( _url, _name, _callback, _maxtime );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 4 && (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING) && translator.Assignable<MethodCallback3>(L, 4)) 
                {
                    string _url = LuaAPI.lua_tostring(L, 2);
                    string _name = LuaAPI.lua_tostring(L, 3);
                    MethodCallback3 _callback = translator.GetDelegate<MethodCallback3>(L, 4);
                    
                    gen_to_be_invoked.DownloadData( _url, _name, _callback );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // A call without a callback, such as d:DownloadData(url, name), has a top of 3 and
            // ends here.
            return LuaAPI.luaL_error(L, "invalid arguments to CW.FileDownloader.DownloadData!");
            
        }
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Close(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BELROREN.FileDownloader gen_to_be_invoked = (BELROREN.FileDownloader)translator.FastGetCSObj(L, 1);
            
        	
            try {
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Only a real Lua boolean selects Close(bool). d:Close(nil) and d:Close(1) both
                // have a top of 2 but fail the type test and raise the invalid-arguments error,
                // while d:Close() with only self calls the parameterless overload.
                if(gen_param_count == 2&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN) 
                {
                    bool _break_ = LuaAPI.lua_toboolean(L, 2);
                    
                    gen_to_be_invoked.Close( _break_ );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 1) 
                {
                    
                    gen_to_be_invoked.Close(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to CW.FileDownloader.Close!");
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_finish(System.IntPtr L)
        {
            // Registered under GETTER_IDX, so reading d.finish in Lua runs this with the object in
            // slot 1; it pushes one boolean and returns 1 as the single result.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                BELROREN.FileDownloader gen_to_be_invoked = (BELROREN.FileDownloader)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.finish);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_error(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                BELROREN.FileDownloader gen_to_be_invoked = (BELROREN.FileDownloader)translator.FastGetCSObj(L, 1);
                // The error member is pushed as a Lua string, following the same one-result
                // pattern as the finish getter.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.error);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_process(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                BELROREN.FileDownloader gen_to_be_invoked = (BELROREN.FileDownloader)translator.FastGetCSObj(L, 1);
                // lua_pushnumber hands process to Lua as a number value, again as the only result.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.process);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
		
		
		
    }
}
