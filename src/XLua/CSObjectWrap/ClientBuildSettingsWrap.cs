/*
 * Binds ClientBuildSettings to Lua with xLua. __Register puts ToJson, five getters and five
 * setters on the instance metatable, and the static Parse, a constructor and UnderlyingSystemType
 * on the class table. Instance callbacks take self from stack slot 1, and setters read the new
 * value from slot 2. Values are moved with the matching Lua calls: booleans through
 * lua_pushboolean and lua_toboolean, strings through lua_pushstring and lua_tostring. Exceptions
 * raised in C# are reported to Lua as errors through luaL_error.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class ClientBuildSettingsWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts 0, 1, 5, 5 match the registrations below: no metamethods, one method
            // (ToJson), five getters and five setters.
            Utils.BeginObjectRegister(typeof(ClientBuildSettings), L, translator, 0, 1, 5, 5, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ToJson", _m_ToJson);

            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MiniBuild", _g_get_MiniBuild);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SelectIp", _g_get_SelectIp);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Debug", _g_get_Debug);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "UploadLogUrl", _g_get_UploadLogUrl);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DownloadName", _g_get_DownloadName);

            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MiniBuild", _s_set_MiniBuild);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "SelectIp", _s_set_SelectIp);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Debug", _s_set_Debug);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "UploadLogUrl", _s_set_UploadLogUrl);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "DownloadName", _s_set_DownloadName);
            Utils.EndObjectRegister(typeof(ClientBuildSettings), L, translator, null, null, null, null, null);

            // The count 2 covers the two class fields, Parse and UnderlyingSystemType.
            Utils.BeginClassRegister(typeof(ClientBuildSettings), L, __CreateInstance, 2, 0, 0);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Parse", _m_Parse_xlua_st_);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ClientBuildSettings));
            Utils.EndClassRegister(typeof(ClientBuildSettings), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Only a call with no arguments besides the class table builds an instance. Any
                // other count falls through to the invalid-arguments error.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    ClientBuildSettings result = new ClientBuildSettings();
                    translator.Push(L, result);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to ClientBuildSettings constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ToJson(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ClientBuildSettings self = (ClientBuildSettings)translator.FastGetCSObj(L, 1);
            try
            {
                string json = self.ToJson();
                // The JSON text goes back to Lua as a plain string, so the call returns one value.
                LuaAPI.lua_pushstring(L, json);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Parse_xlua_st_(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Parse is static, so no self object is on the stack and the JSON text is read
                // from slot 1.
                string json = LuaAPI.lua_tostring(L, 1);
                ClientBuildSettings result = ClientBuildSettings.Parse(json);
                // Parse never returns null, so Lua always receives a settings object here.
                translator.Push(L, result);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_MiniBuild(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ClientBuildSettings self = (ClientBuildSettings)translator.FastGetCSObj(L, 1);
                // The flag is pushed as a Lua boolean.
                LuaAPI.lua_pushboolean(L, self.MiniBuild);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // The getter returns 1 because one value was pushed.
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_SelectIp(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ClientBuildSettings self = (ClientBuildSettings)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, self.SelectIp);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Debug(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ClientBuildSettings self = (ClientBuildSettings)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, self.Debug);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_UploadLogUrl(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ClientBuildSettings self = (ClientBuildSettings)translator.FastGetCSObj(L, 1);
                // A string field that was never assigned is null, and it is passed to
                // lua_pushstring as is.
                LuaAPI.lua_pushstring(L, self.UploadLogUrl);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_DownloadName(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ClientBuildSettings self = (ClientBuildSettings)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, self.DownloadName);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_MiniBuild(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ClientBuildSettings self = (ClientBuildSettings)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truthiness: only nil and false give false. Any other
                // value, including 0 or an empty string, sets the flag to true.
                self.MiniBuild = LuaAPI.lua_toboolean(L, 2);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // The setter returns no values to Lua.
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_SelectIp(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ClientBuildSettings self = (ClientBuildSettings)translator.FastGetCSObj(L, 1);
                self.SelectIp = LuaAPI.lua_toboolean(L, 2);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Debug(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ClientBuildSettings self = (ClientBuildSettings)translator.FastGetCSObj(L, 1);
                self.Debug = LuaAPI.lua_toboolean(L, 2);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_UploadLogUrl(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ClientBuildSettings self = (ClientBuildSettings)translator.FastGetCSObj(L, 1);
                // lua_tostring reads slot 2 as a string, and the result is stored directly in the
                // field.
                self.UploadLogUrl = LuaAPI.lua_tostring(L, 2);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_DownloadName(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ClientBuildSettings self = (ClientBuildSettings)translator.FastGetCSObj(L, 1);
                // The assigned name is what ToJson writes under its DownloadName key.
                self.DownloadName = LuaAPI.lua_tostring(L, 2);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
