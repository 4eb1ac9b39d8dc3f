/*
 * Lets Lua scripts reach PopupMenuWindow through xLua. No instance members are registered, so the
 * class table holds only the constructor, the static getslotid function and UnderlyingSystemType.
 * getslotid takes no arguments and returns one integer.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class PopupMenuWindowWrap
    {
        public PopupMenuWindowWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(PopupMenuWindow), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(PopupMenuWindow), L, translator, null, null, null, null, null);
            // The count of two matches the two class entries, getslotid and UnderlyingSystemType.
            Utils.BeginClassRegister(typeof(PopupMenuWindow), L, __CreateInstance, 2, 0, 0);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "getslotid", _m_getslotid_xlua_st_);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(PopupMenuWindow));
            
			Utils.EndClassRegister(typeof(PopupMenuWindow), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Only a bare call, with nothing beyond the class table on the stack, creates an
                // instance.
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {

                    PopupMenuWindow gen_ret = new PopupMenuWindow();
                    translator.Push(L, gen_ret);

                    return 1;
                }

            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to PopupMenuWindow constructor!");

        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_getslotid_xlua_st_(System.IntPtr L)
        {
            try
            {

                {

                    // Any arguments from Lua are ignored. The int result is pushed straight onto
                    // the stack, so this callback needs no translator.
                    int gen_ret = PopupMenuWindow.getslotid();
                    LuaAPI.xlua_pushinteger(L, gen_ret);

                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
    }
}
