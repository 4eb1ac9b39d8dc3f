/*
 * Registers ClassicsDanceWindow with xLua. The instance metatable gets no members, and the class
 * table gets only a constructor and UnderlyingSystemType. Lua can create instances only by calling
 * the class with no arguments.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class ClassicsDanceWindowWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // All four counts are zero because nothing is registered between begin and end.
            Utils.BeginObjectRegister(typeof(ClassicsDanceWindow), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(ClassicsDanceWindow), L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(typeof(ClassicsDanceWindow), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ClassicsDanceWindow));
            Utils.EndClassRegister(typeof(ClassicsDanceWindow), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Any argument after the class table itself leads to the invalid-arguments error.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    ClassicsDanceWindow result = new ClassicsDanceWindow();
                    translator.Push(L, result);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to ClassicsDanceWindow constructor!");
        }
    }
}
