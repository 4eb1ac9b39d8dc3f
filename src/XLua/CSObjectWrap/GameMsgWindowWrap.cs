/*
 * Makes GameMsgWindow constructible from Lua via xLua without exposing any instance methods or
 * fields. __Register sets up both the object metatable and the class table, and __CreateInstance
 * answers calls made on the class.
 */
using System;
using UnityEngine;
using XLua;
namespace XLua.CSObjectWrap
{
    public class GameMsgWindowWrap
    {
        public GameMsgWindowWrap()
        {
        }
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(GameMsgWindow), L, translator, 0, 0, 0, 0);
            Utils.EndObjectRegister(typeof(GameMsgWindow), L, translator, null, null, null, null, null);
            // The single class field is the UnderlyingSystemType entry registered next, and there
            // are no static accessors.
            Utils.BeginClassRegister(typeof(GameMsgWindow), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GameMsgWindow));
            Utils.EndClassRegister(typeof(GameMsgWindow), L, translator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // A stack top of 1 means there are no arguments beyond the class table. A C#
                // exception thrown during construction becomes a Lua error that carries its text.
                if ((XLua.LuaDLL.Lua.lua_gettop(L) == 1))
                {
                    GameMsgWindow obj = new GameMsgWindow();
                    translator.Push(L, obj);
					
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to GameMsgWindow constructor!");
        }
    }
}
