/*
 * Gives Lua access to the enum BELROREN.FIELD_STATE through xLua. __Register builds a class table
 * with its four values, the type object and __CastFrom, with no instance members. Lua later calls
 * __CastFrom to get an enum value from an integer or from a member name.
 */
using UnityEngine;
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class CWFIELD_STATEWrap 
    {
        static LuaCSFunction constIndex = null;
        
        public CWFIELD_STATEWrap()
        {
        }
		
		public static void __Register(RealStatePtr L)
        {
            // The translator found for L is the one RegisterObject uses to push each enum value
            // into the table. Every entry is placed between BeginClassRegister and
            // EndClassRegister.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);			
			System.Type type = typeof(BELROREN.FIELD_STATE);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);

			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

		    // 6 entries are registered into the class table: FIELD_STATE_NONE, _WAIT, _START,
		    // _PLAYING, UnderlyingSystemType and __CastFrom.
		    Utils.BeginClassRegister(type, L, null, 6, 0, 0);

			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FIELD_STATE_NONE", BELROREN.FIELD_STATE.FIELD_STATE_NONE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FIELD_STATE_WAIT", BELROREN.FIELD_STATE.FIELD_STATE_WAIT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FIELD_STATE_START", BELROREN.FIELD_STATE.FIELD_STATE_START);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FIELD_STATE_PLAYING", BELROREN.FIELD_STATE.FIELD_STATE_PLAYING);

            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.FIELD_STATE));
            
			
			
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(type, L, translator);
        }

        // As CW.FIELD_STATE is a enum type in C#, it could't have static property, so we translate it to Lua function.
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			// The Lua type of argument 1 picks the path. For number 2, the code pushes
			// (FIELD_STATE)2 without checking that a member has that value. For string
			// "FIELD_STATE_WAIT", it pushes that member.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                translator.PushCWFIELD_STATE(L, (BELROREN.FIELD_STATE)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if(LuaAPI.xlua_is_eq_str(L, 1, "FIELD_STATE_NONE")) 
				{
                    translator.PushCWFIELD_STATE(L, BELROREN.FIELD_STATE.FIELD_STATE_NONE);
                }
				
				else if(LuaAPI.xlua_is_eq_str(L, 1, "FIELD_STATE_WAIT")) 
				{
                    translator.PushCWFIELD_STATE(L, BELROREN.FIELD_STATE.FIELD_STATE_WAIT);
                }
				
				else if(LuaAPI.xlua_is_eq_str(L, 1, "FIELD_STATE_START")) 
				{
                    translator.PushCWFIELD_STATE(L, BELROREN.FIELD_STATE.FIELD_STATE_START);
                }
				
				else if(LuaAPI.xlua_is_eq_str(L, 1, "FIELD_STATE_PLAYING")) 
				{
                    translator.PushCWFIELD_STATE(L, BELROREN.FIELD_STATE.FIELD_STATE_PLAYING);
                }
				else
				{
					// This branch covers a string that is not one of the four member names, for
					// example a lowercase spelling.
					return LuaAPI.luaL_error(L, "invalid string for CW.FIELD_STATE!");
				}
                
            }
            else
            {
                // Any type other than number or string, such as nil or a table, ends here with a
                // Lua error.
                return LuaAPI.luaL_error(L, "invalid lua type for CW.FIELD_STATE! Expect number or string, got + " + lua_type);
            }
            
            // The single pushed value is the call's only return.
            return 1;
        }
    }
}
