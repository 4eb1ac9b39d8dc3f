/*
 * Binds BELROREN.IPBChannel to Lua through xLua with two instance methods, Handle and ResetKey,
 * and no getters or setters. Lua cannot construct one, so instances can only reach Lua when C#
 * code pushes them. Each wrapper takes the target from slot 1 and turns C# exceptions into Lua
 * errors.
 */
using System;
using XLua.LuaDLL;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    public class CWIPBChannelWrap 
    {
        private static XLua.LuaDLL.lua_CSFunction cachedCreateInstance;
        private static XLua.LuaDLL.lua_CSFunction cachedHandle;
        private static XLua.LuaDLL.lua_CSFunction cachedResetKey;
        
        
        public CWIPBChannelWrap() 
        {
        }
        
        public static void __Register(System.IntPtr L) 
        {
			ObjectTranslator obj = ObjectTranslatorPool.Instance.Find(L);
			// The counts 0, 2, 0, 0 mean no metamethods, the two methods registered below, and no
			// getters or setters.
			Utils.BeginObjectRegister(typeof(BELROREN.IPBChannel), L, obj, 0, 2, 0, 0, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Handle", (XLua.LuaDLL.lua_CSFunction)_m_Handle);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResetKey", (XLua.LuaDLL.lua_CSFunction)_m_ResetKey);
			Utils.EndObjectRegister(typeof(BELROREN.IPBChannel), L, obj, null, null, null, null, null);
			Utils.BeginClassRegister(typeof(BELROREN.IPBChannel), L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 1, 0, 0);
			
			Utils.RegisterObject(L, obj, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.IPBChannel));
			Utils.EndClassRegister(typeof(BELROREN.IPBChannel), L, obj);
        }
		
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int __CreateInstance(System.IntPtr L) 
		{
            // This always raises a Lua error, so calling CW.IPBChannel(...) from Lua fails
            // whatever the arguments are.
            return LuaAPI.luaL_error(L, "CW.IPBChannel does not have a constructor!");
        }
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Handle(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BELROREN.IPBChannel gen_to_be_invoked = (BELROREN.IPBChannel)translator.FastGetCSObj(L, 1);
            try {
                
			    // No argument count is checked here. Slot 2 is fetched as a MemoryStream, and a
			    // value that cannot be cast to one throws InvalidCastException, which the catch
			    // turns into a Lua error.
			    System.IO.MemoryStream _buff = (System.IO.MemoryStream)translator.GetObject(L, 2, typeof(System.IO.MemoryStream));
                    
                    var gen_ret = gen_to_be_invoked.Handle( _buff );
                    // Handle's bool result is pushed as the single return value, which is why the
                    // method returns 1.
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    
                    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_ResetKey(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BELROREN.IPBChannel gen_to_be_invoked = (BELROREN.IPBChannel)translator.FastGetCSObj(L, 1);
            try {
                // Any Lua arguments after self are ignored, because ResetKey reads nothing from
                // the stack.
                gen_to_be_invoked.ResetKey(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
		
		
    }
}
