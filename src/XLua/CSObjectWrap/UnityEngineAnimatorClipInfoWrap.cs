/*
 * Exposes UnityEngine.AnimatorClipInfo to Lua through xLua. __Register builds an instance table
 * with two read-only getters, clip and weight, and a class table whose call creates a default
 * value. Each callback finds the ObjectTranslator for the Lua state, reads from or pushes onto the
 * Lua stack, and turns any C# exception into a Lua error so it does not escape across the native
 * call boundary.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;

    public class UnityEngineAnimatorClipInfoWrap 
    {
        public UnityEngineAnimatorClipInfoWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(UnityEngine.AnimatorClipInfo), L, translator, 0, 0, 2, 0, -1);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "clip", _g_get_clip);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "weight", _g_get_weight);
            Utils.EndObjectRegister(typeof(UnityEngine.AnimatorClipInfo), L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(UnityEngine.AnimatorClipInfo), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UnityEngine.AnimatorClipInfo));
            Utils.EndClassRegister(typeof(UnityEngine.AnimatorClipInfo), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // A constructor call gets the class table as its only argument, so a stack height
                // of exactly one yields a default struct. Any other argument count falls through
                // to the invalid-arguments error.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    translator.Push(L, default(UnityEngine.AnimatorClipInfo));
                    return 1;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to UnityEngine.AnimatorClipInfo constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_clip(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UnityEngine.AnimatorClipInfo gen_to_be_invoked;
                // Index 1 holds the value the getter was invoked on. It is read into a local
                // struct copy, so these getters never change the Lua-side value.
                translator.Get(L, 1, out gen_to_be_invoked);
                translator.Push(L, gen_to_be_invoked.clip);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Returning 1 tells Lua that exactly one result, the pushed clip, is on the stack.
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_weight(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UnityEngine.AnimatorClipInfo gen_to_be_invoked;
                translator.Get(L, 1, out gen_to_be_invoked);
                // The float weight is widened to double because lua_pushnumber takes a double.
                LuaAPI.lua_pushnumber(L, (double)gen_to_be_invoked.weight);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
    }
}
