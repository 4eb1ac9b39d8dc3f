/*
 * Exposes only the WorkLead.WaitTime constructor to Lua, taking one numeric time; no instance
 * members are registered.
 */
namespace XLua.CSObjectWrap {
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
    
    
    public class WorkLeadWaitTimeWrap {
        
        public WorkLeadWaitTimeWrap() {
        }
        
        public static void __Register(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(WorkLead.WaitTime), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(WorkLead.WaitTime), L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(WorkLead.WaitTime), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(WorkLead.WaitTime));
            Utils.EndClassRegister(typeof(WorkLead.WaitTime), L, translator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // The type check accepts only a Lua number. A numeric string such as "2" is
                // therefore rejected rather than converted, and it leads to the invalid-arguments
                // error.
                if (((LuaAPI.lua_gettop(L) == 2) 
                            && (LuaAPI.lua_type(L, 2) == XLua.LuaTypes.LUA_TNUMBER))) {
                    // lua_tonumber yields a double that is narrowed to float. WaitTime(1.5) passes
                    // exactly 1.5f, while 0.1 becomes the nearest float.
                    float time = ((float)(LuaAPI.lua_tonumber(L, 2)));
                    WorkLead.WaitTime obj = new WorkLead.WaitTime(time);
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (System.Exception e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + e));
            }
            return LuaAPI.luaL_error(L, "invalid arguments to WorkLead.WaitTime constructor!");
        }
    }
}
