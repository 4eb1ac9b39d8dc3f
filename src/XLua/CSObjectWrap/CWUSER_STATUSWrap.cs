/*
 * Gives Lua access to the enum BELROREN.USER_STATUS. __Register places its five members,
 * UnderlyingSystemType and __CastFrom on the class table and registers nothing for instances.
 * __CastFrom, called from Lua, accepts a number or an exact member name and pushes the
 * corresponding USER_STATUS.
 */
using System;
using XLua;
using XLua.LuaDLL;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class CWUSER_STATUSWrap 
    {
        private static LuaDLL.lua_CSFunction castFromFunction;
	
		public CWUSER_STATUSWrap()
		{
		}
		
		/// <summary>
		/// Both register pairs run against the ObjectTranslator found for L, and Begin/End wrap
		/// each group of entries.
		/// </summary>
		public static void __Register(System.IntPtr L)
		{
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(BELROREN.USER_STATUS), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(BELROREN.USER_STATUS), L, translator, null, null, null, null, null);

			// 7 counts the entries below: five members, UnderlyingSystemType and __CastFrom.
			Utils.BeginClassRegister(typeof(BELROREN.USER_STATUS), L, null, 7, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "USER_STATUS_REST", BELROREN.USER_STATUS.USER_STATUS_REST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "USER_STATUS_GAME", BELROREN.USER_STATUS.USER_STATUS_GAME);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "USER_STATUS_OFFLINE", BELROREN.USER_STATUS.USER_STATUS_OFFLINE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "USER_STATUS_ONLINE", BELROREN.USER_STATUS.USER_STATUS_ONLINE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "USER_STATUS_INROOM", BELROREN.USER_STATUS.USER_STATUS_INROOM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.USER_STATUS));
			
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
			
			Utils.EndClassRegister(typeof(BELROREN.USER_STATUS), L, translator);
		}
		
		/// <summary>
		/// The callback attribute lets this static method be passed to native Lua on AOT builds.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // No range check is applied here, so Lua can produce a USER_STATUS whose integer
                // matches none of the five names.
                translator.PushCWUSER_STATUS(L, (BELROREN.USER_STATUS)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
                    
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Compares slot 1 against each of the five names in turn; the first exact match
                // wins, and otherwise the string error follows.
                if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "USER_STATUS_REST"))
                {
                    translator.PushCWUSER_STATUS(L, BELROREN.USER_STATUS.USER_STATUS_REST);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "USER_STATUS_GAME"))
                {
                    translator.PushCWUSER_STATUS(L, BELROREN.USER_STATUS.USER_STATUS_GAME);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "USER_STATUS_OFFLINE"))
                {
                    translator.PushCWUSER_STATUS(L, BELROREN.USER_STATUS.USER_STATUS_OFFLINE);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "USER_STATUS_ONLINE"))
                {
                    translator.PushCWUSER_STATUS(L, BELROREN.USER_STATUS.USER_STATUS_ONLINE);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "USER_STATUS_INROOM"))
                {
                    translator.PushCWUSER_STATUS(L, BELROREN.USER_STATUS.USER_STATUS_INROOM);
                }
                else
                    return LuaDLL.Lua.luaL_error(L, "invalid string for CW.USER_STATUS!");
            }
            else
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for CW.USER_STATUS! Expect number or string, got + " + lua_type);

            return 1;
        }
	}

}
