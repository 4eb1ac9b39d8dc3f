/*
 * Exposes the BELROREN.WEDDING_STAFF enum to Lua through xLua. __Register builds a class table
 * with the six named values, the System.Type and __CastFrom, and leaves the instance side empty.
 * __CastFrom accepts a number, which it casts directly, or an exact member name. It pushes the
 * matching value and returns one result, and it raises a Lua error for any other input.
 */
using System;
using XLua;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;


namespace XLua.CSObjectWrap
{
    public class CWWEDDING_STAFFWrap 
    {
        private static LuaCSFunction castFromFunction = null;
	
        public CWWEDDING_STAFFWrap()
        {
        }
	
	
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The zero counts register no instance methods, getters, setters or metamethods for
			// WEDDING_STAFF values.
			Utils.BeginObjectRegister(typeof(BELROREN.WEDDING_STAFF), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(BELROREN.WEDDING_STAFF), L, translator, null, null, null, null, null);

		    // The 8 counts the class fields registered below: six enum values plus
		    // UnderlyingSystemType and __CastFrom. The null creator leaves Lua no way to construct
		    // the type.
		    Utils.BeginClassRegister(typeof(BELROREN.WEDDING_STAFF),L, null, 8, 0, 0);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "STAFF_NONE", BELROREN.WEDDING_STAFF.STAFF_NONE);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "STAFF_MC", BELROREN.WEDDING_STAFF.STAFF_MC);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "STAFF_BESTMAN", BELROREN.WEDDING_STAFF.STAFF_BESTMAN);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "STAFF_BESTMAN2", BELROREN.WEDDING_STAFF.STAFF_BESTMAN2);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "STAFF_BRIDESMAID", BELROREN.WEDDING_STAFF.STAFF_BRIDESMAID);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "STAFF_BRIDESMAID2", BELROREN.WEDDING_STAFF.STAFF_BRIDESMAID2);
		    
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.WEDDING_STAFF));
		    Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(BELROREN.WEDDING_STAFF), L, translator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// No range check happens here: the result of xlua_tointeger is cast to the enum as
				// is, so an unlisted number still comes back as a WEDDING_STAFF value.
				translator.PushCWWEDDING_STAFF(L, (BELROREN.WEDDING_STAFF)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				if (LuaAPI.xlua_is_eq_str(L, 1, "STAFF_NONE"))
				{
					translator.PushCWWEDDING_STAFF(L, BELROREN.WEDDING_STAFF.STAFF_NONE);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "STAFF_MC"))
				{
					translator.PushCWWEDDING_STAFF(L, BELROREN.WEDDING_STAFF.STAFF_MC);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "STAFF_BESTMAN"))
				{
					translator.PushCWWEDDING_STAFF(L, BELROREN.WEDDING_STAFF.STAFF_BESTMAN);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "STAFF_BESTMAN2"))
				{
					translator.PushCWWEDDING_STAFF(L, BELROREN.WEDDING_STAFF.STAFF_BESTMAN2);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "STAFF_BRIDESMAID"))
				{
					translator.PushCWWEDDING_STAFF(L, BELROREN.WEDDING_STAFF.STAFF_BRIDESMAID);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "STAFF_BRIDESMAID2"))
				{
					translator.PushCWWEDDING_STAFF(L, BELROREN.WEDDING_STAFF.STAFF_BRIDESMAID2);
				}
				else
				{
					// Reached by any string other than the six exact names, for instance
					// "STAFF_mc" or "MC".
					return LuaAPI.luaL_error(L, "invalid string for CW.WEDDING_STAFF!");
				}
			}
			else
			{
				// Arguments that are neither numbers nor strings, including nil or a missing
				// argument, raise a Lua error that names the received type.
				return LuaAPI.luaL_error(L, "invalid lua type for CW.WEDDING_STAFF! Expect number or string, got + " + lua_type);
			}
			
			return 1;
        }
    }
}
