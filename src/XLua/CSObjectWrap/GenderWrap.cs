/*
 * Exposes the Gender enum to Lua. __Register builds a class table holding each named member as a
 * constant, the enum's Type object under UnderlyingSystemType, and a __CastFrom function.
 * __CastFrom accepts either an integer or one of the member names as a string, converts it to a
 * Gender, and leaves that value on the Lua stack. Both methods find the translator for the Lua
 * state they are given each time they run.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using UnityEngine;
using XLua;


namespace XLua.CSObjectWrap
{
    using System;


    public class GenderWrap
    {
        static LuaCSFunction castFromCallback;
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(Gender), L, translator, 0, 0, 0, 0, -1);
            
            
            
            
            Utils.EndObjectRegister(typeof(Gender), L, translator, null, null,
                null, null, null);

            // The 6 counts the class-table entries made before EndClassRegister: four members,
            // UnderlyingSystemType and __CastFrom.
            Utils.BeginClassRegister(typeof(Gender), L, null, 6, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", Gender.None);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Boy", Gender.Boy);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Girl", Gender.Girl);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Both", Gender.Both);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Gender));
			
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(Gender), L, translator);
        }

        /// <summary>
        /// The attribute lets ahead-of-time compiled builds pass this static method to native Lua
        /// as a callback.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                translator.PushGender(L, (Gender)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // The string is compared with each name in turn, and the first match wins. For
                // example, "Both" fails the None, Boy and Girl tests and pushes Gender.Both.
                if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushGender(L, Gender.None);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Boy"))
                {
                    translator.PushGender(L, Gender.Boy);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Girl"))
                {
                    translator.PushGender(L, Gender.Girl);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Both"))
                {
                    translator.PushGender(L, Gender.Both);
                }
                else
                {
                    // For a string that matches none of the four names, an error is reported and
                    // no Gender is pushed.
                    return LuaAPI.luaL_error(L, "invalid string for Gender!");
                }
            
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for Gender! Expect number or string, got + " + lua_type);
            }
            
            return 1;
        }
        
        
    }

    
}
