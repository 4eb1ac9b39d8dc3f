/*
 * Makes the C# enum BELROREN.COUPLE_STATUS usable from Lua through xLua. __Register fills a class
 * table with the four enum values, the System.Type and a __CastFrom converter, and gives the
 * instance side nothing. __Register has to run on a Lua state before Lua code can read these
 * entries. __CastFrom is called from Lua later and turns a number or a member-name string into a
 * value pushed back to Lua.
 */
using UnityEngine;
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class CWCOUPLE_STATUSWrap 
    {
        static LuaCSFunction constIndex = null;
        
        public CWCOUPLE_STATUSWrap()
        {
        }
		
		/// <summary>
		/// Gets the translator bound to this Lua state and registers inside two Begin/End pairs.
		/// The object side gets zero methods, getters and setters, so enum values carry no instance
		/// members for Lua.
		/// </summary>
		public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);			
			System.Type type = typeof(BELROREN.COUPLE_STATUS);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);

			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

		    // The 6 equals the entries added before EndClassRegister: four enum values,
		    // UnderlyingSystemType and __CastFrom.
		    Utils.BeginClassRegister(type, L, null, 6, 0, 0);

			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "COUPLE_STATUS_SINGLE", BELROREN.COUPLE_STATUS.COUPLE_STATUS_SINGLE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "COUPLE_STATUS_LOVER", BELROREN.COUPLE_STATUS.COUPLE_STATUS_LOVER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "COUPLE_STATUS_WEDDING", BELROREN.COUPLE_STATUS.COUPLE_STATUS_WEDDING);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "COUPLE_STATUS_MARRIAGE", BELROREN.COUPLE_STATUS.COUPLE_STATUS_MARRIAGE);

            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.COUPLE_STATUS));
            
			
			
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(type, L, translator);
        }

        // As CW.COUPLE_STATUS is a enum type in C#, it could't have static property, so we translate it to Lua function.
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			// Only argument 1 is read. A number is cast to the enum with no range check, since C#
			// enum casts keep any integer. A string must match a member name exactly, tried in
			// declaration order.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                translator.PushCWCOUPLE_STATUS(L, (BELROREN.COUPLE_STATUS)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if(LuaAPI.xlua_is_eq_str(L, 1, "COUPLE_STATUS_SINGLE")) 
				{
                    translator.PushCWCOUPLE_STATUS(L, BELROREN.COUPLE_STATUS.COUPLE_STATUS_SINGLE);
                }
				
				else if(LuaAPI.xlua_is_eq_str(L, 1, "COUPLE_STATUS_LOVER")) 
				{
                    translator.PushCWCOUPLE_STATUS(L, BELROREN.COUPLE_STATUS.COUPLE_STATUS_LOVER);
                }
				
				else if(LuaAPI.xlua_is_eq_str(L, 1, "COUPLE_STATUS_WEDDING")) 
				{
                    translator.PushCWCOUPLE_STATUS(L, BELROREN.COUPLE_STATUS.COUPLE_STATUS_WEDDING);
                }
				
				else if(LuaAPI.xlua_is_eq_str(L, 1, "COUPLE_STATUS_MARRIAGE")) 
				{
                    translator.PushCWCOUPLE_STATUS(L, BELROREN.COUPLE_STATUS.COUPLE_STATUS_MARRIAGE);
                }
				else
				{
					// luaL_error raises a Lua error and does not return normally, so nothing is
					// pushed on this path.
					return LuaAPI.luaL_error(L, "invalid string for CW.COUPLE_STATUS!");
				}
                
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for CW.COUPLE_STATUS! Expect number or string, got + " + lua_type);
            }
            
            // One result, the enum value pushed above, is handed back to Lua.
            return 1;
        }
    }
}
