/*
 * Lets Lua construct a playerValueData from a nickname and an integer value and then read both
 * back. The constructor wrapper type-checks its two arguments before building the object. The two
 * getters push the stored members onto the Lua stack. No setters are registered, so through this
 * wrap the object is read-only from Lua.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class playerValueDataWrap 
    {
        public playerValueDataWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator obj_Translator = ObjectTranslatorPool.Instance.Find(L);
            // Counts of 0 methods, 2 getters and 0 setters match the two getter registrations
            // below.
            Utils.BeginObjectRegister(typeof(playerValueData), L, obj_Translator, 0, 0, 2, 0, -1);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "nickName", _g_get_nickName);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "value", _g_get_value);
            Utils.EndObjectRegister(typeof(playerValueData), L, obj_Translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(playerValueData), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, obj_Translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(playerValueData));
            Utils.EndClassRegister(typeof(playerValueData), L, obj_Translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        try {
                // Three slots means the class table plus two arguments. Slot 2 may be nil as well
                // as a string, so playerValueData(nil, 5) passes the check. Slot 3 must be a Lua
                // number, so a numeric string such as "5" is rejected with the invalid-arguments
                // error.
                if(LuaAPI.lua_gettop(L) == 3 && (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2)==LuaTypes.LUA_TSTRING) && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER)
                {
                    string _nickName = LuaAPI.lua_tostring(L, 2);
                    int _value = LuaAPI.xlua_tointeger(L, 3);
                    
                    playerValueData gen_ret = new playerValueData(_nickName, _value);
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch(System.Exception gen_e) {
                // Exceptions from the constructor itself are raised in Lua with the exception text
                // appended.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to playerValueData constructor!");
            
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_nickName(RealStatePtr L)
        {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                playerValueData gen_to_be_invoked = (playerValueData)translator.FastGetCSObj(L, 1);
                    // The nickname is pushed as a Lua string, and returning 1 makes it the value
                    // of the field read.
                    LuaAPI.lua_pushstring(L, gen_to_be_invoked.nickName);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_value(RealStatePtr L)
        {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                playerValueData gen_to_be_invoked = (playerValueData)translator.FastGetCSObj(L, 1);
                    // The value is pushed as a Lua integer, mirroring the integer the constructor
                    // was given.
                    LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.value);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
		
    }
}
