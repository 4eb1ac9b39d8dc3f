/*
 * Registers HallMenuWindow with xLua with no instance members. It opens and at once closes the
 * object phase, then gives the class table a constructor and UnderlyingSystemType. Lua can only
 * create instances and get the window's type.
 */
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;
    public class HallMenuWindowWrap 
    {
        public HallMenuWindowWrap()
        {
        }
        
        public static void __Register(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// All counts are zero because nothing is registered between Begin and End; adding a
			// member means raising the matching count.
			Utils.BeginObjectRegister(typeof(HallMenuWindow), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(HallMenuWindow), L, translator, null, null, 
			    null, null, null);

		    Utils.BeginClassRegister(typeof(HallMenuWindow), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(HallMenuWindow));
			
			Utils.EndClassRegister(typeof(HallMenuWindow), L, translator);
        }
		
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    int __gen_param_count = LuaAPI.lua_gettop(L);
                // A count of 1 is just the class table, meaning HallMenuWindow() with no
                // arguments; any other count ends in the error below.
                if(__gen_param_count == 1)
				{
					HallMenuWindow __gen_ret = new HallMenuWindow();
					translator.Push(L, __gen_ret);
                    return 1;
				}
				
			}
			catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to HallMenuWindow constructor!");
        }
    }
}
