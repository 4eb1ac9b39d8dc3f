/*
 * Lets C# code call a Lua function through typed methods. Every method here takes the
 * environment's lock and pushes, in order, the error handler, the Lua function stored under
 * luaReference and the arguments onto the one shared Lua stack. It then runs the function with
 * lua_pcall and trims the stack back to its earlier height. The instance fields luaEnv,
 * errorFuncRef and luaReference supply the state, the handler and the target. Methods differ only
 * in how each parameter is pushed (LuaDLL calls for ints, floats, bools and strings, the
 * translator for other types) and in whether a single result is read back before trimming.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        /// <summary>
        /// Calls the referenced Lua function with a UINames value and an arbitrary object and
        /// ignores any result; it sets the pattern the other methods follow.
        /// </summary>
        public void __Gen_Delegate_Imp40(UINames p0, object p1)
        {
            // Every method in this class locks the same luaEnvLock, so the pushes and the call
            // from two threads cannot interleave on the single Lua stack. C# locks are reentrant,
            // so a Lua function that calls back into another bridge on the same thread does not
            // block here.
            lock (luaEnv.luaEnvLock)
            {
                // rawL is the lua_State pointer that every LuaDLL call in this method works on.
                System.IntPtr L = luaEnv.rawL;
                // load_error_func pushes the handler stored under errorFuncRef and returns its
                // stack index. That index is the anchor for the rest: errFunc - 1 is the height
                // before this call, and errFunc + 1 is where the function and, later, any result
                // sit. Example: with 4 values already on the stack, the handler lands at 5, the
                // function at 6, p0 at 7 and p1 at 8.
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                // The translator is fetched only in methods that push or read a value through it;
                // the methods that use only ints, strings and bools skip this step.
                ObjectTranslator translator = luaEnv.translator;
                // The function has to go on before its arguments, because lua_pcall takes the
                // callee from the slot just below its nargs arguments.
                LuaDLL.Lua.lua_getref(L, luaReference);
                // UINames has a push method of its own on the translator instead of the generic
                // Push used for most other parameter types.
                translator.PushUINames(L, p0);
                // p1 is declared as object, so it goes through PushAny instead of a typed Push
                // overload.
                translator.PushAny(L, p1);
                
                // lua_pcall pops the function and its 2 arguments and runs the call with the
                // handler at errFunc as message handler. With nresults set to 0 it keeps no return
                // values, and a nonzero status means the Lua code raised an error.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                // On failure ThrowExceptionFromError receives errFunc - 1, the height from before
                // the call. The exception leaves the method, so the settop below runs only after a
                // successful call.
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // After success only the handler is left above the old top, so setting the top to
                // errFunc - 1 removes it. In the example above, the stack is back to its 4 values.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }

        
        /// <summary>
        /// Passes three integers to the Lua function and discards whatever it returns.
        /// </summary>
        public void __Gen_Delegate_Imp41(int p0, int p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                // All three ints go through xlua_pushinteger and none needs the translator, so
                // this method never fetches it.
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                // nargs must equal the number of values pushed after the function, here 3. If the
                // count is off, lua_pcall takes the wrong stack slot as the function.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }

        
        /// <summary>
        /// Passes two strings to the Lua function, with no results.
        /// </summary>
        public void __Gen_Delegate_Imp42(string p0, string p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                // Strings are pushed directly by LuaDLL, which is why this method has no
                // translator local.
                LuaDLL.Lua.lua_pushstring(L, p0);
                
                LuaDLL.Lua.lua_pushstring(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }

        
        /// <summary>
        /// Passes a string and a delegate object to the Lua function.
        /// </summary>
        public void __Gen_Delegate_Imp43(string p0, System.MulticastDelegate p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.lua_pushstring(L, p0);
                
                // The MulticastDelegate is handed to translator.Push like any other object, so Lua
                // receives whatever form the translator gives it.
                translator.Push(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }

        
        /// <summary>
        /// Passes a WWW object and an arbitrary object to the Lua function.
        /// </summary>
        public void __Gen_Delegate_Imp44(UnityEngine.WWW p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                // The typed WWW value uses Push, while the object-typed second argument uses
                // PushAny. The UINames method pairs its arguments the same way.
                translator.Push(L, p0);
                
                translator.PushAny(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }

        
        /// <summary>
        /// Passes an array of WWW objects plus an arbitrary object.
        /// </summary>
        public void __Gen_Delegate_Imp45(UnityEngine.WWW[] p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                // The whole array is pushed as one stack value and is not spread into separate Lua
                // arguments, which is why nargs stays 2.
                translator.Push(L, p0);
                
                translator.PushAny(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }

        
        /// <summary>
        /// Passes one AudioClip to the Lua function and expects nothing back.
        /// </summary>
        public void __Gen_Delegate_Imp46(UnityEngine.AudioClip p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                // nargs counts only the clip; the function pushed earlier sits below it and is not
                // counted.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }

        
        /// <summary>
        /// Passes one RoleData object; the same call shape as the other single-argument, no-result
        /// methods.
        /// </summary>
        public void __Gen_Delegate_Imp47(RoleData p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }

        
        /// <summary>
        /// Passes a GameObject followed by two integers.
        /// </summary>
        public void __Gen_Delegate_Imp48(UnityEngine.GameObject p0, int p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                // Arguments are pushed in parameter order, the object first and then the two ints,
                // and the Lua function receives them in that order.
                translator.Push(L, p0);
                
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                // 3 matches the one object push plus the two integer pushes.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }

        
        /// <summary>
        /// Passes one Material to the Lua function.
        /// </summary>
        public void __Gen_Delegate_Imp49(UnityEngine.Material p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }

        
        /// <summary>
        /// Passes a widget, an integer and three BetterList collections, the largest argument list
        /// in this part of the class.
        /// </summary>
        public void __Gen_Delegate_Imp50(UIWidget p0, int p1, BetterList<UnityEngine.Vector3> p2, BetterList<UnityEngine.Vector2> p3, BetterList<UnityEngine.Color32> p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                // Each BetterList is pushed as a single translator value, so the Lua side gets the
                // list objects themselves and not their elements.
                translator.Push(L, p2);
                
                translator.Push(L, p3);
                
                translator.Push(L, p4);
                
                // 5 counts the widget, the int and the three lists; the lists add one each no
                // matter how many items they hold.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }

        
        /// <summary>
        /// Passes one UIPanel to the Lua function.
        /// </summary>
        public void __Gen_Delegate_Imp51(UIPanel p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }

        
        /// <summary>
        /// Passes one GiftItem to the Lua function.
        /// </summary>
        public void __Gen_Delegate_Imp52(GiftItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }

        
        /// <summary>
        /// Passes one GMDataBase to the Lua function.
        /// </summary>
        public void __Gen_Delegate_Imp53(GMDataBase p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }

        
        /// <summary>
        /// Passes an integer and a bool, with no results.
        /// </summary>
        public void __Gen_Delegate_Imp54(int p0, bool p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                // lua_pushboolean takes the bool directly, so this method, like the other methods
                // that use only primitive types, needs no translator.
                LuaDLL.Lua.lua_pushboolean(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }

        
        /// <summary>
        /// Passes a MemoryStream to the Lua function as one translator object.
        /// </summary>
        public void __Gen_Delegate_Imp55(System.IO.MemoryStream p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }

        
        /// <summary>
        /// Passes an integer and a ClickType value.
        /// </summary>
        public void __Gen_Delegate_Imp56(int p0, CoupleChangeRingWindow.ClickType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                // The enum value goes through translator.Push, unlike the int before it, which is
                // pushed as a plain Lua integer.
                translator.Push(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }

        
        /// <summary>
        /// Passes one HallPlayerItem to the Lua function.
        /// </summary>
        public void __Gen_Delegate_Imp57(HallPlayerItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }

        
        /// <summary>
        /// Passes one ConfessInfo to the Lua function.
        /// </summary>
        public void __Gen_Delegate_Imp58(BELROREN.ConfessInfo p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }

        
        /// <summary>
        /// Passes an integer and a RepeatActionDone value.
        /// </summary>
        public void __Gen_Delegate_Imp59(int p0, RepeatActionDone p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                // The RepeatActionDone argument takes the translator's Push path, as every
                // non-primitive parameter here does.
                translator.Push(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }

        
        /// <summary>
        /// Passes one RoomInvitePlayerItem to the Lua function.
        /// </summary>
        public void __Gen_Delegate_Imp60(RoomInvitePlayerItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }

        
        /// <summary>
        /// Passes one SingSongItem to the Lua function.
        /// </summary>
        public void __Gen_Delegate_Imp61(SingSongItem p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }

        
        /// <summary>
        /// Passes a string-to-string Dictionary to the Lua function.
        /// </summary>
        public void __Gen_Delegate_Imp62(System.Collections.Generic.Dictionary<string, string> p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                // The dictionary goes on the stack as one translator value, not as a Lua table
                // built here, so its entries are not copied in this method.
                translator.Push(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }

        
        /// <summary>
        /// Passes a GameObject and an arbitrary object.
        /// </summary>
        public void __Gen_Delegate_Imp63(UnityEngine.GameObject p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                translator.PushAny(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }

        
        /// <summary>
        /// Passes an arbitrary object, a bool, a string and a Dictionary, mixing all the push kinds
        /// used in this class.
        /// </summary>
        public void __Gen_Delegate_Imp64(object p0, bool p1, string p2, System.Collections.Generic.Dictionary<string, string> p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                // The first parameter is declared object, so PushAny is used; the bool and string
                // after it go straight through LuaDLL, and the dictionary through Push.
                translator.PushAny(L, p0);
                
                LuaDLL.Lua.lua_pushboolean(L, p1);
                
                LuaDLL.Lua.lua_pushstring(L, p2);
                
                translator.Push(L, p3);
                
                // 4 matches the four pushes above, in the same order as the parameters.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }

        
        /// <summary>
        /// Passes a MyMedia_Info object and two strings.
        /// </summary>
        public void __Gen_Delegate_Imp65(MyMedia_Info p0, string p1, string p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                LuaDLL.Lua.lua_pushstring(L, p1);
                
                LuaDLL.Lua.lua_pushstring(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }

        
        /// <summary>
        /// Passes an integer, a byte array and two more integers.
        /// </summary>
        public void __Gen_Delegate_Imp66(int p0, byte[] p1, int p2, int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                // The byte array is pushed through the lua_pushstring overload that accepts bytes,
                // not through the translator, so this method still needs no translator local.
                LuaDLL.Lua.lua_pushstring(L, p1);
                
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                
                // 4 counts the leading int, the byte array and the two trailing ints.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }

        
        /// <summary>
        /// Passes an integer and a string, with no results.
        /// </summary>
        public void __Gen_Delegate_Imp67(int p0, string p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                LuaDLL.Lua.lua_pushstring(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }

        
        /// <summary>
        /// Passes a Stream to the Lua function as a single translator object.
        /// </summary>
        public void __Gen_Delegate_Imp68(System.IO.Stream p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }

        
        /// <summary>
        /// Passes one Common.UpdateStep value to the Lua function.
        /// </summary>
        public void __Gen_Delegate_Imp69(Common.UpdateStep p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }

        
        /// <summary>
        /// Passes one Common.UpdateProgress value to the Lua function.
        /// </summary>
        public void __Gen_Delegate_Imp70(Common.UpdateProgress p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }

        
        /// <summary>
        /// Passes one TableView.ElementBase to the Lua function.
        /// </summary>
        public void __Gen_Delegate_Imp71(TableView.ElementBase p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }

        
        /// <summary>
        /// Passes a float, a Pivot value and another float.
        /// </summary>
        public void __Gen_Delegate_Imp72(float p0, UIWidget.Pivot p1, float p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                // Floats use lua_pushnumber, while the Pivot between them goes through the
                // translator; the three values still arrive in parameter order.
                LuaDLL.Lua.lua_pushnumber(L, p0);
                
                translator.Push(L, p1);
                
                LuaDLL.Lua.lua_pushnumber(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }

        
        /// <summary>
        /// Passes an integer and a GameObject.
        /// </summary>
        public void __Gen_Delegate_Imp73(int p0, UnityEngine.GameObject p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                translator.Push(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }

        
        /// <summary>
        /// Passes a bool and a Texture.
        /// </summary>
        public void __Gen_Delegate_Imp74(bool p0, UnityEngine.Texture p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                // The bool is pushed natively before the Texture, which needs the translator.
                LuaDLL.Lua.lua_pushboolean(L, p0);
                
                translator.Push(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }

        
        /// <summary>
        /// Passes a HallPlayerItem and an integer.
        /// </summary>
        public void __Gen_Delegate_Imp75(HallPlayerItem p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }

        
        /// <summary>
        /// Passes one Texture to the Lua function.
        /// </summary>
        public void __Gen_Delegate_Imp76(UnityEngine.Texture p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }

        
        /// <summary>
        /// Calls the Lua function with an integer and converts its single return value to
        /// UserBlessInfo.
        /// </summary>
        public BELROREN.UserBlessInfo __Gen_Delegate_Imp77(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                // nresults is 1, so after success exactly one value replaces the function and its
                // argument at errFunc + 1. Standard Lua pcall pads a missing result with nil and
                // drops any extras.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // GetObject converts the result slot to UserBlessInfo before the cast is applied.
                // The value must be read before the settop below discards the slot. Example: old
                // top 4, handler at 5, result at 6, which is errFunc + 1.
                BELROREN.UserBlessInfo __gen_ret = (BELROREN.UserBlessInfo)translator.GetObject(L, errFunc + 1, typeof(BELROREN.UserBlessInfo));
                // Setting the top to errFunc - 1 removes both the handler and the result, which is
                // safe only because the result has already been copied into __gen_ret.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        
        /// <summary>
        /// Calls the Lua function with an integer and returns its single result as a C# string.
        /// </summary>
        public string __Gen_Delegate_Imp78(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // lua_tostring reads the result slot straight into a string, so no translator is
                // fetched in this method.
                string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        
        /// <summary>
        /// Calls the Lua function with a WEDDING_STAFF value and returns the result as RoleData.
        /// </summary>
        public RoleData __Gen_Delegate_Imp79(BELROREN.WEDDING_STAFF p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                // WEDDING_STAFF is pushed by a translator method dedicated to that type instead of
                // the generic Push.
                translator.PushCWWEDDING_STAFF(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // The result at errFunc + 1 is converted through GetObject with typeof(RoleData)
                // and cast, then the stack is trimmed below.
                RoleData __gen_ret = (RoleData)translator.GetObject(L, errFunc + 1, typeof(RoleData));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        
        /// <summary>
        /// Calls the Lua function with an integer and returns its single result as an int.
        /// </summary>
        public int __Gen_Delegate_Imp80(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // xlua_tointeger reads the result slot as an int. As in the other value-returning
                // methods, this happens before the trim that discards the slot.
                int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
    }
}
