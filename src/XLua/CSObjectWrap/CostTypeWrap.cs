/*
 * Maps the CostType enum into Lua. __Register publishes its eight members, the System.Type and a
 * __CastFrom converter on the class table. __CastFrom turns a Lua number or member name into a
 * CostType and pushes it back onto the stack. Registration follows a fixed order: object
 * registration first, then class registration, with every class entry placed between
 * BeginClassRegister and EndClassRegister.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class CostTypeWrap 
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // All counts are zero and every callback is null, so CostType values get no instance
            // methods, getters or setters in Lua.
            Utils.BeginObjectRegister(typeof(CostType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(CostType), L, translator, null, null, null, null, null);
            // 10 equals the entries added below: eight members plus UnderlyingSystemType and
            // __CastFrom. Keep it in step when members change.
            Utils.BeginClassRegister(typeof(CostType), L, null, 10, 0, 0);

            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Gold", CostType.Gold);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Diamond", CostType.Diamond);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PARTRESERV2", CostType.PARTRESERV2);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PARTRESERV3", CostType.PARTRESERV3);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PARTRESERV4", CostType.PARTRESERV4);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PARTRESERV5", CostType.PARTRESERV5);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PARTRESERV6", CostType.PARTRESERV6);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PARTRESERV7", CostType.PARTRESERV7);
            // Gives Lua the System.Type of CostType itself, not a member value.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(CostType));
            
			
			
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(CostType), L, translator);
        }

        
        /// <summary>
        /// Marks the static method as a native Lua callback so it can be called under ahead-of-time
        /// compilation.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer becomes a CostType by a plain cast, so a value outside the named
                // members passes through unchecked.
                translator.PushCostType(L, (CostType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Strings are checked one name at a time in declaration order, and the first exact
                // match is pushed.
                if(LuaAPI.xlua_is_eq_str(L, 1, "Gold"))
                {
                    translator.PushCostType(L, CostType.Gold);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Diamond"))
                {
                    translator.PushCostType(L, CostType.Diamond);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PARTRESERV2"))
                {
                    translator.PushCostType(L, CostType.PARTRESERV2);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PARTRESERV3"))
                {
                    translator.PushCostType(L, CostType.PARTRESERV3);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PARTRESERV4"))
                {
                    translator.PushCostType(L, CostType.PARTRESERV4);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PARTRESERV5"))
                {
                    translator.PushCostType(L, CostType.PARTRESERV5);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PARTRESERV6"))
                {
                    translator.PushCostType(L, CostType.PARTRESERV6);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PARTRESERV7"))
                {
                    translator.PushCostType(L, CostType.PARTRESERV7);
                }
                else 
                {
                    return LuaAPI.luaL_error(L, "invalid string for CostType!");
                }
            }
            else
            {
                // Booleans, tables, nil and any other non-number, non-string values end here. A
                // nil argument yields a message ending in LUA_TNIL.
                return LuaAPI.luaL_error(L, "invalid lua type for CostType! Expect number or string, got + " + lua_type);
            }
            
            // Tells Lua that one result, the pushed CostType, is returned.
            return 1;
        }
    }
}
