/*
 * Makes WorkLead.Excu constructible from Lua. No instance members are registered, so a Lua script
 * can only create Excu objects and pass them to other C# calls. The constructor chooses between
 * two C# overloads by argument count and by the delegate type the first argument converts to.
 */
namespace XLua.CSObjectWrap {
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
    
    
    public class WorkLeadExcuWrap {
        
        public WorkLeadExcuWrap() {
        }
        
        public static void __Register(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(WorkLead.Excu), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(WorkLead.Excu), L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(WorkLead.Excu), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(WorkLead.Excu));
            Utils.EndClassRegister(typeof(WorkLead.Excu), L, translator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // With the class table at index 1, a top of 2 means one argument. A function that
                // converts to MethodCallback1, as in Excu(f), selects the single-callback
                // constructor.
                if (((LuaAPI.lua_gettop(L) == 2) 
                            && translator.Assignable<MethodCallback1>(L, 2))) {
                    MethodCallback1 callback = translator.GetDelegate<MethodCallback1>(L, 2);
                    WorkLead.Excu obj = new WorkLead.Excu(callback);
                    translator.Push(L, obj);
                    return 1;
                }
                // A top of 3 means two arguments: a function that converts to MethodCallback2,
                // plus any value that reaches the constructor as param, as in Excu(f, x).
                if (((LuaAPI.lua_gettop(L) == 3) 
                            && (translator.Assignable<MethodCallback2>(L, 2) && translator.Assignable<object>(L, 3)))) {
                    MethodCallback2 callback = translator.GetDelegate<MethodCallback2>(L, 2);
                    object param = translator.GetObject(L, 3, typeof(object));
                    WorkLead.Excu obj = new WorkLead.Excu(callback, param);
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (System.Exception e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + e));
            }
            // Any other argument count, or a first argument that fails the delegate check, ends
            // here.
            return LuaAPI.luaL_error(L, "invalid arguments to WorkLead.Excu constructor!");
        }
    }
}
