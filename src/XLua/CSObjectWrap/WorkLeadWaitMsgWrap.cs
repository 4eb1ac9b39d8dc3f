/*
 * Exposes only the WorkLead.WaitMsg constructor to Lua, with no instance methods or fields, so Lua
 * can build the object and pass it to other C# calls.
 */
namespace XLua.CSObjectWrap {
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
    
    
    public class WorkLeadWaitMsgWrap {
        
        public WorkLeadWaitMsgWrap() {
        }
        
        public static void __Register(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(WorkLead.WaitMsg), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(WorkLead.WaitMsg), L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(WorkLead.WaitMsg), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(WorkLead.WaitMsg));
            Utils.EndClassRegister(typeof(WorkLead.WaitMsg), L, translator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Exactly one argument is accepted, and only if the translator reports it
                // assignable to WorkLead.Step. Anything else reaches the invalid-arguments error.
                if (((LuaAPI.lua_gettop(L) == 2) 
                            && translator.Assignable<WorkLead.Step>(L, 2))) {
                    WorkLead.Step step;
                    // Get with an out parameter reads the Step value from index 2, which the
                    // Assignable check above has already accepted.
                    translator.Get(L, 2, out step);
                    WorkLead.WaitMsg obj = new WorkLead.WaitMsg(step);
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (System.Exception e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + e));
            }
            return LuaAPI.luaL_error(L, "invalid arguments to WorkLead.WaitMsg constructor!");
        }
    }
}
