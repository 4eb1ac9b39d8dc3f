/*
 * Exposes the RolePart enum to Lua. __Register adds each named member to a class table as a
 * constant, along with the enum's Type object and a __CastFrom function. __CastFrom reads its
 * first argument. A number is cast straight to RolePart, a string is matched against the member
 * names in order, and any other type is rejected. The translator for the given Lua state is looked
 * up in both methods. The name list in __Register and the one in __CastFrom are separate and must
 * match whenever a member changes.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using UnityEngine;
using XLua;


namespace XLua.CSObjectWrap
{
    using System;


    public class RolePartWrap
    {
        static LuaCSFunction castFromCallback;
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(RolePart), L, translator, 0, 0, 0, 0, -1);
            
            
            
            
            Utils.EndObjectRegister(typeof(RolePart), L, translator, null, null,
                null, null, null);

            // The 14 counts the class-table entries before EndClassRegister: twelve members from
            // All to PartEnd, plus UnderlyingSystemType and __CastFrom.
            Utils.BeginClassRegister(typeof(RolePart), L, null, 14, 0, 0);
            // Each member, including the reserve names and PartEnd, becomes a constant that Lua
            // can read as RolePart.Name.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "All", RolePart.All);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "One", RolePart.One);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Hair", RolePart.Hair);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Coat", RolePart.Coat);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Pant", RolePart.Pant);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Shoes", RolePart.Shoes);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Face", RolePart.Face);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Hand", RolePart.Hand);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Underwear", RolePart.Underwear);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PartReserv1", RolePart.PartReserv1);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PartReserv2", RolePart.PartReserv2);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PartEnd", RolePart.PartEnd);
            // This entry is the enum's Type object rather than one of its values.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(RolePart));
			
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(RolePart), L, translator);
        }

        /// <summary>
        /// The attribute marks the method so that ahead-of-time compiled builds can hand it to
        /// native Lua as a callback.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            // Only a real Lua number takes this branch. A string such as "2" has string type and
            // goes to the name comparisons instead.
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast without being checked against the twelve named members.
                translator.PushRolePart(L, (RolePart)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // The string is compared with each whole name in order, and the first match is
                // pushed. For example, "Hand" fails the tests for All, One, Hair, Coat, Pant,
                // Shoes and Face, then matches on the eighth. "Hair" does not catch it.
                if(LuaAPI.xlua_is_eq_str(L, 1, "All"))
                {
                    translator.PushRolePart(L, RolePart.All);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "One"))
                {
                    translator.PushRolePart(L, RolePart.One);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Hair"))
                {
                    translator.PushRolePart(L, RolePart.Hair);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Coat"))
                {
                    translator.PushRolePart(L, RolePart.Coat);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Pant"))
                {
                    translator.PushRolePart(L, RolePart.Pant);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Shoes"))
                {
                    translator.PushRolePart(L, RolePart.Shoes);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Face"))
                {
                    translator.PushRolePart(L, RolePart.Face);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Hand"))
                {
                    translator.PushRolePart(L, RolePart.Hand);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Underwear"))
                {
                    translator.PushRolePart(L, RolePart.Underwear);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PartReserv1"))
                {
                    // The reserve-named members and PartEnd can be requested by string just like
                    // the rest.
                    translator.PushRolePart(L, RolePart.PartReserv1);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PartReserv2"))
                {
                    translator.PushRolePart(L, RolePart.PartReserv2);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PartEnd"))
                {
                    translator.PushRolePart(L, RolePart.PartEnd);
                }
                else
                {
                    // For a string that matches none of the twelve names, an error is reported and
                    // no RolePart is pushed.
                    return LuaAPI.luaL_error(L, "invalid string for RolePart!");
                }
            
            }
            else
            {
                // Any other Lua type is rejected, including a RolePart value that is already on
                // the Lua side.
                return LuaAPI.luaL_error(L, "invalid lua type for RolePart! Expect number or string, got + " + lua_type);
            }
            
            // The single result is the RolePart pushed by whichever branch matched.
            return 1;
        }
        
        
    }

    
}
