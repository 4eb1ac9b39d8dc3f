/*
 * Registers GameLogoWindow with xLua so Lua scripts can construct it. The instance metatable gets
 * no methods, getters or setters, and the class table gets only the constructor and
 * UnderlyingSystemType.
 */
using System;
using UnityEngine;
using XLua;
namespace XLua.CSObjectWrap
{
    public class GameLogoWindowWrap
    {
        public GameLogoWindowWrap()
        {
        }
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // All four counts are zero because no instance members are registered between Begin
            // and End.
            Utils.BeginObjectRegister(typeof(GameLogoWindow), L, translator, 0, 0, 0, 0);
            Utils.EndObjectRegister(typeof(GameLogoWindow), L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(GameLogoWindow), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GameLogoWindow));
            Utils.EndClassRegister(typeof(GameLogoWindow), L, translator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Only a call with no arguments, which leaves just the class table on the stack,
                // creates and pushes a new window. Anything else raises a Lua error.
                if ((XLua.LuaDLL.Lua.lua_gettop(L) == 1))
                {
                    GameLogoWindow obj = new GameLogoWindow();
                    translator.Push(L, obj);
					
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to GameLogoWindow constructor!");
        }
    }
}
