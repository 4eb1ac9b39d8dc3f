/*
 * Makes PopularityRankingData usable from Lua through xLua. Instances get one readable property,
 * Popularity, and the class table gets a constructor and UnderlyingSystemType. Lua reads
 * obj.Popularity through _g_get_Popularity, and calling the class table with no arguments creates
 * a new object.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class PopularityRankingDataWrap
    {
        public PopularityRankingDataWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The getter count of one matches the single GETTER_IDX entry, and no setter is
            // registered for Popularity.
            Utils.BeginObjectRegister(typeof(PopularityRankingData), L, translator, 0, 0, 1, 0, -1);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Popularity", _g_get_Popularity);
            Utils.EndObjectRegister(typeof(PopularityRankingData), L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(PopularityRankingData), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(PopularityRankingData));
            
			Utils.EndClassRegister(typeof(PopularityRankingData), L, translator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // A single stack slot is the class table itself, which means no constructor
                // arguments were given.
                if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    PopularityRankingData gen_ret = new PopularityRankingData();
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to PopularityRankingData constructor!");
            
        }
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Popularity(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // The instance is read from slot 1 inside the try block, so a failed conversion
                // also becomes a Lua error.
                PopularityRankingData gen_to_be_invoked = (PopularityRankingData)translator.FastGetCSObj(L, 1);
                // Popularity is pushed as a Lua integer, and the 1 returned below counts that
                // value.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Popularity);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
    }
}
