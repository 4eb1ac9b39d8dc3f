/*
 * Registers CreateCarnivalRoomWindow with an xLua state so Lua code can create one. __Register
 * must run first on a state: it builds the type's tables and hooks __CreateInstance in as the
 * constructor. That method then creates the window through the translator found for the same L.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
    public class CreateCarnivalRoomWindowWrap
    {
        public CreateCarnivalRoomWindowWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(CreateCarnivalRoomWindow), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(CreateCarnivalRoomWindow), L, translator, null, null, null, null, null);
            // Passing __CreateInstance here makes calling the class from Lua run that method.
            Utils.BeginClassRegister(typeof(CreateCarnivalRoomWindow), L, new LuaCSFunction(__CreateInstance), 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(CreateCarnivalRoomWindow));
            Utils.EndClassRegister(typeof(CreateCarnivalRoomWindow), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    CreateCarnivalRoomWindow o = new CreateCarnivalRoomWindow();
                    translator.Push(L, o);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            // Reached whenever the stack check fails; for example, a call that passes one argument
            // leaves two values on the stack, not one.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to CreateCarnivalRoomWindow constructor!");
        }
    }
}
