/*
 * Lets Lua call Handle on a BELROREN.IUDPHandle object through xLua; only that method is
 * registered, and Lua has no constructor for the type. The wrapper converts three Lua arguments,
 * an endpoint object, a byte string and an integer. It forwards them without checking how many
 * were passed, and turns C# exceptions into Lua errors.
 */
using System;
using XLua.LuaDLL;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    public class CWIUDPHandleWrap 
    {
        private static XLua.LuaDLL.lua_CSFunction cachedCreateInstance;
        private static XLua.LuaDLL.lua_CSFunction cachedHandle;
        
        
        public CWIUDPHandleWrap() 
        {
        }
        
        public static void __Register(System.IntPtr L) 
        {
			ObjectTranslator obj = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(BELROREN.IUDPHandle), L, obj, 0, 1, 0, 0, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Handle", (XLua.LuaDLL.lua_CSFunction)_m_Handle);
			Utils.EndObjectRegister(typeof(BELROREN.IUDPHandle), L, obj, null, null, null, null, null);
			Utils.BeginClassRegister(typeof(BELROREN.IUDPHandle), L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 1, 0, 0);
			
			Utils.RegisterObject(L, obj, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.IUDPHandle));
			Utils.EndClassRegister(typeof(BELROREN.IUDPHandle), L, obj);
        }
		
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int __CreateInstance(System.IntPtr L) 
		{
            // This always raises a Lua error, so instances reach Lua only when C# code pushes
            // them.
            return LuaAPI.luaL_error(L, "CW.IUDPHandle does not have a constructor!");
        }
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Handle(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BELROREN.IUDPHandle gen_to_be_invoked = (BELROREN.IUDPHandle)translator.FastGetCSObj(L, 1);
            try {
                
			    System.Net.IPEndPoint _endPoint = (System.Net.IPEndPoint)translator.GetObject(L, 2, typeof(System.Net.IPEndPoint));
                // Slot 3 is read as the raw bytes of a Lua string with its length, so binary data
                // containing zero bytes keeps its full length.
                byte[] _encodeData = LuaAPI.lua_tobytes(L, 3);
			    int _index = LuaAPI.xlua_tointeger(L, 4);
                    
                    gen_to_be_invoked.Handle( _endPoint, _encodeData, _index );
                    
                    
                    
                    
                    // Handle returns nothing, so no results are passed back to Lua.
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
		
		
    }
}
