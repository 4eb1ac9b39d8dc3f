/*
 * Makes the BELROREN.RANK_PANDING enum usable from Lua via xLua. __Register fills the class table
 * with the seven rank values from RANK_F to RANK_S, plus UnderlyingSystemType and a __CastFrom
 * converter. __CastFrom takes its first argument as either an integer or a rank name and pushes
 * the matching RANK_PANDING, raising a Lua error otherwise. __Register must be called for a Lua
 * state before these names exist there.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class CWRANK_PANDINGWrap
    {
		public static void __Register(RealStatePtr L)
		{
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The object side is registered empty: zero methods, getters and setters, with every
			// EndObjectRegister table null.
			Utils.BeginObjectRegister(typeof(BELROREN.RANK_PANDING), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(BELROREN.RANK_PANDING), L, translator, null, null,
					null, null, null);


            // The class field count 9 covers the seven ranks, UnderlyingSystemType and __CastFrom
            // registered below. Adding an entry means raising it.
            Utils.BeginClassRegister(typeof(BELROREN.RANK_PANDING), L, null, 9, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_F", BELROREN.RANK_PANDING.RANK_F);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_E", BELROREN.RANK_PANDING.RANK_E);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_D", BELROREN.RANK_PANDING.RANK_D);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_C", BELROREN.RANK_PANDING.RANK_C);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_B", BELROREN.RANK_PANDING.RANK_B);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_A", BELROREN.RANK_PANDING.RANK_A);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RANK_S", BELROREN.RANK_PANDING.RANK_S);
			// UnderlyingSystemType lets Lua reach the System.Type of RANK_PANDING from the class
			// table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.RANK_PANDING));
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(BELROREN.RANK_PANDING), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only the value at stack index 1 matters. Extra arguments are ignored.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast with no lookup against the rank names, so the pushed value
                // is whatever number Lua passed in.
                translator.PushCWRANK_PANDING(L, (BELROREN.RANK_PANDING)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
			{
			    // Names are checked from RANK_F up to RANK_S by exact string equality. For
			    // example, "RANK_A" fails six comparisons before it matches.
			    if(LuaAPI.xlua_is_eq_str(L, 1, "RANK_F"))
			    {
			    	translator.PushCWRANK_PANDING(L, BELROREN.RANK_PANDING.RANK_F);
			    }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "RANK_E"))
			    {
			    	translator.PushCWRANK_PANDING(L, BELROREN.RANK_PANDING.RANK_E);
			    }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "RANK_D"))
			    {
			    	translator.PushCWRANK_PANDING(L, BELROREN.RANK_PANDING.RANK_D);
			    }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "RANK_C"))
			    {
			    	translator.PushCWRANK_PANDING(L, BELROREN.RANK_PANDING.RANK_C);
			    }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "RANK_B"))
			    {
			    	translator.PushCWRANK_PANDING(L, BELROREN.RANK_PANDING.RANK_B);
			    }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "RANK_A"))
			    {
			    	translator.PushCWRANK_PANDING(L, BELROREN.RANK_PANDING.RANK_A);
			    }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "RANK_S"))
			    {
			    	translator.PushCWRANK_PANDING(L, BELROREN.RANK_PANDING.RANK_S);
			    }
			    else 
				{
				    // An unknown string, including an empty one, reaches this branch and raises a
				    // Lua error.
				    return LuaAPI.luaL_error(L, "invalid string for CW.RANK_PANDING!");
				}
			}
			else
			{
			    // Booleans, tables, nil and every other non-number, non-string type end here, with
			    // the received LuaTypes value added to the message.
			    return LuaAPI.luaL_error(L, "invalid lua type for CW.RANK_PANDING! Expect number or string, got + " + lua_type);
			}
			
			// Returns 1 because each successful branch pushes exactly one RANK_PANDING.
			return 1;
		}
	}
}
