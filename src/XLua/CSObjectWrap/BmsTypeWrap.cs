/*
 * Lets Lua code read the BmsType values and convert numbers or names into them. __Register fills a
 * class table with the three named values, the System.Type and the __CastFrom function. __CastFrom
 * reads only its first Lua argument and pushes one BmsType back. Both methods look up the
 * ObjectTranslator that belongs to the given Lua state instead of keeping one.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class BmsTypeWrap 
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(BmsType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(BmsType), L, translator, null, null, null, null, null);
            // 5 counts the entries set below: three values, UnderlyingSystemType and __CastFrom.
            // They must be added before EndClassRegister, while CLS_IDX still refers to the class
            // table.
            Utils.BeginClassRegister(typeof(BmsType), L, null, 5, 0, 0);

            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Special", BmsType.Special);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Short", BmsType.Short);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Long", BmsType.Long);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BmsType));
            
			
			
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(BmsType), L, translator);
        }

        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast with no range check, so a number that names no member still
                // returns a BmsType.
                translator.PushBmsType(L, (BmsType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if(LuaAPI.xlua_is_eq_str(L, 1, "Special"))
                {
                    translator.PushBmsType(L, BmsType.Special);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Short"))
                {
                    translator.PushBmsType(L, BmsType.Short);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Long"))
                {
                    translator.PushBmsType(L, BmsType.Long);
                }
                else 
                {
                    // Names must match exactly, so "short" raises a Lua error.
                    return LuaAPI.luaL_error(L, "invalid string for BmsType!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for BmsType! Expect number or string, got + " + lua_type);
            }
            
            return 1;
        }
    }
}
