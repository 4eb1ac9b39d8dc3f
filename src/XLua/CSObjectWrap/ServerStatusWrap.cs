/*
 * Exposes the ServerStatus enum to Lua: __Register places its six named values and
 * UnderlyingSystemType into the class table and adds __CastFrom, which converts a Lua number or
 * name string into a ServerStatus. No creator is registered, so Lua cannot call the class table to
 * construct a value.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class ServerStatusWrap
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(ServerStatus), L, translator, 0, 0, 0, 0, -1);

			
			
			
			
			
			
            
			
			
			
			Utils.EndObjectRegister(typeof(ServerStatus), L, translator, null, null, null,
                    null, null);

		    // Eight class fields: the six enum values, UnderlyingSystemType and __CastFrom.
		    Utils.BeginClassRegister(typeof(ServerStatus), L, null, 8, 0, 0);
			
			
            // Each name maps to the C# enum value itself, registered through the translator.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ServerStatus_Maintenance", ServerStatus.ServerStatus_Maintenance);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ServerStatus_Normal", ServerStatus.ServerStatus_Normal);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ServerStatus_Busy", ServerStatus.ServerStatus_Busy);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ServerStatus_Hot", ServerStatus.ServerStatus_Hot);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ServerStatus_Unopen", ServerStatus.ServerStatus_Unopen);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ServerStatus_Closed", ServerStatus.ServerStatus_Closed);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ServerStatus));
			
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(typeof(ServerStatus), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast directly without being matched against the six named
                // members, so 2 yields the ServerStatus whose underlying value is 2, whether or
                // not a member has that value.
                translator.PushServerStatus(L, (ServerStatus)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // A string must equal a member name exactly; names are tried in this order and the
                // first match is pushed.
                if (LuaAPI.xlua_is_eq_str(L, 1, "ServerStatus_Maintenance")) {
                    translator.PushServerStatus(L, ServerStatus.ServerStatus_Maintenance);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ServerStatus_Normal")) {
                    translator.PushServerStatus(L, ServerStatus.ServerStatus_Normal);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ServerStatus_Busy")) {
                    translator.PushServerStatus(L, ServerStatus.ServerStatus_Busy);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ServerStatus_Hot")) {
                    translator.PushServerStatus(L, ServerStatus.ServerStatus_Hot);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ServerStatus_Unopen")) {
                    translator.PushServerStatus(L, ServerStatus.ServerStatus_Unopen);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ServerStatus_Closed")) {
                    translator.PushServerStatus(L, ServerStatus.ServerStatus_Closed);
                }
                else
                {
                    // A string naming no member, such as "Normal" without the prefix, raises an
                    // error.
                    return LuaAPI.luaL_error(L, "invalid string for ServerStatus!");
                }
            }
            else
            {
                // Any type other than number or string, including nil or a table, is rejected.
                return LuaAPI.luaL_error(L, "invalid lua type for ServerStatus! Expect number or string, got + " + lua_type);
            }

            // Reached only after one of the pushes above, so exactly one result is returned.
            return 1;
        }
    }
}
