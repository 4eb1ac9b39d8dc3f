/*
 * Exposes the BELROREN.GENDER enum to Lua the same way the GAMEMODE wrapper does. It builds an
 * empty instance side and a class table holding the four members, UnderlyingSystemType and
 * __CastFrom. __CastFrom turns a number or one of the four names into a GENDER and raises a Lua
 * error otherwise.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class CWGENDERWrap 
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(BELROREN.GENDER);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // Field count 6 equals the four members plus UnderlyingSystemType plus __CastFrom;
            // keep it in step if members change.
            Utils.BeginClassRegister(type, L, null, 6, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GENDER_NONE", BELROREN.GENDER.GENDER_NONE);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GENDER_MALE", BELROREN.GENDER.GENDER_MALE);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GENDER_FEMALE", BELROREN.GENDER.GENDER_FEMALE);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GENDER_BOTH", BELROREN.GENDER.GENDER_BOTH);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.GENDER));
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
                // The integer is cast without checking it against the four members, so 7 yields
                // (GENDER)7 even if no member holds 7.
                translator.PushCWGENDER(L, (BELROREN.GENDER)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are tested in registration order; GENDER_BOTH is found only after three
                // failed comparisons.
                if(LuaAPI.xlua_is_eq_str(L, 1, "GENDER_NONE"))
                {
                    translator.PushCWGENDER(L, BELROREN.GENDER.GENDER_NONE);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GENDER_MALE"))
                {
                    translator.PushCWGENDER(L, BELROREN.GENDER.GENDER_MALE);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GENDER_FEMALE"))
                {
                    translator.PushCWGENDER(L, BELROREN.GENDER.GENDER_FEMALE);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GENDER_BOTH"))
                {
                    translator.PushCWGENDER(L, BELROREN.GENDER.GENDER_BOTH);
                }
                else
                {
                    // A string that is none of the four names raises a Lua error here.
                    return LuaAPI.luaL_error(L, "invalid string for CW.GENDER!");
                }
            }
            else
            {
                // Any non-number, non-string argument, including a missing one, raises a Lua error
                // naming its LuaTypes member.
                return LuaAPI.luaL_error(L, "invalid lua type for CW.GENDER! Expect number or string, got + " + lua_type);
            }
            
            return 1;
        }
    }
}
