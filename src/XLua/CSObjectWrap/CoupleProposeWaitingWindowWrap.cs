/*
 * Lets Lua scripts construct CoupleProposeWaitingWindow through xLua. __Register fills the type's
 * instance and class tables on a Lua state and installs __CreateInstance as the constructor. Both
 * methods look up the same ObjectTranslator from the state pointer L. From Lua the window gets
 * only construction and UnderlyingSystemType, with no instance members.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
    public class CoupleProposeWaitingWindowWrap
    {
        public CoupleProposeWaitingWindowWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(CoupleProposeWaitingWindow), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(CoupleProposeWaitingWindow), L, translator, null, null, null, null, null);
            // The count 1 matches the single class field, UnderlyingSystemType, registered on the
            // next line.
            Utils.BeginClassRegister(typeof(CoupleProposeWaitingWindow), L, new LuaCSFunction(__CreateInstance), 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(CoupleProposeWaitingWindow));
            Utils.EndClassRegister(typeof(CoupleProposeWaitingWindow), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Exactly one value on the stack means no constructor arguments were given; any
                // other count falls through to the error at the end.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    CoupleProposeWaitingWindow o = new CoupleProposeWaitingWindow();
                    translator.Push(L, o);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to CoupleProposeWaitingWindow constructor!");
        }
    }
}
