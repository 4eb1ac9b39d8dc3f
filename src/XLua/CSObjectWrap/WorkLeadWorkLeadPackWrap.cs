/*
 * Exposes WorkLead.WorkLeadPack to Lua with three instance methods, a no-argument constructor and
 * the static AddWorkLead on the class table. Instance wrappers read self from index 1, while the
 * static wrapper has no self and reads its arguments starting at index 1. Returned WorkLeadPack
 * values are pushed back so Lua can keep calling on them. C# exceptions become Lua errors.
 */
namespace XLua.CSObjectWrap {
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
    
    
    public class WorkLeadWorkLeadPackWrap {
        
        public WorkLeadWorkLeadPackWrap() {
        }
        
        public static void __Register(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts reserve three method slots and no getters or setters, matching the three
            // METHOD_IDX registrations below.
            Utils.BeginObjectRegister(typeof(WorkLead.WorkLeadPack), L, translator, 0, 3, 0, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "stepfinish", _m_stepfinish);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "addRecord", _m_addRecord);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AutoDestroy", _m_AutoDestroy);
            Utils.EndObjectRegister(typeof(WorkLead.WorkLeadPack), L, translator, null, null, null, null, null);
            // The class table gets two fields, AddWorkLead and UnderlyingSystemType, so the count
            // here is 2 instead of the 1 used where only UnderlyingSystemType is registered.
            Utils.BeginClassRegister(typeof(WorkLead.WorkLeadPack), L, __CreateInstance, 2, 0, 0);
            // Because it is registered under CLS_IDX, AddWorkLead is called on the class table, as
            // CS.WorkLead.WorkLeadPack.AddWorkLead(...), and not on an instance.
            Utils.RegisterFunc(L, Utils.CLS_IDX, "AddWorkLead", _m_AddWorkLead_xlua_st_);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(WorkLead.WorkLeadPack));
            Utils.EndClassRegister(typeof(WorkLead.WorkLeadPack), L, translator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                if ((LuaAPI.lua_gettop(L) == 1)) {
                    WorkLead.WorkLeadPack obj = new WorkLead.WorkLeadPack();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (System.Exception e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + e));
            }
            return LuaAPI.luaL_error(L, "invalid arguments to WorkLead.WorkLeadPack constructor!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_AddWorkLead_xlua_st_(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // The call has no self, so GetParams collects all arguments starting at index 1.
                // AddWorkLead(a, b, c) gives a three-element array.
                object[] args = translator.GetParams<object>(L, 1);
                WorkLead.WorkLeadPack result = WorkLead.WorkLeadPack.AddWorkLead(args);
                translator.Push(L, result);
                return 1;
            }
            catch (System.Exception e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + e));
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_stepfinish(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            WorkLead.WorkLeadPack target = ((WorkLead.WorkLeadPack)(translator.FastGetCSObj(L, 1)));
            try {
                WorkLead.Brick brick = ((WorkLead.Brick)(translator.GetObject(L, 2, typeof(WorkLead.Brick))));
                // lua_toboolean uses Lua truth, where only nil and false are false. Passing 0
                // therefore gives finished = true.
                bool finished = LuaAPI.lua_toboolean(L, 3);
                target.stepfinish(brick, finished);
                return 0;
            }
            catch (System.Exception e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + e));
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_addRecord(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            WorkLead.WorkLeadPack target = ((WorkLead.WorkLeadPack)(translator.FastGetCSObj(L, 1)));
            try {
                string key = LuaAPI.lua_tostring(L, 2);
                object value = translator.GetObject(L, 3, typeof(object));
                target.addRecord(key, value);
                return 0;
            }
            catch (System.Exception e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + e));
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_AutoDestroy(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            WorkLead.WorkLeadPack target = ((WorkLead.WorkLeadPack)(translator.FastGetCSObj(L, 1)));
            try {
                // The WorkLeadPack that AutoDestroy returns is pushed as the single result.
                WorkLead.WorkLeadPack result = target.AutoDestroy();
                translator.Push(L, result);
                return 1;
            }
            catch (System.Exception e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + e));
            }
        }
    }
}
