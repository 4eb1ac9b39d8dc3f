/*
 * Exposes PlayAudioData to Lua scripts through xLua. __Register fills the instance table with
 * three playback methods, and fills the class table with a constructor, two static methods and
 * three static fields, each entry pointing at one of the static callbacks below. Every callback
 * receives the Lua state, reads its arguments from fixed stack slots, calls the matching C# member
 * and returns how many values it pushed back. Instance methods expect the target object in slot 1,
 * so Lua has to call them with colon syntax. A C# exception thrown inside a call becomes a Lua
 * error that carries the exception text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class PlayAudioDataWrap
    {
        public PlayAudioDataWrap()
        {
        }

        /// <summary>
        /// Builds both lookup tables for PlayAudioData on the given Lua state. The counts passed to
        /// each Begin call match the entries registered after it: three methods for instances, and
        /// three class entries, three getters and three setters for the type.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            // The translator bound to this Lua state converts values between C# and Lua, and both
            // registration blocks need it.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(PlayAudioData), L, translator, 0, 3, 0, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartPlay", _m_StartPlay);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "StopPlay", _m_StopPlay);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayClipData", _m_PlayClipData);
            Utils.EndObjectRegister(typeof(PlayAudioData), L, translator, null, null, null, null, null);
            // __CreateInstance becomes the function Lua runs when the class table is called like a
            // constructor.
            Utils.BeginClassRegister(typeof(PlayAudioData), L, __CreateInstance, 3, 3, 3);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Init", _m_Init_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "AudioDataToF16", _m_AudioDataToF16_xlua_st_);
            // UnderlyingSystemType lets a script read the wrapped System.Type from the class
            // table.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(PlayAudioData));
            // mX, m_FirstWaiteTimes and m_WaiteTimes are static, so their getters and setters sit
            // on the class table rather than on instances.
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "mX", _g_get_mX);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "m_FirstWaiteTimes", _g_get_m_FirstWaiteTimes);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "m_WaiteTimes", _g_get_m_WaiteTimes);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "mX", _s_set_mX);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "m_FirstWaiteTimes", _s_set_m_FirstWaiteTimes);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "m_WaiteTimes", _s_set_m_WaiteTimes);
            
			Utils.EndClassRegister(typeof(PlayAudioData), L, translator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Calling the class table passes the table itself as the only argument, so a stack
                // of exactly one slot means no constructor arguments. Any other count falls
                // through to the error below.
                if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    PlayAudioData gen_ret = new PlayAudioData();
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // The full exception text becomes the Lua error message, so the failure shows up
                // in the calling script instead of escaping as a C# exception.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to PlayAudioData constructor!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Init_xlua_st_(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                
                    {
                        
                            // Init takes no arguments, so any values Lua passes are ignored. The
                            // object Init returns is pushed as the single result.
                            PlayAudioData gen_ret = PlayAudioData.Init(  );
                            translator.Push(L, gen_ret);
                            
                        
                        
                        
                        return 1;
                    }
                    
                
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_StartPlay(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // With colon syntax, such as obj:StartPlay(fn), the instance arrives in slot 1.
            PlayAudioData gen_to_be_invoked = (PlayAudioData)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                    {
                        // The Lua value in slot 2 is converted into a VoidCallBack delegate, which
                        // lets StartPlay invoke a Lua function later.
                        global::VoidCallBack _call = translator.GetDelegate<global::VoidCallBack>(L, 2);
                        
                        gen_to_be_invoked.StartPlay( _call );
                        

                        

                        // Returning 0 tells Lua the call produced no values.
                        return 0;
                    }
                    
                
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_StopPlay(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // StopPlay needs only the instance from slot 1.
            PlayAudioData gen_to_be_invoked = (PlayAudioData)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                    {
                        
                        gen_to_be_invoked.StopPlay(  );
                        

                        

                        return 0;
                    }
                    
                
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_PlayClipData(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            PlayAudioData gen_to_be_invoked = (PlayAudioData)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                    {
                        // Slots 2 to 5 hold, in order, the clip bytes, their length, the frequency
                        // and the channel count. lua_tobytes reads the Lua string in slot 2 as a
                        // byte array.
                        byte[] _clipData = LuaAPI.lua_tobytes(L, 2);
                        // The length is passed separately from the array, so PlayClipData receives
                        // whatever count Lua supplies, not the array's own length.
                        int _clipDataLength = LuaAPI.xlua_tointeger(L, 3);
                        int _Frequence = LuaAPI.xlua_tointeger(L, 4);
                        int _channels = LuaAPI.xlua_tointeger(L, 5);
                        
                        gen_to_be_invoked.PlayClipData( _clipData, _clipDataLength, _Frequence, _channels );
                        

                        

                        return 0;
                    }
                    
                
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_AudioDataToF16_xlua_st_(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                
                    {
                        // A static call has no instance in slot 1, so the byte data sits in slot 1
                        // and the length in slot 2.
                        byte[] _clipData = LuaAPI.lua_tobytes(L, 1);
                        int _clipDataLength = LuaAPI.xlua_tointeger(L, 2);
                        
                            float[] gen_ret = PlayAudioData.AudioDataToF16( _clipData, _clipDataLength );
                            // The float array goes back through the translator as the single
                            // result.
                            translator.Push(L, gen_ret);
                            
                        

                        return 1;
                    }
                    
                
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_mX(System.IntPtr L)
        {
            try {
            
                // lua_pushnumber hands mX to Lua as a floating-point number.
                LuaAPI.lua_pushnumber(L, PlayAudioData.mX);
                
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_m_FirstWaiteTimes(System.IntPtr L)
        {
            try {
            
                // Integer fields use xlua_pushinteger, so Lua sees them as integers.
                LuaAPI.xlua_pushinteger(L, PlayAudioData.m_FirstWaiteTimes);
                
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_m_WaiteTimes(System.IntPtr L)
        {
            try {
            
                LuaAPI.xlua_pushinteger(L, PlayAudioData.m_WaiteTimes);
                
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_mX(System.IntPtr L)
        {
		    try {
                // A static setter receives the new value in slot 1. lua_tonumber returns a double,
                // so a Lua integer 3 is stored in mX as 3.0.
                PlayAudioData.mX = LuaAPI.lua_tonumber(L, 1);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters push nothing, so they return zero results.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_m_FirstWaiteTimes(System.IntPtr L)
        {
		    try {
                // The value in slot 1 is read as an int before it is stored in m_FirstWaiteTimes.
                PlayAudioData.m_FirstWaiteTimes = LuaAPI.xlua_tointeger(L, 1);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_m_WaiteTimes(System.IntPtr L)
        {
		    try {
                // m_WaiteTimes is set the same way, by reading slot 1 as an int.
                PlayAudioData.m_WaiteTimes = LuaAPI.xlua_tointeger(L, 1);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
