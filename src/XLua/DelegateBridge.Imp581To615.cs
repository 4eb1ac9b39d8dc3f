/*
 * Each method calls one Lua function, reached through luaReference, with its C# arguments and
 * turns the Lua results back into C# values or out parameters. Every method runs the same sequence
 * while holding luaEnv.luaEnvLock: push the error handler, push the function, push the arguments
 * in parameter order, call lua_pcall, throw if the status is nonzero, read any results just above
 * the handler's slot, and cut the stack back to its height before the handler. All of them share
 * this instance's luaEnv, its raw state and translator, and the errorFuncRef and luaReference
 * fields. Each argument is pushed with a pusher chosen by its static C# type. The final lua_settop
 * is what stops repeated calls from leaving values on the Lua stack.
 */
namespace XLua
{
    using System;
    using System.Collections.Generic;
    
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function with one table argument and returns one UIRoot. Worked stack
        /// trace: if the stack top is 5 on entry, the handler goes to slot 6, so errFunc is 6. The
        /// function goes to 7 and p0 to 8. lua_pcall pops the function and its argument and leaves
        /// exactly one result at slot 7, which is errFunc + 1. lua_settop(5) then restores the
        /// stack to its height on entry.
        /// </summary>
        public UIRoot __Gen_Delegate_Imp581(LuaTable p0)
        {
            // Every stack index below is worked out from errFunc, so the whole sequence from push
            // to reset must run without another thread touching the same Lua state. The lock
            // statement also releases the lock when the exception path throws.
            lock (luaEnv.luaEnvLock)
            {
			            System.IntPtr L = luaEnv.rawL;
			            // Pushes the handler that errorFuncRef refers to and returns its stack
			            // index. Every later index depends on this value: errFunc - 1 is the
			            // height before the call, and errFunc + 1 is the first result slot.
			            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                        ObjectTranslator translator = luaEnv.translator;
                        // Pushes the Lua function that luaReference refers to. It sits directly
                        // above the handler, so arguments pushed after it land in the order
                        // lua_pcall expects.
                        LuaDLL.Lua.lua_getref(L, luaReference);
                                // The table becomes the Lua function's only argument. This matches
                                // the count of 1 passed to lua_pcall below.
                                translator.Push(L, p0);
                                
                        // The arguments are 1 argument, 1 result and the handler at errFunc. With
                        // a fixed result count, Lua pads a missing return with nil and drops extra
                        // ones, so slot errFunc + 1 always holds exactly one value after a
                        // successful call.
                        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                        // A nonzero status means the Lua function raised an error, which the
                        // handler at errFunc processed. luaEnv gets the stack height from before
                        // the handler and turns the error into a C# exception. The throw leaves
                        // the method, so no result is read on failure.
                        if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                        // Reads the single result from just above the handler. The explicit cast
                        // throws InvalidCastException if the object GetObject returns is not a
                        // UIRoot.
                        UIRoot __gen_ret = (UIRoot)translator.GetObject(L, errFunc + 1, typeof(UIRoot));
                        // Drops the result and the handler together. Skipping this would leave two
                        // slots on the stack on every call.
                        LuaDLL.Lua.lua_settop(L, errFunc - 1);
                        return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same one-table, one-result sequence as the UIRoot method. The only difference is that
        /// the result at errFunc + 1 is read and cast as UICamera.
        /// </summary>
        public UICamera __Gen_Delegate_Imp582(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
			            System.IntPtr L = luaEnv.rawL;
			            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                        ObjectTranslator translator = luaEnv.translator;
                        LuaDLL.Lua.lua_getref(L, luaReference);
                                translator.Push(L, p0);
                                
                        // One argument and one result, so the result takes the function's old slot
                        // at errFunc + 1.
                        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                        if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                        UICamera __gen_ret = (UICamera)translator.GetObject(L, errFunc + 1, typeof(UICamera));
                        LuaDLL.Lua.lua_settop(L, errFunc - 1);
                        return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same call shape as the two methods above, but the result is read differently.
        /// </summary>
        public UINames __Gen_Delegate_Imp583(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
			            System.IntPtr L = luaEnv.rawL;
			            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                        ObjectTranslator translator = luaEnv.translator;
                        LuaDLL.Lua.lua_getref(L, luaReference);
                                translator.Push(L, p0);
                                
                        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                        if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                        UINames __gen_ret;
                        // Reads the result through the translator's out-parameter Get overload
                        // instead of GetObject followed by a cast. That means this line has no
                        // explicit cast that could throw.
                        translator.Get(L, errFunc + 1, out __gen_ret);
                        LuaDLL.Lua.lua_settop(L, errFunc - 1);
                        return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with no arguments. Worked example: with a top of 3, the handler
        /// sits at 4, the function at 5, and the single result replaces the function at 5 = errFunc
        /// + 1.
        /// </summary>
        public VipManager __Gen_Delegate_Imp584()
        {
            lock (luaEnv.luaEnvLock)
            {
			            System.IntPtr L = luaEnv.rawL;
			            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                        ObjectTranslator translator = luaEnv.translator;
                        LuaDLL.Lua.lua_getref(L, luaReference);
                                
                        // A zero argument count matches the fact that nothing was pushed after the
                        // function.
                        int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                        // Failure is handled the same way as in every other method: luaEnv is
                        // given errFunc - 1 and throws.
                        if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                        VipManager __gen_ret = (VipManager)translator.GetObject(L, errFunc + 1, typeof(VipManager));
                        LuaDLL.Lua.lua_settop(L, errFunc - 1);
                        return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one table and casts the single result to a list of VipReward. The whole list
        /// object comes from GetObject, and the cast throws if its runtime type is any other list
        /// type.
        /// </summary>
        public System.Collections.Generic.List<VipReward> __Gen_Delegate_Imp585(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
			            System.IntPtr L = luaEnv.rawL;
			            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                        ObjectTranslator translator = luaEnv.translator;
                        LuaDLL.Lua.lua_getref(L, luaReference);
                                translator.Push(L, p0);
                                
                        // One argument and one result, like the earlier single-table methods.
                        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                        if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                        System.Collections.Generic.List<VipReward> __gen_ret = (System.Collections.Generic.List<VipReward>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<VipReward>));
                        LuaDLL.Lua.lua_settop(L, errFunc - 1);
                        return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same sequence as the VipReward method, with the result cast to a list of VipDesc.
        /// </summary>
        public System.Collections.Generic.List<VipDesc> __Gen_Delegate_Imp586(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
			            System.IntPtr L = luaEnv.rawL;
			            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                        ObjectTranslator translator = luaEnv.translator;
                        LuaDLL.Lua.lua_getref(L, luaReference);
                                translator.Push(L, p0);
                                
                        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                        if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                        // The result is read from errFunc + 1 before lua_settop removes it.
                        // Reading after the reset would point at a slot that no longer exists.
                        System.Collections.Generic.List<VipDesc> __gen_ret = (System.Collections.Generic.List<VipDesc>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<VipDesc>));
                        LuaDLL.Lua.lua_settop(L, errFunc - 1);
                        return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same sequence, with the result cast to a list of VipExp.
        /// </summary>
        public System.Collections.Generic.List<VipExp> __Gen_Delegate_Imp587(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
			            System.IntPtr L = luaEnv.rawL;
			            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                        ObjectTranslator translator = luaEnv.translator;
                        LuaDLL.Lua.lua_getref(L, luaReference);
                                translator.Push(L, p0);
                                
                        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                        if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                        System.Collections.Generic.List<VipExp> __gen_ret = (System.Collections.Generic.List<VipExp>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<VipExp>));
                        // Resets to the height before the handler was pushed, which removes the
                        // handler and the returned list in one step.
                        LuaDLL.Lua.lua_settop(L, errFunc - 1);
                        return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes three arguments of three different C# types and returns a LuaTable. Each argument
        /// uses a pusher suited to its type, and all three end up as consecutive Lua arguments.
        /// </summary>
        public LuaTable __Gen_Delegate_Imp588(object p0, uint p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
			            System.IntPtr L = luaEnv.rawL;
			            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                        ObjectTranslator translator = luaEnv.translator;
                        LuaDLL.Lua.lua_getref(L, luaReference);
                                // The object parameter goes through PushAny, which picks how to
                                // push it from the runtime value rather than from a static type.
                                translator.PushAny(L, p0);
                                // uint and int each use their own xlua pusher, so p1 and p2 are
                                // pushed as separate Lua integers in parameter order.
                                LuaDLL.Lua.xlua_pushuint(L, p1);
                                LuaDLL.Lua.xlua_pushinteger(L, p2);
                                
                        // Three arguments are pushed and one result is expected. The table result
                        // then lands at errFunc + 1.
                        int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                        if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                        LuaTable __gen_ret = (LuaTable)translator.GetObject(L, errFunc + 1, typeof(LuaTable));
                        LuaDLL.Lua.lua_settop(L, errFunc - 1);
                        return __gen_ret;
            }
        }
        
        /// <summary>
        /// One table in, and the result cast to a list of HourlyTimeOnlineRewardItem, following the
        /// same single-argument pattern.
        /// </summary>
        public System.Collections.Generic.List<HourlyTimeOnlineRewardItem> __Gen_Delegate_Imp589(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
			            System.IntPtr L = luaEnv.rawL;
			            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                        ObjectTranslator translator = luaEnv.translator;
                        LuaDLL.Lua.lua_getref(L, luaReference);
                                translator.Push(L, p0);
                                
                        // With one argument and one result, lua_pcall leaves the returned value in
                        // the function's former slot, errFunc + 1.
                        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                        if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                        System.Collections.Generic.List<HourlyTimeOnlineRewardItem> __gen_ret = (System.Collections.Generic.List<HourlyTimeOnlineRewardItem>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<HourlyTimeOnlineRewardItem>));
                        LuaDLL.Lua.lua_settop(L, errFunc - 1);
                        return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same pattern, with the result cast to a list of NewPlayerSevenDaysRewardItem.
        /// </summary>
        public System.Collections.Generic.List<NewPlayerSevenDaysRewardItem> __Gen_Delegate_Imp590(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
			            System.IntPtr L = luaEnv.rawL;
			            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                        ObjectTranslator translator = luaEnv.translator;
                        LuaDLL.Lua.lua_getref(L, luaReference);
                                translator.Push(L, p0);
                                
                        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                        if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                        // The cast is on the list type itself, so a list with any other element
                        // type is rejected at runtime.
                        System.Collections.Generic.List<NewPlayerSevenDaysRewardItem> __gen_ret = (System.Collections.Generic.List<NewPlayerSevenDaysRewardItem>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<NewPlayerSevenDaysRewardItem>));
                        LuaDLL.Lua.lua_settop(L, errFunc - 1);
                        return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same pattern, with the result cast to a list of TotalPlayTimeRewardItem.
        /// </summary>
        public System.Collections.Generic.List<TotalPlayTimeRewardItem> __Gen_Delegate_Imp591(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
			            System.IntPtr L = luaEnv.rawL;
			            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                        ObjectTranslator translator = luaEnv.translator;
                        LuaDLL.Lua.lua_getref(L, luaReference);
                                translator.Push(L, p0);
                                
                        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                        if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                        System.Collections.Generic.List<TotalPlayTimeRewardItem> __gen_ret = (System.Collections.Generic.List<TotalPlayTimeRewardItem>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<TotalPlayTimeRewardItem>));
                        // This reset must come after the read above, because it discards the
                        // result slot.
                        LuaDLL.Lua.lua_settop(L, errFunc - 1);
                        return __gen_ret;
            }
        }
        
        /// <summary>
        /// No arguments, and one result cast to WonderfulActivitiesMgr, as in the other
        /// zero-argument methods.
        /// </summary>
        public WonderfulActivitiesMgr __Gen_Delegate_Imp592()
        {
            lock (luaEnv.luaEnvLock)
            {
			            System.IntPtr L = luaEnv.rawL;
			            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                        ObjectTranslator translator = luaEnv.translator;
                        LuaDLL.Lua.lua_getref(L, luaReference);
                                
                        // Argument count 0 and result count 1. The result replaces the function at
                        // errFunc + 1.
                        int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                        if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                        WonderfulActivitiesMgr __gen_ret = (WonderfulActivitiesMgr)translator.GetObject(L, errFunc + 1, typeof(WonderfulActivitiesMgr));
                        LuaDLL.Lua.lua_settop(L, errFunc - 1);
                        return __gen_ret;
            }
        }
        
        /// <summary>
        /// One table in, and the result cast to a list of WonderfulActivitiesItem.
        /// </summary>
        public System.Collections.Generic.List<WonderfulActivitiesItem> __Gen_Delegate_Imp593(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
			            System.IntPtr L = luaEnv.rawL;
			            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                        ObjectTranslator translator = luaEnv.translator;
                        LuaDLL.Lua.lua_getref(L, luaReference);
                                translator.Push(L, p0);
                                
                        // The status check on the next line runs before any read, so a failed call
                        // never reaches GetObject.
                        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                        if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                        System.Collections.Generic.List<WonderfulActivitiesItem> __gen_ret = (System.Collections.Generic.List<WonderfulActivitiesItem>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<WonderfulActivitiesItem>));
                        LuaDLL.Lua.lua_settop(L, errFunc - 1);
                        return __gen_ret;
            }
        }
        
        /// <summary>
        /// One table in, and the result cast to a list of ActivityTitle.
        /// </summary>
        public System.Collections.Generic.List<ActivityTitle> __Gen_Delegate_Imp594(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
			            System.IntPtr L = luaEnv.rawL;
			            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                        ObjectTranslator translator = luaEnv.translator;
                        LuaDLL.Lua.lua_getref(L, luaReference);
                                translator.Push(L, p0);
                                
                        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                        if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                        // GetObject is given the expected list type along with the slot index
                        // errFunc + 1.
                        System.Collections.Generic.List<ActivityTitle> __gen_ret = (System.Collections.Generic.List<ActivityTitle>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<ActivityTitle>));
                        LuaDLL.Lua.lua_settop(L, errFunc - 1);
                        return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a table and an int and returns one ActivityTitle. The table is the first Lua
        /// argument and the int the second, matching their order as C# parameters.
        /// </summary>
        public ActivityTitle __Gen_Delegate_Imp595(LuaTable p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
			            System.IntPtr L = luaEnv.rawL;
			            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                        ObjectTranslator translator = luaEnv.translator;
                        LuaDLL.Lua.lua_getref(L, luaReference);
                                translator.Push(L, p0);
                                LuaDLL.Lua.xlua_pushinteger(L, p1);
                                
                        // The argument count of 2 must match the two pushes above. Otherwise
                        // lua_pcall would take the wrong slot as the function.
                        int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                        if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                        ActivityTitle __gen_ret = (ActivityTitle)translator.GetObject(L, errFunc + 1, typeof(ActivityTitle));
                        LuaDLL.Lua.lua_settop(L, errFunc - 1);
                        return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same two-argument shape as the ActivityTitle method, with the result cast to
        /// WonderfulActivitiesItem.
        /// </summary>
        public WonderfulActivitiesItem __Gen_Delegate_Imp596(LuaTable p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
			            System.IntPtr L = luaEnv.rawL;
			            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                        ObjectTranslator translator = luaEnv.translator;
                        LuaDLL.Lua.lua_getref(L, luaReference);
                                translator.Push(L, p0);
                                LuaDLL.Lua.xlua_pushinteger(L, p1);
                                
                        // Two arguments and one result, so the item is read from errFunc + 1.
                        int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                        if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                        WonderfulActivitiesItem __gen_ret = (WonderfulActivitiesItem)translator.GetObject(L, errFunc + 1, typeof(WonderfulActivitiesItem));
                        LuaDLL.Lua.lua_settop(L, errFunc - 1);
                        return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a table, a WonderfurActivityType value and an int, and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp597(LuaTable p0, WonderfurActivityType p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
			            System.IntPtr L = luaEnv.rawL;
			            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                        ObjectTranslator translator = luaEnv.translator;
                        LuaDLL.Lua.lua_getref(L, luaReference);
                                translator.Push(L, p0);
                                // The WonderfurActivityType value goes through its own dedicated
                                // translator pusher rather than PushAny.
                                translator.PushWonderfurActivityType(L, p1);
                                LuaDLL.Lua.xlua_pushinteger(L, p2);
                                
                        // The result count is 0, so Lua discards any return values and nothing is
                        // read afterward.
                        int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                        if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                        // Even with no results, this reset is needed to pop the handler that
                        // load_error_func pushed.
                        LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// No arguments, and one result cast to AudioShareTool, following the same zero-argument
        /// pattern as the other getter-style methods here.
        /// </summary>
        public AudioShareTool __Gen_Delegate_Imp598()
        {
            lock (luaEnv.luaEnvLock)
            {
			            System.IntPtr L = luaEnv.rawL;
			            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                        ObjectTranslator translator = luaEnv.translator;
                        LuaDLL.Lua.lua_getref(L, luaReference);
                                
                        // With no arguments, the result takes slot errFunc + 1, where the function
                        // was.
                        int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                        if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                        AudioShareTool __gen_ret = (AudioShareTool)translator.GetObject(L, errFunc + 1, typeof(AudioShareTool));
                        LuaDLL.Lua.lua_settop(L, errFunc - 1);
                        return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes four arguments and expects no result. The two object parameters use PushAny, and
        /// the BELROREN.MEDIA_TYPE value uses PushCWMEDIA_TYPE.
        /// </summary>
        public void __Gen_Delegate_Imp599(LuaTable p0, object p1, BELROREN.MEDIA_TYPE p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
			            System.IntPtr L = luaEnv.rawL;
			            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                        ObjectTranslator translator = luaEnv.translator;
                        LuaDLL.Lua.lua_getref(L, luaReference);
                                translator.Push(L, p0);
                                translator.PushAny(L, p1);
                                // This push sits between the two PushAny calls, so the third Lua
                                // argument is the MEDIA_TYPE value, matching the C# parameter
                                // order.
                                translator.PushCWMEDIA_TYPE(L, p2);
                                translator.PushAny(L, p3);
                                
                        // Four arguments and zero results match the four pushes above.
                        int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                        if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                        LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes a table and two objects and returns a float array cast from the single result.
        /// </summary>
        public float[] __Gen_Delegate_Imp600(LuaTable p0, object p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
			            System.IntPtr L = luaEnv.rawL;
			            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                        ObjectTranslator translator = luaEnv.translator;
                        LuaDLL.Lua.lua_getref(L, luaReference);
                                translator.Push(L, p0);
                                translator.PushAny(L, p1);
                                translator.PushAny(L, p2);
                                
                        // Three arguments and one result. The array is taken from errFunc + 1
                        // below.
                        int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                        if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                        // The cast throws InvalidCastException if the object GetObject returns is
                        // not a float[].
                        float[] __gen_ret = (float[])translator.GetObject(L, errFunc + 1, typeof(float[]));
                        LuaDLL.Lua.lua_settop(L, errFunc - 1);
                        return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a table, an object and two ints, in parameter order, and returns a float array.
        /// </summary>
        public float[] __Gen_Delegate_Imp601(LuaTable p0, object p1, int p2, int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
			            System.IntPtr L = luaEnv.rawL;
			            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                        ObjectTranslator translator = luaEnv.translator;
                        LuaDLL.Lua.lua_getref(L, luaReference);
                                translator.Push(L, p0);
                                translator.PushAny(L, p1);
                                LuaDLL.Lua.xlua_pushinteger(L, p2);
                                LuaDLL.Lua.xlua_pushinteger(L, p3);
                                
                        // The four pushes above give an argument count of 4. The single result
                        // lands at errFunc + 1.
                        int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
                        if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                        float[] __gen_ret = (float[])translator.GetObject(L, errFunc + 1, typeof(float[]));
                        LuaDLL.Lua.lua_settop(L, errFunc - 1);
                        return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a table and an object and returns a short array cast from the single result.
        /// </summary>
        public short[] __Gen_Delegate_Imp602(LuaTable p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
			            System.IntPtr L = luaEnv.rawL;
			            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                        ObjectTranslator translator = luaEnv.translator;
                        LuaDLL.Lua.lua_getref(L, luaReference);
                                translator.Push(L, p0);
                                translator.PushAny(L, p1);
                                
                        int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                        if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                        // Reads and casts the result to short[] before the stack is reset on the
                        // next line.
                        short[] __gen_ret = (short[])translator.GetObject(L, errFunc + 1, typeof(short[]));
                        LuaDLL.Lua.lua_settop(L, errFunc - 1);
                        return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes six arguments that mix objects and ints, and expects no result. Each object goes
        /// through PushAny and each int through xlua_pushinteger, interleaved exactly as the
        /// parameters are declared.
        /// </summary>
        public void __Gen_Delegate_Imp603(LuaTable p0, object p1, int p2, object p3, int p4, int p5)
        {
            lock (luaEnv.luaEnvLock)
            {
			            System.IntPtr L = luaEnv.rawL;
			            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                        ObjectTranslator translator = luaEnv.translator;
                        LuaDLL.Lua.lua_getref(L, luaReference);
                                translator.Push(L, p0);
                                translator.PushAny(L, p1);
                                LuaDLL.Lua.xlua_pushinteger(L, p2);
                                translator.PushAny(L, p3);
                                LuaDLL.Lua.xlua_pushinteger(L, p4);
                                LuaDLL.Lua.xlua_pushinteger(L, p5);
                                
                        // An argument count of 6 matches the six pushes. A result count of 0 means
                        // only the handler needs removing afterward.
                        int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
                        if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                        LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The out parameters p2 and p3 are never pushed. Only p0, p1 and p4 go to Lua, so p4
        /// becomes the third Lua argument. The two out arrays are filled from the function's first
        /// and second return values.
        /// </summary>
        public void __Gen_Delegate_Imp604(LuaTable p0, object p1, out float[] p2, out float[] p3, int p4)
        {
            lock (luaEnv.luaEnvLock)
            {
			            System.IntPtr L = luaEnv.rawL;
			            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                        ObjectTranslator translator = luaEnv.translator;
                        LuaDLL.Lua.lua_getref(L, luaReference);
                                translator.Push(L, p0);
                                translator.PushAny(L, p1);
                                LuaDLL.Lua.xlua_pushinteger(L, p4);
                                
                        // Asks for exactly two results. With errFunc at 11, for example, the
                        // function sits at 12 and the arguments at 13 to 15, and after the call
                        // the two results occupy 12 and 13.
                        int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 2, errFunc);
                        if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                        // The first return value, at errFunc + 1, goes to p2. The second, at
                        // errFunc + 2, goes to p3. If the call throws, neither out parameter is
                        // assigned, and the exception leaves the method.
                        p2 = (float[])translator.GetObject(L, errFunc + 1, typeof(float[]));
                        p3 = (float[])translator.GetObject(L, errFunc + 2, typeof(float[]));
                        LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes five ints and expects no result. No translator is fetched because every argument
        /// goes through xlua_pushinteger directly.
        /// </summary>
        public void __Gen_Delegate_Imp605(int p0, int p1, int p2, int p3, int p4)
        {
            lock (luaEnv.luaEnvLock)
            {
			            System.IntPtr L = luaEnv.rawL;
			            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                        
                        LuaDLL.Lua.lua_getref(L, luaReference);
                                LuaDLL.Lua.xlua_pushinteger(L, p0);
                                LuaDLL.Lua.xlua_pushinteger(L, p1);
                                LuaDLL.Lua.xlua_pushinteger(L, p2);
                                LuaDLL.Lua.xlua_pushinteger(L, p3);
                                LuaDLL.Lua.xlua_pushinteger(L, p4);
                                
                        // Five arguments and zero results. The reset below only has the handler to
                        // remove.
                        int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                        if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                        LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes five mixed object and int arguments and returns an int.
        /// </summary>
        public int __Gen_Delegate_Imp606(object p0, object p1, int p2, object p3, int p4)
        {
            lock (luaEnv.luaEnvLock)
            {
			            System.IntPtr L = luaEnv.rawL;
			            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                        ObjectTranslator translator = luaEnv.translator;
                        LuaDLL.Lua.lua_getref(L, luaReference);
                                translator.PushAny(L, p0);
                                translator.PushAny(L, p1);
                                LuaDLL.Lua.xlua_pushinteger(L, p2);
                                translator.PushAny(L, p3);
                                LuaDLL.Lua.xlua_pushinteger(L, p4);
                                
                        int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 1, errFunc);
                        if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                        // The int result is read directly with xlua_tointeger instead of through
                        // the translator and a cast.
                        int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                        LuaDLL.Lua.lua_settop(L, errFunc - 1);
                        return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same five-argument shape and int result as the method above, but here the int comes
        /// second and the objects third and fourth.
        /// </summary>
        public int __Gen_Delegate_Imp607(object p0, int p1, object p2, object p3, int p4)
        {
            lock (luaEnv.luaEnvLock)
            {
			            System.IntPtr L = luaEnv.rawL;
			            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                        ObjectTranslator translator = luaEnv.translator;
                        LuaDLL.Lua.lua_getref(L, luaReference);
                                translator.PushAny(L, p0);
                                LuaDLL.Lua.xlua_pushinteger(L, p1);
                                translator.PushAny(L, p2);
                                translator.PushAny(L, p3);
                                LuaDLL.Lua.xlua_pushinteger(L, p4);
                                
                        int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 1, errFunc);
                        if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                        // As above, the integer result at errFunc + 1 is read with xlua_tointeger
                        // before the stack is reset.
                        int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                        LuaDLL.Lua.lua_settop(L, errFunc - 1);
                        return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a table and an object and returns a UnityEngine.Transform cast from the single
        /// result.
        /// </summary>
        public UnityEngine.Transform __Gen_Delegate_Imp608(LuaTable p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
			            System.IntPtr L = luaEnv.rawL;
			            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                        ObjectTranslator translator = luaEnv.translator;
                        LuaDLL.Lua.lua_getref(L, luaReference);
                                translator.Push(L, p0);
                                translator.PushAny(L, p1);
                                
                        int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                        if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                        // The cast throws InvalidCastException if the object GetObject returns is
                        // not a Transform.
                        UnityEngine.Transform __gen_ret = (UnityEngine.Transform)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Transform));
                        LuaDLL.Lua.lua_settop(L, errFunc - 1);
                        return __gen_ret;
            }
        }
        
        /// <summary>
        /// No arguments, and one result cast to CameraControl, the same zero-argument pattern as
        /// the earlier getter-style methods.
        /// </summary>
        public CameraControl __Gen_Delegate_Imp609()
        {
            lock (luaEnv.luaEnvLock)
            {
			            System.IntPtr L = luaEnv.rawL;
			            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                        ObjectTranslator translator = luaEnv.translator;
                        LuaDLL.Lua.lua_getref(L, luaReference);
                                
                        // Argument count 0 and result count 1, so the value is read from errFunc +
                        // 1.
                        int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                        if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                        CameraControl __gen_ret = (CameraControl)translator.GetObject(L, errFunc + 1, typeof(CameraControl));
                        LuaDLL.Lua.lua_settop(L, errFunc - 1);
                        return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a table, an object, a float and a bool, and expects no result. The float goes
        /// through lua_pushnumber and the bool through lua_pushboolean.
        /// </summary>
        public void __Gen_Delegate_Imp610(LuaTable p0, object p1, float p2, bool p3)
        {
            lock (luaEnv.luaEnvLock)
            {
			            System.IntPtr L = luaEnv.rawL;
			            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                        ObjectTranslator translator = luaEnv.translator;
                        LuaDLL.Lua.lua_getref(L, luaReference);
                                translator.Push(L, p0);
                                translator.PushAny(L, p1);
                                LuaDLL.Lua.lua_pushnumber(L, p2);
                                LuaDLL.Lua.lua_pushboolean(L, p3);
                                
                        // Four arguments and zero results, matching the four pushes above.
                        int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                        if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                        LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes a table and two Vector2 values and expects no result. Both vectors use the
        /// translator's dedicated Vector2 pusher, in parameter order.
        /// </summary>
        public void __Gen_Delegate_Imp611(LuaTable p0, UnityEngine.Vector2 p1, UnityEngine.Vector2 p2)
        {
            lock (luaEnv.luaEnvLock)
            {
			            System.IntPtr L = luaEnv.rawL;
			            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                        ObjectTranslator translator = luaEnv.translator;
                        LuaDLL.Lua.lua_getref(L, luaReference);
                                translator.Push(L, p0);
                                translator.PushUnityEngineVector2(L, p1);
                                translator.PushUnityEngineVector2(L, p2);
                                
                        // Three arguments and no results. Only the handler remains to be cleared.
                        int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                        if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                        LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes one table and returns a UnityEngine.Animator cast from the single result.
        /// </summary>
        public UnityEngine.Animator __Gen_Delegate_Imp612(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
			            System.IntPtr L = luaEnv.rawL;
			            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                        ObjectTranslator translator = luaEnv.translator;
                        LuaDLL.Lua.lua_getref(L, luaReference);
                                translator.Push(L, p0);
                                
                        int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                        if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                        // The single result is at errFunc + 1, and the cast throws
                        // InvalidCastException if it is not an Animator.
                        UnityEngine.Animator __gen_ret = (UnityEngine.Animator)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Animator));
                        LuaDLL.Lua.lua_settop(L, errFunc - 1);
                        return __gen_ret;
            }
        }
        
        /// <summary>
        /// No arguments, and one result cast to Overlook.
        /// </summary>
        public Overlook __Gen_Delegate_Imp613()
        {
            lock (luaEnv.luaEnvLock)
            {
			            System.IntPtr L = luaEnv.rawL;
			            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                        ObjectTranslator translator = luaEnv.translator;
                        LuaDLL.Lua.lua_getref(L, luaReference);
                                
                        // With zero arguments, the function slot errFunc + 1 becomes the result
                        // slot.
                        int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                        if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                        Overlook __gen_ret = (Overlook)translator.GetObject(L, errFunc + 1, typeof(Overlook));
                        LuaDLL.Lua.lua_settop(L, errFunc - 1);
                        return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a table and a Vector2 and returns a Vector2. The input uses the dedicated Vector2
        /// pusher, and the result is read with the out-parameter Get overload instead of a cast.
        /// </summary>
        public UnityEngine.Vector2 __Gen_Delegate_Imp614(LuaTable p0, UnityEngine.Vector2 p1)
        {
            lock (luaEnv.luaEnvLock)
            {
			            System.IntPtr L = luaEnv.rawL;
			            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                        ObjectTranslator translator = luaEnv.translator;
                        LuaDLL.Lua.lua_getref(L, luaReference);
                                translator.Push(L, p0);
                                translator.PushUnityEngineVector2(L, p1);
                                
                        int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                        if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                        UnityEngine.Vector2 __gen_ret;
                        // Fills the local directly from slot errFunc + 1, so there is no explicit
                        // cast here.
                        translator.Get(L, errFunc + 1, out __gen_ret);
                        LuaDLL.Lua.lua_settop(L, errFunc - 1);
                        return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a table, two ints and a Vector3, in parameter order, and expects no result. The
        /// Vector3 uses the translator's dedicated pusher.
        /// </summary>
        public void __Gen_Delegate_Imp615(LuaTable p0, int p1, int p2, UnityEngine.Vector3 p3)
        {
            lock (luaEnv.luaEnvLock)
            {
			            System.IntPtr L = luaEnv.rawL;
			            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                        ObjectTranslator translator = luaEnv.translator;
                        LuaDLL.Lua.lua_getref(L, luaReference);
                                translator.Push(L, p0);
                                LuaDLL.Lua.xlua_pushinteger(L, p1);
                                LuaDLL.Lua.xlua_pushinteger(L, p2);
                                translator.PushUnityEngineVector3(L, p3);
                                
                        // Four arguments and zero results, matching the four pushes above.
                        int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                        if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                        // Pops the handler so the stack returns to the height it had on entry.
                        LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
    }
}
