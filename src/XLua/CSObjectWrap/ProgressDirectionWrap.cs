/*
 * Exposes the ProgressDirection enum to Lua. __Register fills a class table with the four named
 * members, the enum's Type object and a __CastFrom function. Lua code can read the members as
 * constants, or call __CastFrom to convert an integer or a member-name string into a
 * ProgressDirection. __CastFrom leaves the converted value on the Lua stack as its single result.
 * Each method finds the translator for the Lua state it is given.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using UnityEngine;
using XLua;


namespace XLua.CSObjectWrap
{
    using System;


    public class ProgressDirectionWrap
    {
        static LuaCSFunction castFromCallback;
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(ProgressDirection), L, translator, 0, 0, 0, 0, -1);
            
            
            
            
            Utils.EndObjectRegister(typeof(ProgressDirection), L, translator, null, null,
                null, null, null);

            // The 6 is the number of entries made before EndClassRegister: TOLEFT, TORIGHT, TOTOP,
            // TOBOTTOM, UnderlyingSystemType and __CastFrom.
            Utils.BeginClassRegister(typeof(ProgressDirection), L, null, 6, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TOLEFT", ProgressDirection.TOLEFT);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TORIGHT", ProgressDirection.TORIGHT);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TOTOP", ProgressDirection.TOTOP);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TOBOTTOM", ProgressDirection.TOBOTTOM);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ProgressDirection));
			
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(ProgressDirection), L, translator);
        }

        /// <summary>
        /// The attribute lets ahead-of-time compiled builds pass this static method to native Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The first argument's Lua type chooses the branch. A numeric string reports as a
            // string, so it takes the name branch and fails there.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Integers are cast directly, with no check against the four named members.
                translator.PushProgressDirection(L, (ProgressDirection)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are tested in the upper-case spelling shown, one after another. For
                // example, "TOTOP" fails TOLEFT and TORIGHT, then pushes ProgressDirection.TOTOP.
                if(LuaAPI.xlua_is_eq_str(L, 1, "TOLEFT"))
                {
                    translator.PushProgressDirection(L, ProgressDirection.TOLEFT);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "TORIGHT"))
                {
                    translator.PushProgressDirection(L, ProgressDirection.TORIGHT);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "TOTOP"))
                {
                    translator.PushProgressDirection(L, ProgressDirection.TOTOP);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "TOBOTTOM"))
                {
                    translator.PushProgressDirection(L, ProgressDirection.TOBOTTOM);
                }
                else
                {
                    // For a string outside the four names, an error is reported and nothing is
                    // pushed.
                    return LuaAPI.luaL_error(L, "invalid string for ProgressDirection!");
                }
            
            }
            else
            {
                // Any type other than a number or a string ends here, including nil, tables and
                // booleans.
                return LuaAPI.luaL_error(L, "invalid lua type for ProgressDirection! Expect number or string, got + " + lua_type);
            }
            
            return 1;
        }
        
        
    }

    
}
