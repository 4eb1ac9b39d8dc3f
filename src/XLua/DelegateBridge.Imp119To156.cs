/*
 * Lets a C# delegate invocation run a Lua function held by this bridge. Each method pushes its
 * typed C# arguments onto the Lua stack, calls the function in protected mode, and converts the
 * single result, if there is one, back to the C# return type. Every method runs the same steps
 * under luaEnv.luaEnvLock: push the error handler, push the referenced function, push the
 * arguments in declaration order, call lua_pcall, throw on a non-zero status, read the result at
 * errFunc + 1, then truncate the stack to errFunc - 1. All methods share the fields luaEnv,
 * errorFuncRef and luaReference. The translator handles any value that is not a plain Lua integer,
 * number or boolean, and the parameter and result types decide which push and read calls each
 * method uses.
 */
using XLua;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the referenced Lua function with an integer followed by an arbitrary object.
        /// Because it requests zero results, anything the function returns is discarded.
        /// </summary>
        public void __Gen_Delegate_Imp119(int p0,object p1)
        {
            // The lock serializes use of the shared Lua state across threads. A C# lock is
            // reentrant on the owning thread, so Lua code that calls back into another bridge
            // method on the same thread does not deadlock. The lock statement also releases the
            // monitor when ThrowExceptionFromError throws.
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            // errFunc is the stack index of the error handler, and it is passed to lua_pcall as
            // the message handler. Example: with 3 values already on the stack, errFunc is 4, the
            // function goes to slot 5, and the two arguments go to slots 6 and 7.
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            // The function must sit directly above the handler. lua_pcall takes the function from
            // the slot just below its nargs arguments, and the result is later read from that same
            // slot.
            LuaAPI.lua_getref(L, luaReference);
        // The int becomes the first Lua argument, as a Lua integer.
        LuaAPI.xlua_pushinteger(L, p0);
            ObjectTranslator _translator = luaEnv.translator;
            // The object parameter goes through the translator's PushAny to become the second Lua
            // argument.
            _translator.PushAny(L, p1);
            
                                        // nargs 2 must equal the number of pushes above, or
                                        // lua_pcall treats a different slot as the function. With
                                        // 0 results requested, a successful call removes the
                                        // function and its arguments and leaves nothing above
                                        // errFunc.
                                        int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
            // A non-zero status means the Lua code raised an error, so the handler at errFunc has
            // already processed the error value. errFunc - 1 is the stack height before this call
            // began, and it is handed to ThrowExceptionFromError.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            // Removes the handler so the stack returns to its height before the call. In the
            // example above this is settop(3).
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes a TraceWindowType to the Lua function and turns its single result into a bool.
        /// </summary>
        public bool __Gen_Delegate_Imp120(TraceWindowType p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            ObjectTranslator _translator = luaEnv.translator;
            // TraceWindowType has a dedicated push method on the translator instead of going
            // through the generic Push or PushAny.
            _translator.PushTraceWindowType(L, p0);
            
                                        // Requesting exactly 1 result makes Lua pad with nil when
                                        // the function returns nothing and drop any extra values.
                                        // After success, errFunc + 1 therefore holds exactly one
                                        // value.
                                        int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The first result replaces the function at errFunc + 1. lua_toboolean follows Lua
            // truthiness: only nil and false read as false. A returned 0 or empty string therefore
            // gives true, and a missing result, padded to nil, gives false.
            bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
            // The result has to be read before this truncation, because settop to errFunc - 1
            // removes it together with the handler.
            LuaAPI.lua_settop(L, errFunc - 1);
            // The C# bool is returned only after the Lua stack is back to its height before the
            // call.
            return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a UINames value through its dedicated push and returns the Lua result as a
        /// string.
        /// </summary>
        public string __Gen_Delegate_Imp121(UINames p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            ObjectTranslator _translator = luaEnv.translator;
            _translator.PushUINames(L, p0);
            
                                        int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Under Lua's conversion rules a numeric result such as 5 reads as the string "5".
            // Values that are neither strings nor numbers have no string conversion.
            string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
            // Truncation happens after the string has been read from errFunc + 1.
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same argument shape as Imp119, an integer and then an object, but it requests one result
        /// and returns it as a bool.
        /// </summary>
        public bool __Gen_Delegate_Imp122(int p0,object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
        LuaAPI.xlua_pushinteger(L, p0);
            ObjectTranslator _translator = luaEnv.translator;
            _translator.PushAny(L, p1);
            
                                        // Two arguments and one result. On success the result
                                        // lands at errFunc + 1, where the function was.
                                        int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Any Lua value other than nil or false returns true here.
            bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends a single arbitrary object and converts the result to a Vector3.
        /// </summary>
        public UnityEngine.Vector3 __Gen_Delegate_Imp123(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            ObjectTranslator _translator = luaEnv.translator;
            // The object is the only argument, so nargs below is 1.
            _translator.PushAny(L, p0);
            
                                        int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The translator's Get fills the out variable by converting the value at errFunc + 1
            // into a Vector3. The struct is complete before the stack is truncated.
            UnityEngine.Vector3 __gen_ret;_translator.Get(L, errFunc + 1, out __gen_ret);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a byte as a Lua integer and returns the result as a bool.
        /// </summary>
        public bool __Gen_Delegate_Imp124(byte p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
        // The byte widens implicitly to the integer push, so Lua sees a value from 0 to 255. This
        // method pushes no object, so it never fetches the translator.
        LuaAPI.xlua_pushinteger(L, p0);
            
                                        // One argument, one result.
                                        int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
        }
        
        /// <summary>
        /// The first parameter from here on is a LuaTable, pushed with the translator's generic
        /// Push so the Lua function receives that table as its first argument. The result is
        /// returned as a string, as in Imp121.
        /// </summary>
        public string __Gen_Delegate_Imp125(XLua.LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            ObjectTranslator _translator = luaEnv.translator;
            // Pushes the table before pcall so it sits at errFunc + 2, directly above the
            // function.
            _translator.Push(L, p0);
            
                                        int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
        }
        
        /// <summary>
        /// Identical to Imp125 except that the result is read with lua_toboolean, so any value
        /// other than nil or false returns true.
        /// </summary>
        public bool __Gen_Delegate_Imp126(XLua.LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            ObjectTranslator _translator = luaEnv.translator;
            _translator.Push(L, p0);
            
                                        int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends a table and a bool and discards any result.
        /// </summary>
        public void __Gen_Delegate_Imp127(XLua.LuaTable p0,bool p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            ObjectTranslator _translator = luaEnv.translator;
            _translator.Push(L, p0);
                // lua_pushboolean maps the C# bool to a Lua boolean as the second argument.
                LuaAPI.lua_pushboolean(L, p1);
                
                                        // nresults is 0, so nothing needs reading before the
                                        // truncation.
                                        int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Sends a table and an arbitrary object; no result is kept.
        /// </summary>
        public void __Gen_Delegate_Imp128(XLua.LuaTable p0,object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            ObjectTranslator _translator = luaEnv.translator;
            _translator.Push(L, p0);
            // The second argument uses PushAny, like the object parameters in Imp119 and Imp123.
            _translator.PushAny(L, p1);
            
                                        int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Sends a table and returns the result as a Sprite.
        /// </summary>
        public UnityEngine.Sprite __Gen_Delegate_Imp129(XLua.LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            ObjectTranslator _translator = luaEnv.translator;
            _translator.Push(L, p0);
            
                                        int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // GetObject is asked for a Sprite and the cast then checks the type. A null reference
            // passes the cast, while an object of an unrelated type would raise
            // InvalidCastException at this line.
            UnityEngine.Sprite __gen_ret = (UnityEngine.Sprite)_translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Sprite));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends a table and an object and returns an IEnumerator, read with GetObject and then
        /// cast.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp130(XLua.LuaTable p0,object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            ObjectTranslator _translator = luaEnv.translator;
            _translator.Push(L, p0);
            _translator.PushAny(L, p1);
            
                                        int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The IEnumerator is obtained from the value at errFunc + 1 before the stack is reset.
            System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)_translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends three arguments (table, UIButtonColor.State, bool) and discards any result.
        /// </summary>
        public void __Gen_Delegate_Imp131(XLua.LuaTable p0,UIButtonColor.State p1,bool p2)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            ObjectTranslator _translator = luaEnv.translator;
            _translator.Push(L, p0);
            
            // The State value uses the translator's generic Push overload rather than a dedicated
            // method like the ones used for Color or Vector3.
            _translator.Push(L, p1);
            
                LuaAPI.lua_pushboolean(L, p2);
                
                                        // nargs is 3, one per push. The function sits at errFunc +
                                        // 1 and the arguments at errFunc + 2 through errFunc + 4.
                                        int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Sends a table and returns a UIButtonColor.State.
        /// </summary>
        public UIButtonColor.State __Gen_Delegate_Imp132(XLua.LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            ObjectTranslator _translator = luaEnv.translator;
            _translator.Push(L, p0);
            
                                        int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Get with an out State variable converts the Lua result back into the enum type.
            // Imp133 pushes the same type in the other direction.
            UIButtonColor.State __gen_ret;_translator.Get(L, errFunc + 1, out __gen_ret);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends a table and a UIButtonColor.State and discards any result.
        /// </summary>
        public void __Gen_Delegate_Imp133(XLua.LuaTable p0,UIButtonColor.State p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            ObjectTranslator _translator = luaEnv.translator;
            _translator.Push(L, p0);
            // The State goes through the generic Push, as in Imp131.
            _translator.Push(L, p1);
            
                                        int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Sends a table and returns a Color read with Get, the reverse of the Color push in
        /// Imp135.
        /// </summary>
        public UnityEngine.Color __Gen_Delegate_Imp134(XLua.LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            ObjectTranslator _translator = luaEnv.translator;
            _translator.Push(L, p0);
            
                                        int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The Color struct is filled from errFunc + 1 before the truncation.
            UnityEngine.Color __gen_ret;_translator.Get(L, errFunc + 1, out __gen_ret);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends a table and a Color and discards any result.
        /// </summary>
        public void __Gen_Delegate_Imp135(XLua.LuaTable p0,UnityEngine.Color p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            ObjectTranslator _translator = luaEnv.translator;
            _translator.Push(L, p0);
            // Color is pushed through its dedicated translator method as the second argument.
            _translator.PushUnityEngineColor(L, p1);
            
                                        int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Sends a table and returns a GameObject read with GetObject and then cast.
        /// </summary>
        public UnityEngine.GameObject __Gen_Delegate_Imp136(XLua.LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            ObjectTranslator _translator = luaEnv.translator;
            _translator.Push(L, p0);
            
                                        int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // As with the Sprite in Imp129, a null reference passes the cast and any other type
            // fails it.
            UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)_translator.GetObject(L, errFunc + 1, typeof(UnityEngine.GameObject));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends a table, an arbitrary object and a Vector3, and discards any result.
        /// </summary>
        public void __Gen_Delegate_Imp137(XLua.LuaTable p0,object p1,UnityEngine.Vector3 p2)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            ObjectTranslator _translator = luaEnv.translator;
            _translator.Push(L, p0);
            _translator.PushAny(L, p1);
            
                // The Vector3 is the third push, so it sits at errFunc + 4 and nargs below is 3.
                _translator.PushUnityEngineVector3(L, p2);
                
                                        int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Sends a table and a Vector2 and discards any result.
        /// </summary>
        public void __Gen_Delegate_Imp138(XLua.LuaTable p0,UnityEngine.Vector2 p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            ObjectTranslator _translator = luaEnv.translator;
            _translator.Push(L, p0);
            // Vector2 uses its own push method, separate from the Vector3 one.
            _translator.PushUnityEngineVector2(L, p1);
            
                                        int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Sends a table and a float and discards any result.
        /// </summary>
        public void __Gen_Delegate_Imp139(XLua.LuaTable p0,float p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            ObjectTranslator _translator = luaEnv.translator;
            _translator.Push(L, p0);
                // The float widens exactly to the double that lua_pushnumber takes, so Lua
                // receives the value the caller passed.
                LuaAPI.lua_pushnumber(L, p1);
                
                                        int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Sends a table and a Vector3 and discards any result.
        /// </summary>
        public void __Gen_Delegate_Imp140(XLua.LuaTable p0,UnityEngine.Vector3 p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            ObjectTranslator _translator = luaEnv.translator;
            _translator.Push(L, p0);
            // Uses the same Vector3 push as Imp137 and Imp150.
            _translator.PushUnityEngineVector3(L, p1);
            
                                        int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Sends only a table and returns an IEnumerator; the single-table form of Imp130.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp141(XLua.LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            ObjectTranslator _translator = luaEnv.translator;
            _translator.Push(L, p0);
            
                                        int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The IEnumerator is read with GetObject and then cast, like the other reference
            // results.
            System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)_translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends a table and returns a Vector3 converted by Get.
        /// </summary>
        public UnityEngine.Vector3 __Gen_Delegate_Imp142(XLua.LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            ObjectTranslator _translator = luaEnv.translator;
            _translator.Push(L, p0);
            
                                        int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Same conversion as Imp123, with a table argument instead of an object.
            UnityEngine.Vector3 __gen_ret;_translator.Get(L, errFunc + 1, out __gen_ret);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends a table and returns a Vector2 converted by Get.
        /// </summary>
        public UnityEngine.Vector2 __Gen_Delegate_Imp143(XLua.LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            ObjectTranslator _translator = luaEnv.translator;
            _translator.Push(L, p0);
            
                                        int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The out variable is filled before settop discards the Lua result.
            UnityEngine.Vector2 __gen_ret;_translator.Get(L, errFunc + 1, out __gen_ret);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends a table and a bool and returns the Lua result as a bool.
        /// </summary>
        public bool __Gen_Delegate_Imp144(XLua.LuaTable p0,bool p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            ObjectTranslator _translator = luaEnv.translator;
            _translator.Push(L, p0);
                LuaAPI.lua_pushboolean(L, p1);
                
                                        int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Lua truthiness applies: any result other than nil or false returns true.
            bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends a table and returns a List of Transform.
        /// </summary>
        public System.Collections.Generic.List<UnityEngine.Transform> __Gen_Delegate_Imp145(XLua.LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            ObjectTranslator _translator = luaEnv.translator;
            _translator.Push(L, p0);
            
                                        int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // GetObject is asked for the list type and the result is cast to it. This method
            // performs no element-by-element conversion of its own.
            System.Collections.Generic.List<UnityEngine.Transform> __gen_ret = (System.Collections.Generic.List<UnityEngine.Transform>)_translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<UnityEngine.Transform>));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends a table and an int and returns a Transform.
        /// </summary>
        public UnityEngine.Transform __Gen_Delegate_Imp146(XLua.LuaTable p0,int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            ObjectTranslator _translator = luaEnv.translator;
            _translator.Push(L, p0);
        // The int is pushed second, as a Lua integer, after the table.
        LuaAPI.xlua_pushinteger(L, p1);
            
                                        int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The Transform is read with GetObject and then cast; a null reference passes the
            // cast.
            UnityEngine.Transform __gen_ret = (UnityEngine.Transform)_translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Transform));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends a table and an object and returns the result as an int.
        /// </summary>
        public int __Gen_Delegate_Imp147(XLua.LuaTable p0,object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            ObjectTranslator _translator = luaEnv.translator;
            _translator.Push(L, p0);
            _translator.PushAny(L, p1);
            
                                        int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // xlua_tointeger reads the single result at errFunc + 1 as a C# int.
            int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends a table, an object and a bool, and discards any result.
        /// </summary>
        public void __Gen_Delegate_Imp148(XLua.LuaTable p0,object p1,bool p2)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            ObjectTranslator _translator = luaEnv.translator;
            _translator.Push(L, p0);
            _translator.PushAny(L, p1);
                LuaAPI.lua_pushboolean(L, p2);
                
                                        // Three pushes match nargs 3, and nresults 0 leaves
                                        // nothing to read.
                                        int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Sends a table and an object and returns a bool using Lua truthiness.
        /// </summary>
        public bool __Gen_Delegate_Imp149(XLua.LuaTable p0,object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            ObjectTranslator _translator = luaEnv.translator;
            _translator.Push(L, p0);
            _translator.PushAny(L, p1);
            
                                        int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Only nil or false from Lua gives false here.
            bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends a table, a Vector3 and a bool, and returns a GameObject.
        /// </summary>
        public UnityEngine.GameObject __Gen_Delegate_Imp150(XLua.LuaTable p0,UnityEngine.Vector3 p1,bool p2)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            ObjectTranslator _translator = luaEnv.translator;
            _translator.Push(L, p0);
            _translator.PushUnityEngineVector3(L, p1);
                LuaAPI.lua_pushboolean(L, p2);
                
                                        // Three arguments and one result: the GameObject value
                                        // replaces the function at errFunc + 1.
                                        int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Reads and casts the GameObject before the stack is truncated.
            UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)_translator.GetObject(L, errFunc + 1, typeof(UnityEngine.GameObject));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends a table and a KeyCode and discards any result.
        /// </summary>
        public void __Gen_Delegate_Imp151(XLua.LuaTable p0,UnityEngine.KeyCode p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            ObjectTranslator _translator = luaEnv.translator;
            _translator.Push(L, p0);
            // KeyCode has a dedicated push method on the translator.
            _translator.PushUnityEngineKeyCode(L, p1);
            
                                        int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Sends a table and two bools and discards any result.
        /// </summary>
        public void __Gen_Delegate_Imp152(XLua.LuaTable p0,bool p1,bool p2)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            ObjectTranslator _translator = luaEnv.translator;
            _translator.Push(L, p0);
                LuaAPI.lua_pushboolean(L, p1);
            // The second bool becomes the third Lua argument, which is why nargs is 3.
            LuaAPI.lua_pushboolean(L, p2);
                
                                        int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
                
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Sends a table and returns a UnityEngine.Object read with GetObject and then cast.
        /// </summary>
        public UnityEngine.Object __Gen_Delegate_Imp153(XLua.LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            ObjectTranslator _translator = luaEnv.translator;
            _translator.Push(L, p0);
            
                                        int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Casting to the base UnityEngine.Object type accepts any object derived from it.
            UnityEngine.Object __gen_ret = (UnityEngine.Object)_translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Object));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends a table and returns a UIPopupList.LegacyEvent delegate.
        /// </summary>
        public UIPopupList.LegacyEvent __Gen_Delegate_Imp154(XLua.LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            ObjectTranslator _translator = luaEnv.translator;
            _translator.Push(L, p0);
            
                                        int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // GetDelegate converts the Lua result into the delegate type, instead of the
            // GetObject-and-cast path used for class results.
            UIPopupList.LegacyEvent __gen_ret = _translator.GetDelegate<UIPopupList.LegacyEvent>(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends a table and returns the result as an int.
        /// </summary>
        public int __Gen_Delegate_Imp155(XLua.LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            ObjectTranslator _translator = luaEnv.translator;
            _translator.Push(L, p0);
            
                                        int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Reads the result as a C# int before the stack is truncated.
            int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends a table and returns the result as a float.
        /// </summary>
        public float __Gen_Delegate_Imp156(XLua.LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            ObjectTranslator _translator = luaEnv.translator;
            _translator.Push(L, p0);
            
                                        int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // lua_tonumber yields a double, and the explicit cast to float rounds it: 0.1 becomes
            // 0.100000001490116. In standard Lua, a value that is neither a number nor a numeric
            // string reads as 0.
            float __gen_ret = (float)LuaAPI.lua_tonumber(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            // The stack was reset on the line above, so the float holds the only copy of the
            // result.
            return __gen_ret;
            }
        }
    }
}
