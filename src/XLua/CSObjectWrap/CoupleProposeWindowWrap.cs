/*
 * Binds CoupleProposeWindow into a Lua state via xLua. __Register sets up an empty instance table
 * and a class table whose constructor is __CreateInstance, which builds a window and pushes it to
 * Lua. Both resolve their ObjectTranslator from L, so they share that state's translator.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
    public class CoupleProposeWindowWrap
    {
        public CoupleProposeWindowWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The zero method, getter and setter counts match the null arrays passed when the
            // object table is closed on the next line.
            Utils.BeginObjectRegister(typeof(CoupleProposeWindow), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(CoupleProposeWindow), L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(CoupleProposeWindow), L, new LuaCSFunction(__CreateInstance), 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(CoupleProposeWindow));
            Utils.EndClassRegister(typeof(CoupleProposeWindow), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    CoupleProposeWindow o = new CoupleProposeWindow();
                    translator.Push(L, o);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                // Turning the exception into a Lua error keeps it from crossing into native Lua
                // code; luaL_error raises the error and does not return normally.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to CoupleProposeWindow constructor!");
        }
    }
}
