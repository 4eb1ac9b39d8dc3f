/*
 * Exposes the static string Bundles.MUSIC_BACKGROUND to Lua as a class-level field with a getter
 * and a setter. Instances get no members, and construction from Lua is refused. __Register fills
 * both tables, and the two accessors then read or write the static field directly.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;

    public class BundlesWrap
    {
        public BundlesWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ObjectTranslator translator2 = translator;
            Utils.BeginObjectRegister(typeof(Bundles), L, translator2, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(Bundles), L, translator2, null, null, null, null, null);
            // Counts 1, 1, 1 match one class field (UnderlyingSystemType), one static getter and
            // one static setter.
            Utils.BeginClassRegister(typeof(Bundles), L, __CreateInstance, 1, 1, 1);
            Utils.RegisterObject(L, translator2, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Bundles));
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "MUSIC_BACKGROUND", _g_get_MUSIC_BACKGROUND);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "MUSIC_BACKGROUND", _s_set_MUSIC_BACKGROUND);
            Utils.EndClassRegister(typeof(Bundles), L, translator2);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            // Raises a Lua error on every call, so Lua cannot create Bundles objects.
            return LuaDLL.Lua.luaL_error(L, "Bundles does not have a constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_MUSIC_BACKGROUND(IntPtr L)
        {
            try
            {
                LuaDLL.Lua.lua_pushstring(L, Bundles.MUSIC_BACKGROUND);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_MUSIC_BACKGROUND(IntPtr L)
        {
            try
            {
                // Static setters have no instance on the stack, so the new value is read from slot
                // 1 rather than slot 2.
                Bundles.MUSIC_BACKGROUND = LuaDLL.Lua.lua_tostring(L, 1);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }
    }
}
