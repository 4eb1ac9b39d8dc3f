/*
 * Makes the CoupleType enum visible to Lua. A class table holds its two named values, the type
 * object and a __CastFrom function, and __CastFrom converts a number or a name string back into a
 * CoupleType.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class CoupleTypeWrap
    {
        private static LuaCSFunction castFromFunction = null;
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(CoupleType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(CoupleType), L, translator, null, null, null, null, null);

            // 4 fields: two values, UnderlyingSystemType and __CastFrom. The null creator means no
            // constructor is exposed.
            Utils.BeginClassRegister(typeof(CoupleType), L, null, 4, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "eCT_Lover", CoupleType.eCT_Lover);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "eCT_Coule", CoupleType.eCT_Coule);
            
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(CoupleType));
            
            
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
            Utils.EndClassRegister(typeof(CoupleType), L, translator);
        }
		
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Any integer is accepted through the cast, so 5 becomes a CoupleType with value
                // 5.
                translator.PushCoupleType(L, (CoupleType)LuaAPI.xlua_tointeger(L, 1));
            }
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
			    // The exact names registered above are the only strings accepted, compared in the
			    // order listed.
			    if(LuaAPI.xlua_is_eq_str(L, 1, "eCT_Lover"))
				{
					 translator.PushCoupleType(L, CoupleType.eCT_Lover);
				}
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "eCT_Coule"))
				{
					 translator.PushCoupleType(L, CoupleType.eCT_Coule);
				}
			    else
				{
					// A name that is close but not exact, for example with different spelling,
					// raises a Lua error here instead of returning.
					return LuaAPI.luaL_error(L, "invalid string for CoupleType!");
				}
			}
			else
			{
			    return LuaAPI.luaL_error(L, "invalid lua type for CoupleType! Expect number or string, got + " + lua_type);
			}
			
			// One value pushed.
			return 1;
		}
    }
}
