/*
 * Registers HallBackgroundWindow with xLua but exposes no instance members. The object phase is
 * opened with zero counts and closed at once, and the class table gets only a constructor and
 * UnderlyingSystemType. Lua can create the window and read its type, and nothing more.
 */
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;
    public class HallBackgroundWindowWrap 
    {
        public HallBackgroundWindowWrap()
        {
        }
        
        public static void __Register(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The zero counts match the empty object phase; any member registered here later needs
			// its count raised to match.
			Utils.BeginObjectRegister(typeof(HallBackgroundWindow), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(HallBackgroundWindow), L, translator, null, null, 
			    null, null, null);

		    Utils.BeginClassRegister(typeof(HallBackgroundWindow), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(HallBackgroundWindow));
			
			Utils.EndClassRegister(typeof(HallBackgroundWindow), L, translator);
        }
		
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    int __gen_param_count = LuaAPI.lua_gettop(L);
                // Only the class table itself is on the stack for HallBackgroundWindow(), so
                // calling with no arguments is the only accepted form.
                if(__gen_param_count == 1)
				{
					HallBackgroundWindow __gen_ret = new HallBackgroundWindow();
					translator.Push(L, __gen_ret);
                    return 1;
				}
				
			}
			catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to HallBackgroundWindow constructor!");
        }
    }
}
