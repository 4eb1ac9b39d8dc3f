/*
 * Wraps WedDownloads for Lua with a no-argument constructor, the DownloadFiles, StopDownload and
 * PauseDownload methods, and a TotoalSize that can only be read. Each method wrapper takes the
 * WedDownloads from slot 1 and converts the later slots by position without checking their count
 * or type. It then forwards them, turning any C# exception into a Lua error. DownloadFiles is the
 * one call that carries Lua functions into C#, as three delegates of the same type.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class WedDownloadsWrap 
    {
        public WedDownloadsWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator obj_Translator = ObjectTranslatorPool.Instance.Find(L);
            // One getter and no setter are registered, so Lua can read TotoalSize but this wrap
            // gives it no way to assign it.
            Utils.BeginObjectRegister(typeof(WedDownloads), L, obj_Translator, 0, 3, 1, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "DownloadFiles", _m_DownloadFiles);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "StopDownload", _m_StopDownload);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PauseDownload", _m_PauseDownload);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TotoalSize", _g_get_TotoalSize);
            Utils.EndObjectRegister(typeof(WedDownloads), L, obj_Translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(WedDownloads), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, obj_Translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(WedDownloads));
            Utils.EndClassRegister(typeof(WedDownloads), L, obj_Translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        try {
                // A stack of one slot, the class table, means no arguments were given; anything
                // more is rejected.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    WedDownloads gen_ret = new WedDownloads();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to WedDownloads constructor!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_DownloadFiles(RealStatePtr L)
        {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            WedDownloads gen_to_be_invoked = (WedDownloads)translator.FastGetCSObj(L, 1);
            try {
                // The arguments are read purely by position from slots 2 to 7: an integer, a
                // DownloadFile array, three callbacks and an object array.
                int _downloadComponent = LuaAPI.xlua_tointeger(L, 2);
                DownloadFile[] _fileConfigArray = (DownloadFile[])translator.GetObject(L, 3, typeof(DownloadFile[]));
                // The three callbacks share the type Common.ParamCallBack, so nothing here tells
                // them apart. If Lua passes them in the wrong order, for example fail before
                // success, this wrapper does not catch it and forwards them in swapped roles.
                Common.ParamCallBack _successCallBack = translator.GetDelegate<Common.ParamCallBack>(L, 4);
                Common.ParamCallBack _failCallBack = translator.GetDelegate<Common.ParamCallBack>(L, 5);
                Common.ParamCallBack _updateProcess = translator.GetDelegate<Common.ParamCallBack>(L, 6);
                // Slot 7 is taken as an object[] by the translator and forwarded along with the
                // callbacks.
                object[] _backParam = (object[])translator.GetObject(L, 7, typeof(object[]));
                
                gen_to_be_invoked.DownloadFiles( _downloadComponent, _fileConfigArray, _successCallBack, _failCallBack, _updateProcess, _backParam );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_StopDownload(RealStatePtr L)
        {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // StopDownload reads nothing past the receiver, so extra Lua arguments are ignored.
            WedDownloads gen_to_be_invoked = (WedDownloads)translator.FastGetCSObj(L, 1);
            try {
                
                gen_to_be_invoked.StopDownload(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_PauseDownload(RealStatePtr L)
        {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            WedDownloads gen_to_be_invoked = (WedDownloads)translator.FastGetCSObj(L, 1);
            try {
                // lua_toboolean follows Lua truthiness. w:PauseDownload() reads nil in slot 2 and
                // passes false, while w:PauseDownload(0) passes true.
                bool _pauseState = LuaAPI.lua_toboolean(L, 2);
                
                gen_to_be_invoked.PauseDownload( _pauseState );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_TotoalSize(RealStatePtr L)
        {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                WedDownloads gen_to_be_invoked = (WedDownloads)translator.FastGetCSObj(L, 1);
                    // The size is pushed with xlua_pushinteger, so Lua sees an integer.
                    LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.TotoalSize);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
		
    }
}
