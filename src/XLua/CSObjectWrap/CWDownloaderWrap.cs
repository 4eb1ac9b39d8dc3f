/*
 * Exposes the C# Downloader class to Lua scripts through xLua. __Register fills two sets of
 * tables: one for instances, with three methods and three read-only properties, and one for the
 * class, with a constructor, two static factory calls, the type object and five static fields that
 * can be read and written. Each callback finds the translator bound to the Lua state, reads its
 * arguments from the Lua stack by position, calls Downloader, pushes any result and returns how
 * many values it pushed. A C# exception inside a call becomes a Lua error. __Register must run on
 * a state before Lua code can reach any of these members.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using System;
using XLua;
using System.Collections.Generic;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    /// <summary>
    /// Holds only static glue code and no state of its own, so every Lua state served by the
    /// translator pool shares these functions.
    /// </summary>
    public class CWDownloaderWrap 
    {
        /// <summary>
        /// Lua can only reach the callbacks below once they have been placed in the metatables
        /// built here. A callback that is never registered cannot be called from Lua.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
            // Each Lua state has its own translator. It holds the mapping between Lua userdata and
            // C# objects, so every callback looks it up again from L.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(BELROREN.Downloader);
			// The counts 0, 3, 3, 0 are the table sizes reserved for metamethods, methods, getters
			// and setters. They match the three methods and three getters registered below, so
			// keep them in step when members are added or removed.
			Utils.BeginObjectRegister(type, L, translator, 0, 3, 3, 0, -1);
			
			
			
			// Instance methods are called with colon syntax from Lua, so the Downloader itself
			// arrives in stack slot 1.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Dispose", _m_Dispose);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StopDownload", _m_StopDownload);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PauseDownload", _m_PauseDownload);
			
			
            // Only getters are registered for these three properties, and the setter count above
            // is zero, so Lua code can read them but cannot assign them.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TotoalSize", _g_get_TotoalSize);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Progress", _g_get_Progress);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsDone", _g_get_IsDone);
			
			
			// All null arguments mean no custom index or newindex handlers are added, so lookups
			// use only the tables filled above.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The 3 covers the two static functions plus UnderlyingSystemType, and the two 5s
		    // cover the five static getters and five static setters registered below.
		    // __CreateInstance runs when Lua calls the class table like a function.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 3, 5, 5);
			// Static calls use dot syntax, so their first argument is in slot 1 and there is no
			// self slot.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "DownloadPatchFiles", _m_DownloadPatchFiles_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "DownloadFiles", _m_DownloadFiles_xlua_st_);
            
			
            
			
			// Lets Lua code get the System.Type of Downloader, for example to pass it to other C#
			// calls.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.Downloader));
			
			
            // These are static fields of Downloader, so a value set from Lua changes the single
            // field that every caller sees.
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "downloadType", _g_get_downloadType);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "retriesNum", _g_get_retriesNum);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "maxDownloadCnt", _g_get_maxDownloadCnt);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "maxBreakSize", _g_get_maxBreakSize);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "singleThreadDownloadSize", _g_get_singleThreadDownloadSize);
            
			// A class setter receives the new value in slot 1. See the _s_set_ functions.
			Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "downloadType", _s_set_downloadType);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "retriesNum", _s_set_retriesNum);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "maxDownloadCnt", _s_set_maxDownloadCnt);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "maxBreakSize", _s_set_maxBreakSize);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "singleThreadDownloadSize", _s_set_singleThreadDownloadSize);
            
			// Closes the class registration that BeginClassRegister opened. Both calls must stay
			// paired around the class entries.
			Utils.EndClassRegister(type, L, translator);
        }
        
		
        /// <summary>
        /// Because Lua calls the class table, slot 1 holds the class itself and the six constructor
        /// arguments sit in slots 2–7. The stack must therefore hold exactly 7 values:
        /// Downloader(files, done, stepDone, stepStart, params, true) gives 7. The last argument
        /// must be a real Lua boolean. Passing nil or 0 there fails the check, and the call ends in
        /// the "invalid arguments" error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                if(LuaAPI.lua_gettop(L) == 7 && translator.Assignable<System.Collections.Generic.List<BELROREN.DownloadFile>>(L, 2) && translator.Assignable<Common.ParamCallBack>(L, 3) && translator.Assignable<Common.ParamCallBack>(L, 4) && translator.Assignable<Common.ParamCallBack>(L, 5) && translator.Assignable<object[]>(L, 6) && LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TBOOLEAN) 
                {
                    // Slot 2 must hold a C# List of DownloadFile that was already pushed as
                    // userdata. The Assignable check above has confirmed this before the cast
                    // runs.
                    System.Collections.Generic.List<BELROREN.DownloadFile> _downloadFiles = (System.Collections.Generic.List<BELROREN.DownloadFile>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<BELROREN.DownloadFile>));
                    // GetDelegate turns the Lua value in the slot into a C# ParamCallBack, so Lua
                    // functions can serve as the completion and step callbacks.
                    Common.ParamCallBack _completeCB = translator.GetDelegate<Common.ParamCallBack>(L, 3);
                    Common.ParamCallBack _stepCompleteCB = translator.GetDelegate<Common.ParamCallBack>(L, 4);
                    Common.ParamCallBack _stepStartCB = translator.GetDelegate<Common.ParamCallBack>(L, 5);
                    // Unlike the static factories, the constructor takes its parameters as one
                    // object[] value in slot 6. It does not gather them from trailing arguments.
                    object[] _selectParams = (object[])translator.GetObject(L, 6, typeof(object[]));
                    // lua_type was already checked to be LUA_TBOOLEAN, so this reads the actual
                    // true or false value.
                    bool _writeBinary = LuaAPI.lua_toboolean(L, 7);
                    BELROREN.Downloader gen_ret = new BELROREN.Downloader(_downloadFiles, _completeCB, _stepCompleteCB, _stepStartCB, _selectParams, _writeBinary);
                    // Pushes the new Downloader as userdata, and 1 tells Lua that one value was
                    // returned.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // The Lua error text is this prefix followed by the exception's ToString, which
                // includes its type, message and stack trace.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument check fails, for example when six or eight values
            // were passed.
            return LuaAPI.luaL_error(L, "invalid arguments to CW.Downloader constructor!");
            
        }
        
        /// <summary>
        /// Chooses among four call shapes by testing the longest first, and the first shape that
        /// matches wins. Each shorter branch passes one fewer argument to DownloadPatchFiles. When
        /// no branch matches, the call ends in the "invalid arguments" error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_DownloadPatchFiles_xlua_st_(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The total argument count, used as a lower bound in each branch below.
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                // Slot 5 may be absent (LUA_TNONE), so exactly four arguments also match this
                // branch. When it is present, any value passes Assignable<object>.
                if(gen_param_count >= 4&& translator.Assignable<System.Collections.Generic.List<BELROREN.DownloadFile>>(L, 1)&& translator.Assignable<Common.ParamCallBack>(L, 2)&& translator.Assignable<Common.ParamCallBack>(L, 3)&& translator.Assignable<Common.ParamCallBack>(L, 4)&& (LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNONE || translator.Assignable<object>(L, 5)))
                {
                    System.Collections.Generic.List<BELROREN.DownloadFile> _downloadFiles = (System.Collections.Generic.List<BELROREN.DownloadFile>)translator.GetObject(L, 1, typeof(System.Collections.Generic.List<BELROREN.DownloadFile>));
                    Common.ParamCallBack _completeCB = translator.GetDelegate<Common.ParamCallBack>(L, 2);
                    Common.ParamCallBack _stepCompleteCB = translator.GetDelegate<Common.ParamCallBack>(L, 3);
                    Common.ParamCallBack _stepStartCB = translator.GetDelegate<Common.ParamCallBack>(L, 4);
                    // Collects every argument from slot 5 to the top of the stack into one
                    // object[]. For example, DownloadPatchFiles(files, a, b, c, "x", 5) yields {
                    // "x", 5 }, and a call with only four arguments yields no extra parameters.
                    object[] _selectParams = translator.GetParams<object>(L, 5);
                    
                        BELROREN.Downloader gen_ret = BELROREN.Downloader.DownloadPatchFiles( _downloadFiles, _completeCB, _stepCompleteCB, _stepStartCB, _selectParams );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // Tried only if the five-slot form failed. It calls the overload without the
                // parameter array.
                if(gen_param_count >= 3&& translator.Assignable<System.Collections.Generic.List<BELROREN.DownloadFile>>(L, 1)&& translator.Assignable<Common.ParamCallBack>(L, 2)&& translator.Assignable<Common.ParamCallBack>(L, 3)&& translator.Assignable<Common.ParamCallBack>(L, 4))
                {
                    System.Collections.Generic.List<BELROREN.DownloadFile> _downloadFiles = (System.Collections.Generic.List<BELROREN.DownloadFile>)translator.GetObject(L, 1, typeof(System.Collections.Generic.List<BELROREN.DownloadFile>));
                    Common.ParamCallBack _completeCB = translator.GetDelegate<Common.ParamCallBack>(L, 2);
                    Common.ParamCallBack _stepCompleteCB = translator.GetDelegate<Common.ParamCallBack>(L, 3);
                    Common.ParamCallBack _stepStartCB = translator.GetDelegate<Common.ParamCallBack>(L, 4);
                    
                        BELROREN.Downloader gen_ret = BELROREN.Downloader.DownloadPatchFiles( _downloadFiles, _completeCB, _stepCompleteCB, _stepStartCB );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // The two-callback form: list, completion callback, step-complete callback.
                if(gen_param_count >= 2&& translator.Assignable<System.Collections.Generic.List<BELROREN.DownloadFile>>(L, 1)&& translator.Assignable<Common.ParamCallBack>(L, 2)&& translator.Assignable<Common.ParamCallBack>(L, 3))
                {
                    System.Collections.Generic.List<BELROREN.DownloadFile> _downloadFiles = (System.Collections.Generic.List<BELROREN.DownloadFile>)translator.GetObject(L, 1, typeof(System.Collections.Generic.List<BELROREN.DownloadFile>));
                    Common.ParamCallBack _completeCB = translator.GetDelegate<Common.ParamCallBack>(L, 2);
                    Common.ParamCallBack _stepCompleteCB = translator.GetDelegate<Common.ParamCallBack>(L, 3);
                    
                        BELROREN.Downloader gen_ret = BELROREN.Downloader.DownloadPatchFiles( _downloadFiles, _completeCB, _stepCompleteCB );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // The shortest form passes only the list and the completion callback.
                if(gen_param_count >= 1&& translator.Assignable<System.Collections.Generic.List<BELROREN.DownloadFile>>(L, 1)&& translator.Assignable<Common.ParamCallBack>(L, 2))
                {
                    System.Collections.Generic.List<BELROREN.DownloadFile> _downloadFiles = (System.Collections.Generic.List<BELROREN.DownloadFile>)translator.GetObject(L, 1, typeof(System.Collections.Generic.List<BELROREN.DownloadFile>));
                    Common.ParamCallBack _completeCB = translator.GetDelegate<Common.ParamCallBack>(L, 2);
                    
                        BELROREN.Downloader gen_ret = BELROREN.Downloader.DownloadPatchFiles( _downloadFiles, _completeCB );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // Exceptions thrown while reading arguments or inside DownloadPatchFiles both end
                // up here.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to CW.Downloader.DownloadPatchFiles!");
            
        }
        
        /// <summary>
        /// Same dispatch as DownloadPatchFiles, branch for branch, but each branch calls
        /// Downloader.DownloadFiles. Keep the two in step when overloads change.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_DownloadFiles_xlua_st_(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                // As above, four or more arguments with an optional fifth slot select the longest
                // overload.
                if(gen_param_count >= 4&& translator.Assignable<System.Collections.Generic.List<BELROREN.DownloadFile>>(L, 1)&& translator.Assignable<Common.ParamCallBack>(L, 2)&& translator.Assignable<Common.ParamCallBack>(L, 3)&& translator.Assignable<Common.ParamCallBack>(L, 4)&& (LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNONE || translator.Assignable<object>(L, 5)))
                {
                    System.Collections.Generic.List<BELROREN.DownloadFile> _downloadFiles = (System.Collections.Generic.List<BELROREN.DownloadFile>)translator.GetObject(L, 1, typeof(System.Collections.Generic.List<BELROREN.DownloadFile>));
                    Common.ParamCallBack _completeCB = translator.GetDelegate<Common.ParamCallBack>(L, 2);
                    Common.ParamCallBack _stepCompleteCB = translator.GetDelegate<Common.ParamCallBack>(L, 3);
                    Common.ParamCallBack _stepStartCB = translator.GetDelegate<Common.ParamCallBack>(L, 4);
                    // Everything from slot 5 upward becomes the parameter array. Three trailing
                    // values give an array of three.
                    object[] _selectParams = translator.GetParams<object>(L, 5);
                    
                        BELROREN.Downloader gen_ret = BELROREN.Downloader.DownloadFiles( _downloadFiles, _completeCB, _stepCompleteCB, _stepStartCB, _selectParams );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // Reached only when the first branch's checks fail.
                if(gen_param_count >= 3&& translator.Assignable<System.Collections.Generic.List<BELROREN.DownloadFile>>(L, 1)&& translator.Assignable<Common.ParamCallBack>(L, 2)&& translator.Assignable<Common.ParamCallBack>(L, 3)&& translator.Assignable<Common.ParamCallBack>(L, 4))
                {
                    System.Collections.Generic.List<BELROREN.DownloadFile> _downloadFiles = (System.Collections.Generic.List<BELROREN.DownloadFile>)translator.GetObject(L, 1, typeof(System.Collections.Generic.List<BELROREN.DownloadFile>));
                    Common.ParamCallBack _completeCB = translator.GetDelegate<Common.ParamCallBack>(L, 2);
                    Common.ParamCallBack _stepCompleteCB = translator.GetDelegate<Common.ParamCallBack>(L, 3);
                    Common.ParamCallBack _stepStartCB = translator.GetDelegate<Common.ParamCallBack>(L, 4);
                    
                        BELROREN.Downloader gen_ret = BELROREN.Downloader.DownloadFiles( _downloadFiles, _completeCB, _stepCompleteCB, _stepStartCB );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count >= 2&& translator.Assignable<System.Collections.Generic.List<BELROREN.DownloadFile>>(L, 1)&& translator.Assignable<Common.ParamCallBack>(L, 2)&& translator.Assignable<Common.ParamCallBack>(L, 3))
                {
                    System.Collections.Generic.List<BELROREN.DownloadFile> _downloadFiles = (System.Collections.Generic.List<BELROREN.DownloadFile>)translator.GetObject(L, 1, typeof(System.Collections.Generic.List<BELROREN.DownloadFile>));
                    Common.ParamCallBack _completeCB = translator.GetDelegate<Common.ParamCallBack>(L, 2);
                    Common.ParamCallBack _stepCompleteCB = translator.GetDelegate<Common.ParamCallBack>(L, 3);
                    
                        BELROREN.Downloader gen_ret = BELROREN.Downloader.DownloadFiles( _downloadFiles, _completeCB, _stepCompleteCB );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // The final fallback with a list and one callback.
                if(gen_param_count >= 1&& translator.Assignable<System.Collections.Generic.List<BELROREN.DownloadFile>>(L, 1)&& translator.Assignable<Common.ParamCallBack>(L, 2))
                {
                    System.Collections.Generic.List<BELROREN.DownloadFile> _downloadFiles = (System.Collections.Generic.List<BELROREN.DownloadFile>)translator.GetObject(L, 1, typeof(System.Collections.Generic.List<BELROREN.DownloadFile>));
                    Common.ParamCallBack _completeCB = translator.GetDelegate<Common.ParamCallBack>(L, 2);
                    
                        BELROREN.Downloader gen_ret = BELROREN.Downloader.DownloadFiles( _downloadFiles, _completeCB );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returned when no call shape matched the arguments on the stack.
            return LuaAPI.luaL_error(L, "invalid arguments to CW.Downloader.DownloadFiles!");
            
        }
        
        /// <summary>
        /// Calls Dispose on the Downloader in slot 1 and pushes nothing, so it returns 0.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Dispose(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The object is fetched before the try block. Only an exception from the call itself
            // goes through the handler below.
            BELROREN.Downloader gen_to_be_invoked = (BELROREN.Downloader)translator.FastGetCSObj(L, 1);
			try {
                
                
                {
                    
                    gen_to_be_invoked.Dispose(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Calls StopDownload on the Downloader in slot 1. It takes no further arguments and
        /// returns 0 values to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_StopDownload(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BELROREN.Downloader gen_to_be_invoked = (BELROREN.Downloader)translator.FastGetCSObj(L, 1);
			try {
                
                
                {
                    
                    gen_to_be_invoked.StopDownload(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes the Downloader as self and a pause flag as the second argument.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_PauseDownload(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BELROREN.Downloader gen_to_be_invoked = (BELROREN.Downloader)translator.FastGetCSObj(L, 1);
			try {
                
                
                
                {
                    // Lua truthiness applies here. An absent argument or nil gives false, and any
                    // value other than nil or false, including 0, gives true. So d:PauseDownload()
                    // with no argument passes false.
                    bool _isPause = LuaAPI.lua_toboolean(L, 2);
                    
                    gen_to_be_invoked.PauseDownload( _isPause );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
            
        /// <summary>
        /// The property getters read self from slot 1 and push one value, so each returns 1.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_TotoalSize(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    BELROREN.Downloader gen_to_be_invoked = (BELROREN.Downloader)translator.FastGetCSObj(L, 1);
                // Pushed as a Lua integer.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.TotoalSize);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Progress(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    BELROREN.Downloader gen_to_be_invoked = (BELROREN.Downloader)translator.FastGetCSObj(L, 1);
                // Pushed as a Lua number (floating point), not an integer.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.Progress);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsDone(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    BELROREN.Downloader gen_to_be_invoked = (BELROREN.Downloader)translator.FastGetCSObj(L, 1);
                // Pushed as a Lua boolean.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsDone);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        
        
        
        /// <summary>
        /// Static getters need no translator or self. They push the current value of the static
        /// field.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_downloadType(RealStatePtr L)
        {
            try {
                // Pushed with xlua_pushinteger, like the other static fields.
                LuaAPI.xlua_pushinteger(L, BELROREN.Downloader.downloadType);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_retriesNum(RealStatePtr L)
        {
            try {
                LuaAPI.xlua_pushinteger(L, BELROREN.Downloader.retriesNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_maxDownloadCnt(RealStatePtr L)
        {
            try {
                LuaAPI.xlua_pushinteger(L, BELROREN.Downloader.maxDownloadCnt);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_maxBreakSize(RealStatePtr L)
        {
            try {
                LuaAPI.xlua_pushinteger(L, BELROREN.Downloader.maxBreakSize);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_singleThreadDownloadSize(RealStatePtr L)
        {
            try {
                LuaAPI.xlua_pushinteger(L, BELROREN.Downloader.singleThreadDownloadSize);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        
        /// <summary>
        /// Static setters read the new value from slot 1 and return 0 values.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_downloadType(RealStatePtr L)
        {
            try {
                // No type check is made before the conversion to an integer.
                BELROREN.Downloader.downloadType = LuaAPI.xlua_tointeger(L, 1);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_retriesNum(RealStatePtr L)
        {
            try {
                BELROREN.Downloader.retriesNum = LuaAPI.xlua_tointeger(L, 1);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_maxDownloadCnt(RealStatePtr L)
        {
            try {
                BELROREN.Downloader.maxDownloadCnt = LuaAPI.xlua_tointeger(L, 1);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_maxBreakSize(RealStatePtr L)
        {
            try {
                BELROREN.Downloader.maxBreakSize = LuaAPI.xlua_tointeger(L, 1);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_singleThreadDownloadSize(RealStatePtr L)
        {
            try {
                // Like the other setters, this overwrites the static field for all Downloader
                // users in the process.
                BELROREN.Downloader.singleThreadDownloadSize = LuaAPI.xlua_tointeger(L, 1);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
	}
}
