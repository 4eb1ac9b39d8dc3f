/*
 * Bridges C# delegate calls into one Lua function held by reference, with one method per delegate
 * signature. Each method locks the environment and pushes the error handler, then the referenced
 * Lua function, then its arguments converted by parameter type. It runs lua_pcall with a fixed
 * argument count and zero or one result, and routes a nonzero status to
 * luaEnv.ThrowExceptionFromError. On success it reads any result from the slot just above the
 * handler and resets the stack to its height before the handler. The luaEnv, errorFuncRef and
 * luaReference members are shared by every method and are used read-only here.
 */
namespace XLua {
    public partial class DelegateBridge : DelegateBridgeBase {
        /// <summary>
        /// Calls the Lua function with an object and two booleans and discards whatever it returns.
        /// The stack discipline shown here is repeated by every method below.
        /// </summary>
        public void __Gen_Delegate_Imp1629(object p0, bool p1, bool p2) {
        // Holding luaEnv.luaEnvLock for the whole body stops another thread from pushing onto the
        // same rawL stack between these pushes and lua_pcall. Such a push would shift every index
        // computed from errFunc.
        lock (luaEnv.luaEnvLock) {
            
            System.IntPtr L = luaEnv.rawL;
            // errFunc is the stack index of the message handler later given to lua_pcall.
            // Everything pushed afterward sits above it, so errFunc - 1 is the height to restore
            // and errFunc + 1 is where the callee, and later its first result, lives.
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            // The function goes on before its arguments because lua_pcall expects the callee
            // directly beneath them.
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // Arguments are pushed in parameter order, so p0 becomes the first Lua argument and p2
            // the third.
            LuaDLL.Lua.lua_pushboolean(L, p1);
            LuaDLL.Lua.lua_pushboolean(L, p2);
            
            
            // The 3 must equal the number of values pushed after the function. If it did not,
            // lua_pcall would take the wrong slot as the callee.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
            if (__gen_error != 0) {
                // A nonzero status means the Lua call raised an error, and it is handed to
                // ThrowExceptionFromError with the same base height that the normal path uses for
                // cleanup.
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // With nresults 0 nothing remains above the handler, so this removes only the handler
            // slot. Without it each call would leave one extra value on the shared stack.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            
        }
        }
        /// <summary>
        /// Sends a Vector3 to the Lua function and converts its single result back to a Vector3.
        /// </summary>
        public UnityEngine.Vector3 __Gen_Delegate_Imp1630(UnityEngine.Vector3 p0) {
        lock (luaEnv.luaEnvLock) {
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            // The translator's Vector3-specific push is used here rather than the general PushAny.
            translator.PushUnityEngineVector3(L, p0);
            
            
            // Asking for exactly 1 result makes Lua pad a missing return with nil or drop extra
            // ones, so after a successful call exactly one value sits at errFunc + 1.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // Worked case: if the handler lands at index 4, the function goes to 5 and the
            // argument to 6. lua_pcall replaces both with its result at 5, which is errFunc + 1.
            // The value has to be read now, before the next line discards it.
            UnityEngine.Vector3 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            // Resetting to errFunc - 1 (3 in that case) removes the result and the handler
            // together and leaves the stack at its height from before the call.
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
        }
        }
        /// <summary>
        /// Same round trip as the Vector3 method, with a Color argument and a Color result.
        /// </summary>
        public UnityEngine.Color __Gen_Delegate_Imp1631(UnityEngine.Color p0) {
        lock (luaEnv.luaEnvLock) {
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            // The Color-specific push is used, matching the one used for the final argument of the
            // twelve-argument method further down.
            translator.PushUnityEngineColor(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // The out overload of Get fills the Color from the value at the result slot. It runs
            // before lua_settop, so that slot is still present.
            UnityEngine.Color __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
        }
        }
        /// <summary>
        /// Calls the Lua function with one object and converts its single result to a Vector3
        /// array.
        /// </summary>
        public UnityEngine.Vector3[] __Gen_Delegate_Imp1632(object p0) {
        lock (luaEnv.luaEnvLock) {
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            // p0 is typed object, so any reference or boxed value can reach PushAny.
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // GetObject is asked for the Vector3[] type. The explicit cast then succeeds for null
            // or a real Vector3[] and throws InvalidCastException for any other object.
            UnityEngine.Vector3[] __gen_ret = (UnityEngine.Vector3[])translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Vector3[]));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
        }
        }
        /// <summary>
        /// Same as the one-argument array method, with an added float passed as the second Lua
        /// argument.
        /// </summary>
        public UnityEngine.Vector3[] __Gen_Delegate_Imp1633(object p0, float p1) {
        lock (luaEnv.luaEnvLock) {
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // The float becomes a Lua number through lua_pushnumber, not through the translator.
            LuaDLL.Lua.lua_pushnumber(L, p1);
            
            
            // The two pushed arguments are counted, the function itself is not, and one result is
            // requested for the array conversion below.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            UnityEngine.Vector3[] __gen_ret = (UnityEngine.Vector3[])translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Vector3[]));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
        }
        }
        /// <summary>
        /// Two objects in, one Vector3 array out.
        /// </summary>
        public UnityEngine.Vector3[] __Gen_Delegate_Imp1634(object p0, object p1) {
        lock (luaEnv.luaEnvLock) {
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            
            
            // Count 2 covers p0 and p1, and the callee slot below them is excluded.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            UnityEngine.Vector3[] __gen_ret = (UnityEngine.Vector3[])translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Vector3[]));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
        }
        }
        /// <summary>
        /// An object, a float and another object go in, in that order, and one Vector3 array comes
        /// out.
        /// </summary>
        public UnityEngine.Vector3[] __Gen_Delegate_Imp1635(object p0, float p1, object p2) {
        lock (luaEnv.luaEnvLock) {
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.lua_pushnumber(L, p1);
            translator.PushAny(L, p2);
            
            
            // PushAny and lua_pushnumber each add exactly one slot, so the count of 3 matches
            // three pushes whatever the argument kinds.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // The cast behaves as in the other array methods: null passes through, and a non-array
            // object throws.
            UnityEngine.Vector3[] __gen_ret = (UnityEngine.Vector3[])translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Vector3[]));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
        }
        }
        /// <summary>
        /// Returns a UIBasicSprite.Type read from the single Lua result.
        /// </summary>
        public UIBasicSprite.Type __Gen_Delegate_Imp1636(object p0) {
        lock (luaEnv.luaEnvLock) {
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // The enum comes from the generic Get overload rather than from a raw numeric read, so
            // the translator converts the Lua value.
            UIBasicSprite.Type __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
        }
        }
        /// <summary>
        /// Passes an object and a UIBasicSprite.Type and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp1637(object p0, UIBasicSprite.Type p1) {
        lock (luaEnv.luaEnvLock) {
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // The enum goes through translator.Push rather than a raw integer push.
            translator.Push(L, p1);
            
            
            // nresults 0 because the delegate returns void, so any values the Lua function returns
            // are dropped by lua_pcall.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            
        }
        }
        /// <summary>
        /// Returns a UIBasicSprite.Flip read from the single Lua result.
        /// </summary>
        public UIBasicSprite.Flip __Gen_Delegate_Imp1638(object p0) {
        lock (luaEnv.luaEnvLock) {
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // The result is read before the stack is trimmed, as in every returning method here.
            UIBasicSprite.Flip __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
        }
        }
        /// <summary>
        /// Passes an object and a UIBasicSprite.Flip and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp1639(object p0, UIBasicSprite.Flip p1) {
        lock (luaEnv.luaEnvLock) {
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.Push(L, p1);
            
            
            // Two arguments, no results, so cleanup again removes only the handler.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            
        }
        }
        /// <summary>
        /// Returns a UIBasicSprite.FillDirection read from the single Lua result.
        /// </summary>
        public UIBasicSprite.FillDirection __Gen_Delegate_Imp1640(object p0) {
        lock (luaEnv.luaEnvLock) {
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // Enum conversion is left to the translator's Get overload for this type.
            UIBasicSprite.FillDirection __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
        }
        }
        /// <summary>
        /// Passes an object and a UIBasicSprite.FillDirection and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp1641(object p0, UIBasicSprite.FillDirection p1) {
        lock (luaEnv.luaEnvLock) {
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // The enum is pushed after p0, making it the second Lua argument.
            translator.Push(L, p1);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            
        }
        }
        /// <summary>
        /// Passes an object and a float and discards any result.
        /// </summary>
        public void __Gen_Delegate_Imp1642(object p0, float p1) {
        lock (luaEnv.luaEnvLock) {
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.lua_pushnumber(L, p1);
            
            
            // Two arguments are pushed and no results are requested.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            
        }
        }
        /// <summary>
        /// Calls the Lua function with one object and reads a Vector4 back.
        /// </summary>
        public UnityEngine.Vector4 __Gen_Delegate_Imp1643(object p0) {
        lock (luaEnv.luaEnvLock) {
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // The Vector4 is filled by Get from errFunc + 1 while that slot still exists.
            UnityEngine.Vector4 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
        }
        }
        /// <summary>
        /// Passes four objects and two Rect values and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp1644(object p0, object p1, object p2, object p3, UnityEngine.Rect p4, UnityEngine.Rect p5) {
        lock (luaEnv.luaEnvLock) {
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushAny(L, p2);
            translator.PushAny(L, p3);
            // The Rect values go through translator.Push, and pushing p4 before p5 makes them the
            // fifth and sixth Lua arguments.
            translator.Push(L, p4);
            translator.Push(L, p5);
            
            
            // 6 = four PushAny calls plus two Push calls.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            
        }
        }
        /// <summary>
        /// Passes two objects, a float, a bool and an int, and returns a bool.
        /// </summary>
        public bool __Gen_Delegate_Imp1645(object p0, object p1, float p2, bool p3, int p4) {
        lock (luaEnv.luaEnvLock) {
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            LuaDLL.Lua.lua_pushnumber(L, p2);
            LuaDLL.Lua.lua_pushboolean(L, p3);
            // The int uses xlua_pushinteger, so it reaches Lua as an integer rather than through
            // lua_pushnumber.
            LuaDLL.Lua.xlua_pushinteger(L, p4);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // lua_toboolean follows Lua truthiness: nil and false give false, and any other value,
            // including the number 0, gives true. A nil padded in for a missing return therefore
            // reads as false.
            bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
        }
        }
        /// <summary>
        /// Passes an object, two floats, a bool and an int and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp1646(object p0, float p1, float p2, bool p3, int p4) {
        lock (luaEnv.luaEnvLock) {
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.lua_pushnumber(L, p1);
            LuaDLL.Lua.lua_pushnumber(L, p2);
            LuaDLL.Lua.lua_pushboolean(L, p3);
            LuaDLL.Lua.xlua_pushinteger(L, p4);
            
            
            // Five pushes, in parameter order, and no results.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            
        }
        }
        /// <summary>
        /// Calls the Lua function with twelve arguments, the longest fixed argument list in this
        /// group, and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp1647(object p0, object p1, object p2, float p3, float p4, float p5, float p6, float p7, float p8, float p9, float p10, UnityEngine.Color p11) {
        lock (luaEnv.luaEnvLock) {
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushAny(L, p2);
            // The eight floats p3 through p10 each become one Lua number, in order.
            LuaDLL.Lua.lua_pushnumber(L, p3);
            LuaDLL.Lua.lua_pushnumber(L, p4);
            LuaDLL.Lua.lua_pushnumber(L, p5);
            LuaDLL.Lua.lua_pushnumber(L, p6);
            LuaDLL.Lua.lua_pushnumber(L, p7);
            LuaDLL.Lua.lua_pushnumber(L, p8);
            LuaDLL.Lua.lua_pushnumber(L, p9);
            LuaDLL.Lua.lua_pushnumber(L, p10);
            // The Color is pushed last, so it is the twelfth Lua argument.
            translator.PushUnityEngineColor(L, p11);
            
            
            // 12 counts three objects, eight floats and one Color. Adding or removing a parameter
            // means changing this count too.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 12, 0, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            
        }
        }
        /// <summary>
        /// Calls the Lua function with one object and casts its result to a Transform.
        /// </summary>
        public UnityEngine.Transform __Gen_Delegate_Imp1648(object p0) {
        lock (luaEnv.luaEnvLock) {
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // The cast accepts null or a Transform and throws InvalidCastException for any other
            // object returned by GetObject.
            UnityEngine.Transform __gen_ret = (UnityEngine.Transform)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Transform));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
        }
        }
        /// <summary>
        /// Calls the Lua function with one object and casts its result to a Camera.
        /// </summary>
        public UnityEngine.Camera __Gen_Delegate_Imp1649(object p0) {
        lock (luaEnv.luaEnvLock) {
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // The result is read and cast before lua_settop discards it.
            UnityEngine.Camera __gen_ret = (UnityEngine.Camera)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Camera));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
        }
        }
        /// <summary>
        /// Calls the Lua function with one object and casts its result to a UIRect.
        /// </summary>
        public UIRect __Gen_Delegate_Imp1650(object p0) {
        lock (luaEnv.luaEnvLock) {
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // GetObject is asked for UIRect, and the cast still rejects a non-null object of
            // another type.
            UIRect __gen_ret = (UIRect)translator.GetObject(L, errFunc + 1, typeof(UIRect));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
        }
        }
        /// <summary>
        /// Calls the Lua function with one object and casts its result to a UIRoot.
        /// </summary>
        public UIRoot __Gen_Delegate_Imp1651(object p0) {
        lock (luaEnv.luaEnvLock) {
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // The result is read from errFunc + 1, where lua_pcall left it in place of the callee.
            UIRoot __gen_ret = (UIRoot)translator.GetObject(L, errFunc + 1, typeof(UIRoot));
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
        }
        }
        /// <summary>
        /// Passes three objects and reads a single Vector3 result.
        /// </summary>
        public UnityEngine.Vector3 __Gen_Delegate_Imp1652(object p0, object p1, object p2) {
        lock (luaEnv.luaEnvLock) {
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushAny(L, p2);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // The out overload of Get converts the Lua result into the Vector3 struct.
            UnityEngine.Vector3 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
        }
        }
        /// <summary>
        /// Passes two objects and four ints and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp1653(object p0, object p1, int p2, int p3, int p4, int p5) {
        lock (luaEnv.luaEnvLock) {
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            LuaDLL.Lua.xlua_pushinteger(L, p2);
            LuaDLL.Lua.xlua_pushinteger(L, p3);
            LuaDLL.Lua.xlua_pushinteger(L, p4);
            LuaDLL.Lua.xlua_pushinteger(L, p5);
            
            
            // 6 = two PushAny calls plus four integer pushes.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            
        }
        }
        /// <summary>
        /// Calls the Lua function with one object and returns an AnimationOrTween.Direction.
        /// </summary>
        public AnimationOrTween.Direction __Gen_Delegate_Imp1654(object p0) {
        lock (luaEnv.luaEnvLock) {
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // The enum result is converted by the translator, as with the UIBasicSprite enums
            // above.
            AnimationOrTween.Direction __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
        }
        }
        /// <summary>
        /// Passes an object, a float and a bool and discards any result.
        /// </summary>
        public void __Gen_Delegate_Imp1655(object p0, float p1, bool p2) {
        lock (luaEnv.luaEnvLock) {
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.lua_pushnumber(L, p1);
            LuaDLL.Lua.lua_pushboolean(L, p2);
            
            
            // Three arguments and nresults 0, so only the handler is left to remove.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            
        }
        }
        /// <summary>
        /// Passes an object and a float and returns a float.
        /// </summary>
        public float __Gen_Delegate_Imp1656(object p0, float p1) {
        lock (luaEnv.luaEnvLock) {
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.lua_pushnumber(L, p1);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // lua_tonumber yields a double, and the cast narrows it to float. Under the Lua C API,
            // a result that is neither a number nor a numeric string reads as 0.
            float __gen_ret = (float)LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
        }
        }
        /// <summary>
        /// Passes p0 followed by each element of p1 as its own Lua argument and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp1657(object p0, object[] p1) {
        lock (luaEnv.luaEnvLock) {
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            // A null array contributes no arguments instead of being indexed.
            if (p1!=null)
            {
			// Elements are pushed in array order, so p1[0] becomes the second Lua argument.
			for(int __gen_i = 0; __gen_i < p1.Length; ++__gen_i)
			{
				translator.PushAny(L, p1[__gen_i]);
			}
            }
            
            // The count is 1 for p0 plus the element count. p1 = {a, b} gives 3, and a null or
            // empty array gives 1. This expression must mirror the loop above.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1 + (p1 == null ? 0 : p1.Length), 0, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            
        }
        }
        /// <summary>
        /// Passes a UnityEngine.LogType and an object and returns a string.
        /// </summary>
        public string __Gen_Delegate_Imp1658(UnityEngine.LogType p0, object p1) {
        lock (luaEnv.luaEnvLock) {
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            // The LogType enum goes through translator.Push ahead of the object argument.
            translator.Push(L, p0);
            translator.PushAny(L, p1);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // lua_tostring reads the result slot, and it runs before lua_settop pops that value.
            string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
        }
        }
        /// <summary>
        /// Passes only a UnityEngine.LogType and returns a string.
        /// </summary>
        public string __Gen_Delegate_Imp1659(UnityEngine.LogType p0) {
        lock (luaEnv.luaEnvLock) {
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // The string is read from errFunc + 1 before the stack is reset.
            string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
        }
        }
        /// <summary>
        /// Passes three objects and returns whatever delegate the translator builds from the Lua
        /// result.
        /// </summary>
        public System.Delegate __Gen_Delegate_Imp1660(object p0, object p1, object p2) {
        lock (luaEnv.luaEnvLock) {
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushAny(L, p2);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // GetDelegate is instantiated with the base System.Delegate type, so the returned
            // value's static type carries no specific signature.
            System.Delegate __gen_ret = translator.GetDelegate<System.Delegate>(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
        }
        }
        /// <summary>
        /// Passes two objects and returns a System.Delegate built from the Lua result.
        /// </summary>
        public System.Delegate __Gen_Delegate_Imp1661(object p0, object p1) {
        lock (luaEnv.luaEnvLock) {
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // The delegate is obtained from the result slot before the stack is trimmed.
            System.Delegate __gen_ret = translator.GetDelegate<System.Delegate>(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
        }
        }
        /// <summary>
        /// Passes three objects and two ints and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp1662(object p0, object p1, object p2, int p3, int p4) {
        lock (luaEnv.luaEnvLock) {
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushAny(L, p2);
            LuaDLL.Lua.xlua_pushinteger(L, p3);
            LuaDLL.Lua.xlua_pushinteger(L, p4);
            
            
            // 5 = three PushAny calls plus two integer pushes.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            
        }
        }
        /// <summary>
        /// Passes four objects and two ints and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp1663(object p0, object p1, object p2, object p3, int p4, int p5) {
        lock (luaEnv.luaEnvLock) {
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            translator.PushAny(L, p2);
            translator.PushAny(L, p3);
            LuaDLL.Lua.xlua_pushinteger(L, p4);
            LuaDLL.Lua.xlua_pushinteger(L, p5);
            
            
            // Six arguments are pushed, and the count here must stay in step with them.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            
        }
        }
        /// <summary>
        /// Passes an object and an int and returns a bool.
        /// </summary>
        public bool __Gen_Delegate_Imp1664(object p0, int p1) {
        lock (luaEnv.luaEnvLock) {
            
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            
            ObjectTranslator translator = luaEnv.translator;
            
            LuaDLL.Lua.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            LuaDLL.Lua.xlua_pushinteger(L, p1);
            
            
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0) {
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            }
            // As in the other bool method, Lua truthiness applies: a nil or false result gives
            // false, and anything else gives true.
            bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
            LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
        }
        }
    }
}
