/*
 * Exposes the WISH_TYPE enum to Lua. The class table gets three named values, the type object and
 * a __CastFrom function that turns a number or a name string back into a WISH_TYPE and pushes it
 * for the caller.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class WISH_TYPEWrap
    {
        private static LuaCSFunction castFromFunction = null;
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Empty instance side: zero methods, getters and setters.
			Utils.BeginObjectRegister(typeof(WISH_TYPE), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(WISH_TYPE), L, translator, null, null, null, null, null);

            // 5 fields: three values, UnderlyingSystemType and __CastFrom. No creator is given, so
            // no constructor is exposed.
            Utils.BeginClassRegister(typeof(WISH_TYPE), L, null, 5, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ALL_WISH", WISH_TYPE.ALL_WISH);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUY_WISH", WISH_TYPE.GUY_WISH);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MY_WISH", WISH_TYPE.MY_WISH);
            
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(WISH_TYPE));
            
            
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
            Utils.EndClassRegister(typeof(WISH_TYPE), L, translator);
        }
		
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Any integer passes through the cast, so -1 yields a WISH_TYPE holding -1.
                translator.PushWISH_TYPE(L, (WISH_TYPE)LuaAPI.xlua_tointeger(L, 1));
            }
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
			    // Strings must equal one of the three registered names exactly, and they are
			    // tested in the order listed.
			    if(LuaAPI.xlua_is_eq_str(L, 1, "ALL_WISH"))
				{
					 translator.PushWISH_TYPE(L, WISH_TYPE.ALL_WISH);
				}
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "GUY_WISH"))
				{
					 translator.PushWISH_TYPE(L, WISH_TYPE.GUY_WISH);
				}
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "MY_WISH"))
				{
					 translator.PushWISH_TYPE(L, WISH_TYPE.MY_WISH);
				}
			    else
				{
					// A string that matches none of the names raises a Lua error.
					return LuaAPI.luaL_error(L, "invalid string for WISH_TYPE!");
				}
			}
			else
			{
			    // Anything other than a number or string, such as nil or a table, is rejected
			    // here.
			    return LuaAPI.luaL_error(L, "invalid lua type for WISH_TYPE! Expect number or string, got + " + lua_type);
			}
			
			// One value left on the stack.
			return 1;
		}
    }
}
