/*
 * Gives Lua access to the RankingType enum through a class table holding its six members, its
 * System.Type and a __CastFrom converter. __CastFrom accepts either a number, which it casts
 * directly, or an exact member name. It pushes the resulting RankingType through the state's
 * ObjectTranslator, and other inputs raise a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class RankingTypeWrap 
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // No instance methods or properties are registered for RankingType values.
            Utils.BeginObjectRegister(typeof(RankingType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(RankingType), L, translator, null, null, null, null, null);
            // 8 counts what follows: six members, UnderlyingSystemType and __CastFrom.
            Utils.BeginClassRegister(typeof(RankingType), L, null, 8, 0, 0);

            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Riches", RankingType.Riches);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Family", RankingType.Family);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Couple", RankingType.Couple);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Popularity", RankingType.Popularity);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Karaoke", RankingType.Karaoke);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Dancing", RankingType.Dancing);
            // Lua can read the enum's own System.Type here.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(RankingType));
            
			
			
            // Must precede EndClassRegister so the converter lands in the class table.
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(RankingType), L, translator);
        }

        
        /// <summary>
        /// Needed for native Lua to call this method under ahead-of-time compilation.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // A Lua integer is converted with xlua_tointeger and cast as is, with no check
                // that it names a member.
                translator.PushRankingType(L, (RankingType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Matching is exact and runs in order, so "Dancing" takes six comparisons.
                if(LuaAPI.xlua_is_eq_str(L, 1, "Riches"))
                {
                    translator.PushRankingType(L, RankingType.Riches);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Family"))
                {
                    translator.PushRankingType(L, RankingType.Family);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Couple"))
                {
                    translator.PushRankingType(L, RankingType.Couple);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Popularity"))
                {
                    translator.PushRankingType(L, RankingType.Popularity);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Karaoke"))
                {
                    translator.PushRankingType(L, RankingType.Karaoke);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Dancing"))
                {
                    translator.PushRankingType(L, RankingType.Dancing);
                }
                else 
                {
                    // Unknown names, such as "Rich", raise a Lua error.
                    return LuaAPI.luaL_error(L, "invalid string for RankingType!");
                }
            }
            else
            {
                // Reached for nil, booleans, tables and other values. The message ends with the
                // LuaTypes name.
                return LuaAPI.luaL_error(L, "invalid lua type for RankingType! Expect number or string, got + " + lua_type);
            }
            
            // The converted RankingType is the single result.
            return 1;
        }
    }
}
