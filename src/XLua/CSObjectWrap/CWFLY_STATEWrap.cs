/*
 * Exposes the BELROREN.FLY_STATE enum to Lua through xLua. __Register builds a class table holding
 * the two named values, the System.Type and a __CastFrom function, and leaves the instance side
 * with no members. __CastFrom turns a Lua number, or a string that exactly names a member, into
 * the enum value and pushes it back onto the Lua stack.
 */
using System;
using XLua;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;


namespace XLua.CSObjectWrap
{
    public class CWFLY_STATEWrap 
    {
        private static LuaCSFunction castFromFunction = null;
	
        public CWFLY_STATEWrap()
        {
        }
	
	
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(BELROREN.FLY_STATE), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(BELROREN.FLY_STATE), L, translator, null, null, null, null, null);

		    // The 4 is the class-field count: the two enum values plus UnderlyingSystemType and
		    // __CastFrom registered below. The null creator means Lua cannot construct the type.
		    Utils.BeginClassRegister(typeof(BELROREN.FLY_STATE),L, null, 4, 0, 0);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "STATE_WALK", BELROREN.FLY_STATE.STATE_WALK);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "STATE_FLY", BELROREN.FLY_STATE.STATE_FLY);
		    
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.FLY_STATE));
		    Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(BELROREN.FLY_STATE), L, translator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The integer is cast straight to the enum, and C# does not range-check enum
				// casts, so a number that names no member still yields an enum value rather than
				// an error.
				translator.PushCWFLY_STATE(L, (BELROREN.FLY_STATE)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				if (LuaAPI.xlua_is_eq_str(L, 1, "STATE_WALK"))
				{
					translator.PushCWFLY_STATE(L, BELROREN.FLY_STATE.STATE_WALK);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "STATE_FLY"))
				{
					translator.PushCWFLY_STATE(L, BELROREN.FLY_STATE.STATE_FLY);
				}
				else
				{
					return LuaAPI.luaL_error(L, "invalid string for CW.FLY_STATE!");
				}
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for CW.FLY_STATE! Expect number or string, got + " + lua_type);
			}
			
			return 1;
        }
    }
}
