/*
 * Each method in this part of DelegateBridge calls one Lua function from C# through a fixed
 * signature. It holds luaEnv.luaEnvLock, pushes an error handler, then the function stored under
 * luaReference, then the arguments in declaration order, and runs lua_pcall. If a result is
 * expected, it converts the single result back to a C# type. Every method records errFunc, the
 * stack index of the handler, and works from it: the result is read at errFunc + 1, and errFunc -
 * 1 is both passed to the error path and used to reset the stack. All methods share luaEnv.rawL
 * and luaEnv.translator, so the whole push, call, read and pop sequence runs under the lock.
 */
using System;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function with four arguments and keeps no return values. The LuaTable is
        /// the first argument Lua sees, followed by the object, the bool and the float.
        /// </summary>
        public void __Gen_Delegate_Imp157(XLua.LuaTable p0, System.Object p1, bool p2, Single p3)
        {
            // The lock serializes use of the one shared Lua state. Without it, two threads could
            // interleave pushes and pops on rawL, and each would read slots at the other's stack
            // indices.
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                // load_error_func pushes the error handler and returns its stack index, and
                // everything after is addressed relative to it. For example, with four values
                // already on the stack, errFunc is 5, the function lands at 6, and its arguments
                // start at 7. After the call, the first result sits at 6, which is errFunc + 1.
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                // Pushes the value held under luaReference, which lua_pcall will call. It must sit
                // directly above the handler and directly below the arguments, because pcall takes
                // the function from just beneath its nargs arguments.
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                // PushAny picks the Lua representation from the runtime type of p1, since its
                // static type is only object.
                translator.PushAny(L, p1);
                LuaAPI.lua_pushboolean(L, p2);
                // The Single goes to Lua as a plain Lua number; nothing marks it as a float on the
                // Lua side.
                LuaAPI.lua_pushnumber(L, p3);
                
                // The 4 must equal the number of values pushed after the function. The 0 tells Lua
                // to discard all results. errFunc names the handler Lua runs on a runtime error
                // before returning a nonzero status.
                var __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                // A nonzero status means the call failed, so nothing is read from the stack. The
                // error path is given errFunc - 1, the stack height from before the handler was
                // pushed.
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Resets the stack to its height before the handler was pushed, which also removes
                // the handler. With no results requested, this leaves the stack as it was on
                // entry.
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// One argument in, one result out. The table is passed to the Lua function, and the
        /// returned value is converted by translator.GetObject to Transform and then cast.
        /// </summary>
        public UnityEngine.Transform __Gen_Delegate_Imp158(XLua.LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                // With nresults fixed at 1, Lua pads a missing return with nil or drops extra
                // returns. Either way, exactly one value sits at errFunc + 1 on success.
                var __gen_error =LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result must be read before lua_settop, because the reset pops it. Read
                // afterwards, errFunc + 1 would no longer hold the returned value.
                UnityEngine.Transform __gen_ret = (UnityEngine.Transform)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Transform));
                // Drops both the result and the handler, so the caller's stack height is the same
                // on return as on entry.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same one-in, one-out shape as the Transform method. Only the type handed to GetObject
        /// and the cast applied to its answer differ.
        /// </summary>
        public UnityEngine.Camera __Gen_Delegate_Imp159(XLua.LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                var __gen_error =LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Camera __gen_ret = (UnityEngine.Camera)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Camera));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes the table and returns the Lua result converted to UIWidget through GetObject and a
        /// cast.
        /// </summary>
        public UIWidget __Gen_Delegate_Imp160(XLua.LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                var __gen_error =LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UIWidget __gen_ret = (UIWidget)translator.GetObject(L, errFunc + 1, typeof(UIWidget));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns an enum. Instead of GetObject and a cast, it uses the translator's Get overload
        /// with an out parameter to fill the result.
        /// </summary>
        public UIProgressBar.FillDirection __Gen_Delegate_Imp161(XLua.LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                var __gen_error =LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // __gen_ret is assigned only through the out argument, so it holds whatever Get
                // writes for the value at errFunc + 1.
                UIProgressBar.FillDirection __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes the table and an enum value and expects no results. translator.Push handles the
        /// enum, so the translator decides its Lua form.
        /// </summary>
        public void __Gen_Delegate_Imp162(XLua.LuaTable p0, UIProgressBar.FillDirection p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.Push(L, p1);
                
                // Two values follow the function, the table and the enum, so nargs is 2.
                var __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Returns a float that Lua computes from the table and a Vector2.
        /// </summary>
        public Single __Gen_Delegate_Imp163(XLua.LuaTable p0, UnityEngine.Vector2 p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                // Vector2 has its own push method on the translator, separate from the general
                // PushAny path.
                translator.PushUnityEngineVector2(L, p1);
                
                var __gen_error =LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_tonumber reads the result as a Lua number, and the cast narrows it to
                // Single, dropping digits beyond float precision. Under standard lua_tonumber
                // rules, a value that cannot be converted reads as 0.
                Single __gen_ret = (Single)LuaAPI.lua_tonumber(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes the table and returns the result converted to UIPanel through GetObject and a
        /// cast.
        /// </summary>
        public UIPanel __Gen_Delegate_Imp164(XLua.LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                var __gen_error =LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UIPanel __gen_ret = (UIPanel)translator.GetObject(L, errFunc + 1, typeof(UIPanel));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Bounds is a struct, so it is read through the out overload of translator.Get, as in the
        /// enum method.
        /// </summary>
        public UnityEngine.Bounds __Gen_Delegate_Imp165(XLua.LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                var __gen_error =LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The out overload writes the Bounds read from errFunc + 1 into __gen_ret, which
                // is returned after the stack reset.
                UnityEngine.Bounds __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes three bools after the table and reduces Lua's single answer to a C# bool.
        /// </summary>
        public bool __Gen_Delegate_Imp166(XLua.LuaTable p0, bool p1, bool p2, bool p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                LuaAPI.lua_pushboolean(L, p1);
                LuaAPI.lua_pushboolean(L, p2);
                LuaAPI.lua_pushboolean(L, p3);
                
                // nargs is 4: the table plus three booleans. nresults of 1 guarantees a slot at
                // errFunc + 1 even if the Lua function returns nothing.
                var __gen_error =LuaAPI.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_toboolean follows Lua truthiness: only nil and false read as false. A
                // returned 0 or empty string therefore gives true, while a function that returns
                // nothing has nil padded in and gives false.
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Seven arguments and no results. The four floats come after the table and object and
        /// before the trailing bool.
        /// </summary>
        public void __Gen_Delegate_Imp167(XLua.LuaTable p0, System.Object p1, Single p2, Single p3, Single p4, Single p5, bool p6)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.PushAny(L, p1);
                LuaAPI.lua_pushnumber(L, p2);
                LuaAPI.lua_pushnumber(L, p3);
                LuaAPI.lua_pushnumber(L, p4);
                LuaAPI.lua_pushnumber(L, p5);
                LuaAPI.lua_pushboolean(L, p6);
                
                // nargs 7 counts every push after lua_getref: table, object, four numbers and the
                // bool. If a push were added or removed without changing this count, pcall would
                // treat the wrong slot as the function.
                var __gen_error = LuaAPI.lua_pcall(L, 7, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes the table, two floats and a bool to Lua and keeps no results.
        /// </summary>
        public void __Gen_Delegate_Imp168(XLua.LuaTable p0, Single p1, Single p2, bool p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                LuaAPI.lua_pushnumber(L, p1);
                LuaAPI.lua_pushnumber(L, p2);
                LuaAPI.lua_pushboolean(L, p3);
                
                // Four values follow the function, and 0 results are requested, so the reset alone
                // restores the stack.
                var __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes the table, an object and a Vector2 to Lua and keeps no results.
        /// </summary>
        public void __Gen_Delegate_Imp169(XLua.LuaTable p0, System.Object p1, UnityEngine.Vector2 p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.PushAny(L, p1);
                // The Vector2 goes through its dedicated push method, as in the float-returning
                // Vector2 call.
                translator.PushUnityEngineVector2(L, p2);
                
                // Three arguments follow the function: table, object and vector.
                var __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Unlike most methods here, no table is passed first. The only argument is an Int32, and
        /// the one result is converted to UIToggle.
        /// </summary>
        public UIToggle __Gen_Delegate_Imp170(Int32 p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                // Nothing is pushed through the translator here; it is needed only to convert the
                // result.
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                // xlua_pushinteger pushes the Int32 as a Lua integer rather than as a
                // floating-point number.
                LuaAPI.xlua_pushinteger(L, p0);
                
                var __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UIToggle __gen_ret = (UIToggle)translator.GetObject(L, errFunc + 1, typeof(UIToggle));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes the table, an object and an Int32 and keeps no results.
        /// </summary>
        public void __Gen_Delegate_Imp171(XLua.LuaTable p0, System.Object p1, Int32 p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.PushAny(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                
                var __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes the table, an object and an AnimationOrTween.Direction and keeps no results.
        /// </summary>
        public void __Gen_Delegate_Imp172(XLua.LuaTable p0, System.Object p1, AnimationOrTween.Direction p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.PushAny(L, p1);
                // The Direction enum has its own push method on the translator rather than the
                // generic Push used for the FillDirection enum.
                translator.PushAnimationOrTweenDirection(L, p2);
                
                var __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// No table is passed. Two objects and three AnimationOrTween enums go to Lua, and the
        /// single result is converted to ActiveAnimation.
        /// </summary>
        public ActiveAnimation __Gen_Delegate_Imp173(System.Object p0, System.Object p1, AnimationOrTween.Direction p2, AnimationOrTween.EnableCondition p3, AnimationOrTween.DisableCondition p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAnimationOrTweenDirection(L, p2);
                // Each enum type has its own push method, so the order of these three calls fixes
                // which Lua argument is the direction and which are the two conditions.
                translator.PushAnimationOrTweenEnableCondition(L, p3);
                translator.PushAnimationOrTweenDisableCondition(L, p4);
                
                // Five arguments follow the function, one for each parameter, and one result is
                // kept at errFunc + 1.
                var __gen_error = LuaAPI.lua_pcall(L, 5, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                ActiveAnimation __gen_ret = (ActiveAnimation)translator.GetObject(L, errFunc + 1, typeof(ActiveAnimation));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same as the five-argument ActiveAnimation call but without the two condition enums. Two
        /// objects and a direction go in, and an ActiveAnimation comes back.
        /// </summary>
        public ActiveAnimation __Gen_Delegate_Imp174(System.Object p0, System.Object p1, AnimationOrTween.Direction p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAnimationOrTweenDirection(L, p2);
                
                var __gen_error =LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                ActiveAnimation __gen_ret = (ActiveAnimation)translator.GetObject(L, errFunc + 1, typeof(ActiveAnimation));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object and a direction go in, and the single result is converted to ActiveAnimation.
        /// </summary>
        public ActiveAnimation __Gen_Delegate_Imp175(System.Object p0, AnimationOrTween.Direction p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAnimationOrTweenDirection(L, p1);
                
                // nargs 2 matches the object and the direction pushed after the function.
                var __gen_error =LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                ActiveAnimation __gen_ret = (ActiveAnimation)translator.GetObject(L, errFunc + 1, typeof(ActiveAnimation));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes the table and an Int32 to Lua and keeps no results.
        /// </summary>
        public void __Gen_Delegate_Imp176(XLua.LuaTable p0, Int32 p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                var __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Returns a generic list. GetObject is asked for List&lt;BMGlyph&gt;, and the cast expects
        /// that type back.
        /// </summary>
        public List<BMGlyph> __Gen_Delegate_Imp177(XLua.LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                var __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // A null from GetObject passes the cast as null. An object of any other type would
                // make the cast throw InvalidCastException, and because that happens before
                // lua_settop, the stack would not be reset.
                List<BMGlyph> __gen_ret = (List<BMGlyph>)translator.GetObject(L, errFunc + 1, typeof(List<BMGlyph>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes the table, an Int32 and a bool, and returns the result converted to BMGlyph.
        /// </summary>
        public BMGlyph __Gen_Delegate_Imp178(XLua.LuaTable p0, Int32 p1, bool p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                LuaAPI.lua_pushboolean(L, p2);
                
                var __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                BMGlyph __gen_ret = (BMGlyph)translator.GetObject(L, errFunc + 1, typeof(BMGlyph));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same as the previous BMGlyph call without the bool. The table and one Int32 go in.
        /// </summary>
        public BMGlyph __Gen_Delegate_Imp179(XLua.LuaTable p0, Int32 p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                var __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                BMGlyph __gen_ret = (BMGlyph)translator.GetObject(L, errFunc + 1, typeof(BMGlyph));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes the table and four Int32 values and keeps no results.
        /// </summary>
        public void __Gen_Delegate_Imp180(XLua.LuaTable p0, Int32 p1, Int32 p2, Int32 p3, Int32 p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                LuaAPI.xlua_pushinteger(L, p3);
                LuaAPI.xlua_pushinteger(L, p4);
                
                // nargs 5 counts the table plus the four integers.
                var __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes the table and an Int32 and returns Lua's answer as an Int32.
        /// </summary>
        public Int32 __Gen_Delegate_Imp181(XLua.LuaTable p0, Int32 p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                var __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // xlua_tointeger reads the slot at errFunc + 1 as an integer, and the cast gives
                // the Int32 that is returned.
                Int32 __gen_ret = (Int32)LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes the table and two Int32 values and keeps no results.
        /// </summary>
        public void __Gen_Delegate_Imp182(XLua.LuaTable p0, Int32 p1, Int32 p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                
                // Three arguments follow the function, and no results are requested.
                var __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Rect is a struct, so it is filled through the out overload of translator.Get rather than
        /// GetObject.
        /// </summary>
        public UnityEngine.Rect __Gen_Delegate_Imp183(XLua.LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                var __gen_error =LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Rect __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// A single object goes in through PushAny, and the result is converted to ByteReader
        /// through GetObject and a cast.
        /// </summary>
        public ByteReader __Gen_Delegate_Imp184(System.Object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                var __gen_error =LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                ByteReader __gen_ret = (ByteReader)translator.GetObject(L, errFunc + 1, typeof(ByteReader));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object and two ints and returns Lua's answer as a string.
        /// </summary>
        public System.String __Gen_Delegate_Imp185(System.Object p0, int p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                
                var __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_tostring yields a managed string. It stays usable after lua_settop pops the
                // Lua value it was read from.
                System.String __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes the table and a bool and returns the result as a string.
        /// </summary>
        public System.String __Gen_Delegate_Imp186(XLua.LuaTable p0, bool p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                LuaAPI.lua_pushboolean(L, p1);
                
                var __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Read before the reset, like every result here. After lua_settop, errFunc + 1 no
                // longer holds the returned value.
                System.String __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes the table and asks GetObject for a Dictionary of string to string, casting the
        /// answer to that type.
        /// </summary>
        public Dictionary<System.String, System.String> __Gen_Delegate_Imp187(XLua.LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                var __gen_error =LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Dictionary<System.String, System.String> __gen_ret = (Dictionary<System.String, System.String>)translator.GetObject(L, errFunc + 1, typeof(Dictionary<System.String, System.String>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes the table and returns the result converted to BetterList&lt;string&gt; through
        /// GetObject and a cast.
        /// </summary>
        public BetterList<System.String> __Gen_Delegate_Imp188(XLua.LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                var __gen_error =LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                BetterList<System.String> __gen_ret = (BetterList<System.String>)translator.GetObject(L, errFunc + 1, typeof(BetterList<System.String>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two objects go in, and a LuaTable comes back. The table is obtained through GetObject
        /// with typeof(LuaTable), like the other reference results.
        /// </summary>
        public XLua.LuaTable __Gen_Delegate_Imp189(System.Object p0, System.Object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                // Both objects are pushed with PushAny, so nargs is 2 and one result is kept.
                var __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                XLua.LuaTable __gen_ret = (XLua.LuaTable)translator.GetObject(L, errFunc + 1, typeof(XLua.LuaTable));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes the table and returns the result converted to MonoBehaviour through GetObject and
        /// a cast.
        /// </summary>
        public UnityEngine.MonoBehaviour __Gen_Delegate_Imp190(XLua.LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                var __gen_error =LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.MonoBehaviour __gen_ret = (UnityEngine.MonoBehaviour)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.MonoBehaviour));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes the table and returns an array of EventDelegate.Parameter, obtained through
        /// GetObject with the array type.
        /// </summary>
        public EventDelegate.Parameter[] __Gen_Delegate_Imp191(XLua.LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                var __gen_error =LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The array type passed to GetObject and the cast must match; a different element
                // type would fail at the cast.
                EventDelegate.Parameter[] __gen_ret = (EventDelegate.Parameter[])translator.GetObject(L, errFunc + 1, typeof(EventDelegate.Parameter[]));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
    }
}
