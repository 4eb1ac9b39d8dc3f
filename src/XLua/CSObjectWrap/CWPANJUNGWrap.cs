/*
 * Publishes the BELROREN.PANJUNG enum to Lua under xLua. __Register stores each of the seven named
 * values, UnderlyingSystemType and a __CastFrom function on the class table. Lua code can then
 * read constants such as PERFECT directly or call __CastFrom with a number or a value name to
 * obtain a PANJUNG. Registration for a given Lua state must come before either use.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class CWPANJUNGWrap
    {
		public static void __Register(RealStatePtr L)
		{
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// No instance members are declared: all counts are zero and EndObjectRegister receives
			// null for every table.
			Utils.BeginObjectRegister(typeof(BELROREN.PANJUNG), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(BELROREN.PANJUNG), L, translator, null, null,
					null, null, null);


            // 9 is the number of class entries registered next: MISS through TAIKO_HIT (seven),
            // UnderlyingSystemType and __CastFrom.
            Utils.BeginClassRegister(typeof(BELROREN.PANJUNG), L, null, 9, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MISS", BELROREN.PANJUNG.MISS);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BAD", BELROREN.PANJUNG.BAD);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GOOD", BELROREN.PANJUNG.GOOD);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GREAT", BELROREN.PANJUNG.GREAT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PERFECT", BELROREN.PANJUNG.PERFECT);
			// DECISION_COUNT is registered like any other value, so Lua sees it as an ordinary
			// PANJUNG constant.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DECISION_COUNT", BELROREN.PANJUNG.DECISION_COUNT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TAIKO_HIT", BELROREN.PANJUNG.TAIKO_HIT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.PANJUNG));
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(BELROREN.PANJUNG), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The argument type at stack index 1 picks the branch: number, string, or error.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Numeric input goes through xlua_tointeger and a plain cast. For example, 4
                // becomes the PANJUNG whose underlying value is 4, whichever name that is.
                translator.PushCWPANJUNG(L, (BELROREN.PANJUNG)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
			{
			    // Each string comparison is exact, so "miss" in lower case matches nothing and
			    // falls through to the error branch.
			    if(LuaAPI.xlua_is_eq_str(L, 1, "MISS"))
			    {
			    	translator.PushCWPANJUNG(L, BELROREN.PANJUNG.MISS);
			    }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "BAD"))
			    {
			    	translator.PushCWPANJUNG(L, BELROREN.PANJUNG.BAD);
			    }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "GOOD"))
			    {
			    	translator.PushCWPANJUNG(L, BELROREN.PANJUNG.GOOD);
			    }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "GREAT"))
			    {
			    	translator.PushCWPANJUNG(L, BELROREN.PANJUNG.GREAT);
			    }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "PERFECT"))
			    {
			    	translator.PushCWPANJUNG(L, BELROREN.PANJUNG.PERFECT);
			    }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "DECISION_COUNT"))
			    {
			    	translator.PushCWPANJUNG(L, BELROREN.PANJUNG.DECISION_COUNT);
			    }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "TAIKO_HIT"))
			    {
			    	translator.PushCWPANJUNG(L, BELROREN.PANJUNG.TAIKO_HIT);
			    }
			    else 
				{
				    // Any string outside the seven names stops here with a Lua error instead of
				    // pushing a value.
				    return LuaAPI.luaL_error(L, "invalid string for CW.PANJUNG!");
				}
			}
			else
			{
			    // The message appends the LuaTypes value that was received, such as LUA_TTABLE, to
			    // show what came in.
			    return LuaAPI.luaL_error(L, "invalid lua type for CW.PANJUNG! Expect number or string, got + " + lua_type);
			}
			
			// One return value: the PANJUNG pushed by whichever branch matched.
			return 1;
		}
	}
}
