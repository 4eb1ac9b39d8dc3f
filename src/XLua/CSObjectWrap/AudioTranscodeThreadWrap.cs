/*
 * Exposes AudioTranscodeThread to Lua through xLua. __Register fills two tables for a given Lua
 * state. The per-instance table gets the AppendData, Start and Close methods and a getter and
 * setter for mMaxWaiteDataTimes. The class table gets the constructor, the static Log and
 * UnderlyingSystemType. Every callback is a lua_CSFunction that looks up the state's
 * ObjectTranslator from the pool, reads its arguments by stack slot (the instance sits in slot 1
 * for member calls) and calls the C# member. It pushes any result and returns how many values it
 * pushed; C# exceptions become Lua errors carrying the exception text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class AudioTranscodeThreadWrap 	
    {
	
	    public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The numbers 0, 3, 1, 1 are the counts of metamethods, methods, getters and setters
			// registered before EndObjectRegister: the three methods below and the single
			// mMaxWaiteDataTimes getter and setter. Adding a member here means raising the
			// matching count.
			Utils.BeginObjectRegister(typeof(AudioTranscodeThread), L, translator, 0, 3, 1, 1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AppendData", _m_AppendData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Start", _m_Start);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Close", _m_Close);
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mMaxWaiteDataTimes", _g_get_mMaxWaiteDataTimes);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "mMaxWaiteDataTimes", _s_set_mMaxWaiteDataTimes);
            
			
			Utils.EndObjectRegister(typeof(AudioTranscodeThread), L, translator, null, null,
			    null, null, null);

		    // __CreateInstance becomes the constructor; the 2 counts the class fields Log and
		    // UnderlyingSystemType, and the zeros mean no static getters or setters.
		    Utils.BeginClassRegister(typeof(AudioTranscodeThread), L, __CreateInstance, 2, 0, 0);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "Log", _m_Log_xlua_st_);
            
			
            
			
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(AudioTranscodeThread));
			
			Utils.EndClassRegister(typeof(AudioTranscodeThread), L, translator);
        }

		
		/// <summary>
		/// Slot 1 is not a constructor argument, so the only accepted shape is exactly one boolean
		/// in slot 2. AudioTranscodeThread(true) gives a stack height of 2 with a boolean and
		/// pushes the new object, while AudioTranscodeThread(1) or AudioTranscodeThread() falls
		/// through to the invalid-arguments error.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                
                
                if(LuaAPI.lua_gettop(L) == 2 && LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 2))
                {
                    bool _realTime = LuaAPI.lua_toboolean(L, 2);
                    
                    AudioTranscodeThread gen_ret = new AudioTranscodeThread(_realTime);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                // Any exception from the constructor reaches Lua as an error whose message is "c#
                // exception:" followed by the exception's text.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to AudioTranscodeThread constructor!");
            
        }
        
		
        /// <summary>
        /// Log is static, so there is no instance slot and the message is read from slot 1; nothing
        /// is pushed back, hence 0 results.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Log_xlua_st_(RealStatePtr L)
        {
            try {
            
            
            
			    string _log = LuaAPI.lua_tostring(L, 1);
                    
				AudioTranscodeThread.Log( _log );
                
                
                
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Called as obj:AppendData(data, offset, length, sampleFrequency, sampleLength): the colon
        /// call puts obj in slot 1 and the five arguments in slots 2 to 6 in that order. For
        /// example, obj:AppendData(buf, 0, 1024, 16000, 2) passes offset 0 and length 1024. The
        /// bytes come from slot 2 via lua_tobytes and the four numbers are read as int.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AppendData(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The instance is fetched before the try block, so an exception thrown here does not
			// get the "c# exception:" wrapping.
			AudioTranscodeThread gen_to_be_invoked = (AudioTranscodeThread)translator.FastGetCSObj(L, 1);
            try {
            
            
            
			    byte[] _data = LuaAPI.lua_tobytes(L, 2);
			    int _offset = LuaAPI.xlua_tointeger(L, 3);
			    int _length = LuaAPI.xlua_tointeger(L, 4);
			    int _sampleFrequency = LuaAPI.xlua_tointeger(L, 5);
			    int _sampleLength = LuaAPI.xlua_tointeger(L, 6);
                
                    gen_to_be_invoked.AppendData( _data, _offset, _length, _sampleFrequency, _sampleLength );
                    
                
                
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Start(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			AudioTranscodeThread gen_to_be_invoked = (AudioTranscodeThread)translator.FastGetCSObj(L, 1);
            try {
            
            
                
                // Slots 2 and 3 are converted to delegates in Start's parameter order. Swapping
                // the two functions in Lua swaps which one serves as the TranscodeCallBack and
                // which as the TranscodeFinishCallBack.
                TranscodeCallBack _call = translator.GetDelegate<TranscodeCallBack>(L, 2);
                TranscodeFinishCallBack _fcall = translator.GetDelegate<TranscodeFinishCallBack>(L, 3);
                
                    gen_to_be_invoked.Start( _call, _fcall );
                    
                
                
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Close(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			AudioTranscodeThread gen_to_be_invoked = (AudioTranscodeThread)translator.FastGetCSObj(L, 1);
            try {
                gen_to_be_invoked.Close(  );

                
                
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Reads the int field from the instance in slot 1 and pushes it as a Lua integer,
        /// reporting one result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_mMaxWaiteDataTimes(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    AudioTranscodeThread gen_to_be_invoked = (AudioTranscodeThread)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.mMaxWaiteDataTimes);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// For an assignment such as obj.mMaxWaiteDataTimes = 5, the instance arrives in slot 1 and
        /// the new value in slot 2; the setter pushes nothing and returns 0.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_mMaxWaiteDataTimes(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    AudioTranscodeThread gen_to_be_invoked = (AudioTranscodeThread)translator.FastGetCSObj(L, 1);
                
			    gen_to_be_invoked.mMaxWaiteDataTimes = LuaAPI.xlua_tointeger(L, 2);
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
