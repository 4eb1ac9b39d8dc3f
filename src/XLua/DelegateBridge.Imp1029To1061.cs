/*
 * Lets C# code call a Lua function through typed delegate signatures. Every method here follows
 * the same steps. It takes the Lua environment lock, pushes the error handler from errorFuncRef,
 * then pushes the function from luaReference and converts each parameter onto the Lua stack. It
 * runs the function with lua_pcall and turns a non-zero status into a call to
 * luaEnv.ThrowExceptionFromError. Otherwise it reads the declared number of results just above the
 * handler, converts them to C# types, and resets the stack to its height before the call. The
 * methods share the fields luaEnv, errorFuncRef and luaReference, and differ only in parameter and
 * return marshalling.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using XLua;

namespace XLua   {
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function with (object, int, object) and returns its single result as a
        /// LuaTable. The stack steps inside are the template that every other method in this class
        /// repeats with different argument counts and conversions.
        /// </summary>
        public LuaTable __Gen_Delegate_Imp1029(object p0, int p1, object p2)
        {
            // All stack work happens under luaEnv.luaEnvLock, so two threads cannot interleave
            // pushes and pops on the shared rawL state. The lock statement releases the lock even
            // when the error path throws.
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                // errorFunc is the stack index where the handler was pushed, so errorFunc - 1 is
                // the stack height before this call. For example, with 3 values already on the
                // stack, the handler sits at 4, errorFunc is 4, and the height to restore is 3.
                int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                // The function has to be pushed before its arguments, because lua_pcall expects
                // the callee directly below the nargs values it is given. Continuing the example,
                // the function sits at 5 and p0, p1, p2 sit at 6, 7, 8.
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The int parameter goes through xlua_pushinteger rather than the translator,
                // because a plain integer needs no object conversion.
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                translator.PushAny(L, p2);
                
                // Here nargs is 3 and nresults is 1, and these must match the three pushes above.
                // On success Lua replaces the function and its arguments with exactly one result
                // at errorFunc + 1, which is index 5 in the example. The last argument names the
                // handler slot that runs when the call fails.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // The result must be read before lua_settop, because resetting the top discards
                // it. The cast fails if GetObject hands back something that is not a LuaTable.
                LuaTable __gen_ret = (LuaTable)translator.GetObject(L, errorFunc + 1, typeof(LuaTable));
                // Removes the handler and the result together, leaving the stack exactly as it was
                // found. In the example the top goes back to 3.
                LuaDLL.Lua.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// Calls the Lua function with (object, float, object, object) and expects nothing back.
        /// </summary>
        public void __Gen_Delegate_Imp1030(object p0, float p1, object p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The float is pushed as a Lua number.
                LuaDLL.Lua.lua_pushnumber(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                
                // nresults is 0, so after a successful call nothing sits above the handler and
                // there is nothing to read.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                
                // The reset is still needed even with no results, because the handler pushed by
                // load_error_func would otherwise stay on the stack after every call.
                LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            }
        }
        
        
        
        /// <summary>
        /// Calls the Lua function with (LuaTable, float, object) and returns whatever the
        /// translator produces for IEnumerator from the single result.
        /// </summary>
        public IEnumerator __Gen_Delegate_Imp1031(LuaTable p0, float p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                // A LuaTable parameter goes through the typed Push overload. Parameters typed
                // object go through PushAny, which picks a conversion from the runtime value.
                translator.Push(L, p0);
                LuaDLL.Lua.lua_pushnumber(L, p1);
                translator.PushAny(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // The conversion targets IEnumerator, so the value the Lua function returns must
                // be something the translator can present as an IEnumerator for the cast to
                // succeed.
                IEnumerator __gen_ret = (IEnumerator)translator.GetObject(L, errorFunc + 1, typeof(IEnumerator));
                LuaDLL.Lua.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// Calls the Lua function with five object arguments and no result. The pushes run p0 to p4
        /// in order, so Lua receives them as its first to fifth parameters.
        /// </summary>
        public void __Gen_Delegate_Imp1032(object p0, object p1, object p2, object p3, object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                // PushAny decides at run time how each object is represented in Lua. Two arguments
                // with the same declared type may arrive differently if their runtime types
                // differ.
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                
                // Five pushes match nargs 5. Adding or removing a parameter means changing this
                // count as well, or lua_pcall will take the wrong slice of the stack.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            }
        }
        
        
        
        /// <summary>
        /// Calls the Lua function with a single table and converts its one result to
        /// UISpriteAnimation through the translator.
        /// </summary>
        public UISpriteAnimation __Gen_Delegate_Imp1033(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                // One argument and one result: the function sits at errorFunc + 1 before the call,
                // and the result takes that same slot afterwards.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // The result is read at errorFunc + 1 and then cast to UISpriteAnimation.
                UISpriteAnimation __gen_ret = (UISpriteAnimation)translator.GetObject(L, errorFunc + 1, typeof(UISpriteAnimation));
                LuaDLL.Lua.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// Calls the Lua function with (LuaTable, float, float, int) and returns a Vector3.
        /// </summary>
        public Vector3 __Gen_Delegate_Imp1034(LuaTable p0, float p1, float p2, int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                LuaDLL.Lua.lua_pushnumber(L, p1);
                LuaDLL.Lua.lua_pushnumber(L, p2);
                // The last argument is the int, pushed as an integer after the two floats, which
                // go in as Lua numbers.
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // Vector3 is filled through the translator's Get overload with an out parameter
                // instead of GetObject plus a cast.
                Vector3 __gen_ret;translator.Get(L, errorFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// Calls the Lua function with (LuaTable, Vector2, int) and returns a Vector3.
        /// </summary>
        public Vector3 __Gen_Delegate_Imp1035(LuaTable p0, Vector2 p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                // The Vector2 goes through its own dedicated push method instead of PushAny.
                translator.PushUnityEngineVector2(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // Same read as the other Vector3 returns: the translator's Get fills the result
                // from the slot just above the handler, before the stack is reset.
                Vector3 __gen_ret;translator.Get(L, errorFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// Calls the Lua function with a table and a float and returns a Vector3.
        /// </summary>
        public Vector3 __Gen_Delegate_Imp1036(LuaTable p0, float p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                LuaDLL.Lua.lua_pushnumber(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // The result is read at errorFunc + 1 before lua_settop removes it.
                Vector3 __gen_ret;translator.Get(L, errorFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// Calls the Lua function with one object and four Vector3 values, and returns a LuaTable.
        /// </summary>
        public LuaTable __Gen_Delegate_Imp1037(object p0, Vector3 p1, Vector3 p2, Vector3 p3, Vector3 p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // Each Vector3 is pushed through the dedicated Vector3 method, in parameter order
                // p1 to p4.
                translator.PushUnityEngineVector3(L, p1);
                translator.PushUnityEngineVector3(L, p2);
                translator.PushUnityEngineVector3(L, p3);
                translator.PushUnityEngineVector3(L, p4);
                
                // The object plus four vectors give nargs 5, and one result is expected.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // Converted and cast to LuaTable the same way as the first method in this class.
                LuaTable __gen_ret = (LuaTable)translator.GetObject(L, errorFunc + 1, typeof(LuaTable));
                LuaDLL.Lua.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// Calls the Lua function with a table and returns its result as a list of
        /// BELROREN.DanceMovie.
        /// </summary>
        public List<BELROREN.DanceMovie> __Gen_Delegate_Imp1038(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // The list comes from translator.GetObject with the exact generic list type, and
                // the cast then requires that same list type.
                List<BELROREN.DanceMovie> __gen_ret = (List<BELROREN.DanceMovie>)translator.GetObject(L, errorFunc + 1, typeof(List<BELROREN.DanceMovie>));
                LuaDLL.Lua.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// Calls the Lua function with six arguments of mixed kinds and no result. The conversion
        /// used for each argument follows its declared C# type.
        /// </summary>
        public void __Gen_Delegate_Imp1039(LuaTable p0, object p1, object p2, BELROREN.GAMEMODE p3, int p4, bool p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                // The BELROREN.GAMEMODE value goes through its own push method, PushCWGAMEMODE,
                // rather than PushAny.
                translator.PushCWGAMEMODE(L, p3);
                LuaDLL.Lua.xlua_pushinteger(L, p4);
                // The bool is pushed as a native Lua boolean.
                LuaDLL.Lua.lua_pushboolean(L, p5);
                
                // Six pushes (table, two objects, mode, int, bool) match nargs 6. No results are
                // kept.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            }
        }
        
        
        
        /// <summary>
        /// Calls the Lua function with (LuaTable, BELROREN.MessageType, int) and no result.
        /// </summary>
        public void __Gen_Delegate_Imp1040(LuaTable p0, BELROREN.MessageType p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                // The MessageType value uses PushCWMessageType, the same push the next method
                // uses.
                translator.PushCWMessageType(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                
                // Only the handler is left above the starting height, and this reset removes it.
                LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            }
        }
        
        
        
        /// <summary>
        /// Calls the Lua function with a table and a MessageType and returns an int.
        /// </summary>
        public int __Gen_Delegate_Imp1041(LuaTable p0, BELROREN.MessageType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.PushCWMessageType(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // The int result is read straight from the stack with xlua_tointeger, without the
                // translator.
                int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errorFunc + 1);
                LuaDLL.Lua.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// Calls the Lua function with a table and an object and returns a list of
        /// BELROREN.MessageBoxInfo.
        /// </summary>
        public List<BELROREN.MessageBoxInfo> __Gen_Delegate_Imp1042(LuaTable p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                // The second argument is typed object, so its Lua form depends on its runtime
                // type.
                translator.PushAny(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // Converted to a list of BELROREN.MessageBoxInfo through GetObject, then cast.
                List<BELROREN.MessageBoxInfo> __gen_ret = (List<BELROREN.MessageBoxInfo>)translator.GetObject(L, errorFunc + 1, typeof(List<BELROREN.MessageBoxInfo>));
                LuaDLL.Lua.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// Calls the Lua function with a table and an int and returns a list of
        /// BELROREN.RechargeInfo.
        /// </summary>
        public List<BELROREN.RechargeInfo> __Gen_Delegate_Imp1043(LuaTable p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // Converted to a list of BELROREN.RechargeInfo through GetObject, then cast.
                List<BELROREN.RechargeInfo> __gen_ret = (List<BELROREN.RechargeInfo>)translator.GetObject(L, errorFunc + 1, typeof(List<BELROREN.RechargeInfo>));
                LuaDLL.Lua.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// Calls the Lua function with one key/value pair, with an object key and a
        /// BELROREN.RechargeInfo value, and returns an int.
        /// </summary>
        public int __Gen_Delegate_Imp1044(KeyValuePair<object, BELROREN.RechargeInfo> p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                // The whole KeyValuePair goes through one translator.Push call as a single
                // argument, not as a separate key and value.
                translator.Push(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // The integer result is read before the stack is reset.
                int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errorFunc + 1);
                LuaDLL.Lua.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// Calls the Lua function with a table and an int and returns a BELROREN.FriendPointInfo.
        /// </summary>
        public BELROREN.FriendPointInfo __Gen_Delegate_Imp1045(LuaTable p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // Converted to BELROREN.FriendPointInfo through GetObject, then cast.
                BELROREN.FriendPointInfo __gen_ret = (BELROREN.FriendPointInfo)translator.GetObject(L, errorFunc + 1, typeof(BELROREN.FriendPointInfo));
                LuaDLL.Lua.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// Calls the Lua function with (LuaTable, bool, object) and no result.
        /// </summary>
        public void __Gen_Delegate_Imp1046(LuaTable p0, bool p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                // The bool is pushed natively, between the table and the object, to keep the
                // parameter order.
                LuaDLL.Lua.lua_pushboolean(L, p1);
                translator.PushAny(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            }
        }
        
        
        
        /// <summary>
        /// Calls the Lua function with a table, a Vector3 and two floats, and no result.
        /// </summary>
        public void __Gen_Delegate_Imp1047(LuaTable p0, Vector3 p1, float p2, float p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                // The vector uses the dedicated Vector3 push, and the two floats after it become
                // Lua numbers.
                translator.PushUnityEngineVector3(L, p1);
                LuaDLL.Lua.lua_pushnumber(L, p2);
                LuaDLL.Lua.lua_pushnumber(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            }
        }
        
        
        
        /// <summary>
        /// Calls the Lua function with a table and two ints and returns an int.
        /// </summary>
        public int __Gen_Delegate_Imp1048(LuaTable p0, int p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // The Lua return value is read as an integer with xlua_tointeger, without the
                // translator.
                int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errorFunc + 1);
                LuaDLL.Lua.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// Calls the Lua function with a table, a Vector3 and an int, and returns a Vector3.
        /// </summary>
        public Vector3 __Gen_Delegate_Imp1049(LuaTable p0, Vector3 p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.PushUnityEngineVector3(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // The Vector3 result is filled by translator.Get before the reset discards the
                // slot.
                Vector3 __gen_ret;translator.Get(L, errorFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// Calls the Lua function with a table and returns a GuildBattleMgr.BattlePlan.
        /// </summary>
        public GuildBattleMgr.BattlePlan __Gen_Delegate_Imp1050(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // Converted to GuildBattleMgr.BattlePlan through GetObject, then cast.
                GuildBattleMgr.BattlePlan __gen_ret = (GuildBattleMgr.BattlePlan)translator.GetObject(L, errorFunc + 1, typeof(GuildBattleMgr.BattlePlan));
                LuaDLL.Lua.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// Calls the Lua function with (LuaTable, object, int) and returns a list of
        /// BELROREN.GuildBattleUserSongInfo.
        /// </summary>
        public List<BELROREN.GuildBattleUserSongInfo> __Gen_Delegate_Imp1051(LuaTable p0, object p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.PushAny(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // Converted to a list of BELROREN.GuildBattleUserSongInfo through GetObject, then
                // cast.
                List<BELROREN.GuildBattleUserSongInfo> __gen_ret = (List<BELROREN.GuildBattleUserSongInfo>)translator.GetObject(L, errorFunc + 1, typeof(List<BELROREN.GuildBattleUserSongInfo>));
                LuaDLL.Lua.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// Calls the Lua function with a table and four ints and returns an int.
        /// </summary>
        public int __Gen_Delegate_Imp1052(LuaTable p0, int p1, int p2, int p3, int p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                LuaDLL.Lua.xlua_pushinteger(L, p4);
                
                // The table plus four integers give nargs 5.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // Read with xlua_tointeger from the single result slot.
                int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errorFunc + 1);
                LuaDLL.Lua.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// Calls the Lua function with a table and returns a BELROREN.GuildBadge.
        /// </summary>
        public BELROREN.GuildBadge __Gen_Delegate_Imp1053(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // Converted to BELROREN.GuildBadge through GetObject, then cast.
                BELROREN.GuildBadge __gen_ret = (BELROREN.GuildBadge)translator.GetObject(L, errorFunc + 1, typeof(BELROREN.GuildBadge));
                LuaDLL.Lua.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// Calls the Lua function with a table and returns a GuildSetWindow.InviteUser.
        /// </summary>
        public GuildSetWindow.InviteUser __Gen_Delegate_Imp1054(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // Converted to GuildSetWindow.InviteUser through GetObject, then cast.
                GuildSetWindow.InviteUser __gen_ret = (GuildSetWindow.InviteUser)translator.GetObject(L, errorFunc + 1, typeof(GuildSetWindow.InviteUser));
                LuaDLL.Lua.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// Calls the Lua function with a table and a BELROREN.ROOMKIND and no result.
        /// </summary>
        public void __Gen_Delegate_Imp1055(LuaTable p0, BELROREN.ROOMKIND p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                // The ROOMKIND value uses its dedicated PushCWROOMKIND method.
                translator.PushCWROOMKIND(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            }
        }
        
        
        
        /// <summary>
        /// Calls the Lua function with a table and a ref List&lt;int&gt;. The caller's variable is
        /// replaced by whatever list the Lua function returns.
        /// </summary>
        public void __Gen_Delegate_Imp1056(LuaTable p0, ref List<int> p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                // The current list is passed in as the second argument, so Lua can read it before
                // it returns a value.
                translator.Push(L, p1);
                
                // One result is requested even though the method returns void, because that result
                // is the new value of the ref parameter.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // p1 is overwritten with the converted return value. The caller's variable then
                // refers to the list Lua returned, which may not be the list that was passed in.
                p1 = (List<int>)translator.GetObject(L, errorFunc + 1, typeof(List<int>));
                LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            }
        }
        
        
        
        /// <summary>
        /// Calls the Lua function with a table and returns a list of BELROREN.HongbaoInfo.
        /// </summary>
        public List<BELROREN.HongbaoInfo> __Gen_Delegate_Imp1057(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // Converted to a list of BELROREN.HongbaoInfo through GetObject, then cast.
                List<BELROREN.HongbaoInfo> __gen_ret = (List<BELROREN.HongbaoInfo>)translator.GetObject(L, errorFunc + 1, typeof(List<BELROREN.HongbaoInfo>));
                LuaDLL.Lua.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// Calls the Lua function with four object arguments and returns a LuaTable.
        /// </summary>
        public LuaTable __Gen_Delegate_Imp1058(object p0, object p1, object p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // Converted and cast to LuaTable from the slot just above the handler.
                LuaTable __gen_ret = (LuaTable)translator.GetObject(L, errorFunc + 1, typeof(LuaTable));
                LuaDLL.Lua.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// Calls the Lua function with an int and returns two strings through out parameters. No
        /// translator is fetched, because an int argument and string results can be handled by the
        /// raw stack calls alone.
        /// </summary>
        public void __Gen_Delegate_Imp1059(int p0, out string p1, out string p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                // nresults 2 makes Lua leave exactly two values, at errorFunc + 1 and errorFunc +
                // 2. Missing results are padded with nil, and extra ones are dropped.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 2, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // The first Lua return value becomes p1.
                p1 = LuaDLL.Lua.lua_tostring(L, errorFunc + 1);
                // The second Lua return value becomes p2. Both reads come before the reset below.
                p2 = LuaDLL.Lua.lua_tostring(L, errorFunc + 2);
                // Removes the handler and both string results in one step.
                LuaDLL.Lua.lua_settop(L, errorFunc - 1);
            }
        }
        
        
        
        /// <summary>
        /// Calls the Lua function with an int and returns a float. It also works without the
        /// translator.
        /// </summary>
        public float __Gen_Delegate_Imp1060(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // lua_tonumber returns a double, and the cast narrows it to float, so values with
                // more precision than a float holds are rounded.
                float __gen_ret = (float)LuaDLL.Lua.lua_tonumber(L, errorFunc + 1);
                LuaDLL.Lua.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// Calls the Lua function with a table and an int and returns a BELROREN.LadderLevellist.
        /// </summary>
        public BELROREN.LadderLevellist __Gen_Delegate_Imp1061(LuaTable p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errorFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
                // Converted to BELROREN.LadderLevellist through GetObject, then cast.
                BELROREN.LadderLevellist __gen_ret = (BELROREN.LadderLevellist)translator.GetObject(L, errorFunc + 1, typeof(BELROREN.LadderLevellist));
                // Resets the stack to its height before the call, the same as every method above.
                LuaDLL.Lua.lua_settop(L, errorFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
    }
}
