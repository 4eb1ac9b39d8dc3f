/*
 * Exposes the BELROREN.ROOM_POS enum to Lua in the same pattern as the other wrappers. It
 * registers a class table with the three members, UnderlyingSystemType and __CastFrom, and nothing
 * per instance. __CastFrom turns a number or one of the three names into a ROOM_POS and raises a
 * Lua error otherwise.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class CWROOM_POSWrap 
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(BELROREN.ROOM_POS);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // Field count 5 equals the three members plus UnderlyingSystemType plus __CastFrom.
            Utils.BeginClassRegister(type, L, null, 5, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_POS_X", BELROREN.ROOM_POS.ROOM_POS_X);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_POS_Y", BELROREN.ROOM_POS.ROOM_POS_Y);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_POS_Z", BELROREN.ROOM_POS.ROOM_POS_Z);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.ROOM_POS));
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(type, L, translator);
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast directly, so a number outside the three declared members
                // still produces a ROOM_POS value.
                translator.PushCWROOM_POS(L, (BELROREN.ROOM_POS)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // The first matching name wins; ROOM_POS_Z is reached on the third comparison.
                if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_POS_X"))
                {
                    translator.PushCWROOM_POS(L, BELROREN.ROOM_POS.ROOM_POS_X);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_POS_Y"))
                {
                    translator.PushCWROOM_POS(L, BELROREN.ROOM_POS.ROOM_POS_Y);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_POS_Z"))
                {
                    translator.PushCWROOM_POS(L, BELROREN.ROOM_POS.ROOM_POS_Z);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for CW.ROOM_POS!");
                }
            }
            else
            {
                // Other Lua types raise an error naming the LuaTypes member received; success
                // paths return 1 for the single pushed value.
                return LuaAPI.luaL_error(L, "invalid lua type for CW.ROOM_POS! Expect number or string, got + " + lua_type);
            }
            
            return 1;
        }
    }
}
