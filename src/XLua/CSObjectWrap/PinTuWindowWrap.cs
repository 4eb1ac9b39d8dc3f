/*
 * Registers PinTuWindow with Lua so that Lua can construct it with no arguments. No instance
 * members, static functions or properties are exposed; only UnderlyingSystemType is placed on the
 * class table.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    public class PinTuWindowWrap
    {
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(PinTuWindow), L, translator, 0, 0, 0, 0, -1);
			
			
			
			
			
			
			Utils.EndObjectRegister(typeof(PinTuWindow), L, translator, null, null, null, null, null);

		    Utils.BeginClassRegister(typeof(PinTuWindow), L, __CreateInstance, 1, 0, 0);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(PinTuWindow));
		    
			
			
			Utils.EndClassRegister(typeof(PinTuWindow), L, translator);
		}
		
		
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try{
				// Only a bare PinTuWindow() call, with the class table alone on the stack, creates
				// an instance. Any argument leads to the error below.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					PinTuWindow gen_ret = new PinTuWindow();
					translator.Push(L, gen_ret);
                    return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to PinTuWindow constructor!");
        }
    }
}
