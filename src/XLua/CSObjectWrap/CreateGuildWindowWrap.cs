/*
 * Makes CreateGuildWindow usable from Lua via xLua, with a constructor and three parameterless
 * click handlers. __Register puts the three _m_ wrappers into the instance table and
 * __CreateInstance into the class table. Each wrapper later resolves the ObjectTranslator for L,
 * takes the window from stack slot 1 and calls the matching instance method. No handler reads
 * further arguments or returns a value to Lua.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
    public class CreateGuildWindowWrap
    {
        public CreateGuildWindowWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The 3 is the method count and must match the three RegisterFunc calls that follow;
            // the zeros mean no meta functions, getters or setters.
            Utils.BeginObjectRegister(typeof(CreateGuildWindow), L, translator, 0, 3, 0, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "onBtnEnsureClicked", new LuaCSFunction(_m_onBtnEnsureClicked));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "onBtnCancelClicked", new LuaCSFunction(_m_onBtnCancelClicked));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "onBtnIconClicked", new LuaCSFunction(_m_onBtnIconClicked));
            Utils.EndObjectRegister(typeof(CreateGuildWindow), L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(CreateGuildWindow), L, new LuaCSFunction(__CreateInstance), 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(CreateGuildWindow));
            Utils.EndClassRegister(typeof(CreateGuildWindow), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Only a call with no constructor arguments, which leaves one stack value, builds
                // a window.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    CreateGuildWindow o = new CreateGuildWindow();
                    translator.Push(L, o);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to CreateGuildWindow constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _m_onBtnEnsureClicked(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 holds the receiver, so Lua must use colon syntax, as in
            // window:onBtnEnsureClicked(); the cast expects that value to be a CreateGuildWindow.
            CreateGuildWindow window = (CreateGuildWindow) translator.FastGetCSObj(L, 1);
            try
            {
                window.onBtnEnsureClicked();
                // Returning 0 tells Lua that the handler leaves no results.
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _m_onBtnCancelClicked(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CreateGuildWindow window = (CreateGuildWindow) translator.FastGetCSObj(L, 1);
            try
            {
                // Same pattern as the other handlers: the window comes from slot 1, and nothing is
                // pushed back.
                window.onBtnCancelClicked();
                return 0;
            }
            catch (Exception exception)
            {
                // A thrown exception becomes a Lua error instead of escaping into native code.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _m_onBtnIconClicked(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CreateGuildWindow window = (CreateGuildWindow) translator.FastGetCSObj(L, 1);
            try
            {
                window.onBtnIconClicked();
                return 0;
            }
            catch (Exception exception)
            {
                // The wrapper returns no results here because luaL_error raises the error rather
                // than returning normally.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }
    }
}
