/*
 * Exposes TimeTip to Lua through xLua. __Register gives it an instance metatable with no methods,
 * getters or setters, and a class table holding only UnderlyingSystemType, with __CreateInstance
 * run when Lua calls that class table. A TimeTip can be created from Lua only by calling the class
 * with no arguments.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class TimeTipWrap 
    {
        public TimeTipWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator obj_Translator = ObjectTranslatorPool.Instance.Find(L);
            // The zero counts match the empty set of instance members registered before
            // EndObjectRegister.
            Utils.BeginObjectRegister(typeof(TimeTip), L, obj_Translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(TimeTip), L, obj_Translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(TimeTip), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, obj_Translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(TimeTip));
            Utils.EndClassRegister(typeof(TimeTip), L, obj_Translator);
        }

        /// <summary>
        /// The attribute lets this static method be called from native Lua code under ahead-of-time
        /// compilation.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        try {
                // Slot 1 holds the class table the call was made on, so a stack of exactly one
                // means Lua passed no arguments. Any argument falls through to the
                // invalid-arguments error.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    TimeTip gen_ret = new TimeTip();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch(System.Exception gen_e) {
                // A C# exception thrown while building the object is raised as a Lua error
                // carrying the exception text.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to TimeTip constructor!");
            
        }
        
        
    }
}
