/*
 * Makes TotalServerActivity visible to Lua with no instance members at all, only a class table
 * whose call builds a new object. __Register must run against a Lua state before Lua can reach the
 * type. __CreateInstance looks up the translator for that same state to push the result.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class TotalServerActivityWrap 
    {
        public TotalServerActivityWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator obj_Translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(TotalServerActivity), L, obj_Translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(TotalServerActivity), L, obj_Translator, null, null, null, null, null);
            // The class field count of 1 covers the single UnderlyingSystemType entry registered
            // next. __CreateInstance becomes what runs when Lua calls the class table.
            Utils.BeginClassRegister(typeof(TotalServerActivity), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, obj_Translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(TotalServerActivity));
            Utils.EndClassRegister(typeof(TotalServerActivity), L, obj_Translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        try {
                // Only the class table itself may be on the stack. TotalServerActivity(x) from Lua
                // leaves two slots and is rejected with the invalid-arguments error.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    TotalServerActivity gen_ret = new TotalServerActivity();
                    // Push wraps the new object for Lua, and the return of 1 tells Lua one value
                    // was left.
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to TotalServerActivity constructor!");
            
        }
        
        
    }
}
