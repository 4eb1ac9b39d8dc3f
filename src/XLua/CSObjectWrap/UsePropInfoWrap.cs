/*
 * Binds UsePropInfo to Lua through xLua. The constructor requires a GameObject, six instance
 * methods are callable, ItemId can only be read, and gameObject and btn can be read and assigned.
 * Each callback finds the ObjectTranslator for the Lua state and takes the instance from stack
 * slot 1. Any argument comes from slot 2 and is converted to an int, a bool or a C# object to
 * match the target. Exceptions thrown inside the try blocks reach Lua as errors carrying the
 * exception text.
 */
using System;
using XLua;
using XLua.LuaDLL;

namespace XLua.CSObjectWrap
{
    public class UsePropInfoWrap
    {
        public UsePropInfoWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Sizes are 0 metamethods, 6 methods, 3 getters and 2 setters, matching the
            // RegisterFunc calls below.
            Utils.BeginObjectRegister(typeof(UsePropInfo), L, translator, 0, 6, 3, 2, -1);
            // Lua calls these with colon syntax, so info:Destroy() puts info in slot 1.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Destroy", _m_Destroy);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetData", _m_SetData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "changeStatus", _m_changeStatus);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnBtnBuyClicked", _m_OnBtnBuyClicked);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnBtnUseClicked", _m_OnBtnUseClicked);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Update", _m_Update);
            // ItemId gets a getter but no setter, so Lua can read it but cannot assign it through
            // this wrapper.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ItemId", _g_get_ItemId);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "gameObject", _g_get_gameObject);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "btn", _g_get_btn);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "gameObject", _s_set_gameObject);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "btn", _s_set_btn);
            Utils.EndObjectRegister(typeof(UsePropInfo), L, translator, null, null, null, null, null);
            // Class side: Lua reaches __CreateInstance by calling the class, and the 1 counts the
            // UnderlyingSystemType field registered next.
            Utils.BeginClassRegister(typeof(UsePropInfo), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UsePropInfo));
            Utils.EndClassRegister(typeof(UsePropInfo), L, translator);
        }

        /// <summary>
        /// Constructor callback for UsePropInfo(go) written in Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // The stack holds the class table plus one argument, so it must contain exactly 2
                // values, and the second must be assignable to GameObject. UsePropInfo() with no
                // argument, or UsePropInfo(5), skips this branch and ends in the invalid-arguments
                // error.
                if (LuaDLL.Lua.lua_gettop(L) == 2 && translator.Assignable<UnityEngine.GameObject>(L, 2))
                {
                    UnityEngine.GameObject go = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    // The converted GameObject is passed straight to the UsePropInfo constructor,
                    // and the new instance is pushed as the single result.
                    UsePropInfo obj = new UsePropInfo(go);
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (System.Exception ex)
            {
                // Exceptions from the conversion or the constructor come back to Lua as errors.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            // Reached whenever the count or type check fails.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to UsePropInfo constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Destroy(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UsePropInfo obj = (UsePropInfo)translator.FastGetCSObj(L, 1);
            try
            {
                // Destroy takes no arguments and returns nothing to Lua.
                obj.Destroy();
                return 0;
            }
            catch (System.Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SetData(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UsePropInfo obj = (UsePropInfo)translator.FastGetCSObj(L, 1);
            try
            {
                // Converts the Lua number in slot 2 to an int item id; for example,
                // info:SetData(1001) passes 1001.
                int itemId = LuaDLL.Lua.xlua_tointeger(L, 2);
                obj.SetData(itemId);
                return 0;
            }
            catch (System.Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_changeStatus(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UsePropInfo obj = (UsePropInfo)translator.FastGetCSObj(L, 1);
            try
            {
                // lua_toboolean follows Lua's truth rules, where only nil and false are false, so
                // info:changeStatus(0) passes true.
                bool status = LuaDLL.Lua.lua_toboolean(L, 2);
                obj.changeStatus(status);
                return 0;
            }
            catch (System.Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_OnBtnBuyClicked(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UsePropInfo obj = (UsePropInfo)translator.FastGetCSObj(L, 1);
            try
            {
                // Lua can call this click handler directly with no arguments; no result is pushed.
                obj.OnBtnBuyClicked();
                return 0;
            }
            catch (System.Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_OnBtnUseClicked(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UsePropInfo obj = (UsePropInfo)translator.FastGetCSObj(L, 1);
            try
            {
                // Same as the buy handler: no arguments are read and no results are returned.
                obj.OnBtnUseClicked();
                return 0;
            }
            catch (System.Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Update(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UsePropInfo obj = (UsePropInfo)translator.FastGetCSObj(L, 1);
            try
            {
                // Each Lua call runs Update exactly once; no arguments are read and no results are
                // pushed.
                obj.Update();
                return 0;
            }
            catch (System.Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_ItemId(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UsePropInfo obj = (UsePropInfo)translator.FastGetCSObj(L, 1);
                // ItemId is pushed as a Lua integer rather than as a wrapped object, and 1 result
                // is returned.
                LuaDLL.Lua.xlua_pushinteger(L, obj.ItemId);
            }
            catch (System.Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_gameObject(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UsePropInfo obj = (UsePropInfo)translator.FastGetCSObj(L, 1);
                // gameObject and btn are pushed as references to the C# objects.
                translator.Push(L, obj.gameObject);
            }
            catch (System.Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_btn(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UsePropInfo obj = (UsePropInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, obj.btn);
            }
            catch (System.Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_gameObject(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UsePropInfo obj = (UsePropInfo)translator.FastGetCSObj(L, 1);
                // Replaces the stored GameObject with the value converted from slot 2. This setter
                // and the btn setter both return 0 results.
                obj.gameObject = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch (System.Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_btn(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UsePropInfo obj = (UsePropInfo)translator.FastGetCSObj(L, 1);
                // If GetObject returns something that is not a UIButton, the cast throws and the
                // catch reports the exception to Lua.
                obj.btn = (UIButton)translator.GetObject(L, 2, typeof(UIButton));
            }
            catch (System.Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return 0;
        }
    }
}
