/*
 * Registers ConstellationTipWindow with xLua so Lua can reach the type and construct it, with no
 * instance methods or fields exposed. __Register builds empty per-object tables and a class table
 * whose only field is UnderlyingSystemType. __CreateInstance answers a call with no arguments by
 * pushing a new instance, and it raises a Lua error for any other argument count or if
 * construction throws.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;

    public class ConstellationTipWindowWrap
    {
        public ConstellationTipWindowWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // All member counts are zero because nothing on the instance is registered, so Lua can
            // hold and pass the object but reads no members through this wrapper.
            Utils.BeginObjectRegister(typeof(ConstellationTipWindow), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(ConstellationTipWindow), L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(ConstellationTipWindow), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ConstellationTipWindow));
            Utils.EndClassRegister(typeof(ConstellationTipWindow), L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // A count of 1 is just the class table that Lua's call passes first.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    ConstellationTipWindow obj = new ConstellationTipWindow();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to ConstellationTipWindow constructor!");
        }
    }
}
