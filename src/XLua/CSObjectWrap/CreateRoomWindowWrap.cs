/*
 * Lets Lua create CreateRoomWindow instances through xLua. __Register builds the type's metatables
 * on a state and installs __CreateInstance as the class constructor. __CreateInstance builds the
 * window and returns it to Lua through the state's ObjectTranslator. Only construction and
 * UnderlyingSystemType are exposed.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
    public class CreateRoomWindowWrap
    {
        public CreateRoomWindowWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(CreateRoomWindow), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(CreateRoomWindow), L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(CreateRoomWindow), L, new LuaCSFunction(__CreateInstance), 1, 0, 0);
            // UnderlyingSystemType lets Lua code reach the System.Type of the window class.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(CreateRoomWindow));
            Utils.EndClassRegister(typeof(CreateRoomWindow), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Constructor overload check: only an argument-free call, with one stack value, is
                // accepted.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    CreateRoomWindow o = new CreateRoomWindow();
                    translator.Push(L, o);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            // Any argument count other than none ends here as a Lua error.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to CreateRoomWindow constructor!");
        }
    }
}
