/*
 * Binds CWJiJinActivity to Lua through xLua. It registers UpdateUI, Dispose and a getter and
 * setter for HasBuyJiJin, then a class table whose constructor is __CreateInstance. Both the
 * constructor and UpdateUI choose an overload by argument count and fill in the C# defaults for
 * trailing arguments. Each callback turns C# exceptions into Lua errors.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class CWJiJinActivityWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts are sized to the registrations below: no metamethods, 2 methods, 1 getter
            // and 1 setter.
            Utils.BeginObjectRegister(typeof(CWJiJinActivity), L, translator, 0, 2, 1, 1, -1);

            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateUI", _m_UpdateUI);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Dispose", _m_Dispose);

            Utils.RegisterFunc(L, Utils.GETTER_IDX, "HasBuyJiJin", _g_get_HasBuyJiJin);

            Utils.RegisterFunc(L, Utils.SETTER_IDX, "HasBuyJiJin", _s_set_HasBuyJiJin);

            Utils.EndObjectRegister(typeof(CWJiJinActivity), L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(typeof(CWJiJinActivity), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(CWJiJinActivity));
            Utils.EndClassRegister(typeof(CWJiJinActivity), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Four stack values means the class table plus go, awardId and unbond. The id must
                // be a Lua number and unbond a real boolean. Example: CWJiJinActivity(go, 5, true)
                // builds the instance with unbond true.
                if (LuaAPI.lua_gettop(L) == 4 && translator.Assignable<UnityEngine.GameObject>(L, 2) && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TBOOLEAN)
                {
                    UnityEngine.GameObject go = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    // xlua_tointeger converts the Lua number in slot 3 to the int awardId.
                    int awardId = LuaAPI.xlua_tointeger(L, 3);
                    bool unbond = LuaAPI.lua_toboolean(L, 4);
                    CWJiJinActivity created = new CWJiJinActivity(go, awardId, unbond);
                    translator.Push(L, created);
                    return 1;
                }
                // With three values unbond was left out, so false is passed, matching the
                // constructor's default. Example: CWJiJinActivity(go, 5) gives (go, 5, false).
                if (LuaAPI.lua_gettop(L) == 3 && translator.Assignable<UnityEngine.GameObject>(L, 2) && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER)
                {
                    UnityEngine.GameObject go = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    int awardId = LuaAPI.xlua_tointeger(L, 3);
                    CWJiJinActivity created = new CWJiJinActivity(go, awardId, false);
                    translator.Push(L, created);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Reached when the count is neither 3 nor 4, or when a slot has the wrong Lua type,
            // such as a string id.
            return LuaAPI.luaL_error(L, "invalid arguments to CWJiJinActivity constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_UpdateUI(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CWJiJinActivity self = (CWJiJinActivity)translator.FastGetCSObj(L, 1);
            int argCount = LuaAPI.lua_gettop(L);
            try
            {
                // A single boolean argument is passed through. Any other argument type falls to
                // the invalid-arguments error.
                if (argCount == 2 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN)
                {
                    bool isRedot = LuaAPI.lua_toboolean(L, 2);
                    self.UpdateUI(isRedot);
                    return 0;
                }
                // With no argument the flag defaults to true, as in the C# signature, so
                // act:UpdateUI() equals act:UpdateUI(true).
                if (argCount == 1)
                {
                    self.UpdateUI(true);
                    return 0;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to CWJiJinActivity.UpdateUI!");
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Dispose(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Dispose takes no parameters, so extra Lua arguments are ignored.
            CWJiJinActivity self = (CWJiJinActivity)translator.FastGetCSObj(L, 1);
            try
            {
                self.Dispose();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_HasBuyJiJin(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                CWJiJinActivity self = (CWJiJinActivity)translator.FastGetCSObj(L, 1);
                // The bool is pushed as a native Lua boolean rather than through the translator.
                LuaAPI.lua_pushboolean(L, self.HasBuyJiJin);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_HasBuyJiJin(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                CWJiJinActivity self = (CWJiJinActivity)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truthiness and does no type check. Only nil and false
                // store false, so act.HasBuyJiJin = 0 from Lua stores true.
                self.HasBuyJiJin = LuaAPI.lua_toboolean(L, 2);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
