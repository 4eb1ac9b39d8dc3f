/*
 * Exposes UIScrollViewLoop to Lua scripts through xLua. __Register binds Lua-visible names to the
 * static callbacks below, and Lua invokes each instance callback with the target object at stack
 * index 1. Every callback finds the ObjectTranslator for the Lua state, converts stack values to
 * C# types, calls into UIScrollViewLoop and pushes any result back. The int it returns is the
 * number of values left for Lua. A C# exception thrown inside a try block is turned into a Lua
 * error carrying the exception text.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using System.Collections.Generic;
    using XLua;
    public class UIScrollViewLoopWrap
    {
        /// <summary>
        /// Must run for a Lua state before scripts use UIScrollViewLoop, since it builds the
        /// method, getter, setter and class tables that the callbacks below are reached through.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts 1, 5 and 5 match the one method, five getters and five setters registered
            // next, so change them together when adding or removing a registration.
            Utils.BeginObjectRegister(typeof(UIScrollViewLoop), L, translator, 0, 1, 5, 5, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "arrangement", _g_get_arrangement);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "itemParent", _g_get_itemParent);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "maxPerLine", _g_get_maxPerLine);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "itemGap", _g_get_itemGap);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "itemsList", _g_get_itemsList);
            // Setters reuse the getter names: a Lua read of a field reaches the GETTER_IDX
            // callback, and an assignment reaches the SETTER_IDX one.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "arrangement", _s_set_arrangement);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "itemParent", _s_set_itemParent);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "maxPerLine", _s_set_maxPerLine);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "itemGap", _s_set_itemGap);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "itemsList", _s_set_itemsList);
            Utils.EndObjectRegister(typeof(UIScrollViewLoop), L, translator, null, null, null, null, null);
            // Sets __CreateInstance as the constructor for calls on the class table; the 1 matches
            // the single class-level entry registered next.
            Utils.BeginClassRegister(typeof(UIScrollViewLoop), L, __CreateInstance, 1, 0, 0);
            // Lets Lua code fetch the System.Type of UIScrollViewLoop from the class table.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UIScrollViewLoop));
            Utils.EndClassRegister(typeof(UIScrollViewLoop), L, translator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Only a call with exactly one stack value is accepted, so no constructor
                // arguments are supported; any extra argument falls through to the
                // invalid-arguments error below.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    UIScrollViewLoop result = new UIScrollViewLoop();
                    translator.Push(L, result);
                    // One result: the new instance, wrapped for Lua.
                    return 1;
                }
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to UIScrollViewLoop constructor!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Init(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UIScrollViewLoop self = (UIScrollViewLoop)translator.FastGetCSObj(L, 1);
            // The count includes self at index 1, so 4 means self plus prefab, data list and item
            // callback.
            int paramCount = LuaDLL.Lua.lua_gettop(L);
            try
            {
                // Overloads are tried in order, so if the fourth argument passes both Assignable
                // checks, the IItemObj overload wins and the delegate overload is never reached.
                if (paramCount == 4 && translator.Assignable<UnityEngine.GameObject>(L, 2) && translator.Assignable<List<object>>(L, 3) && translator.Assignable<UIScrollViewLoop.IItemObj>(L, 4))
                {
                    UnityEngine.GameObject prefab = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    List<object> datas = (List<object>)translator.GetObject(L, 3, typeof(List<object>));
                    UIScrollViewLoop.IItemObj itemObj = (UIScrollViewLoop.IItemObj)translator.GetObject(L, 4, typeof(UIScrollViewLoop.IItemObj));
                    self.Init(prefab, datas, itemObj);
                    // Init produces no value, so zero results are reported to Lua.
                    return 0;
                }
                // Second overload: the fourth argument is converted by GetDelegate into a
                // DelegateHandler rather than fetched as a plain object.
                if (paramCount == 4 && translator.Assignable<UnityEngine.GameObject>(L, 2) && translator.Assignable<List<object>>(L, 3) && translator.Assignable<UIScrollViewLoop.DelegateHandler>(L, 4))
                {
                    UnityEngine.GameObject prefab = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    List<object> datas = (List<object>)translator.GetObject(L, 3, typeof(List<object>));
                    UIScrollViewLoop.DelegateHandler handler = translator.GetDelegate<UIScrollViewLoop.DelegateHandler>(L, 4);
                    self.Init(prefab, datas, handler);
                    return 0;
                }
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            // Reached when the argument count is not 4, or an argument fails the type checks for
            // both overloads, for example a GameObject paired with a data value that is not a
            // List<object>.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to UIScrollViewLoop.Init!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_arrangement(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UIScrollViewLoop self = (UIScrollViewLoop)translator.FastGetCSObj(L, 1);
                // The field is pushed through the general Push, which chooses the Lua form from
                // the value's type.
                translator.Push(L, self.arrangement);
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_itemParent(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UIScrollViewLoop self = (UIScrollViewLoop)translator.FastGetCSObj(L, 1);
                translator.Push(L, self.itemParent);
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_maxPerLine(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UIScrollViewLoop self = (UIScrollViewLoop)translator.FastGetCSObj(L, 1);
                // maxPerLine is pushed as a Lua integer through the integer-specific call.
                LuaDLL.Lua.xlua_pushinteger(L, self.maxPerLine);
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_itemGap(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UIScrollViewLoop self = (UIScrollViewLoop)translator.FastGetCSObj(L, 1);
                // itemGap goes through the Vector2-specific push instead of the general Push.
                translator.PushUnityEngineVector2(L, self.itemGap);
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_itemsList(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UIScrollViewLoop self = (UIScrollViewLoop)translator.FastGetCSObj(L, 1);
                // Pushes the itemsList field itself; a null list reaches Lua through the same Push
                // call as any other value.
                translator.Push(L, self.itemsList);
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_arrangement(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UIScrollViewLoop self = (UIScrollViewLoop)translator.FastGetCSObj(L, 1);
                UIScrollViewLoop.ArrangementDir value;
                // The enum value is read with the generic Get, so the conversion from the Lua
                // value is left to the translator.
                translator.Get<UIScrollViewLoop.ArrangementDir>(L, 2, out value);
                // Setters push nothing, which is why they return 0 instead of 1.
                self.arrangement = value;
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_itemParent(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UIScrollViewLoop self = (UIScrollViewLoop)translator.FastGetCSObj(L, 1);
                // The new value is at index 2. If GetObject returns something that is not a
                // Transform, the cast throws InvalidCastException, and the catch raises it as a
                // Lua error.
                self.itemParent = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_maxPerLine(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UIScrollViewLoop self = (UIScrollViewLoop)translator.FastGetCSObj(L, 1);
                // Whatever xlua_tointeger reads from index 2 is stored directly, with no range
                // check.
                self.maxPerLine = LuaDLL.Lua.xlua_tointeger(L, 2);
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_itemGap(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UIScrollViewLoop self = (UIScrollViewLoop)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector2 value;
                // Reads the Vector2 through the out-parameter Get overload.
                translator.Get(L, 2, out value);
                self.itemGap = value;
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_itemsList(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UIScrollViewLoop self = (UIScrollViewLoop)translator.FastGetCSObj(L, 1);
                // Replaces the whole list reference rather than editing the existing list's
                // contents; a wrong type fails the cast and is reported as a Lua error.
                self.itemsList = (List<UIScrollViewLoop.LoopItemInfo>)translator.GetObject(L, 2, typeof(List<UIScrollViewLoop.LoopItemInfo>));
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
