/*
 * Registers the MEDIA_SEARCH_TYPE enum with a Lua state so scripts can read its three values by
 * name and convert numbers or names into it. __Register builds the class table and __CastFrom
 * handles conversion. Both look up the state's ObjectTranslator through the shared pool.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class CWMEDIA_SEARCH_TYPEWrap 	
	{
        public CWMEDIA_SEARCH_TYPEWrap()
        {
            
        }
        
        
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// No per-instance members are exposed: the counts are zero and EndObjectRegister
			// receives only nulls.
			Utils.BeginObjectRegister(typeof(BELROREN.MEDIA_SEARCH_TYPE), L, translator, 0, 0, 0, 0);
			
			
            Utils.EndObjectRegister(typeof(BELROREN.MEDIA_SEARCH_TYPE), L, translator, null, null, null, null, null);

		    // 5 = three members + UnderlyingSystemType + __CastFrom. Keep it in step with the
		    // entries added before EndClassRegister.
		    Utils.BeginClassRegister(typeof(BELROREN.MEDIA_SEARCH_TYPE), L, null, 5, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MEDIA_SEARCH_NICK", BELROREN.MEDIA_SEARCH_TYPE.MEDIA_SEARCH_NICK);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MEDIA_SEARCH_NAME", BELROREN.MEDIA_SEARCH_TYPE.MEDIA_SEARCH_NAME);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MEDIA_SEARCH_UID", BELROREN.MEDIA_SEARCH_TYPE.MEDIA_SEARCH_UID);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.MEDIA_SEARCH_TYPE));
			
			
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
			 
			Utils.EndClassRegister(typeof(BELROREN.MEDIA_SEARCH_TYPE), L, translator);
        }
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    // The branch taken depends on the Lua type of the first argument: number, string, or
		    // anything else.
		    LuaTypes lua_numtype = LuaAPI.lua_type(L, 1);
		    if (lua_numtype == LuaTypes.LUA_TNUMBER)
		    {
		        // Integers are not checked against the declared members.
		        translator.PushCWMEDIA_SEARCH_TYPE(L, (BELROREN.MEDIA_SEARCH_TYPE)LuaAPI.xlua_tointeger(L, 1));
		    }
            else if(lua_numtype == LuaTypes.LUA_TSTRING)
            {
				if(LuaAPI.xlua_is_eq_str(L, 1, "MEDIA_SEARCH_NICK"))
				{
					translator.PushCWMEDIA_SEARCH_TYPE(L, BELROREN.MEDIA_SEARCH_TYPE.MEDIA_SEARCH_NICK);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "MEDIA_SEARCH_NAME"))
				{
					translator.PushCWMEDIA_SEARCH_TYPE(L, BELROREN.MEDIA_SEARCH_TYPE.MEDIA_SEARCH_NAME);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "MEDIA_SEARCH_UID"))
				{
					translator.PushCWMEDIA_SEARCH_TYPE(L, BELROREN.MEDIA_SEARCH_TYPE.MEDIA_SEARCH_UID);
				}
				else
				{
					// A string that names no member, for example "MEDIA_SEARCH_uid", ends here as
					// a Lua error.
					return LuaAPI.luaL_error(L, "invalid string for CW.MEDIA_SEARCH_TYPE!");
				}
                
            }
            else
            {
                // Nil, booleans, tables and C# objects reach this branch, and the message includes
                // the LuaTypes value found.
                return LuaAPI.luaL_error(L, "invalid lua type for CW.MEDIA_SEARCH_TYPE! Expect number or string, got + " + lua_numtype);
            }
		    
            return 1;
        }
		
		
		
		
		
		
    }
}
