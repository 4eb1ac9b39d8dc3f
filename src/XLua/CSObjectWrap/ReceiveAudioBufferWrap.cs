/*
 * Exposes ReceiveAudioBuffer to Lua. __Register fills the instance method table with three
 * callbacks, and fills the class table with a constructor and the UnderlyingSystemType entry. Each
 * callback finds the ObjectTranslator for the calling Lua state, reads self from stack slot 1 and
 * its arguments from the slots after it, and calls the C# member. It then returns the number of
 * values it left on the Lua stack. Any C# exception becomes a Lua error that carries the exception
 * text.
 */
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class ReceiveAudioBufferWrap 
    {
        
		public static void __Register(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts 0, 3, 0, 0 match what is registered before EndObjectRegister: no
            // metamethods, three methods, no getters and no setters.
            Utils.BeginObjectRegister(typeof(ReceiveAudioBuffer), L, translator, 0, 3, 0, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ReceiveData", _m_ReceiveData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartReceive", _m_StartReceive);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "StopReceive", _m_StopReceive);
            Utils.EndObjectRegister(typeof(ReceiveAudioBuffer), L, translator, null, null, null, null, null);

            // The class side holds one field, UnderlyingSystemType, and no static getters or
            // setters. __CreateInstance is what runs when Lua calls the class table.
            Utils.BeginClassRegister(typeof(ReceiveAudioBuffer), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ReceiveAudioBuffer));
            
			
			Utils.EndClassRegister(typeof(ReceiveAudioBuffer), L, translator);
		}
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                // Lua passes the class table itself as the first value of the call, so a top of 1
                // means the constructor got no arguments. Any extra argument falls through to the
                // error below.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    ReceiveAudioBuffer gen_ret = new ReceiveAudioBuffer();
					translator.Push(L, gen_ret);
                    
                    
                    
                    // One result, which is the new object pushed just above.
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // luaL_error raises a Lua error and does not return normally; the return only
            // satisfies the C# signature.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to ReceiveAudioBuffer constructor!");
            
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ReceiveData(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ReceiveAudioBuffer gen_to_be_invoked = (ReceiveAudioBuffer)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    // Arguments follow self in slot 1 by position: bytes, channel count, sampling
                    // rate, finish flag and type, in the order ReceiveData takes them.
                    byte[] _buffer = LuaDLL.Lua.lua_tobytes(L, 2);
                    int _channels = LuaDLL.Lua.xlua_tointeger(L, 3);
                    int _samplingRate = LuaDLL.Lua.xlua_tointeger(L, 4);
                    // The finish flag is read as an integer, unlike a Lua boolean read, so Lua
                    // passes it as a number.
                    int _isFinish = LuaDLL.Lua.xlua_tointeger(L, 5);
                    int type = LuaDLL.Lua.xlua_tointeger(L, 6);
                    
                    gen_to_be_invoked.ReceiveData( _buffer, _channels, _samplingRate, _isFinish, type );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_StartReceive(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ReceiveAudioBuffer gen_to_be_invoked = (ReceiveAudioBuffer)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    // The value in slot 2 is wrapped as a VoidCallBack delegate with no type check
                    // first, and StartReceive receives that delegate.
                    VoidCallBack callback = translator.GetDelegate<VoidCallBack>(L, 2);
                    
                    gen_to_be_invoked.StartReceive( callback );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_StopReceive(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ReceiveAudioBuffer gen_to_be_invoked = (ReceiveAudioBuffer)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    // Only self is read, so any extra Lua arguments are ignored.
                    gen_to_be_invoked.StopReceive(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
		
		
    }
}
