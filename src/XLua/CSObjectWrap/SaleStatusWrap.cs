/*
 * Registers the SaleStatus enum with Lua. A class table receives its ten members, the System.Type
 * and __CastFrom. __CastFrom converts a Lua integer or exact member name into a SaleStatus and
 * pushes it onto the stack. Registration runs in a fixed order: the empty object side first, then
 * the class table, which BeginClassRegister opens, the calls below fill, and EndClassRegister
 * closes.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class SaleStatusWrap 
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // SaleStatus values get no instance methods, getters or setters in Lua.
            Utils.BeginObjectRegister(typeof(SaleStatus), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SaleStatus), L, translator, null, null, null, null, null);
            // 12 counts the entries added below: ten members, UnderlyingSystemType and __CastFrom.
            // Keep it in step when members change.
            Utils.BeginClassRegister(typeof(SaleStatus), L, null, 12, 0, 0);

            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Common", SaleStatus.Common);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "New", SaleStatus.New);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Hot", SaleStatus.Hot);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Effect", SaleStatus.Effect);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NewUser", SaleStatus.NewUser);
            // PARTRESERV6 to PARTRESERV10 are published under the same names, so Lua can also pass
            // them to __CastFrom as strings.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PARTRESERV6", SaleStatus.PARTRESERV6);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PARTRESERV7", SaleStatus.PARTRESERV7);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PARTRESERV8", SaleStatus.PARTRESERV8);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PARTRESERV9", SaleStatus.PARTRESERV9);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PARTRESERV10", SaleStatus.PARTRESERV10);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(SaleStatus));
            
			
			
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(SaleStatus), L, translator);
        }

        
        /// <summary>
        /// Marks this as a native Lua callback so it works in ahead-of-time builds.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // This is a direct cast of the integer, so an unnamed value still produces a
                // SaleStatus.
                translator.PushSaleStatus(L, (SaleStatus)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are compared exactly, one after another. "New" and "NewUser" are distinct,
                // so "NewUser" does not stop at "New".
                if(LuaAPI.xlua_is_eq_str(L, 1, "Common"))
                {
                    translator.PushSaleStatus(L, SaleStatus.Common);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "New"))
                {
                    translator.PushSaleStatus(L, SaleStatus.New);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Hot"))
                {
                    translator.PushSaleStatus(L, SaleStatus.Hot);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Effect"))
                {
                    translator.PushSaleStatus(L, SaleStatus.Effect);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "NewUser"))
                {
                    translator.PushSaleStatus(L, SaleStatus.NewUser);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PARTRESERV6"))
                {
                    translator.PushSaleStatus(L, SaleStatus.PARTRESERV6);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PARTRESERV7"))
                {
                    translator.PushSaleStatus(L, SaleStatus.PARTRESERV7);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PARTRESERV8"))
                {
                    translator.PushSaleStatus(L, SaleStatus.PARTRESERV8);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PARTRESERV9"))
                {
                    translator.PushSaleStatus(L, SaleStatus.PARTRESERV9);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PARTRESERV10"))
                {
                    translator.PushSaleStatus(L, SaleStatus.PARTRESERV10);
                }
                else 
                {
                    // Any string that equals none of the ten names raises a Lua error.
                    return LuaAPI.luaL_error(L, "invalid string for SaleStatus!");
                }
            }
            else
            {
                // With no argument at all, the message ends with LUA_TNONE.
                return LuaAPI.luaL_error(L, "invalid lua type for SaleStatus! Expect number or string, got + " + lua_type);
            }
            
            // One result: the SaleStatus pushed above.
            return 1;
        }
    }
}
