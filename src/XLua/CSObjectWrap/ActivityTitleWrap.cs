/*
 * Exposes ActivityTitle objects to Lua through xLua as five read-only properties. __Register fills
 * two tables: an object table of getters and a class table holding the constructor and
 * UnderlyingSystemType. Each getter takes the ActivityTitle at Lua stack slot 1, pushes one
 * converted value and returns 1. No methods or setters are registered, so Lua code can read these
 * values but cannot change them through this wrapper.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    
    
    public class ActivityTitleWrap
    {
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The four counts after the translator are metamethods, methods, getters and setters,
            // and they presize the tables. The 5 matches the five GETTER_IDX registrations that
            // follow, so change it whenever a getter is added or removed.
            Utils.BeginObjectRegister(typeof(ActivityTitle), L, translator, 0, 0, 5, 0, -1);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Type", _g_get_Type);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Name", _g_get_Name);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Rule", _g_get_Rule);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsStart", _g_get_IsStart);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsEnd", _g_get_IsEnd);
            Utils.EndObjectRegister(typeof(ActivityTitle), L, translator, null, null, null, null, null);
            // A class field count of 1 covers the single UnderlyingSystemType entry registered
            // next, and __CreateInstance becomes the constructor Lua calls.
            Utils.BeginClassRegister(typeof(ActivityTitle), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ActivityTitle));
            Utils.EndClassRegister(typeof(ActivityTitle), L, translator);
        }

        /// <summary>
        /// Marks the static method as callable from native code, which AOT-compiled platforms need
        /// before the method can be handed to Lua as a C function.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Only a stack depth of exactly 1 builds an object; any extra argument skips this
                // branch and reaches the invalid-arguments error below.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    ActivityTitle gen_ret = new ActivityTitle();
                    // Returning 1 tells Lua that one value, the newly wrapped object, was left on
                    // the stack.
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e) {
                // Turns any C# exception into a Lua error that carries the exception text, so the
                // exception does not escape the native callback.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to ActivityTitle constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Type(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // The object whose property is read sits at slot 1, and a wrong type fails the
                // cast inside the try, so it surfaces as a Lua error.
                ActivityTitle gen_to_be_invoked = (ActivityTitle)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.Type);
            }
            catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Name(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ActivityTitle gen_to_be_invoked = (ActivityTitle)translator.FastGetCSObj(L, 1);
                // The Name string is pushed as a Lua string and is the single result.
                LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.Name);
            }
            catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Rule(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ActivityTitle gen_to_be_invoked = (ActivityTitle)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.Rule);
            }
            catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_IsStart(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ActivityTitle gen_to_be_invoked = (ActivityTitle)translator.FastGetCSObj(L, 1);
                // The C# bool becomes a Lua true or false.
                LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.IsStart);
            }
            catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_IsEnd(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ActivityTitle gen_to_be_invoked = (ActivityTitle)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.IsEnd);
            }
            catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
    }
}
