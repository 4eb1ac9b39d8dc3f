/*
 * Exposes WorkLead.Brick to Lua through xLua. __Register fills the object metatable with six
 * instance methods and get/set pairs for slot and workLeadPack, then builds the class table whose
 * call creates a Brick. Each wrapper finds the ObjectTranslator for the Lua state, reads self from
 * stack index 1 and any arguments from index 2 on, then calls the C# member. A C# exception is
 * turned into a Lua error whose text starts with "c# exception:". Each wrapper returns the number
 * of values it leaves on the stack for Lua.
 */
namespace XLua.CSObjectWrap {
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
    
    
    public class WorkLeadBrickWrap {
        
        public WorkLeadBrickWrap() {
        }
        
        public static void __Register(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts 0, 6, 2, 2 are the metamethod, method, getter and setter slots. They
            // match the RegisterFunc calls below, so adding or removing a registration needs the
            // matching count changed too.
            Utils.BeginObjectRegister(typeof(WorkLead.Brick), L, translator, 0, 6, 2, 2, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "init", _m_init);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "release", _m_release);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "work", _m_work);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "addRecord", _m_addRecord);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "HandleMsg", _m_HandleMsg);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetStepCheck", _m_SetStepCheck);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "slot", _g_get_slot);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "workLeadPack", _g_get_workLeadPack);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "slot", _s_set_slot);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "workLeadPack", _s_set_workLeadPack);
            // EndObjectRegister closes the registrations made since BeginObjectRegister, so every
            // member registration must come before it.
            Utils.EndObjectRegister(typeof(WorkLead.Brick), L, translator, null, null, null, null, null);
            // The class table gets one field, UnderlyingSystemType, and no static getters or
            // setters. Calling the class table from Lua runs __CreateInstance.
            Utils.BeginClassRegister(typeof(WorkLead.Brick), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(WorkLead.Brick));
            Utils.EndClassRegister(typeof(WorkLead.Brick), L, translator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // When Lua calls the class table as a constructor, index 1 holds the class table
                // itself, so a top of 1 means no constructor arguments. Passing any argument falls
                // through to the invalid-arguments error.
                if ((LuaAPI.lua_gettop(L) == 1)) {
                    WorkLead.Brick obj = new WorkLead.Brick();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (System.Exception e) {
                // luaL_error raises a Lua error that carries the C# exception text, so the failure
                // reaches the Lua caller as an ordinary error.
                return LuaAPI.luaL_error(L, ("c# exception:" + e));
            }
            return LuaAPI.luaL_error(L, "invalid arguments to WorkLead.Brick constructor!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_init(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Index 1 is the Lua self value, as in obj:init(), and FastGetCSObj maps it back to
            // the C# Brick. init returns nothing, so the wrapper reports 0 results.
            WorkLead.Brick target = ((WorkLead.Brick)(translator.FastGetCSObj(L, 1)));
            try {
                target.init();
                return 0;
            }
            catch (System.Exception e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + e));
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_release(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            WorkLead.Brick target = ((WorkLead.Brick)(translator.FastGetCSObj(L, 1)));
            try {
                target.release();
                return 0;
            }
            catch (System.Exception e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + e));
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_work(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            WorkLead.Brick target = ((WorkLead.Brick)(translator.FastGetCSObj(L, 1)));
            try {
                target.work();
                return 0;
            }
            catch (System.Exception e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + e));
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_addRecord(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            WorkLead.Brick target = ((WorkLead.Brick)(translator.FastGetCSObj(L, 1)));
            try {
                // lua_tostring follows Lua rules, so a number key such as 3 arrives as the string
                // "3".
                string key = LuaAPI.lua_tostring(L, 2);
                // The value is read as plain object, so any Lua value is handed over in whatever
                // C# form the translator gives it, with no type check.
                object value = translator.GetObject(L, 3, typeof(object));
                target.addRecord(key, value);
                return 0;
            }
            catch (System.Exception e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + e));
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_HandleMsg(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            WorkLead.Brick target = ((WorkLead.Brick)(translator.FastGetCSObj(L, 1)));
            try {
                // GetParams gathers every stack value from index 2 to the top into one array.
                // obj:HandleMsg(a, b) yields a two-element array, and a bare obj:HandleMsg()
                // yields an empty one.
                object[] args = translator.GetParams<object>(L, 2);
                target.HandleMsg(args);
                return 0;
            }
            catch (System.Exception e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + e));
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SetStepCheck(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            WorkLead.Brick target = ((WorkLead.Brick)(translator.FastGetCSObj(L, 1)));
            try {
                // GetDelegate wraps the Lua function at index 2 as a StepIsFinish delegate, so
                // later C# calls through it run Lua code.
                WorkLead.StepIsFinish check = translator.GetDelegate<WorkLead.StepIsFinish>(L, 2);
                target.SetStepCheck(check);
                return 0;
            }
            catch (System.Exception e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + e));
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_slot(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                WorkLead.Brick target = ((WorkLead.Brick)(translator.FastGetCSObj(L, 1)));
                // slot is pushed as a Lua integer, and reading obj.slot yields that one value.
                LuaAPI.xlua_pushinteger(L, target.slot);
            }
            catch (System.Exception e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + e));
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_workLeadPack(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                WorkLead.Brick target = ((WorkLead.Brick)(translator.FastGetCSObj(L, 1)));
                // Push converts the field value for Lua, and the getter reports one result.
                translator.Push(L, target.workLeadPack);
            }
            catch (System.Exception e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + e));
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_slot(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                WorkLead.Brick target = ((WorkLead.Brick)(translator.FastGetCSObj(L, 1)));
                // The new value comes from index 2 as an integer, as in obj.slot = 5. Nothing is
                // pushed back, so the setter returns 0.
                target.slot = LuaAPI.xlua_tointeger(L, 2);
            }
            catch (System.Exception e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + e));
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_workLeadPack(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                WorkLead.Brick target = ((WorkLead.Brick)(translator.FastGetCSObj(L, 1)));
                // Index 2 holds the assigned value. GetObject converts it toward WorkLeadPack, and
                // the cast then stores it in the field.
                target.workLeadPack = ((WorkLead.WorkLeadPack)(translator.GetObject(L, 2, typeof(WorkLead.WorkLeadPack))));
            }
            catch (System.Exception e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + e));
            }
            return 0;
        }
    }
}
