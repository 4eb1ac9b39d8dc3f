/*
 * Registers CreateWeddinRoomWindow with xLua so Lua scripts can build it. __Register sets up the
 * type's tables on a Lua state and makes __CreateInstance the constructor. __CreateInstance uses
 * the ObjectTranslator tied to that same L to push a new window back to the caller.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
    public class CreateWeddinRoomWindowWrap
    {
        public CreateWeddinRoomWindowWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The -1 passes no explicit type id; all member counts are zero.
            Utils.BeginObjectRegister(typeof(CreateWeddinRoomWindow), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(CreateWeddinRoomWindow), L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(CreateWeddinRoomWindow), L, new LuaCSFunction(__CreateInstance), 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(CreateWeddinRoomWindow));
            Utils.EndClassRegister(typeof(CreateWeddinRoomWindow), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    // The window is created with its parameterless constructor; Lua arguments are
                    // never forwarded.
                    CreateWeddinRoomWindow o = new CreateWeddinRoomWindow();
                    translator.Push(L, o);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                // The catch stops a C# exception from unwinding through the native Lua call and
                // reports it as a Lua error instead.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to CreateWeddinRoomWindow constructor!");
        }
    }
}
