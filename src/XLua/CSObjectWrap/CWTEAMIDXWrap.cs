/*
 * Exposes the enum BELROREN.TEAMIDX to Lua via xLua. __Register adds TEAM_SINGLE, TEAM_RED,
 * TEAM_BLUE and TEAM_MAX, the type object and __CastFrom to the class table. Lua calls __CastFrom
 * afterwards to turn a number or a member name into a TEAMIDX value.
 */
using UnityEngine;
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class CWTEAMIDXWrap 
    {
        static LuaCSFunction constIndex = null;
        
        public CWTEAMIDXWrap()
        {
        }
		
		public static void __Register(RealStatePtr L)
        {
            // Registration order matters: the object Begin/End pair runs first, then the class
            // Begin/End pair with every class entry between them.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);			
			System.Type type = typeof(BELROREN.TEAMIDX);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);

			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

		    // 6 is four enum members, UnderlyingSystemType and __CastFrom.
		    Utils.BeginClassRegister(type, L, null, 6, 0, 0);

			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TEAM_SINGLE", BELROREN.TEAMIDX.TEAM_SINGLE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TEAM_RED", BELROREN.TEAMIDX.TEAM_RED);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TEAM_BLUE", BELROREN.TEAMIDX.TEAM_BLUE);
			// TEAM_MAX is registered and castable like any other member.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TEAM_MAX", BELROREN.TEAMIDX.TEAM_MAX);

            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.TEAMIDX));
            
			
			
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(type, L, translator);
        }

        // As CW.TEAMIDX is a enum type in C#, it could't have static property, so we translate it to Lua function.
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			// A number argument is cast without bounds checking. A string argument must equal one
			// of the four names exactly.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                translator.PushCWTEAMIDX(L, (BELROREN.TEAMIDX)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if(LuaAPI.xlua_is_eq_str(L, 1, "TEAM_SINGLE")) 
				{
                    translator.PushCWTEAMIDX(L, BELROREN.TEAMIDX.TEAM_SINGLE);
                }
				
				else if(LuaAPI.xlua_is_eq_str(L, 1, "TEAM_RED")) 
				{
                    translator.PushCWTEAMIDX(L, BELROREN.TEAMIDX.TEAM_RED);
                }
				
				else if(LuaAPI.xlua_is_eq_str(L, 1, "TEAM_BLUE")) 
				{
                    translator.PushCWTEAMIDX(L, BELROREN.TEAMIDX.TEAM_BLUE);
                }
				
				else if(LuaAPI.xlua_is_eq_str(L, 1, "TEAM_MAX")) 
				{
                    translator.PushCWTEAMIDX(L, BELROREN.TEAMIDX.TEAM_MAX);
                }
				else
				{
					// An unknown name raises a Lua error here instead of pushing a value.
					return LuaAPI.luaL_error(L, "invalid string for CW.TEAMIDX!");
				}
                
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for CW.TEAMIDX! Expect number or string, got + " + lua_type);
            }
            
            // Returns the count of values pushed, which is one.
            return 1;
        }
    }
}
