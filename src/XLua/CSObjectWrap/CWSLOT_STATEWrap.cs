/*
 * Exposes BELROREN.SLOT_STATE to Lua with three members: STATE_EMPTY, STATE_CLOSE and STATE_EXIST.
 * __Register builds the class table holding them, UnderlyingSystemType and __CastFrom. __CastFrom
 * turns a Lua number or one of those names into a SLOT_STATE on the stack.
 */
using System;
using XLua;
using XLua.LuaDLL;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class CWSLOT_STATEWrap 
    {
        private static LuaDLL.lua_CSFunction castFromFunction;
	
		public CWSLOT_STATEWrap()
		{
		}
		
		/// <summary>
		/// No instance members are registered; only the class-side entries between Begin- and
		/// EndClassRegister are visible to Lua.
		/// </summary>
		public static void __Register(System.IntPtr L)
		{
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(BELROREN.SLOT_STATE), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(BELROREN.SLOT_STATE), L, translator, null, null, null, null, null);

			// 5 equals three members plus the UnderlyingSystemType and __CastFrom entries.
			Utils.BeginClassRegister(typeof(BELROREN.SLOT_STATE), L, null, 5, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "STATE_EMPTY", BELROREN.SLOT_STATE.STATE_EMPTY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "STATE_CLOSE", BELROREN.SLOT_STATE.STATE_CLOSE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "STATE_EXIST", BELROREN.SLOT_STATE.STATE_EXIST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.SLOT_STATE));
			
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
			
			Utils.EndClassRegister(typeof(BELROREN.SLOT_STATE), L, translator);
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Any integer is cast to SLOT_STATE as it is, including values with no named
                // member.
                translator.PushCWSLOT_STATE(L, (BELROREN.SLOT_STATE)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
                    
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Only STATE_EMPTY, STATE_CLOSE and STATE_EXIST, spelled exactly, are recognised.
                if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "STATE_EMPTY"))
                {
                    translator.PushCWSLOT_STATE(L, BELROREN.SLOT_STATE.STATE_EMPTY);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "STATE_CLOSE"))
                {
                    translator.PushCWSLOT_STATE(L, BELROREN.SLOT_STATE.STATE_CLOSE);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "STATE_EXIST"))
                {
                    translator.PushCWSLOT_STATE(L, BELROREN.SLOT_STATE.STATE_EXIST);
                }
                else
                    return LuaDLL.Lua.luaL_error(L, "invalid string for CW.SLOT_STATE!");
            }
            else
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for CW.SLOT_STATE! Expect number or string, got + " + lua_type);

            // One value, the SLOT_STATE, is left for Lua.
            return 1;
        }
	}

}
