/*
 * Exposes ConstellationShopItemInfo objects to Lua scripts running under xLua. __Register fills
 * the per-object method, getter and setter tables and the class table for the type, and attaches
 * the static callbacks below to them. Lua then calls those callbacks with the target object in
 * stack slot 1 and any further argument above it. Each callback finds the ObjectTranslator for the
 * calling Lua state and uses it to convert values between Lua and C#. Most of the work in each
 * callback runs inside a try block whose catch reports the C# exception as a Lua error. Getters
 * push one value and report 1 result; setters and SetData report 0.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;

    /// <summary>
    /// Holds no instance state; all behaviour lives in static callbacks that __Register hands to
    /// Lua.
    /// </summary>
    public class ConstellationShopItemInfoWrap
    {
        public ConstellationShopItemInfoWrap()
        {
        }

        /// <summary>
        /// Must run before Lua code touches the type, because until then Lua has no tables for its
        /// members.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            // The translator is looked up from the state pointer, so each Lua state gets the
            // translator that holds its own conversions.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts after the translator, in xLua's order, are 0 metamethods, 1 method, 9
            // getters and 9 setters, and they pre-size the tables. Keep them equal to the
            // RegisterFunc calls below when adding or removing a member.
            Utils.BeginObjectRegister(typeof(ConstellationShopItemInfo), L, translator, 0, 1, 9, 9, -1);
            // The strings are the Lua-side keys: a script calls item:SetData(...) and reads
            // item.itemName and the other eight fields through the getter table.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetData", _m_SetData);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "itemName", _g_get_itemName);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "labCost", _g_get_labCost);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "qualitySpr", _g_get_qualitySpr);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "btnExchange", _g_get_btnExchange);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "effect", _g_get_effect);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "preview", _g_get_preview);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "costIcon", _g_get_costIcon);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "select", _g_get_select);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_ItemData", _g_get__ItemData);
            // Every one of the nine getters has a matching setter, so each exposed field is both
            // readable and writable from Lua.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "itemName", _s_set_itemName);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "labCost", _s_set_labCost);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "qualitySpr", _s_set_qualitySpr);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "btnExchange", _s_set_btnExchange);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "effect", _s_set_effect);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "preview", _s_set_preview);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "costIcon", _s_set_costIcon);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "select", _s_set_select);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_ItemData", _s_set__ItemData);
            // No extra handlers are passed, so member lookup from Lua rests on the tables filled
            // above.
            Utils.EndObjectRegister(typeof(ConstellationShopItemInfo), L, translator, null, null, null, null, null);
            // __CreateInstance becomes the constructor Lua reaches by calling the type. The counts
            // reserve one class field and no static getters or setters.
            Utils.BeginClassRegister(typeof(ConstellationShopItemInfo), L, __CreateInstance, 1, 0, 0);
            // This is the one reserved class field, and it gives Lua the System.Type of the
            // wrapped class.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ConstellationShopItemInfo));
            Utils.EndClassRegister(typeof(ConstellationShopItemInfo), L, translator);
        }

        /// <summary>
        /// Constructor callback. The attribute lets native Lua code call it in ahead-of-time
        /// compiled builds. Only the no-argument form succeeds, and it pushes the new object as its
        /// single result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // When Lua calls the class table, the table itself arrives as the first argument,
                // so a stack size of exactly 1 means the script passed nothing. Passing one
                // argument gives 2, which falls through to the error below.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    ConstellationShopItemInfo obj = new ConstellationShopItemInfo();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                // Concatenating the exception calls its ToString, so the Lua error message carries
                // the exception type, message and stack trace.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            // Reached for any argument count other than one, and the Lua caller receives this
            // message as an error.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to ConstellationShopItemInfo constructor!");
        }

        /// <summary>
        /// Lua-callable form of SetData, used as item:SetData(p, callback, buy_callback). The colon
        /// call puts the object in slot 1 and the three arguments in slots 2 to 4.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 holds the receiver that Lua's colon syntax supplies.
            ConstellationShopItemInfo cSObj = (ConstellationShopItemInfo)translator.FastGetCSObj(L, 1);
            try
            {
                // Requesting typeof(object) accepts any Lua value in slot 2 in the translator's
                // default C# form and leaves its meaning to SetData.
                object p = translator.GetObject(L, 2, typeof(object));
                // Slots 3 and 4 are each converted to a different delegate type, so the functions
                // passed there arrive in C# as callable delegates.
                MethodCallback1 callback = translator.GetDelegate<MethodCallback1>(L, 3);
                MethodCallback2 buy_callback = translator.GetDelegate<MethodCallback2>(L, 4);
                // The three converted values are passed straight through, in slot order.
                cSObj.SetData(p, callback, buy_callback);
                // Nothing is pushed, so the call reports 0 results to Lua.
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        /// <summary>
        /// Every _g_get_ callback works the same way: it fetches the object from slot 1, pushes the
        /// field's current value through the translator and reports one result. Because the field
        /// is read at call time, Lua sees its present contents rather than a value captured at
        /// registration.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_itemName(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ConstellationShopItemInfo cSObj = (ConstellationShopItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, cSObj.itemName);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            // Reached only after a successful push, so the single result is the field value.
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_labCost(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ConstellationShopItemInfo cSObj = (ConstellationShopItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, cSObj.labCost);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_qualitySpr(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ConstellationShopItemInfo cSObj = (ConstellationShopItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, cSObj.qualitySpr);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_btnExchange(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ConstellationShopItemInfo cSObj = (ConstellationShopItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, cSObj.btnExchange);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_effect(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ConstellationShopItemInfo cSObj = (ConstellationShopItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, cSObj.effect);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_preview(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ConstellationShopItemInfo cSObj = (ConstellationShopItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, cSObj.preview);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_costIcon(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ConstellationShopItemInfo cSObj = (ConstellationShopItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, cSObj.costIcon);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_select(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ConstellationShopItemInfo cSObj = (ConstellationShopItemInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, cSObj.select);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get__ItemData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ConstellationShopItemInfo cSObj = (ConstellationShopItemInfo)translator.FastGetCSObj(L, 1);
                // The field keeps its leading underscore as its Lua key, so scripts write
                // item._ItemData.
                translator.Push(L, cSObj._ItemData);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        /// <summary>
        /// Every _s_set_ callback works the same way. A Lua assignment item.field = value places
        /// the object in slot 1 and the new value in slot 2, and the value is converted to the
        /// field's declared type and stored on the instance.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_itemName(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ConstellationShopItemInfo cSObj = (ConstellationShopItemInfo)translator.FastGetCSObj(L, 1);
                // The cast after GetObject means a value returned as some other type throws
                // InvalidCastException, which the catch below reports as a Lua error.
                cSObj.itemName = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            // An assignment gives Lua no return values.
            return 0;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_labCost(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ConstellationShopItemInfo cSObj = (ConstellationShopItemInfo)translator.FastGetCSObj(L, 1);
                cSObj.labCost = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_qualitySpr(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ConstellationShopItemInfo cSObj = (ConstellationShopItemInfo)translator.FastGetCSObj(L, 1);
                cSObj.qualitySpr = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_btnExchange(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ConstellationShopItemInfo cSObj = (ConstellationShopItemInfo)translator.FastGetCSObj(L, 1);
                cSObj.btnExchange = (UIButton)translator.GetObject(L, 2, typeof(UIButton));
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_effect(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ConstellationShopItemInfo cSObj = (ConstellationShopItemInfo)translator.FastGetCSObj(L, 1);
                cSObj.effect = (EffectTarget)translator.GetObject(L, 2, typeof(EffectTarget));
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_preview(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ConstellationShopItemInfo cSObj = (ConstellationShopItemInfo)translator.FastGetCSObj(L, 1);
                cSObj.preview = (UITexture)translator.GetObject(L, 2, typeof(UITexture));
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_costIcon(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ConstellationShopItemInfo cSObj = (ConstellationShopItemInfo)translator.FastGetCSObj(L, 1);
                // costIcon and preview share the UITexture type, so both are converted in the same
                // way.
                cSObj.costIcon = (UITexture)translator.GetObject(L, 2, typeof(UITexture));
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_select(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ConstellationShopItemInfo cSObj = (ConstellationShopItemInfo)translator.FastGetCSObj(L, 1);
                // select is typed as UnityEngine.GameObject rather than as a component, so the Lua
                // value must convert to a GameObject.
                cSObj.select = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set__ItemData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ConstellationShopItemInfo cSObj = (ConstellationShopItemInfo)translator.FastGetCSObj(L, 1);
                // Stores the converted value directly in the field, as the other setters do; the
                // getter above reads the field back.
                cSObj._ItemData = (Item)translator.GetObject(L, 2, typeof(Item));
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }
    }
}
