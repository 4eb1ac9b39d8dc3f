/*
 * Registers CreateKTVRoomWindow with an xLua state so that Lua can construct it. __Register
 * prepares an empty instance table and a class table whose constructor is __CreateInstance.
 * __CreateInstance later finds the same state's ObjectTranslator to push the new window.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
    public class CreateKTVRoomWindowWrap
    {
        public CreateKTVRoomWindowWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(CreateKTVRoomWindow), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(CreateKTVRoomWindow), L, translator, null, null, null, null, null);
            // The trailing counts reserve one class field, UnderlyingSystemType, and no static
            // getters or setters.
            Utils.BeginClassRegister(typeof(CreateKTVRoomWindow), L, new LuaCSFunction(__CreateInstance), 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(CreateKTVRoomWindow));
            Utils.EndClassRegister(typeof(CreateKTVRoomWindow), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // One stack value means the constructor was called with no arguments; anything
                // else falls through to the final error.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    CreateKTVRoomWindow o = new CreateKTVRoomWindow();
                    translator.Push(L, o);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                // The exception text goes into the Lua error so that Lua-side callers can see the
                // C# failure.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to CreateKTVRoomWindow constructor!");
        }
    }
}
