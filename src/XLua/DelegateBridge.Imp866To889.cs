/*
 * Forwards C# delegate calls to a Lua function held by this bridge, with one method per parameter
 * shape and every method following the same sequence. Each method takes the environment lock and
 * pushes the error handler loaded from errorFuncRef. It then pushes the Lua function fetched
 * through luaReference, followed by every argument in declaration order, and runs lua_pcall asking
 * for no results. A nonzero status goes to ThrowExceptionFromError together with the stack height
 * from before the call; on success lua_settop returns the stack to that height. Where the last
 * parameter is a Vector3 array, its elements become separate trailing arguments rather than one
 * array value.
 */
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function with 18 fixed arguments followed by one argument per element of
        /// p18. The optional float, easing, loop, axis and Vector3 parameters go through the typed
        /// Push overloads, the object parameters go through PushAny, and p8 is pushed as a native
        /// Lua boolean. Example: with p18 holding 3 vectors, the function receives 18 + 3 = 21
        /// arguments.
        /// </summary>
        public void __Gen_Delegate_Imp866(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<iTween.EasingType> p3, object p4, object p5, object p6, iTween.LoopType p7, bool p8, System.Nullable<UnityEngine.Vector3> p9, System.Nullable<iTween.AxisType> p10, System.Nullable<float> p11, object p12, object p13, object p14, object p15, object p16, object p17, UnityEngine.Vector3[] p18)
        {
            // Every step below works on the environment's single Lua state. The lock keeps another
            // thread from pushing or popping between the handler load and the final settop, which
            // would break the match between the values pushed and the count given to pcall.
            lock (luaEnv.luaEnvLock)
            {
                // rawL is read inside the lock and used for every call below, so all pushes land
                // on the same state that lua_pcall then runs.
                var L = luaEnv.rawL;
                // The handler is pushed first, beneath the function and its arguments, so it is
                // still on the stack after lua_pcall pops them. errFunc is the handler's stack
                // index, which makes errFunc - 1 the height the stack had on entry.
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                // The function has to sit directly under its arguments for lua_pcall, so it goes
                // on after the handler and before any parameter.
                LuaAPI.lua_getref(L, luaReference);
                // Arguments are pushed in declaration order and p0 becomes the first Lua argument.
                // Reordering these lines reorders the values the Lua function sees.
                translator_.PushAny(L, p0);
                translator_.Push(L, p1);
                translator_.Push(L, p2);
                translator_.Push(L, p3);
                translator_.PushAny(L, p4);
                translator_.PushAny(L, p5);
                translator_.PushAny(L, p6);
                translator_.Push(L, p7);
                // The bool becomes a Lua boolean directly through the native API, without passing
                // through the translator.
                LuaAPI.lua_pushboolean(L, p8);
                translator_.Push(L, p9);
                translator_.Push(L, p10);
                translator_.Push(L, p11);
                translator_.PushAny(L, p12);
                translator_.PushAny(L, p13);
                translator_.PushAny(L, p14);
                translator_.PushAny(L, p15);
                translator_.PushAny(L, p16);
                translator_.PushAny(L, p17);
                
                // A null array and an empty array both add no values, so in either case the Lua
                // function sees only the 18 fixed arguments.
                if (p18 != null)
                {
                    for (int __gen_i = 0; __gen_i < p18.Length; ++__gen_i)
                    {
                        // Each element is pushed as its own argument, so the vectors reach Lua as
                        // trailing variable arguments and not as a single value.
                        translator_.PushUnityEngineVector3(L, p18[__gen_i]);
                    }
                }
                
                // The argument count must equal the number of values pushed after the function: 18
                // plus the array length, or 18 when p18 is null. Zero results are requested, so on
                // success only the handler remains above the entry height.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 18 + (p18 == null ? 0 : p18.Length), 0, errFunc);
                // Any nonzero status counts as an error. The entry height errFunc - 1 is passed
                // along, and the settop below is reached only if this call returns.
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Drops the handler and anything else above the entry height, leaving the Lua
                // stack as it was before this method ran.
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same layout as Imp866, except that p9 is an object converted by PushAny instead of an
        /// optional Vector3 sent through Push. The count is still 18 plus the length of p18.
        /// </summary>
        public void __Gen_Delegate_Imp867(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<iTween.EasingType> p3, object p4, object p5, object p6, iTween.LoopType p7, bool p8, object p9, System.Nullable<iTween.AxisType> p10, System.Nullable<float> p11, object p12, object p13, object p14, object p15, object p16, object p17, UnityEngine.Vector3[] p18)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                // The function is fetched by reference on every invocation, inside the lock, just
                // after the handler is in place.
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.Push(L, p1);
                translator_.Push(L, p2);
                translator_.Push(L, p3);
                translator_.PushAny(L, p4);
                translator_.PushAny(L, p5);
                translator_.PushAny(L, p6);
                translator_.Push(L, p7);
                LuaAPI.lua_pushboolean(L, p8);
                translator_.PushAny(L, p9);
                translator_.Push(L, p10);
                translator_.Push(L, p11);
                translator_.PushAny(L, p12);
                translator_.PushAny(L, p13);
                translator_.PushAny(L, p14);
                translator_.PushAny(L, p15);
                translator_.PushAny(L, p16);
                translator_.PushAny(L, p17);
                
                // The null check is needed because reading Length on a null array would throw a
                // NullReferenceException. A null array and an empty array both contribute zero
                // extra arguments.
                if (p18 != null)
                {
                    for (int __gen_i = 0; __gen_i < p18.Length; ++__gen_i)
                    {
                        translator_.PushUnityEngineVector3(L, p18[__gen_i]);
                    }
                }
                
                // Example: with p18 of length 2 the count is 20, which matches the 18 single
                // pushes plus two vectors.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 18 + (p18 == null ? 0 : p18.Length), 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Seven fixed arguments followed by the elements of p7. With p7 null the Lua function gets
        /// 7 arguments; with five vectors it gets 12.
        /// </summary>
        public void __Gen_Delegate_Imp868(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<iTween.EasingType> p3, object p4, object p5, iTween.LoopType p6, UnityEngine.Vector3[] p7)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.Push(L, p1);
                translator_.Push(L, p2);
                translator_.Push(L, p3);
                translator_.PushAny(L, p4);
                translator_.PushAny(L, p5);
                // p6 is a non-nullable loop type, and it still goes through the Push overload that
                // its static type selects.
                translator_.Push(L, p6);
                
                if (p7 != null)
                {
                    for (int __gen_i = 0; __gen_i < p7.Length; ++__gen_i)
                    {
                        translator_.PushUnityEngineVector3(L, p7[__gen_i]);
                    }
                }
                
                // The 7 counts only the function's fixed arguments. The function itself and the
                // handler beneath it are not included in nargs.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 7 + (p7 == null ? 0 : p7.Length), 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes five fixed arguments and no array, so the count given to lua_pcall is a constant
        /// that has to track the pushes one for one.
        /// </summary>
        public void __Gen_Delegate_Imp869(object p0, System.Nullable<float> p1, System.Nullable<float> p2, iTween.LoopType p3, object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                // errFunc is captured before the function is pushed, so it indexes the handler and
                // not the function.
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.Push(L, p1);
                translator_.Push(L, p2);
                translator_.Push(L, p3);
                translator_.PushAny(L, p4);
                
                // The 5 matches the pushes for p0 through p4. If a push were added or removed
                // without changing this number, pcall would take the wrong stack slot as the
                // function.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same as Imp869 with a trailing optional easing value, which makes six arguments.
        /// </summary>
        public void __Gen_Delegate_Imp870(object p0, System.Nullable<float> p1, System.Nullable<float> p2, iTween.LoopType p3, object p4, System.Nullable<iTween.EasingType> p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.Push(L, p1);
                translator_.Push(L, p2);
                translator_.Push(L, p3);
                translator_.PushAny(L, p4);
                translator_.Push(L, p5);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // After a successful call only the handler sits above the entry height, and this
                // line removes it.
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Eight arguments. Here the easing value is fifth and the loop type is last, whereas in
        /// Imp870 the loop type is fourth.
        /// </summary>
        public void __Gen_Delegate_Imp871(object p0, System.Nullable<float> p1, System.Nullable<float> p2, object p3, System.Nullable<iTween.EasingType> p4, object p5, object p6, iTween.LoopType p7)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.Push(L, p1);
                translator_.Push(L, p2);
                translator_.PushAny(L, p3);
                translator_.Push(L, p4);
                translator_.PushAny(L, p5);
                translator_.PushAny(L, p6);
                translator_.Push(L, p7);
                
                // Zero results are requested, which matches the void return type: anything the Lua
                // function returns is dropped by pcall and never reaches C#.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 8, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Like Imp871 with one more object before the loop type, giving nine arguments.
        /// </summary>
        public void __Gen_Delegate_Imp872(object p0, System.Nullable<float> p1, System.Nullable<float> p2, object p3, System.Nullable<iTween.EasingType> p4, object p5, object p6, object p7, iTween.LoopType p8)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.Push(L, p1);
                translator_.Push(L, p2);
                translator_.PushAny(L, p3);
                translator_.Push(L, p4);
                translator_.PushAny(L, p5);
                translator_.PushAny(L, p6);
                translator_.PushAny(L, p7);
                translator_.Push(L, p8);
                
                // 9 covers p0 through p8. The loop type is the final value pushed.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 9, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Eleven arguments: the nine of Imp872 followed by a Lua boolean and an optional Vector3.
        /// </summary>
        public void __Gen_Delegate_Imp873(object p0, System.Nullable<float> p1, System.Nullable<float> p2, object p3, System.Nullable<iTween.EasingType> p4, object p5, object p6, object p7, iTween.LoopType p8, bool p9, System.Nullable<UnityEngine.Vector3> p10)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.Push(L, p1);
                translator_.Push(L, p2);
                translator_.PushAny(L, p3);
                translator_.Push(L, p4);
                translator_.PushAny(L, p5);
                translator_.PushAny(L, p6);
                translator_.PushAny(L, p7);
                translator_.Push(L, p8);
                // p9 is the only value in this method that bypasses the translator.
                LuaAPI.lua_pushboolean(L, p9);
                translator_.Push(L, p10);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 11, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The eleven arguments of Imp873 followed by three more objects, fourteen in total.
        /// </summary>
        public void __Gen_Delegate_Imp874(object p0, System.Nullable<float> p1, System.Nullable<float> p2, object p3, System.Nullable<iTween.EasingType> p4, object p5, object p6, object p7, iTween.LoopType p8, bool p9, System.Nullable<UnityEngine.Vector3> p10, object p11, object p12, object p13)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.Push(L, p1);
                translator_.Push(L, p2);
                translator_.PushAny(L, p3);
                translator_.Push(L, p4);
                translator_.PushAny(L, p5);
                translator_.PushAny(L, p6);
                translator_.PushAny(L, p7);
                translator_.Push(L, p8);
                LuaAPI.lua_pushboolean(L, p9);
                translator_.Push(L, p10);
                translator_.PushAny(L, p11);
                translator_.PushAny(L, p12);
                translator_.PushAny(L, p13);
                
                // 14 equals the eleven values of the Imp873 layout plus p11, p12 and p13.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 14, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Nineteen fixed arguments and no array. p10 is an optional Vector3 and p11 an optional
        /// axis type, and both go through the typed Push overloads.
        /// </summary>
        public void __Gen_Delegate_Imp875(object p0, System.Nullable<float> p1, System.Nullable<float> p2, object p3, System.Nullable<iTween.EasingType> p4, object p5, object p6, object p7, iTween.LoopType p8, bool p9, System.Nullable<UnityEngine.Vector3> p10, System.Nullable<iTween.AxisType> p11, System.Nullable<float> p12, object p13, object p14, object p15, object p16, object p17, object p18)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.Push(L, p1);
                translator_.Push(L, p2);
                translator_.PushAny(L, p3);
                translator_.Push(L, p4);
                translator_.PushAny(L, p5);
                translator_.PushAny(L, p6);
                translator_.PushAny(L, p7);
                translator_.Push(L, p8);
                LuaAPI.lua_pushboolean(L, p9);
                translator_.Push(L, p10);
                translator_.Push(L, p11);
                translator_.Push(L, p12);
                translator_.PushAny(L, p13);
                translator_.PushAny(L, p14);
                translator_.PushAny(L, p15);
                translator_.PushAny(L, p16);
                translator_.PushAny(L, p17);
                translator_.PushAny(L, p18);
                
                // 19 covers p0 through p18. It is the largest fixed count among the methods here
                // that take no array.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 19, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Mirrors Imp875 except that p10 is an object pushed with PushAny, so the two methods
        /// differ only in how that one argument is converted.
        /// </summary>
        public void __Gen_Delegate_Imp876(object p0, System.Nullable<float> p1, System.Nullable<float> p2, object p3, System.Nullable<iTween.EasingType> p4, object p5, object p6, object p7, iTween.LoopType p8, bool p9, object p10, System.Nullable<iTween.AxisType> p11, System.Nullable<float> p12, object p13, object p14, object p15, object p16, object p17, object p18)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.Push(L, p1);
                translator_.Push(L, p2);
                translator_.PushAny(L, p3);
                translator_.Push(L, p4);
                translator_.PushAny(L, p5);
                translator_.PushAny(L, p6);
                translator_.PushAny(L, p7);
                translator_.Push(L, p8);
                LuaAPI.lua_pushboolean(L, p9);
                // In Imp875 this slot holds an optional Vector3. Here the runtime type of the
                // object decides how it is pushed.
                translator_.PushAny(L, p10);
                translator_.Push(L, p11);
                translator_.Push(L, p12);
                translator_.PushAny(L, p13);
                translator_.PushAny(L, p14);
                translator_.PushAny(L, p15);
                translator_.PushAny(L, p16);
                translator_.PushAny(L, p17);
                translator_.PushAny(L, p18);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 19, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Four fixed arguments, then one per element of p4. With three vectors the count is 7;
        /// with null it is 4.
        /// </summary>
        public void __Gen_Delegate_Imp877(object p0, System.Nullable<float> p1, System.Nullable<float> p2, iTween.LoopType p3, UnityEngine.Vector3[] p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.Push(L, p1);
                translator_.Push(L, p2);
                translator_.Push(L, p3);
                
                // Skipping the loop on null also goes with the count expression below, which reads
                // Length only when p4 is non-null.
                if (p4 != null)
                {
                    for (int __gen_i = 0; __gen_i < p4.Length; ++__gen_i)
                    {
                        translator_.PushUnityEngineVector3(L, p4[__gen_i]);
                    }
                }
                
                // Example: with p4 holding one vector, nargs is 4 + 1 = 5, matching the four
                // single pushes and the one element.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4 + (p4 == null ? 0 : p4.Length), 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Eight arguments: one object, five optional floats sent through Push, and two objects; 8
        /// = 1 + 5 + 2.
        /// </summary>
        public void __Gen_Delegate_Imp878(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, System.Nullable<float> p5, object p6, object p7)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.Push(L, p1);
                translator_.Push(L, p2);
                translator_.Push(L, p3);
                translator_.Push(L, p4);
                translator_.Push(L, p5);
                translator_.PushAny(L, p6);
                translator_.PushAny(L, p7);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 8, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The Imp878 layout with a third trailing object, nine arguments in all; 9 = 1 + 5 + 3.
        /// </summary>
        public void __Gen_Delegate_Imp879(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, System.Nullable<float> p5, object p6, object p7, object p8)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.Push(L, p1);
                translator_.Push(L, p2);
                translator_.Push(L, p3);
                translator_.Push(L, p4);
                translator_.Push(L, p5);
                translator_.PushAny(L, p6);
                translator_.PushAny(L, p7);
                translator_.PushAny(L, p8);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 9, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Twelve arguments: one object, five optional floats and six objects; 12 = 1 + 5 + 6.
        /// </summary>
        public void __Gen_Delegate_Imp880(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, System.Nullable<float> p5, object p6, object p7, object p8, object p9, object p10, object p11)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.Push(L, p1);
                translator_.Push(L, p2);
                translator_.Push(L, p3);
                translator_.Push(L, p4);
                translator_.Push(L, p5);
                translator_.PushAny(L, p6);
                translator_.PushAny(L, p7);
                translator_.PushAny(L, p8);
                translator_.PushAny(L, p9);
                translator_.PushAny(L, p10);
                translator_.PushAny(L, p11);
                
                // If this 12 fell out of step with the twelve pushes above, pcall would treat a
                // different stack slot as the function.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 12, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Fifteen arguments: one object, five optional floats and nine objects; 15 = 1 + 5 + 9.
        /// </summary>
        public void __Gen_Delegate_Imp881(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, System.Nullable<float> p5, object p6, object p7, object p8, object p9, object p10, object p11, object p12, object p13, object p14)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.Push(L, p1);
                translator_.Push(L, p2);
                translator_.Push(L, p3);
                translator_.Push(L, p4);
                translator_.Push(L, p5);
                translator_.PushAny(L, p6);
                translator_.PushAny(L, p7);
                translator_.PushAny(L, p8);
                translator_.PushAny(L, p9);
                translator_.PushAny(L, p10);
                translator_.PushAny(L, p11);
                translator_.PushAny(L, p12);
                translator_.PushAny(L, p13);
                translator_.PushAny(L, p14);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 15, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Six arguments. p3 is a plain Vector3 sent through the Vector3-specific translator method
        /// rather than through Push or PushAny.
        /// </summary>
        public void __Gen_Delegate_Imp882(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, object p4, object p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.Push(L, p1);
                translator_.Push(L, p2);
                // p3 is not nullable, so this slot has no null case and a vector value is always
                // pushed.
                translator_.PushUnityEngineVector3(L, p3);
                translator_.PushAny(L, p4);
                translator_.PushAny(L, p5);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Imp882 with one more trailing object, seven arguments in all.
        /// </summary>
        public void __Gen_Delegate_Imp883(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, object p4, object p5, object p6)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.Push(L, p1);
                translator_.Push(L, p2);
                translator_.PushUnityEngineVector3(L, p3);
                translator_.PushAny(L, p4);
                translator_.PushAny(L, p5);
                translator_.PushAny(L, p6);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 7, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Ten arguments: one object, two optional floats, a Vector3 and six objects; 10 = 1 + 2 +
        /// 1 + 6.
        /// </summary>
        public void __Gen_Delegate_Imp884(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, object p4, object p5, object p6, object p7, object p8, object p9)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.Push(L, p1);
                translator_.Push(L, p2);
                translator_.PushUnityEngineVector3(L, p3);
                translator_.PushAny(L, p4);
                translator_.PushAny(L, p5);
                translator_.PushAny(L, p6);
                translator_.PushAny(L, p7);
                translator_.PushAny(L, p8);
                translator_.PushAny(L, p9);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 10, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Thirteen arguments: the same prefix as Imp884 with nine trailing objects; 13 = 1 + 2 + 1
        /// + 9.
        /// </summary>
        public void __Gen_Delegate_Imp885(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, object p4, object p5, object p6, object p7, object p8, object p9, object p10, object p11, object p12)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.Push(L, p1);
                translator_.Push(L, p2);
                translator_.PushUnityEngineVector3(L, p3);
                translator_.PushAny(L, p4);
                translator_.PushAny(L, p5);
                translator_.PushAny(L, p6);
                translator_.PushAny(L, p7);
                translator_.PushAny(L, p8);
                translator_.PushAny(L, p9);
                translator_.PushAny(L, p10);
                translator_.PushAny(L, p11);
                translator_.PushAny(L, p12);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 13, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Sixteen arguments: one object, five optional floats, an optional easing value and nine
        /// objects; 16 = 1 + 5 + 1 + 9.
        /// </summary>
        public void __Gen_Delegate_Imp886(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, object p7, object p8, object p9, object p10, object p11, object p12, object p13, object p14, object p15)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.Push(L, p1);
                translator_.Push(L, p2);
                translator_.Push(L, p3);
                translator_.Push(L, p4);
                translator_.Push(L, p5);
                // p6 is the only optional enum in this method, and it goes through Push like the
                // floats before it.
                translator_.Push(L, p6);
                translator_.PushAny(L, p7);
                translator_.PushAny(L, p8);
                translator_.PushAny(L, p9);
                translator_.PushAny(L, p10);
                translator_.PushAny(L, p11);
                translator_.PushAny(L, p12);
                translator_.PushAny(L, p13);
                translator_.PushAny(L, p14);
                translator_.PushAny(L, p15);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 16, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Nine arguments, with a Vector3 in fourth place, an optional easing value in fifth and
        /// the loop type last.
        /// </summary>
        public void __Gen_Delegate_Imp887(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, object p5, object p6, object p7, iTween.LoopType p8)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.Push(L, p1);
                translator_.Push(L, p2);
                translator_.PushUnityEngineVector3(L, p3);
                translator_.Push(L, p4);
                translator_.PushAny(L, p5);
                translator_.PushAny(L, p6);
                translator_.PushAny(L, p7);
                translator_.Push(L, p8);
                
                // 9 = the object, two optional floats, the Vector3, the easing value, three
                // objects and the loop type.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 9, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The nine arguments of Imp887 followed by three objects, twelve in total, so here the
        /// loop type is no longer the last argument.
        /// </summary>
        public void __Gen_Delegate_Imp888(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, object p5, object p6, object p7, iTween.LoopType p8, object p9, object p10, object p11)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.Push(L, p1);
                translator_.Push(L, p2);
                translator_.PushUnityEngineVector3(L, p3);
                translator_.Push(L, p4);
                translator_.PushAny(L, p5);
                translator_.PushAny(L, p6);
                translator_.PushAny(L, p7);
                translator_.Push(L, p8);
                translator_.PushAny(L, p9);
                translator_.PushAny(L, p10);
                translator_.PushAny(L, p11);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 12, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The Imp888 layout extended by three more objects, fifteen arguments in all; the count 15
        /// covers p0 through p14.
        /// </summary>
        public void __Gen_Delegate_Imp889(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, object p5, object p6, object p7, iTween.LoopType p8, object p9, object p10, object p11, object p12, object p13, object p14)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.Push(L, p1);
                translator_.Push(L, p2);
                translator_.PushUnityEngineVector3(L, p3);
                translator_.Push(L, p4);
                translator_.PushAny(L, p5);
                translator_.PushAny(L, p6);
                translator_.PushAny(L, p7);
                translator_.Push(L, p8);
                translator_.PushAny(L, p9);
                translator_.PushAny(L, p10);
                translator_.PushAny(L, p11);
                translator_.PushAny(L, p12);
                translator_.PushAny(L, p13);
                translator_.PushAny(L, p14);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 15, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Restores the entry height on the success path. This is the last stack operation
                // in each method of this class.
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
    }
}
