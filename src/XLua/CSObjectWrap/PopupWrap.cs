/*
 * Binds Popup for Lua through xLua with two instance methods, Show and Hide, plus a constructor
 * that takes no arguments. A script creates a Popup, calls Show with a position and later calls
 * Hide on the same object. Both methods read the target instance from slot 1 and push no results.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class PopupWrap
    {
        public PopupWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The method count of two matches Show and Hide; no getters or setters are exposed.
            Utils.BeginObjectRegister(typeof(Popup), L, translator, 0, 2, 0, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Show", _m_Show);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Hide", _m_Hide);
            Utils.EndObjectRegister(typeof(Popup), L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(Popup), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Popup));
            
			Utils.EndClassRegister(typeof(Popup), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // One stack slot means the class table was called with no constructor arguments.
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {

                    Popup gen_ret = new Popup();
                    translator.Push(L, gen_ret);

                    return 1;
                }

            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to Popup constructor!");

        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Show(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // When Lua calls popup:Show(pos), slot 1 holds the popup.
            Popup gen_to_be_invoked = (Popup)translator.FastGetCSObj(L, 1);


            try
            {

                {
                    UnityEngine.Vector2 position;
                    // translator.Get converts the Lua value in slot 2 into a Vector2 before Show
                    // runs.
                    translator.Get(L, 2, out position);

                    gen_to_be_invoked.Show(position);

                    // Show returns nothing, so zero results go back to Lua.
                    return 0;
                }
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Hide(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Hide needs nothing beyond the instance in slot 1.
            Popup gen_to_be_invoked = (Popup)translator.FastGetCSObj(L, 1);

            try
            {

                {

                    gen_to_be_invoked.Hide();

                    return 0;
                }
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
    }
}
