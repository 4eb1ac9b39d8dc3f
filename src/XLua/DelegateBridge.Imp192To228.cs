/*
 * Forwards C# calls into one Lua function held by registry reference, with one method per distinct
 * parameter and return signature. Every method takes the same path under luaEnv.luaEnvLock. It
 * pushes the error handler, then the function, then each argument with a push suited to its type.
 * It then runs lua_pcall, turns a nonzero status into a C# exception, copies the results out and
 * cuts the stack back with lua_settop. All methods share the one raw Lua state, so the lock and
 * the final settop keep that stack balanced between calls. Example: with 4 slots in use, the
 * handler lands at 5, the function at 6, arguments from 7, and the first result at 6.
 */
namespace XLua
{
    using System;
	using UnityEngine;
    using RealStatePtr = System.IntPtr;

    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function with a table and two loosely typed values and discards whatever
        /// it returns.
        /// </summary>
        public void __Gen_Delegate_Imp192(LuaTable p0, object p1, object p2)
        {
            // Every step below reads and writes the shared stack of rawL, so concurrent callers
            // must not interleave; the lock is held until the results are copied and the stack
            // trimmed.
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                // load_error_func leaves the handler that lua_pcall runs on error at index
                // errFunc, and every later index is relative to it: the function sits at errFunc +
                // 1 and, after the call, so does the first result.
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                // Pushes the Lua function behind luaReference; it has to come after the handler
                // and before the arguments, because lua_pcall expects the function directly below
                // its nargs arguments.
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                // The table goes through the typed Push overload, while p1 and p2, declared only
                // as object, go through PushAny.
                translator.Push(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                // With nresults 0, lua_pcall pops the function and its three arguments and drops
                // anything the Lua function returns, so only the handler remains above the
                // original top.
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                // A nonzero status means the call raised an error; it is turned into a C#
                // exception, given errFunc - 1, the same height the success path restores.
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Removes the handler and returns the stack to its height before load_error_func,
                // so repeated calls do not grow the shared stack.
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Calls the Lua function with two object arguments and converts its single result to
        /// EventDelegate.
        /// </summary>
        public EventDelegate __Gen_Delegate_Imp193(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                // nresults 1 makes Lua pad a missing return with nil or drop extra ones, so
                // exactly one value lands at errFunc + 1.
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result must be read before lua_settop below, which discards it; GetObject
                // converts the Lua value at that slot and the cast narrows it to EventDelegate.
                EventDelegate __gen_ret = (EventDelegate)translator.GetObject(L, errFunc + 1, typeof(EventDelegate));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Like the two-argument EventDelegate variant, but with a third bool argument pushed after
        /// the objects.
        /// </summary>
        public EventDelegate __Gen_Delegate_Imp194(object p0, object p1, bool p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                // The bool is pushed as a native Lua boolean with the raw API rather than through
                // the translator.
                XLua.LuaDLL.Lua.lua_pushboolean(L, p2);
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                EventDelegate __gen_ret = (EventDelegate)translator.GetObject(L, errFunc + 1, typeof(EventDelegate));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes the same arguments as the method above but asks for no results, so any Lua return
        /// value is discarded.
        /// </summary>
        public void __Gen_Delegate_Imp195(object p0, object p1, bool p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                XLua.LuaDLL.Lua.lua_pushboolean(L, p2);
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Three object arguments; the single result is converted with GetObject for
        /// typeof(LuaTable) and cast to LuaTable.
        /// </summary>
        public LuaTable __Gen_Delegate_Imp196(object p0, object p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaTable __gen_ret = (LuaTable)translator.GetObject(L, errFunc + 1, typeof(LuaTable));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one UnityEngine.Bounds to the Lua function and ignores any result.
        /// </summary>
        public void __Gen_Delegate_Imp197(UnityEngine.Bounds p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                // Bounds has its own push method on the translator instead of the object path
                // through PushAny.
                translator.PushUnityEngineBounds(L, p0);
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes a table and returns the single result as a UnityEngine.Component.
        /// </summary>
        public UnityEngine.Component __Gen_Delegate_Imp198(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Component __gen_ret = (UnityEngine.Component)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Component));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a table and returns the single result as a System.Type.
        /// </summary>
        public System.Type __Gen_Delegate_Imp199(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Type __gen_ret = (System.Type)translator.GetObject(L, errFunc + 1, typeof(System.Type));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes two object arguments and returns the single result as a string.
        /// </summary>
        public string __Gen_Delegate_Imp200(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_tostring reads the result at errFunc + 1, and the C# string is taken here,
                // before settop removes the Lua value it came from.
                string __gen_ret = XLua.LuaDLL.Lua.lua_tostring(L, errFunc + 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a table and returns the single result with no narrowing cast.
        /// </summary>
        public object __Gen_Delegate_Imp201(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // With typeof(object) as the target, the caller gets whatever C# value the
                // translator maps the Lua result to.
                object __gen_ret = translator.GetObject(L, errFunc + 1, typeof(object));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Handles a ref parameter: p1 goes in as the second argument, and the Lua function is
        /// expected to return two values, a boolean for the return value and the new p1.
        /// </summary>
        public bool __Gen_Delegate_Imp202(LuaTable p0, ref object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.PushAny(L, p1);
                // Two results: the first lands at errFunc + 1 and the second at errFunc + 2;
                // either one the function does not return is nil.
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 2, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // p1 is assigned from the second result, so a Lua function that returns only one
                // value hands p1 whatever GetObject makes of nil.
                p1 = translator.GetObject(L, errFunc + 2, typeof(object));
                // lua_toboolean follows Lua truthiness: only nil and false give false, so a
                // returned 0 or empty string counts as true.
                bool __gen_ret = XLua.LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same ref pattern with the ref first: p0, p1 and p2 are pushed in order, the second Lua
        /// result replaces p0 and the first becomes the bool return.
        /// </summary>
        public bool __Gen_Delegate_Imp203(ref object p0, object p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 3, 2, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Result slots do not follow argument positions: the updated p0 comes from errFunc
                // + 2, the second return, not from errFunc + 1.
                p0 = translator.GetObject(L, errFunc + 2, typeof(object));
                bool __gen_ret = XLua.LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with no arguments and returns its single result as a float.
        /// </summary>
        public float __Gen_Delegate_Imp204()
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                // No translator is fetched here, because nothing is pushed and the numeric result
                // is read through the raw API.
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_tonumber yields a double that is narrowed to float, so a Lua 0.1 comes back
                // as the float nearest 0.1; in the standard Lua API a value that is neither a
                // number nor a numeric string reads as 0.
                float __gen_ret = (float)XLua.LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object, a Vector3 and a float, and converts the single result to SpringPanel.
        /// </summary>
        public SpringPanel __Gen_Delegate_Imp205(object p0, UnityEngine.Vector3 p1, float p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushUnityEngineVector3(L, p1);
                // The float is widened to the number type lua_pushnumber takes, which loses
                // nothing.
                XLua.LuaDLL.Lua.lua_pushnumber(L, p2);
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                SpringPanel __gen_ret = (SpringPanel)translator.GetObject(L, errFunc + 1, typeof(SpringPanel));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes no arguments, yet still needs the translator to convert the single result into a
        /// BetterList&lt;UIDrawCall&gt;.
        /// </summary>
        public BetterList<UIDrawCall> __Gen_Delegate_Imp206()
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                BetterList<UIDrawCall> __gen_ret = (BetterList<UIDrawCall>)translator.GetObject(L, errFunc + 1, typeof(BetterList<UIDrawCall>));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a table and returns the single result as a UnityEngine.Material.
        /// </summary>
        public UnityEngine.Material __Gen_Delegate_Imp207(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Material __gen_ret = (UnityEngine.Material)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Material));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a table and returns the single result as a UnityEngine.Texture.
        /// </summary>
        public UnityEngine.Texture __Gen_Delegate_Imp208(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Texture __gen_ret = (UnityEngine.Texture)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Texture));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a table and returns the single result as a UnityEngine.Shader.
        /// </summary>
        public UnityEngine.Shader __Gen_Delegate_Imp209(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Shader __gen_ret = (UnityEngine.Shader)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Shader));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a table and two ints and converts the single result to int[].
        /// </summary>
        public int[] __Gen_Delegate_Imp210(LuaTable p0, int p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                // Ints are pushed with xlua_pushinteger, p1 before p2, so the Lua function sees
                // them as its second and third parameters.
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p2);
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                int[] __gen_ret = (int[])translator.GetObject(L, errFunc + 1, typeof(int[]));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a table, an int, a Vector4, a Vector2 and a float, and discards any result.
        /// </summary>
        public void __Gen_Delegate_Imp211(LuaTable p0, int p1, UnityEngine.Vector4 p2, UnityEngine.Vector2 p3, float p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
                translator.PushUnityEngineVector4(L, p2);
                translator.PushUnityEngineVector2(L, p3);
                XLua.LuaDLL.Lua.lua_pushnumber(L, p4);
                // nargs 5 must equal the number of pushes after the function slot; a mismatch
                // would make lua_pcall call some other stack value as the function.
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Four object arguments; the single result is converted to UIDrawCall.
        /// </summary>
        public UIDrawCall __Gen_Delegate_Imp212(object p0, object p1, object p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UIDrawCall __gen_ret = (UIDrawCall)translator.GetObject(L, errFunc + 1, typeof(UIDrawCall));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Five object arguments; the single result is converted to UIDrawCall.
        /// </summary>
        public UIDrawCall __Gen_Delegate_Imp213(object p0, object p1, object p2, object p3, object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 5, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UIDrawCall __gen_ret = (UIDrawCall)translator.GetObject(L, errFunc + 1, typeof(UIDrawCall));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object argument; the single result is converted to UIDrawCall.
        /// </summary>
        public UIDrawCall __Gen_Delegate_Imp214(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UIDrawCall __gen_ret = (UIDrawCall)translator.GetObject(L, errFunc + 1, typeof(UIDrawCall));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object argument; the single result is converted to UIEventListener.
        /// </summary>
        public UIEventListener __Gen_Delegate_Imp215(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UIEventListener __gen_ret = (UIEventListener)translator.GetObject(L, errFunc + 1, typeof(UIEventListener));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a table and a Matrix4x4 and discards any result.
        /// </summary>
        public void __Gen_Delegate_Imp216(LuaTable p0, UnityEngine.Matrix4x4 p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                // Matrix4x4 uses the general Push overload rather than a push method of its own
                // like Vector3 or Bounds.
                translator.Push(L, p1);
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes a table followed by five objects, six arguments in all, and discards any result.
        /// </summary>
        public void __Gen_Delegate_Imp217(LuaTable p0, object p1, object p2, object p3, object p4, object p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                translator.PushAny(L, p5);
                // The argument count 6 covers the table plus the five PushAny calls above.
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes a table and returns the single result as a UIDrawCall.OnRenderCallback delegate.
        /// </summary>
        public UIDrawCall.OnRenderCallback __Gen_Delegate_Imp218(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // GetDelegate converts the Lua value at the result slot into the delegate type, in
                // place of GetObject plus a cast.
                UIDrawCall.OnRenderCallback __gen_ret = translator.GetDelegate<UIDrawCall.OnRenderCallback>(L, errFunc + 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a table and returns the single result as a UnityEngine.Vector4.
        /// </summary>
        public UnityEngine.Vector4 __Gen_Delegate_Imp219(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The value-type result is filled through the out parameter of translator.Get, so
                // no cast from object is needed.
                UnityEngine.Vector4 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a table and a Vector4 through the Vector4 push method and discards any result.
        /// </summary>
        public void __Gen_Delegate_Imp220(LuaTable p0, UnityEngine.Vector4 p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.PushUnityEngineVector4(L, p1);
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes a table and returns the single result as a UIWidget.Pivot.
        /// </summary>
        public UIWidget.Pivot __Gen_Delegate_Imp221(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The enum result is read with the generic Get<UIWidget.Pivot> into an out
                // variable, before settop discards it.
                UIWidget.Pivot __gen_ret;translator.Get<UIWidget.Pivot>(L, errFunc + 1, out __gen_ret);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a table and a UIWidget.Pivot, pushed through the general Push overload, and
        /// discards any result.
        /// </summary>
        public void __Gen_Delegate_Imp222(LuaTable p0, UIWidget.Pivot p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.Push(L, p1);
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes a table and converts the single result to a UnityEngine.Vector3 array.
        /// </summary>
        public UnityEngine.Vector3[] __Gen_Delegate_Imp223(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Vector3[] __gen_ret = (UnityEngine.Vector3[])translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Vector3[]));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a table and an object, and converts the single result to a UnityEngine.Vector3
        /// array.
        /// </summary>
        public UnityEngine.Vector3[] __Gen_Delegate_Imp224(LuaTable p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.PushAny(L, p1);
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Vector3[] __gen_ret = (UnityEngine.Vector3[])translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Vector3[]));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a table and an int and returns the single result as a float.
        /// </summary>
        public float __Gen_Delegate_Imp225(LuaTable p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // As in the no-argument float variant, the double from lua_tonumber is narrowed to
                // float before the stack is trimmed.
                float __gen_ret = (float)XLua.LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a table and four floats, pushed in order p1 to p4, and discards any result.
        /// </summary>
        public void __Gen_Delegate_Imp226(LuaTable p0, float p1, float p2, float p3, float p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                XLua.LuaDLL.Lua.lua_pushnumber(L, p1);
                XLua.LuaDLL.Lua.lua_pushnumber(L, p2);
                XLua.LuaDLL.Lua.lua_pushnumber(L, p3);
                XLua.LuaDLL.Lua.lua_pushnumber(L, p4);
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes a table and an object and returns the single result as a UnityEngine.Bounds.
        /// </summary>
        public UnityEngine.Bounds __Gen_Delegate_Imp227(LuaTable p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.PushAny(L, p1);
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Bounds is filled through the out parameter of translator.Get, read from errFunc
                // + 1 before settop.
                UnityEngine.Bounds __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a table and two bools and returns the single result as a bool.
        /// </summary>
        public bool __Gen_Delegate_Imp228(LuaTable p0, bool p1, bool p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                RealStatePtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                XLua.LuaDLL.Lua.lua_pushboolean(L, p1);
                XLua.LuaDLL.Lua.lua_pushboolean(L, p2);
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // With nresults 1, a Lua function that returns nothing yields nil here, which
                // lua_toboolean reads as false.
                bool __gen_ret = XLua.LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
    }
    
}
