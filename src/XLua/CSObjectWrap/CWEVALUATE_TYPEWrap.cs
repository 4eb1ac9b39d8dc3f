/*
 * Exposes the EVALUATE_TYPE enum to Lua. __Register fills a class table with each named value, the
 * Type object and a __CastFrom converter. __CastFrom turns a Lua number or member-name string into
 * the enum and pushes it back to Lua. Both methods fetch the ObjectTranslator bound to the given
 * Lua state from the shared pool.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class CWEVALUATE_TYPEWrap 	
	{
        public CWEVALUATE_TYPEWrap()
        {
            
        }
        
        
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Zero counts here, and the null callbacks passed to EndObjectRegister, give enum
			// instances no methods, getters or setters of their own. The object pair is closed
			// before the class pair is opened.
			Utils.BeginObjectRegister(typeof(BELROREN.EVALUATE_TYPE), L, translator, 0, 0, 0, 0);
			
			
            Utils.EndObjectRegister(typeof(BELROREN.EVALUATE_TYPE), L, translator, null, null, null, null, null);

		    // The 8 matches the class entries registered below: six enum values,
		    // UnderlyingSystemType and __CastFrom (6 + 1 + 1). Keep it in step when members are
		    // added.
		    Utils.BeginClassRegister(typeof(BELROREN.EVALUATE_TYPE), L, null, 8, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EVALUATE_PRAISE", BELROREN.EVALUATE_TYPE.EVALUATE_PRAISE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EVALUATE_NEGATIVE", BELROREN.EVALUATE_TYPE.EVALUATE_NEGATIVE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EVALUATE_FLOWER", BELROREN.EVALUATE_TYPE.EVALUATE_FLOWER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EVALUATE_EGG", BELROREN.EVALUATE_TYPE.EVALUATE_EGG);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EVALUATE_PLAY", BELROREN.EVALUATE_TYPE.EVALUATE_PLAY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EVALUATE_COMMENT", BELROREN.EVALUATE_TYPE.EVALUATE_COMMENT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.EVALUATE_TYPE));
			
			
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
			 
			Utils.EndClassRegister(typeof(BELROREN.EVALUATE_TYPE), L, translator);
        }
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    LuaTypes lua_numtype = LuaAPI.lua_type(L, 1);
		    if (lua_numtype == LuaTypes.LUA_TNUMBER)
		    {
		        // Any integer is accepted and cast without a range check, so 99 becomes an
		        // EVALUATE_TYPE value even if no member has that number.
		        translator.PushCWEVALUATE_TYPE(L, (BELROREN.EVALUATE_TYPE)LuaAPI.xlua_tointeger(L, 1));
		    }
            else if(lua_numtype == LuaTypes.LUA_TSTRING)
            {
				// The string must equal one of the six member names, and the checks stop at the
				// first match.
				if(LuaAPI.xlua_is_eq_str(L, 1, "EVALUATE_PRAISE"))
				{
					translator.PushCWEVALUATE_TYPE(L, BELROREN.EVALUATE_TYPE.EVALUATE_PRAISE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "EVALUATE_NEGATIVE"))
				{
					translator.PushCWEVALUATE_TYPE(L, BELROREN.EVALUATE_TYPE.EVALUATE_NEGATIVE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "EVALUATE_FLOWER"))
				{
					translator.PushCWEVALUATE_TYPE(L, BELROREN.EVALUATE_TYPE.EVALUATE_FLOWER);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "EVALUATE_EGG"))
				{
					translator.PushCWEVALUATE_TYPE(L, BELROREN.EVALUATE_TYPE.EVALUATE_EGG);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "EVALUATE_PLAY"))
				{
					translator.PushCWEVALUATE_TYPE(L, BELROREN.EVALUATE_TYPE.EVALUATE_PLAY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "EVALUATE_COMMENT"))
				{
					translator.PushCWEVALUATE_TYPE(L, BELROREN.EVALUATE_TYPE.EVALUATE_COMMENT);
				}
				else
				{
					// luaL_error raises a Lua error carrying this message.
					return LuaAPI.luaL_error(L, "invalid string for CW.EVALUATE_TYPE!");
				}
                
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for CW.EVALUATE_TYPE! Expect number or string, got + " + lua_numtype);
            }
		    
            // The converted enum is the one result left on the stack.
            return 1;
        }
		
		
		
		
		
		
    }
}
