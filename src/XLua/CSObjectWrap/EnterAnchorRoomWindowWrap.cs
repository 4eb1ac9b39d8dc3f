/*
 * Exposes EnterAnchorRoomWindow to Lua through xLua with no instance members and a single
 * no-argument constructor; __Register builds the class table and __CreateInstance runs when Lua
 * calls it.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class EnterAnchorRoomWindowWrap
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(EnterAnchorRoomWindow), L, translator, 0, 0, 0, 0, -1);

			
			
			
			
			
			
            
			
			
			
			Utils.EndObjectRegister(typeof(EnterAnchorRoomWindow), L, translator, null, null,
			    null, null, null);

		    // One class field, UnderlyingSystemType, and no static getters or setters;
		    // __CreateInstance is passed as the creator that calling the table invokes.
		    Utils.BeginClassRegister(typeof(EnterAnchorRoomWindow), L, __CreateInstance, 1, 0, 0);
			
			
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(EnterAnchorRoomWindow));
            
			Utils.EndClassRegister(typeof(EnterAnchorRoomWindow), L, translator);
        }
		
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                // Only the class table is on the stack when Lua passes no arguments:
                // EnterAnchorRoomWindow() gives a count of 1, while EnterAnchorRoomWindow(5) gives
                // 2 and falls through to the error.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    EnterAnchorRoomWindow gen_ret = new EnterAnchorRoomWindow();
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to EnterAnchorRoomWindow constructor!");
        }
    }
}
