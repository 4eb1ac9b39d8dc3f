/*
 * Makes CopyParentText2 known to xLua without exposing any member: the object tables stay empty,
 * and the class table gets UnderlyingSystemType plus a constructor. __CreateInstance succeeds only
 * when Lua calls the type with no arguments. It pushes the new instance as the single result and
 * otherwise raises a Lua error that carries either the exception text or a fixed message.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;

    public class CopyParentText2Wrap
    {
        public CopyParentText2Wrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(CopyParentText2), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(CopyParentText2), L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(CopyParentText2), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(CopyParentText2));
            Utils.EndClassRegister(typeof(CopyParentText2), L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // The class table fills slot 1, so any argument from the script makes the count
                // larger and falls through to the error.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    CopyParentText2 obj = new CopyParentText2();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            // Reached when the caller supplied one or more arguments.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to CopyParentText2 constructor!");
        }
    }
}
