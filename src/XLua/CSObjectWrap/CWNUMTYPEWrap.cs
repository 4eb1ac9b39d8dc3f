/*
 * Lets Lua scripts use the two-member NUMTYPE enum. __Register publishes NUMTYPE_TIMES,
 * NUMTYPE_DAYS, the Type object and __CastFrom on the class table. __CastFrom converts a number,
 * or one of those two names, into the enum.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class CWNUMTYPEWrap 	
	{
        public CWNUMTYPEWrap()
        {
            
        }
        
        
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(BELROREN.NUMTYPE), L, translator, 0, 0, 0, 0);
			
			
            Utils.EndObjectRegister(typeof(BELROREN.NUMTYPE), L, translator, null, null, null, null, null);

		    // 4 counts NUMTYPE_TIMES, NUMTYPE_DAYS, UnderlyingSystemType and __CastFrom.
		    Utils.BeginClassRegister(typeof(BELROREN.NUMTYPE), L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NUMTYPE_TIMES", BELROREN.NUMTYPE.NUMTYPE_TIMES);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NUMTYPE_DAYS", BELROREN.NUMTYPE.NUMTYPE_DAYS);
			// Gives Lua the System.Type of the enum itself.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.NUMTYPE));
			
			
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
			 
			Utils.EndClassRegister(typeof(BELROREN.NUMTYPE), L, translator);
        }
		
		
		/// <summary>
		/// Called from Lua with the value to convert as argument 1.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    LuaTypes lua_numtype = LuaAPI.lua_type(L, 1);
		    if (lua_numtype == LuaTypes.LUA_TNUMBER)
		    {
		        // xlua_tointeger reads the number as an integer before the cast, so integers
		        // outside the two members still produce a NUMTYPE.
		        translator.PushCWNUMTYPE(L, (BELROREN.NUMTYPE)LuaAPI.xlua_tointeger(L, 1));
		    }
            else if(lua_numtype == LuaTypes.LUA_TSTRING)
            {
				// Only the exact names NUMTYPE_TIMES and NUMTYPE_DAYS are accepted.
				if(LuaAPI.xlua_is_eq_str(L, 1, "NUMTYPE_TIMES"))
				{
					translator.PushCWNUMTYPE(L, BELROREN.NUMTYPE.NUMTYPE_TIMES);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "NUMTYPE_DAYS"))
				{
					translator.PushCWNUMTYPE(L, BELROREN.NUMTYPE.NUMTYPE_DAYS);
				}
				else
				{
					return LuaAPI.luaL_error(L, "invalid string for CW.NUMTYPE!");
				}
                
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for CW.NUMTYPE! Expect number or string, got + " + lua_numtype);
            }
		    
            // Reached only after a push, since both error paths return earlier.
            return 1;
        }
		
		
		
		
		
		
    }
}
