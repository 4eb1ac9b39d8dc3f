/*
 * Bridges C# calls into one referenced Lua function. Each method here has its own fixed parameter
 * list, pushes its arguments onto the Lua stack in declaration order and calls the function with
 * lua_pcall, asking for no results. All methods follow the same steps: take luaEnv.luaEnvLock,
 * push the error handler from errorFuncRef, push the function from luaReference, push the
 * arguments, call, then trim the stack back to its height before the handler was pushed. Methods
 * whose last parameter is a Vector3 array spread its elements as separate trailing Lua arguments
 * and raise the argument count to match.
 */
namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the referenced Lua function with ten arguments and discards anything it returns.
        /// Each parameter becomes one Lua argument in the same position, so p0 is the function's
        /// first argument and p9 its tenth.
        /// </summary>
        public void __Gen_Delegate_Imp842(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, iTween.LoopType p7, object p8, object p9)
        {
            // Holding the environment's lock for the whole sequence stops another thread from
            // pushing onto or popping from the same Lua state between the pushes and the pcall,
            // which would shift the stack indices this method relies on. If an exception leaves
            // the method, the lock statement still releases it.
            lock (luaEnv.luaEnvLock)
            {
                // Every push and the pcall below work on this one raw state, so all indices,
                // including errFunc, refer to its stack.
                var L = luaEnv.rawL;
                // The handler stays on the stack and errFunc is its absolute index, so errFunc - 1
                // is the stack height from before this call. Both the error path and the final
                // lua_settop use that value.
                var errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                // The function must be pushed after the handler and before any argument, because
                // lua_pcall finds the callee directly below the nargs values on top.
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
							// Object-typed parameters go through PushAny, which works from the
							// runtime object. The typed Push overloads below take the nullable
							// floats and enums by their static type.
							translator.PushAny(L, p0);
							translator.Push(L, p1);
					
							translator.Push(L, p2);
					
							translator.Push(L, p3);
					
							translator.Push(L, p4);
					
							translator.Push(L, p5);
					
							// p6 is a nullable enum and p7 a plain enum. Both use Push, so the
							// overload for each is chosen at compile time from its declared type.
							translator.Push(L, p6);
					
							translator.Push(L, p7);
					
							translator.PushAny(L, p8);
					
							translator.PushAny(L, p9);
					
                
                // Counting p0 through p9 gives the 10 passed as nargs. nresults 0 makes Lua drop
                // any return values, and errFunc names the handler that runs if the call raises.
                var err = XLua.LuaDLL.Lua.lua_pcall(L, 10, 0, errFunc);
                // A nonzero status means the call failed and its error value now sits on top of
                // the stack. luaEnv.ThrowExceptionFromError is passed errFunc - 1, the height from
                // before the handler was pushed.
                if (err != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                // After a successful call only the handler is left above the old height, since
                // nresults is 0. Setting the top to errFunc - 1 removes it, so the call leaves the
                // stack as it found it.
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same steps as the ten-argument version with one more object, p10, pushed last.
        /// </summary>
        public void __Gen_Delegate_Imp843(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, iTween.LoopType p7, object p8, object p9, object p10)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
							translator.PushAny(L, p0);
							translator.Push(L, p1);
					
							translator.Push(L, p2);
					
							translator.Push(L, p3);
					
							translator.Push(L, p4);
					
							translator.Push(L, p5);
					
							translator.Push(L, p6);
					
							translator.Push(L, p7);
					
							translator.PushAny(L, p8);
					
							translator.PushAny(L, p9);
					
							translator.PushAny(L, p10);
					
                
                // Eleven values, p0 through p10, were pushed after the function, so nargs is 11. A
                // mismatch would make lua_pcall take a different stack slot as the function to
                // call.
                var err = XLua.LuaDLL.Lua.lua_pcall(L, 11, 0, errFunc);
                if (err != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Fourteen-argument form. The first eight parameters match the ten-argument version, and
        /// p8 through p13 are all pushed with PushAny.
        /// </summary>
        public void __Gen_Delegate_Imp844(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, iTween.LoopType p7, object p8, object p9, object p10, object p11, object p12, object p13)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
							translator.PushAny(L, p0);
							translator.Push(L, p1);
					
							translator.Push(L, p2);
					
							translator.Push(L, p3);
					
							translator.Push(L, p4);
					
							translator.Push(L, p5);
					
							translator.Push(L, p6);
					
							translator.Push(L, p7);
					
							translator.PushAny(L, p8);
					
							translator.PushAny(L, p9);
					
							translator.PushAny(L, p10);
					
							translator.PushAny(L, p11);
					
							translator.PushAny(L, p12);
					
							translator.PushAny(L, p13);
					
                
                // Counting p0 to p13 gives 14, the nargs passed here.
                var err = XLua.LuaDLL.Lua.lua_pcall(L, 14, 0, errFunc);
                if (err != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Twenty arguments. Unlike the earlier forms, p8 is a nullable Vector3, p9 a nullable axis
        /// enum and p10 a nullable float, all pushed through typed Push overloads before nine
        /// trailing objects.
        /// </summary>
        public void __Gen_Delegate_Imp845(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, iTween.LoopType p7, System.Nullable<UnityEngine.Vector3> p8, System.Nullable<iTween.AxisType> p9, System.Nullable<float> p10, object p11, object p12, object p13, object p14, object p15, object p16, object p17, object p18, object p19)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
							translator.PushAny(L, p0);
							translator.Push(L, p1);
					
							translator.Push(L, p2);
					
							translator.Push(L, p3);
					
							translator.Push(L, p4);
					
							translator.Push(L, p5);
					
							translator.Push(L, p6);
					
							translator.Push(L, p7);
					
							// p8 goes through Push rather than PushUnityEngineVector3 because it
							// is a Nullable<Vector3>. Only the non-nullable Vector3 parameters in
							// this class use the dedicated method.
							translator.Push(L, p8);
					
							translator.Push(L, p9);
					
							translator.Push(L, p10);
					
							translator.PushAny(L, p11);
					
							translator.PushAny(L, p12);
					
							translator.PushAny(L, p13);
					
							translator.PushAny(L, p14);
					
							translator.PushAny(L, p15);
					
							translator.PushAny(L, p16);
					
							translator.PushAny(L, p17);
					
							translator.PushAny(L, p18);
					
							translator.PushAny(L, p19);
					
                
                // p0 through p19 make 20 values, so nargs is 20.
                var err = XLua.LuaDLL.Lua.lua_pcall(L, 20, 0, errFunc);
                if (err != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Differs from the previous twenty-argument form only at p8, which is an object here and
        /// so is pushed with PushAny instead of Push.
        /// </summary>
        public void __Gen_Delegate_Imp846(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, iTween.LoopType p7, object p8, System.Nullable<iTween.AxisType> p9, System.Nullable<float> p10, object p11, object p12, object p13, object p14, object p15, object p16, object p17, object p18, object p19)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
							translator.PushAny(L, p0);
							translator.Push(L, p1);
					
							translator.Push(L, p2);
					
							translator.Push(L, p3);
					
							translator.Push(L, p4);
					
							translator.Push(L, p5);
					
							translator.Push(L, p6);
					
							translator.Push(L, p7);
					
							translator.PushAny(L, p8);
					
							translator.Push(L, p9);
					
							translator.Push(L, p10);
					
							translator.PushAny(L, p11);
					
							translator.PushAny(L, p12);
					
							translator.PushAny(L, p13);
					
							translator.PushAny(L, p14);
					
							translator.PushAny(L, p15);
					
							translator.PushAny(L, p16);
					
							translator.PushAny(L, p17);
					
							translator.PushAny(L, p18);
					
							translator.PushAny(L, p19);
					
                
                // Still 20 arguments, since only p8's type changed, not the count.
                var err = XLua.LuaDLL.Lua.lua_pcall(L, 20, 0, errFunc);
                if (err != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Five arguments with a non-nullable Vector3 at p3. This is the first form in the class to
        /// push a value through PushUnityEngineVector3.
        /// </summary>
        public void __Gen_Delegate_Imp847(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, iTween.LoopType p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
							translator.PushAny(L, p0);
							translator.Push(L, p1);
					
							translator.Push(L, p2);
					
							// p3 is a plain Vector3, so it takes the Vector3-specific push rather
							// than the generic Push or PushAny paths.
							translator.PushUnityEngineVector3(L, p3);
					
							translator.Push(L, p4);
					
                
                // p0 through p4 give 5 arguments.
                var err = XLua.LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if (err != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Like the five-argument Vector3 form with a nullable easing enum inserted at p4, which
        /// moves the loop enum to p5 and the count to 6.
        /// </summary>
        public void __Gen_Delegate_Imp848(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, iTween.LoopType p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
							translator.PushAny(L, p0);
							translator.Push(L, p1);
					
							translator.Push(L, p2);
					
							translator.PushUnityEngineVector3(L, p3);
					
							translator.Push(L, p4);
					
							translator.Push(L, p5);
					
                
                var err = XLua.LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
                if (err != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Adds two objects, p6 and p7, after the loop enum, so nargs becomes 8.
        /// </summary>
        public void __Gen_Delegate_Imp849(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, iTween.LoopType p5, object p6, object p7)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
							translator.PushAny(L, p0);
							translator.Push(L, p1);
					
							translator.Push(L, p2);
					
							translator.PushUnityEngineVector3(L, p3);
					
							translator.Push(L, p4);
					
							translator.Push(L, p5);
					
							translator.PushAny(L, p6);
					
							translator.PushAny(L, p7);
					
                
                var err = XLua.LuaDLL.Lua.lua_pcall(L, 8, 0, errFunc);
                if (err != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Three trailing objects, p6 to p8, after the loop enum, giving 9 arguments.
        /// </summary>
        public void __Gen_Delegate_Imp850(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, iTween.LoopType p5, object p6, object p7, object p8)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
							translator.PushAny(L, p0);
							translator.Push(L, p1);
					
							translator.Push(L, p2);
					
							translator.PushUnityEngineVector3(L, p3);
					
							translator.Push(L, p4);
					
							translator.Push(L, p5);
					
							translator.PushAny(L, p6);
					
							translator.PushAny(L, p7);
					
							translator.PushAny(L, p8);
					
                
                var err = XLua.LuaDLL.Lua.lua_pcall(L, 9, 0, errFunc);
                if (err != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Six trailing objects, p6 to p11, after the loop enum, giving 12 arguments in all.
        /// </summary>
        public void __Gen_Delegate_Imp851(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, iTween.LoopType p5, object p6, object p7, object p8, object p9, object p10, object p11)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
							translator.PushAny(L, p0);
							translator.Push(L, p1);
					
							translator.Push(L, p2);
					
							translator.PushUnityEngineVector3(L, p3);
					
							translator.Push(L, p4);
					
							translator.Push(L, p5);
					
							translator.PushAny(L, p6);
					
							translator.PushAny(L, p7);
					
							translator.PushAny(L, p8);
					
							translator.PushAny(L, p9);
					
							translator.PushAny(L, p10);
					
							translator.PushAny(L, p11);
					
                
                var err = XLua.LuaDLL.Lua.lua_pcall(L, 12, 0, errFunc);
                if (err != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Eighteen arguments. After the loop enum come an object p6, a nullable axis enum p7 and a
        /// nullable float p8, then nine objects p9 to p17.
        /// </summary>
        public void __Gen_Delegate_Imp852(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, iTween.LoopType p5, object p6, System.Nullable<iTween.AxisType> p7, System.Nullable<float> p8, object p9, object p10, object p11, object p12, object p13, object p14, object p15, object p16, object p17)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
							translator.PushAny(L, p0);
							translator.Push(L, p1);
					
							translator.Push(L, p2);
					
							translator.PushUnityEngineVector3(L, p3);
					
							translator.Push(L, p4);
					
							translator.Push(L, p5);
					
							translator.PushAny(L, p6);
					
							// p7 and p8 are nullable value types and go through Push, between the
							// PushAny calls for p6 and p9.
							translator.Push(L, p7);
					
							translator.Push(L, p8);
					
							translator.PushAny(L, p9);
					
							translator.PushAny(L, p10);
					
							translator.PushAny(L, p11);
					
							translator.PushAny(L, p12);
					
							translator.PushAny(L, p13);
					
							translator.PushAny(L, p14);
					
							translator.PushAny(L, p15);
					
							translator.PushAny(L, p16);
					
							translator.PushAny(L, p17);
					
                
                var err = XLua.LuaDLL.Lua.lua_pcall(L, 18, 0, errFunc);
                if (err != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same layout and 18-argument count as the previous form, except that p6 is a nullable
        /// Vector3 pushed with Push rather than an object pushed with PushAny.
        /// </summary>
        public void __Gen_Delegate_Imp853(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, iTween.LoopType p5, System.Nullable<UnityEngine.Vector3> p6, System.Nullable<iTween.AxisType> p7, System.Nullable<float> p8, object p9, object p10, object p11, object p12, object p13, object p14, object p15, object p16, object p17)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
							translator.PushAny(L, p0);
							translator.Push(L, p1);
					
							translator.Push(L, p2);
					
							translator.PushUnityEngineVector3(L, p3);
					
							translator.Push(L, p4);
					
							translator.Push(L, p5);
					
							translator.Push(L, p6);
					
							translator.Push(L, p7);
					
							translator.Push(L, p8);
					
							translator.PushAny(L, p9);
					
							translator.PushAny(L, p10);
					
							translator.PushAny(L, p11);
					
							translator.PushAny(L, p12);
					
							translator.PushAny(L, p13);
					
							translator.PushAny(L, p14);
					
							translator.PushAny(L, p15);
					
							translator.PushAny(L, p16);
					
							translator.PushAny(L, p17);
					
                
                var err = XLua.LuaDLL.Lua.lua_pcall(L, 18, 0, errFunc);
                if (err != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The trailing Vector3 array is not passed to Lua as one value. Each element becomes its
        /// own argument after the four fixed ones, so the Lua function sees a variable number of
        /// arguments.
        /// </summary>
        public void __Gen_Delegate_Imp854(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<iTween.EasingType> p3, UnityEngine.Vector3 [] p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
							translator.PushAny(L, p0);
							translator.Push(L, p1);
					
							translator.Push(L, p2);
					
							translator.Push(L, p3);
					
					        // A null array is handled like an empty one: nothing is pushed and no
					        // extra arguments are counted.
					        if (p4 != null)
					        {
					            // Elements are pushed in index order, so p4[0] is the fifth Lua
					            // argument and p4[p4.Length - 1] the last.
					            for (int __gen_i = 0; __gen_i < p4.Length; __gen_i++)
					            {
					                translator.PushUnityEngineVector3(L, p4[__gen_i]);
					            }
					        }
					    
                
                // nargs is the four fixed arguments plus the number of elements pushed, matching
                // the loop exactly. For example, a three-element array gives 4 + 3 = 7, and a null
                // array gives 4.
                var err = XLua.LuaDLL.Lua.lua_pcall(L, 4 + (p4 == null ? 0 : p4.Length), 0, errFunc);
                if (err != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Seven fixed arguments, the last three of them objects, followed by the spread Vector3
        /// array p7.
        /// </summary>
        public void __Gen_Delegate_Imp855(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<iTween.EasingType> p3, object p4, object p5, object p6, UnityEngine.Vector3 [] p7)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
							translator.PushAny(L, p0);
							translator.Push(L, p1);
					
							translator.Push(L, p2);
					
							translator.Push(L, p3);
					
							translator.PushAny(L, p4);
					
							translator.PushAny(L, p5);
					
							translator.PushAny(L, p6);
					
					        if (p7 != null)
					        {
					            for (int __gen_i = 0; __gen_i < p7.Length; __gen_i++)
					            {
					                translator.PushUnityEngineVector3(L, p7[__gen_i]);
					            }
					        }
					    
                
                // If p7 holds two points, 7 + 2 = 9 values are passed. If p7 is null, 7 are
                // passed.
                var err = XLua.LuaDLL.Lua.lua_pcall(L, 7 + (p7 == null ? 0 : p7.Length), 0, errFunc);
                if (err != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Like the previous form with one fewer object before the array, so the fixed part is six
        /// arguments.
        /// </summary>
        public void __Gen_Delegate_Imp856(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<iTween.EasingType> p3, object p4, object p5, UnityEngine.Vector3 [] p6)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
							translator.PushAny(L, p0);
							translator.Push(L, p1);
					
							translator.Push(L, p2);
					
							translator.Push(L, p3);
					
							translator.PushAny(L, p4);
					
							translator.PushAny(L, p5);
					
					        if (p6 != null)
					        {
					            for (int __gen_i = 0; __gen_i < p6.Length; __gen_i++)
					            {
					                translator.PushUnityEngineVector3(L, p6[__gen_i]);
					            }
					        }
					    
                
                // Six fixed arguments plus one per element of p6. An empty array gives 6 + 0 = 6,
                // the same as null.
                var err = XLua.LuaDLL.Lua.lua_pcall(L, 6 + (p6 == null ? 0 : p6.Length), 0, errFunc);
                if (err != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Four arguments, the last an object, with no Vector3 values at all.
        /// </summary>
        public void __Gen_Delegate_Imp857(object p0, System.Nullable<float> p1, System.Nullable<float> p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
							translator.PushAny(L, p0);
							translator.Push(L, p1);
					
							translator.Push(L, p2);
					
							translator.PushAny(L, p3);
					
                
                var err = XLua.LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (err != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Adds a nullable easing enum, p4, after the object p3, giving five arguments.
        /// </summary>
        public void __Gen_Delegate_Imp858(object p0, System.Nullable<float> p1, System.Nullable<float> p2, object p3, System.Nullable<iTween.EasingType> p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
							translator.PushAny(L, p0);
							translator.Push(L, p1);
					
							translator.Push(L, p2);
					
							translator.PushAny(L, p3);
					
							translator.Push(L, p4);
					
                
                var err = XLua.LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if (err != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Two more objects after the easing enum, seven arguments in all.
        /// </summary>
        public void __Gen_Delegate_Imp859(object p0, System.Nullable<float> p1, System.Nullable<float> p2, object p3, System.Nullable<iTween.EasingType> p4, object p5, object p6)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
							translator.PushAny(L, p0);
							translator.Push(L, p1);
					
							translator.Push(L, p2);
					
							translator.PushAny(L, p3);
					
							translator.Push(L, p4);
					
							translator.PushAny(L, p5);
					
							translator.PushAny(L, p6);
					
                
                var err = XLua.LuaDLL.Lua.lua_pcall(L, 7, 0, errFunc);
                if (err != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Three objects after the easing enum, eight arguments in all.
        /// </summary>
        public void __Gen_Delegate_Imp860(object p0, System.Nullable<float> p1, System.Nullable<float> p2, object p3, System.Nullable<iTween.EasingType> p4, object p5, object p6, object p7)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
							translator.PushAny(L, p0);
							translator.Push(L, p1);
					
							translator.Push(L, p2);
					
							translator.PushAny(L, p3);
					
							translator.Push(L, p4);
					
							translator.PushAny(L, p5);
					
							translator.PushAny(L, p6);
					
							translator.PushAny(L, p7);
					
                
                var err = XLua.LuaDLL.Lua.lua_pcall(L, 8, 0, errFunc);
                if (err != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Shortest array form: only p0, p1 and p2 are fixed before the spread array p3.
        /// </summary>
        public void __Gen_Delegate_Imp861(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 [] p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
							translator.PushAny(L, p0);
							translator.Push(L, p1);
					
							translator.Push(L, p2);
					
					        if (p3 != null)
					        {
					            for (int __gen_i = 0; __gen_i < p3.Length; __gen_i++)
					            {
					                translator.PushUnityEngineVector3(L, p3[__gen_i]);
					            }
					        }
					    
                
                // An array of n points passes 3 + n arguments. For n = 0 the function receives
                // just the three fixed values.
                var err = XLua.LuaDLL.Lua.lua_pcall(L, 3 + (p3 == null ? 0 : p3.Length), 0, errFunc);
                if (err != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Five fixed arguments, ending with the nullable easing enum and the loop enum, come
        /// before the spread array p5.
        /// </summary>
        public void __Gen_Delegate_Imp862(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<iTween.EasingType> p3, iTween.LoopType p4, UnityEngine.Vector3 [] p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
							translator.PushAny(L, p0);
							translator.Push(L, p1);
					
							translator.Push(L, p2);
					
							translator.Push(L, p3);
					
							translator.Push(L, p4);
					
					        if (p5 != null)
					        {
					            for (int __gen_i = 0; __gen_i < p5.Length; __gen_i++)
					            {
					                translator.PushUnityEngineVector3(L, p5[__gen_i]);
					            }
					        }
					    
                
                // For example, a single-point p5 gives 5 + 1 = 6 arguments.
                var err = XLua.LuaDLL.Lua.lua_pcall(L, 5 + (p5 == null ? 0 : p5.Length), 0, errFunc);
                if (err != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Eight fixed arguments come before the spread array p8. Here the loop enum p7 follows
        /// three objects rather than coming straight after the easing enum.
        /// </summary>
        public void __Gen_Delegate_Imp863(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<iTween.EasingType> p3, object p4, object p5, object p6, iTween.LoopType p7, UnityEngine.Vector3 [] p8)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
							translator.PushAny(L, p0);
							translator.Push(L, p1);
					
							translator.Push(L, p2);
					
							translator.Push(L, p3);
					
							translator.PushAny(L, p4);
					
							translator.PushAny(L, p5);
					
							translator.PushAny(L, p6);
					
							translator.Push(L, p7);
					
					        if (p8 != null)
					        {
					            for (int __gen_i = 0; __gen_i < p8.Length; __gen_i++)
					            {
					                translator.PushUnityEngineVector3(L, p8[__gen_i]);
					            }
					        }
					    
                
                // For a four-element p8 this passes 8 + 4 = 12 arguments.
                var err = XLua.LuaDLL.Lua.lua_pcall(L, 8 + (p8 == null ? 0 : p8.Length), 0, errFunc);
                if (err != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Ten fixed arguments, including a bool p8 and a nullable Vector3 p9, come before the
        /// spread array p10.
        /// </summary>
        public void __Gen_Delegate_Imp864(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<iTween.EasingType> p3, object p4, object p5, object p6, iTween.LoopType p7, bool p8, System.Nullable<UnityEngine.Vector3> p9, UnityEngine.Vector3 [] p10)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
							translator.PushAny(L, p0);
							translator.Push(L, p1);
					
							translator.Push(L, p2);
					
							translator.Push(L, p3);
					
							translator.PushAny(L, p4);
					
							translator.PushAny(L, p5);
					
							translator.PushAny(L, p6);
					
							translator.Push(L, p7);
					
							// The bool is pushed with lua_pushboolean directly instead of through
							// the translator, so it reaches Lua as a Lua boolean.
							LuaDLL.Lua.lua_pushboolean(L, p8);
					
							// p9 is nullable and uses Push, while the elements of p10 below use
							// PushUnityEngineVector3 because each is a plain Vector3.
							translator.Push(L, p9);
					
					        if (p10 != null)
					        {
					            for (int __gen_i = 0; __gen_i < p10.Length; __gen_i++)
					            {
					                translator.PushUnityEngineVector3(L, p10[__gen_i]);
					            }
					        }
					    
                
                // p0 through p9 make the fixed 10. A five-point p10 raises nargs to 15.
                var err = XLua.LuaDLL.Lua.lua_pcall(L, 10 + (p10 == null ? 0 : p10.Length), 0, errFunc);
                if (err != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Largest fixed part in this class: thirteen arguments, ending in three objects after the
        /// nullable Vector3, then the spread array p13.
        /// </summary>
        public void __Gen_Delegate_Imp865(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<iTween.EasingType> p3, object p4, object p5, object p6, iTween.LoopType p7, bool p8, System.Nullable<UnityEngine.Vector3> p9, object p10, object p11, object p12, UnityEngine.Vector3 [] p13)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
							translator.PushAny(L, p0);
							translator.Push(L, p1);
					
							translator.Push(L, p2);
					
							translator.Push(L, p3);
					
							translator.PushAny(L, p4);
					
							translator.PushAny(L, p5);
					
							translator.PushAny(L, p6);
					
							translator.Push(L, p7);
					
							// As in the previous form, the bool goes straight to lua_pushboolean
							// while its neighbours use the translator.
							LuaDLL.Lua.lua_pushboolean(L, p8);
					
							translator.Push(L, p9);
					
							translator.PushAny(L, p10);
					
							translator.PushAny(L, p11);
					
							translator.PushAny(L, p12);
					
					        if (p13 != null)
					        {
					            for (int __gen_i = 0; __gen_i < p13.Length; __gen_i++)
					            {
					                translator.PushUnityEngineVector3(L, p13[__gen_i]);
					            }
					        }
					    
                
                // Thirteen fixed values plus one per element of p13, so two points give 15. The
                // reset to errFunc - 1 works however many arguments were pushed, because lua_pcall
                // consumes the function and all of its arguments.
                var err = XLua.LuaDLL.Lua.lua_pcall(L, 13 + (p13 == null ? 0 : p13.Length), 0, errFunc);
                if (err != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
    }
}
