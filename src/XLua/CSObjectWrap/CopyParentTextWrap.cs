/*
 * Registers CopyParentText with xLua in the same minimal form: no instance methods, getters or
 * setters, and one class field, UnderlyingSystemType. Lua creates instances by calling the type
 * with no arguments. __CreateInstance then pushes the new object, while a wrong argument count or
 * a thrown constructor exception becomes a Lua error.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;

    public class CopyParentTextWrap
    {
        public CopyParentTextWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(CopyParentText), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(CopyParentText), L, translator, null, null, null, null, null);
            // One class field is reserved for the UnderlyingSystemType entry below, and no static
            // getters or setters are reserved.
            Utils.BeginClassRegister(typeof(CopyParentText), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(CopyParentText));
            Utils.EndClassRegister(typeof(CopyParentText), L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    CopyParentText obj = new CopyParentText();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                // The message includes the full exception text, stack trace included.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to CopyParentText constructor!");
        }
    }
}
