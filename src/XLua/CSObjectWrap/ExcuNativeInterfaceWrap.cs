/*
 * Exposes the static methods of ExcuNativeInterface to Lua through xLua. __Register builds an
 * empty instance metatable and a class table that holds a constructor and three static functions.
 * Each of these is a lua_CSFunction callback: it reads its arguments from the Lua stack, calls the
 * matching C# method and returns how many values it pushed. Each callback turns a C# exception
 * into a Lua error through luaL_error, so the exception is reported to Lua rather than thrown out
 * of the callback.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class ExcuNativeInterfaceWrap
    {
        private static LuaDLL.lua_CSFunction ilr;
        private static LuaDLL.lua_CSFunction ils;
        private static LuaDLL.lua_CSFunction ilt;
        private static LuaDLL.lua_CSFunction ilu;

        public ExcuNativeInterfaceWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            // Zero counts and null tables mean instances get no methods, fields or properties of
            // their own; all behaviour lives on the class table.
            Utils.BeginObjectRegister(typeof(ExcuNativeInterface), L, objectTranslator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(ExcuNativeInterface), L, objectTranslator, null, null, null, null, null);
            // The count of 4 matches the four class entries registered below: three functions plus
            // UnderlyingSystemType.
            Utils.BeginClassRegister(typeof(ExcuNativeInterface), L, __CreateInstance, 4, 0, 0);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "DonotListern", _m_DonotListern_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Excu", _m_Excu_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "ExcuNative", _m_ExcuNative_xlua_st_);
            // Lets Lua code reach the System.Type of the wrapped class from the class table.
            Utils.RegisterObject(L, objectTranslator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ExcuNativeInterface));
            Utils.EndClassRegister(typeof(ExcuNativeInterface), L, objectTranslator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);

            int result;
            try
            {
                // Exactly one stack value is accepted here; a call with any extra value falls to
                // the error branch below.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    ExcuNativeInterface csobj = new ExcuNativeInterface();
                    objectTranslator.Push(L, csobj);
                    // One value, the new wrapped instance, is left on the stack for Lua.
                    result = 1;
                }
                else
                {
                    result = LuaDLL.Lua.luaL_error(L, "invalid arguments to ExcuNativeInterface constructor!");
                }
            }
            catch (Exception ex)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }

            return result;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_DonotListern_xlua_st_(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);

            int result;
            try
            {
                // The first argument is taken as a plain object, so any Lua value at index 1 is
                // passed on after conversion by the translator.
                object arg = objectTranslator.GetObject(L, 1, typeof(object));
                ExcuNativeInterface.DonotListern(arg);
                // Returning 0 tells Lua the function produced no results.
                result = 0;
            }
            catch (Exception ex)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }

            return result;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Excu_xlua_st_(IntPtr L)
        {
            int result;
            try
            {
                // No argument count is checked, so any values after the first are ignored.
                string arg = LuaDLL.Lua.lua_tostring(L, 1);
                ExcuNativeInterface.Excu(arg);

                result = 0;
            }
            catch (Exception ex)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }

            return result;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_ExcuNative_xlua_st_(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            // The count is read once and used to choose between the two-argument and one-argument
            // forms.
            int param_count = LuaDLL.Lua.lua_gettop(L);

            int result;
            try
            {
                string arg;
                ExcuNativeInterface.NativeCallBack arg2;

            if (param_count == 2)
                {
                    // The first argument may be nil or a string, and the second must be
                    // convertible to a NativeCallBack delegate.
                    if ((LuaDLL.Lua.lua_isnil(L, 1) || LuaDLL.Lua.lua_type(L, 1) == LuaTypes.LUA_TSTRING) && objectTranslator.Assignable<ExcuNativeInterface.NativeCallBack>(L, 2))
                    {
                        arg = LuaDLL.Lua.lua_tostring(L, 1);
                        arg2 = objectTranslator.GetDelegate<ExcuNativeInterface.NativeCallBack>(L, 2);
                        ExcuNativeInterface.ExcuNative(arg, arg2);
                        result = 0;
                        return result;
                    }
                }
                // Also reached when a two-argument call fails the type check above, but then
                // param_count is 2, so it falls to the error. For example ExcuNative("x", 5) ends
                // in the error below.
                if (param_count == 1 && (LuaDLL.Lua.lua_isnil(L, 1) || LuaDLL.Lua.lua_type(L, 1) == LuaTypes.LUA_TSTRING))
                {
                    arg = LuaDLL.Lua.lua_tostring(L, 1);
                    // With one argument, the method is called with a null callback.
                    ExcuNativeInterface.ExcuNative(arg, null);
                    result = 0;
                    return result;
                }

                // Reached for zero arguments, three or more, or arguments of the wrong types.
                result = LuaDLL.Lua.luaL_error(L, "invalid arguments to ExcuNativeInterface.ExcuNative!");
            }
            catch (Exception ex)
            {
                result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }

            return result;
        }
    }
}
