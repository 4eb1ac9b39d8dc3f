/*
 * Exposes ClassicsDanceRecoder to Lua through xLua. __Register fills the instance metatable with
 * six method callbacks and a getter and setter for classicDanceRecord, then builds the class table
 * with a constructor and UnderlyingSystemType. Each callback finds the ObjectTranslator for the
 * Lua state and reads self from stack slot 1 and any arguments from the slots after it. It then
 * calls the matching C# member and pushes any result. It returns how many values it pushed. A C#
 * exception is caught and turned into a Lua error through luaL_error, with the exception text in
 * the message.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class ClassicsDanceRecoderWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts 0, 6, 1, 1 match the registrations below: no metamethods, six methods,
            // one getter and one setter. Keep them in step when members change.
            Utils.BeginObjectRegister(typeof(ClassicsDanceRecoder), L, translator, 0, 6, 1, 1, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddGameKeys", _m_AddGameKeys);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetGameKeys", _m_GetGameKeys);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddUICtrl", _m_AddUICtrl);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetUICtrls", _m_GetUICtrls);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddDanceStep", _m_AddDanceStep);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetDanceSteps", _m_GetDanceSteps);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "classicDanceRecord", _g_get_classicDanceRecord);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "classicDanceRecord", _s_set_classicDanceRecord);
            Utils.EndObjectRegister(typeof(ClassicsDanceRecoder), L, translator, null, null, null, null, null);

            // The count 1 covers the single class field, UnderlyingSystemType. No static getters
            // or setters are registered.
            Utils.BeginClassRegister(typeof(ClassicsDanceRecoder), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ClassicsDanceRecoder));
            Utils.EndClassRegister(typeof(ClassicsDanceRecoder), L, translator);
        }

        /// <summary>
        /// The attribute marks this static method as a native callback, which ahead-of-time
        /// platforms such as IL2CPP need before Lua can call into it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Calling the class table from Lua passes the table itself as the first value. A
                // stack of exactly one value therefore means a call with no arguments, and any
                // other count falls through to the invalid-arguments error below.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    ClassicsDanceRecoder result = new ClassicsDanceRecoder();
                    translator.Push(L, result);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to ClassicsDanceRecoder constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AddGameKeys(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ClassicsDanceRecoder self = (ClassicsDanceRecoder)translator.FastGetCSObj(L, 1);
            try
            {
                // Lua numbers arrive as double and are narrowed to float here. A Lua 0.1 becomes
                // 0.1f, which is the value GetGameKeys later compares against.
                float time = (float)LuaAPI.lua_tonumber(L, 2);
                int key = LuaAPI.xlua_tointeger(L, 3);
                self.AddGameKeys(time, key);
                // Returning 0 tells Lua this call produces no results.
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetGameKeys(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ClassicsDanceRecoder self = (ClassicsDanceRecoder)translator.FastGetCSObj(L, 1);
            try
            {
                float time = (float)LuaAPI.lua_tonumber(L, 2);
                // When no record matches, the null result is handed to Push unchanged.
                BELROREN.DanceIntRecords result = self.GetGameKeys(time);
                translator.Push(L, result);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AddUICtrl(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ClassicsDanceRecoder self = (ClassicsDanceRecoder)translator.FastGetCSObj(L, 1);
            try
            {
                float time = (float)LuaAPI.lua_tonumber(L, 2);
                int drawType = LuaAPI.xlua_tointeger(L, 3);
                int angle = LuaAPI.xlua_tointeger(L, 4);
                self.AddUICtrl(time, drawType, angle);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetUICtrls(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ClassicsDanceRecoder self = (ClassicsDanceRecoder)translator.FastGetCSObj(L, 1);
            try
            {
                float time = (float)LuaAPI.lua_tonumber(L, 2);
                BELROREN.ClassicsDanceUICtrls result = self.GetUICtrls(time);
                translator.Push(L, result);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AddDanceStep(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ClassicsDanceRecoder self = (ClassicsDanceRecoder)translator.FastGetCSObj(L, 1);
            try
            {
                // Slot 2 is converted to a DanceStep by the translator before being appended to
                // the record's step list.
                BELROREN.DanceStep step = (BELROREN.DanceStep)translator.GetObject(L, 2, typeof(BELROREN.DanceStep));
                self.AddDanceStep(step);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetDanceSteps(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ClassicsDanceRecoder self = (ClassicsDanceRecoder)translator.FastGetCSObj(L, 1);
            try
            {
                System.Collections.Generic.List<BELROREN.DanceStep> result = self.GetDanceSteps();
                translator.Push(L, result);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_classicDanceRecord(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ClassicsDanceRecoder self = (ClassicsDanceRecoder)translator.FastGetCSObj(L, 1);
                translator.Push(L, self.classicDanceRecord);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // The getter pushes one value, so it returns 1 once the try block has completed.
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_classicDanceRecord(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ClassicsDanceRecoder self = (ClassicsDanceRecoder)translator.FastGetCSObj(L, 1);
                // This replaces the whole record object, so every later add or lookup, from C# or
                // Lua, works on the newly assigned one.
                self.classicDanceRecord = (BELROREN.ClassicsDanceGameRecord)translator.GetObject(L, 2, typeof(BELROREN.ClassicsDanceGameRecord));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
