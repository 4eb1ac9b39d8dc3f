/*
 * Registers DanceControllerWindow with Lua so scripts can construct one through the class table,
 * without exposing any of its methods, fields or properties. __Register builds an empty object
 * metatable and a class table holding only UnderlyingSystemType, and __CreateInstance answers a
 * no-argument constructor call by pushing a new instance.
 */
using System;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class DanceControllerWindowWrap
    {
        public DanceControllerWindowWrap() { }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            // The zero counts and empty registration pair leave Lua objects of this type with no
            // callable members.
            Utils.BeginObjectRegister(typeof(DanceControllerWindow), L, objectTranslator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(DanceControllerWindow), L, objectTranslator, null, null, null, null, null);

            Utils.BeginClassRegister(typeof(DanceControllerWindow), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, objectTranslator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(DanceControllerWindow));
            Utils.EndClassRegister(typeof(DanceControllerWindow), L, objectTranslator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // A single slot, the class table, means the constructor was called with no
                // arguments; any other count yields the invalid-arguments error.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    DanceControllerWindow gen_ret = new DanceControllerWindow();
                    objectTranslator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return LuaAPI.luaL_error(L, "invalid arguments to DanceControllerWindow constructor!");
        }
    }
}
