/*
 * Exposes the C# UILabelDatas type to Lua through xLua, giving scripts a constructor and
 * read/write access to its UILabelRecords list. __Register builds the instance metatable with one
 * getter and one setter, then the class table with a creator callback and an UnderlyingSystemType
 * field. Each callback looks up the ObjectTranslator for the Lua state and reads its arguments
 * from the Lua stack. It returns how many values it pushed, and turns any C# exception into a Lua
 * error.
 */
using System;
using System.Collections.Generic;
using XLua;

namespace XLua.CSObjectWrap
{
    public class UILabelDatasWrap
    {
        public UILabelDatasWrap() { }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            // The trailing counts reserve slots for one getter and one setter, matching the two
            // RegisterFunc calls that follow, so they must change together.
            Utils.BeginObjectRegister(typeof(UILabelDatas), L, objectTranslator, 0, 0, 1, 1, -1);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "UILabelRecords", UILabelDatasWrap._g_get_UILabelRecords);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "UILabelRecords", UILabelDatasWrap._s_set_UILabelRecords);
            Utils.EndObjectRegister(typeof(UILabelDatas), L, objectTranslator, (LuaDLL.lua_CSFunction)null, (LuaDLL.lua_CSFunction)null, null, (LuaDLL.lua_CSFunction)null, (LuaDLL.lua_CSFunction)null);
            // The class-field count of 1 covers the single UnderlyingSystemType field registered
            // next.
            Utils.BeginClassRegister(typeof(UILabelDatas), L, new LuaDLL.lua_CSFunction(UILabelDatasWrap.__CreateInstance), 1, 0, 0);
            Utils.RegisterObject(L, objectTranslator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UILabelDatas));
            Utils.EndClassRegister(typeof(UILabelDatas), L, objectTranslator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Exactly one stack value is accepted; any other count skips construction and
                // reaches the invalid-arguments error below.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    UILabelDatas instance = new UILabelDatas();
                    objectTranslator.Push(L, (object)instance);
                    return 1;
                }
            }
            catch (Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + (object)ex);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to UILabelDatas constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_UILabelRecords(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Stack slot 1 holds the Lua-side object whose property is read.
                UILabelDatas uiLabelDatas = (UILabelDatas)objectTranslator.FastGetCSObj(L, 1);
                objectTranslator.Push(L, (object)uiLabelDatas.UILabelRecords);
            }
            catch (Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + (object)ex);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_UILabelRecords(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UILabelDatas uiLabelDatas = (UILabelDatas)objectTranslator.FastGetCSObj(L, 1);
                // Slot 2 carries the new value, converted to List<UILabelRecord>; the setter
                // pushes nothing, hence returning 0.
                uiLabelDatas.UILabelRecords = (List<UILabelRecord>)objectTranslator.GetObject(L, 2, typeof(List<UILabelRecord>));
            }
            catch (Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + (object)ex);
            }
            return 0;
        }
    }
}
