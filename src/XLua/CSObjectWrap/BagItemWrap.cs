/*
 * Binds BagItem to Lua through xLua. __Register fills the per-object tables with two methods and
 * nine field getters and setters, then builds a class table whose constructor is __CreateInstance.
 * Each static callback receives the Lua state and looks up the ObjectTranslator for that state. It
 * reads arguments from stack slots, where slot 1 is the target instance, calls into BagItem, and
 * returns how many values it left on the stack. A C# exception thrown inside a try block becomes a
 * Lua error carrying the exception text, so it does not cross back into native Lua code.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds no state: every member is static and works only through the Lua state passed in. One
    /// set of callbacks therefore serves any Lua state, each resolved to its own translator.
    /// </summary>
    public class BagItemWrap
    {
        /// <summary>
        /// Registration is bracketed. BeginObjectRegister opens the instance member tables and
        /// EndObjectRegister closes them, so every RegisterFunc for instance members has to fall
        /// between the two. The class table is built after that.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
            // The translator converts between Lua values and C# objects for this Lua state. Every
            // callback below looks it up again from L rather than keeping it.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts match what is registered below: 0 metamethods, 2 methods, 9 getters and 9
            // setters. Registering another member means raising the matching count.
            Utils.BeginObjectRegister(typeof(BagItem), L, translator, 0, 2, 9, 9, -1);

            // These strings are the names Lua uses, so item:SetData(...) and item:UnSelect()
            // dispatch to the callbacks named here.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetData", _m_SetData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UnSelect", _m_UnSelect);

            // Getter entries let Lua read item.icon and the other fields as plain fields. Each
            // name maps to one callback that pushes the field's current value.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "icon", _g_get_icon);
            // BagItem declares its own name field, so self.name in _g_get_name is that UILabel. As
            // a result, item.name in Lua yields the label, not the object's name string.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "name", _g_get_name);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "leftTime", _g_get_leftTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "use", _g_get_use);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "info", _g_get_info);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "deleteBtn", _g_get_deleteBtn);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "hasEquip", _g_get_hasEquip);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "hotNewLab", _g_get_hotNewLab);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "hotNewSpr", _g_get_hotNewSpr);

            // The setters mirror the getters one for one, so every exposed field is also writable
            // from Lua with item.field = value.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "icon", _s_set_icon);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "name", _s_set_name);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "leftTime", _s_set_leftTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "use", _s_set_use);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "info", _s_set_info);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "deleteBtn", _s_set_deleteBtn);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "hasEquip", _s_set_hasEquip);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "hotNewLab", _s_set_hotNewLab);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "hotNewSpr", _s_set_hotNewSpr);

            Utils.EndObjectRegister(typeof(BagItem), L, translator, null, null, null, null, null);

            // On the class side, __CreateInstance is the constructor. There is one class field and
            // no static getters or setters, which matches the single RegisterObject call that
            // follows.
            Utils.BeginClassRegister(typeof(BagItem), L, __CreateInstance, 1, 0, 0);
            // UnderlyingSystemType gives Lua the System.Type object for BagItem, for passing to C#
            // APIs that take a Type.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BagItem));
            Utils.EndClassRegister(typeof(BagItem), L, translator);
        }

        /// <summary>
        /// The attribute lets this static method be handed to native Lua as a function pointer when
        /// the build is ahead-of-time compiled.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Slot 1 holds the class table Lua passes when BagItem is called like a function,
                // so a count of 1 means no constructor arguments. Any extra argument falls through
                // to the invalid-arguments error.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    BagItem created = new BagItem();
                    translator.Push(L, created);
                    // Returning 1 tells Lua that one result, the new instance, is on the stack.
                    return 1;
                }
            }
            catch (Exception e)
            {
                // luaL_error raises a Lua error with the exception text, so the Lua caller sees
                // the failure through its own error handling, such as pcall.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Reached whenever the stack holds anything other than the class table alone.
            return LuaAPI.luaL_error(L, "invalid arguments to BagItem constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SetData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // self is read from slot 1 before the try block, and the overload checks below look
            // only at slots 2 onward.
            BagItem self = (BagItem)translator.FastGetCSObj(L, 1);
            // argCount includes self, so a colon call with four arguments gives 5.
            int argCount = LuaAPI.lua_gettop(L);
            try
            {
                // Six values means self plus all five parameters. Every slot is type-checked
                // before anything is read, and the two flags must be real Lua booleans. Passing
                // nil or 0 for showButton skips this branch and the next, so the call ends in the
                // invalid-arguments error.
                if (argCount == 6 && translator.Assignable<BagData>(L, 2) && translator.Assignable<MethodCallback2>(L, 3) && translator.Assignable<MethodCallback2>(L, 4) && LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TBOOLEAN && LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TBOOLEAN)
                {
                    BagData bagData;
                    // BagData is read through Get with an out parameter, so the translator chooses
                    // the conversion registered for that type.
                    translator.Get<BagData>(L, 2, out bagData);
                    // The Lua values in slots 3 and 4 are turned into MethodCallback2 delegates
                    // that BagItem can invoke later.
                    MethodCallback2 fetchCallback = translator.GetDelegate<MethodCallback2>(L, 3);
                    MethodCallback2 sellCallback = translator.GetDelegate<MethodCallback2>(L, 4);
                    // The type check already required a boolean, so lua_toboolean returns exactly
                    // the true or false Lua passed.
                    bool showButton = LuaAPI.lua_toboolean(L, 5);
                    bool showDeleteButton = LuaAPI.lua_toboolean(L, 6);
                    self.SetData(bagData, fetchCallback, sellCallback, showButton, showDeleteButton);
                    // SetData returns nothing to Lua, hence 0 results.
                    return 0;
                }
                // Five values means the caller left out showDeleteButton, and the call then
                // supplies true, the same default the C# signature declares. Example:
                // item:SetData(data, onFetch, onSell, false) gives argCount 5, so SetData runs
                // with showButton false and showDeleteButton true.
                if (argCount == 5 && translator.Assignable<BagData>(L, 2) && translator.Assignable<MethodCallback2>(L, 3) && translator.Assignable<MethodCallback2>(L, 4) && LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TBOOLEAN)
                {
                    BagData bagData;
                    translator.Get<BagData>(L, 2, out bagData);
                    MethodCallback2 fetchCallback = translator.GetDelegate<MethodCallback2>(L, 3);
                    MethodCallback2 sellCallback = translator.GetDelegate<MethodCallback2>(L, 4);
                    bool showButton = LuaAPI.lua_toboolean(L, 5);
                    self.SetData(bagData, fetchCallback, sellCallback, showButton, true);
                    return 0;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Reached for any other count, such as item:SetData(data, onFetch, onSell) with
            // argCount 4, or when a slot fails its type check.
            return LuaAPI.luaL_error(L, "invalid arguments to BagItem.SetData!");
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_UnSelect(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // UnSelect takes no parameters, so no argument count is checked and extra Lua
            // arguments are ignored.
            BagItem self = (BagItem)translator.FastGetCSObj(L, 1);
            try
            {
                self.UnSelect();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_icon(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Each getter reads the instance from slot 1 and pushes exactly one value, which
                // is why it returns 1 after the try block. A failure inside the block returns
                // through luaL_error instead.
                BagItem self = (BagItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, self.icon);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_name(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BagItem self = (BagItem)translator.FastGetCSObj(L, 1);
                // This pushes the UILabel field that BagItem declares, the one that hides the
                // inherited name.
                translator.Push(L, self.name);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_leftTime(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BagItem self = (BagItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, self.leftTime);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_use(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BagItem self = (BagItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, self.use);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_info(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BagItem self = (BagItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, self.info);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_deleteBtn(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BagItem self = (BagItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, self.deleteBtn);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_hasEquip(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BagItem self = (BagItem)translator.FastGetCSObj(L, 1);
                // hasEquip is the only exposed field typed as a GameObject rather than a widget
                // component.
                translator.Push(L, self.hasEquip);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_hotNewLab(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BagItem self = (BagItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, self.hotNewLab);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_hotNewSpr(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BagItem self = (BagItem)translator.FastGetCSObj(L, 1);
                // This is the sprite whose GameObject UnSelect deactivates.
                translator.Push(L, self.hotNewSpr);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_icon(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Slot 1 is the instance being assigned to and slot 2 is the value from item.icon
                // = x.
                BagItem self = (BagItem)translator.FastGetCSObj(L, 1);
                // GetObject converts the Lua value with UITexture as the target type before the
                // cast and the store.
                self.icon = (UITexture)translator.GetObject(L, 2, typeof(UITexture));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Setters return 0 because an assignment leaves nothing on the Lua stack.
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_name(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BagItem self = (BagItem)translator.FastGetCSObj(L, 1);
                // This assignment goes to the UILabel field, so item.name = x from Lua expects a
                // label.
                self.name = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_leftTime(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BagItem self = (BagItem)translator.FastGetCSObj(L, 1);
                self.leftTime = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_use(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BagItem self = (BagItem)translator.FastGetCSObj(L, 1);
                self.use = (UIButton)translator.GetObject(L, 2, typeof(UIButton));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_info(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BagItem self = (BagItem)translator.FastGetCSObj(L, 1);
                self.info = (UIButton)translator.GetObject(L, 2, typeof(UIButton));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_deleteBtn(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BagItem self = (BagItem)translator.FastGetCSObj(L, 1);
                self.deleteBtn = (UIButton)translator.GetObject(L, 2, typeof(UIButton));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_hasEquip(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BagItem self = (BagItem)translator.FastGetCSObj(L, 1);
                // Because hasEquip is a GameObject, the conversion here targets GameObject rather
                // than a component type.
                self.hasEquip = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_hotNewLab(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BagItem self = (BagItem)translator.FastGetCSObj(L, 1);
                self.hotNewLab = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_hotNewSpr(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BagItem self = (BagItem)translator.FastGetCSObj(L, 1);
                // The sprite stored here is the one UnSelect hides, so assigning it from Lua
                // changes what a later UnSelect affects.
                self.hotNewSpr = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
