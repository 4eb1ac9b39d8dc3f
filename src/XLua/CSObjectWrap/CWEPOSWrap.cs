/*
 * Exposes the BELROREN.EPOS enum to Lua through xLua. __Register puts every named value,
 * UnderlyingSystemType and a __CastFrom converter on the class table. __CastFrom then turns a Lua
 * number or name string into a pushed EPOS value. __Register has to run for a Lua state before Lua
 * code reads these names or calls __CastFrom there.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class CWEPOSWrap
    {
		public static void __Register(RealStatePtr L)
		{
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Every member count is zero and EndObjectRegister gets only nulls, so EPOS values get
			// no instance methods, getters or setters from this wrapper.
			Utils.BeginObjectRegister(typeof(BELROREN.EPOS), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(BELROREN.EPOS), L, translator, null, null,
					null, null, null);


            // The field count 8 matches the entries added below: six enum values,
            // UnderlyingSystemType and __CastFrom.
            Utils.BeginClassRegister(typeof(BELROREN.EPOS), L, null, 8, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "E_MASTER", BELROREN.EPOS.E_MASTER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "E_SECOND", BELROREN.EPOS.E_SECOND);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "E_THIRD", BELROREN.EPOS.E_THIRD);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "E_FORTH", BELROREN.EPOS.E_FORTH);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "E_MAX", BELROREN.EPOS.E_MAX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "E_OBSERVE", BELROREN.EPOS.E_OBSERVE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.EPOS));
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(BELROREN.EPOS), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only the first Lua argument is examined. A number or a string is converted, and any
            // other type ends in a Lua error.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast straight to EPOS, so no name comparison happens on this
                // path.
                translator.PushCWEPOS(L, (BELROREN.EPOS)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
			{
			    // Strings must equal a value name exactly. They are tried in the order of this
			    // chain, and the first match is pushed.
			    if(LuaAPI.xlua_is_eq_str(L, 1, "E_MASTER"))
			    {
			    	translator.PushCWEPOS(L, BELROREN.EPOS.E_MASTER);
			    }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "E_SECOND"))
			    {
			    	translator.PushCWEPOS(L, BELROREN.EPOS.E_SECOND);
			    }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "E_THIRD"))
			    {
			    	translator.PushCWEPOS(L, BELROREN.EPOS.E_THIRD);
			    }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "E_FORTH"))
			    {
			    	translator.PushCWEPOS(L, BELROREN.EPOS.E_FORTH);
			    }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "E_MAX"))
			    {
			    	translator.PushCWEPOS(L, BELROREN.EPOS.E_MAX);
			    }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "E_OBSERVE"))
			    {
			    	translator.PushCWEPOS(L, BELROREN.EPOS.E_OBSERVE);
			    }
			    else 
				{
				    // luaL_error raises the error inside Lua, and returning its result satisfies
				    // the lua_CSFunction signature.
				    return LuaAPI.luaL_error(L, "invalid string for CW.EPOS!");
				}
			}
			else
			{
			    return LuaAPI.luaL_error(L, "invalid lua type for CW.EPOS! Expect number or string, got + " + lua_type);
			}
			
			// Signals to Lua that exactly one result, the pushed EPOS, sits on the stack.
			return 1;
		}
	}
}
