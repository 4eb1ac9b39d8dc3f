/*
 * Exposes CreateDanceRoomWindow to Lua through xLua, offering construction and no instance
 * members. __Register writes the type's object and class tables for a state, with __CreateInstance
 * as the constructor. __CreateInstance uses the ObjectTranslator of that same state to hand a new
 * window back to Lua.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
    public class CreateDanceRoomWindowWrap
    {
        public CreateDanceRoomWindowWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // All counts are zero and no functions are added before EndObjectRegister, so Lua sees
            // no instance methods or properties here.
            Utils.BeginObjectRegister(typeof(CreateDanceRoomWindow), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(CreateDanceRoomWindow), L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(CreateDanceRoomWindow), L, new LuaCSFunction(__CreateInstance), 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(CreateDanceRoomWindow));
            Utils.EndClassRegister(typeof(CreateDanceRoomWindow), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    CreateDanceRoomWindow o = new CreateDanceRoomWindow();
                    // Push wraps the new window for Lua, and returning 1 tells Lua that one result
                    // is on the stack.
                    translator.Push(L, o);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to CreateDanceRoomWindow constructor!");
        }
    }
}
