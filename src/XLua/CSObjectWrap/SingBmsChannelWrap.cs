/*
 * Exposes SingBmsChannel to Lua as a class table holding Level1 to Level4, the enum's System.Type
 * and __CastFrom. __CastFrom turns a Lua integer, cast as is, or an exact member name into a
 * SingBmsChannel and pushes it. Any other input raises a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class SingBmsChannelWrap 
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SingBmsChannel), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SingBmsChannel), L, translator, null, null, null, null, null);
            // 6 counts the class entries that follow: four members, UnderlyingSystemType and
            // __CastFrom.
            Utils.BeginClassRegister(typeof(SingBmsChannel), L, null, 6, 0, 0);

            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Level1", SingBmsChannel.Level1);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Level2", SingBmsChannel.Level2);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Level3", SingBmsChannel.Level3);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Level4", SingBmsChannel.Level4);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(SingBmsChannel));
            
			
			
            // Placed before EndClassRegister so the converter is stored in the class table.
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(SingBmsChannel), L, translator);
        }

        
        /// <summary>
        /// Lets native Lua call the method in ahead-of-time compiled builds.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Integers are not checked against Level1 to Level4; any value is cast and pushed.
                translator.PushSingBmsChannel(L, (SingBmsChannel)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are compared exactly and in order, so "Level4" is matched only after three
                // failures.
                if(LuaAPI.xlua_is_eq_str(L, 1, "Level1"))
                {
                    translator.PushSingBmsChannel(L, SingBmsChannel.Level1);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Level2"))
                {
                    translator.PushSingBmsChannel(L, SingBmsChannel.Level2);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Level3"))
                {
                    translator.PushSingBmsChannel(L, SingBmsChannel.Level3);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Level4"))
                {
                    translator.PushSingBmsChannel(L, SingBmsChannel.Level4);
                }
                else 
                {
                    // A string such as "Level5" or "1" raises a Lua error, so numbers must be
                    // passed as numbers.
                    return LuaAPI.luaL_error(L, "invalid string for SingBmsChannel!");
                }
            }
            else
            {
                // Any value that is neither a number nor a string ends here.
                return LuaAPI.luaL_error(L, "invalid lua type for SingBmsChannel! Expect number or string, got + " + lua_type);
            }
            
            // One value, the channel, is returned.
            return 1;
        }
    }
}
