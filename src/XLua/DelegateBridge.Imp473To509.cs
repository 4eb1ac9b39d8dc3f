/*
 * Calls one Lua function, held by luaReference, from C# under a range of delegate signatures,
 * converting the arguments to Lua and the result back to C#. Every method follows the same steps
 * under luaEnv.luaEnvLock: push the error handler from errorFuncRef, push the function, push the
 * arguments in declared order, run lua_pcall, turn a nonzero status into a C# exception, read any
 * result, and reset the stack to its entry height. The methods differ in argument count and types,
 * in whether one result or none is requested, and in how that result is converted. The Lua state,
 * translator and references all come from the base class, and the stack offsets derived from
 * errFunc hold only while nothing else touches the stack during a call.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Profiling;
using System.Collections;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        
        /// <summary>
        /// Calls the Lua function with a table and an unsigned number and returns its result as a
        /// bool using Lua truthiness, so only nil and false give false; a Lua return of 0 or an
        /// empty string gives true, and a function that returns nothing gives false.
        /// </summary>
        public bool __Gen_Delegate_Imp473(LuaTable p0, uint p1)
        {
            // The lock lets just one thread at a time use the shared Lua stack; the index
            // arithmetic below depends on no other push or pop happening between load_error_func
            // and lua_settop.
            lock (luaEnv.luaEnvLock)
            {
            IntPtr L = luaEnv.rawL;
            // The handler goes on first so its index stays fixed beneath the function and
            // arguments: errFunc is that index, errFunc - 1 is the stack top on entry, and errFunc
            // + 1 is the slot for the function and later its result.
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            // lua_pcall expects the function directly below its arguments, so this push must come
            // after the handler and before p0 and p1.
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            LuaAPI.xlua_pushuint(L, p1);
            
            // Two arguments, one result requested. Worked example: with 3 values on the stack at
            // entry, the handler sits at 4, the function at 5 and the arguments at 6 and 7; after
            // the call the single result replaces them at 5, which is errFunc + 1, and nil is put
            // there if Lua returned nothing.
            int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            // A nonzero status means the Lua code raised an error, which is thrown as a C#
            // exception instead of returning a value; errFunc - 1 hands the error path the entry
            // stack height.
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
                // The result has to be converted before lua_settop, because that call pops it
                // along with the handler.
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                // Drops the handler and the result together; in the example above the top goes
                // back to 3, the height on entry.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same call as the bool variant, but the translator converts the result to string[]; the
        /// cast throws InvalidCastException if GetObject yields an object of another type, while
        /// null passes through as null.
        /// </summary>
        public string[] __Gen_Delegate_Imp474(LuaTable p0, uint p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            LuaAPI.xlua_pushuint(L, p1);
            
            int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
                string[] __gen_ret = (string[])translator.GetObject(L, errFunc + 1, typeof(string[]));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the result as a C# string; lua_tostring builds the managed string while the Lua
        /// value is still on the stack, which is why the conversion comes before the lua_settop
        /// that pops it.
        /// </summary>
        public string __Gen_Delegate_Imp475(LuaTable p0, uint p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            LuaAPI.xlua_pushuint(L, p1);
            
            int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
                string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Three arguments and zero results requested, so after a successful call only the handler
        /// remains above the entry top, and lua_settop removes it.
        /// </summary>
        public void __Gen_Delegate_Imp476(LuaTable p0, uint p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            LuaAPI.xlua_pushuint(L, p1);
            // p2 is typed only as object, so PushAny picks the Lua form from the value it receives
            // at run time rather than from a declared parameter type.
            translator.PushAny(L, p2);
            
            int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Single-argument call whose result is read with lua_tonumber as a double and narrowed by
        /// the cast to float, so precision is lost; for example 0.1 comes back as the nearest
        /// float. A result that Lua cannot convert to a number reads as 0.
        /// </summary>
        public float __Gen_Delegate_Imp477(BpmLevel p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference);
            // BpmLevel goes through the translator's push routine for that type rather than the
            // general Push used for the table arguments.
            translator.PushBpmLevel(L, p0);
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
                float __gen_ret = (float)LuaAPI.lua_tonumber(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Four arguments, received by the Lua function as parameters 1 to 4 in this push order:
        /// the table, the GAMEMODE value, then p2 and p3. The one result is read back as an int.
        /// </summary>
        public int __Gen_Delegate_Imp478(LuaTable p0, BELROREN.GAMEMODE p1, int p2, int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            translator.PushCWGAMEMODE(L, p1);
            LuaAPI.xlua_pushinteger(L, p2);
            LuaAPI.xlua_pushinteger(L, p3);
            
            // The 4 here has to match the number of values pushed after the function; otherwise
            // lua_pcall would take a different stack slot as the function to call.
            int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
                int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Like the int-returning variant, with a third integer p4 and no result, so five values
        /// are pushed after the function and lua_pcall is told 5 arguments and 0 results.
        /// </summary>
        public void __Gen_Delegate_Imp479(LuaTable p0, BELROREN.GAMEMODE p1, int p2, int p3, int p4)
        {
            lock (luaEnv.luaEnvLock)
            {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            translator.PushCWGAMEMODE(L, p1);
            LuaAPI.xlua_pushinteger(L, p2);
            LuaAPI.xlua_pushinteger(L, p3);
            LuaAPI.xlua_pushinteger(L, p4);
            
            int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Two arguments, the table and a GAMEMODE value, with the single result read back as an
        /// int.
        /// </summary>
        public int __Gen_Delegate_Imp480(LuaTable p0, BELROREN.GAMEMODE p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            translator.PushCWGAMEMODE(L, p1);
            
            int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
                int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one table and converts the single result through the translator to DanceSongData;
        /// the cast throws if the result is some other type.
        /// </summary>
        public DanceSongData __Gen_Delegate_Imp481(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
                DanceSongData __gen_ret = (DanceSongData)translator.GetObject(L, errFunc + 1, typeof(DanceSongData));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The translator is asked for the interface type IEnumerable&lt;DanceSongData&gt;, so the
        /// cast succeeds for any result object that implements it, and null passes through.
        /// </summary>
        public System.Collections.Generic.IEnumerable<DanceSongData> __Gen_Delegate_Imp482(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
                System.Collections.Generic.IEnumerable<DanceSongData> __gen_ret = (System.Collections.Generic.IEnumerable<DanceSongData>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.IEnumerable<DanceSongData>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No arguments: only the function sits above the handler, so lua_pcall gets 0 arguments
        /// and the result still lands at errFunc + 1.
        /// </summary>
        public UnityEngine.Audio.AudioMixer __Gen_Delegate_Imp483()
        {
            lock (luaEnv.luaEnvLock)
            {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
                UnityEngine.Audio.AudioMixer __gen_ret = (UnityEngine.Audio.AudioMixer)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Audio.AudioMixer));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a table and a signed int, pushed with xlua_pushinteger, and converts the result
        /// to DanceSongInfo.
        /// </summary>
        public BELROREN.DanceSongInfo __Gen_Delegate_Imp484(LuaTable p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            LuaAPI.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
                BELROREN.DanceSongInfo __gen_ret = (BELROREN.DanceSongInfo)translator.GetObject(L, errFunc + 1, typeof(BELROREN.DanceSongInfo));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No-argument call whose result is converted to NameBoardController; a Lua nil is handed
        /// back to GetObject like any other value.
        /// </summary>
        public NameBoardController __Gen_Delegate_Imp485()
        {
            lock (luaEnv.luaEnvLock)
            {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
                NameBoardController __gen_ret = (NameBoardController)translator.GetObject(L, errFunc + 1, typeof(NameBoardController));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The single argument is an object pushed with PushAny, and the result is converted to
        /// UserNameBoard.
        /// </summary>
        public UserNameBoard __Gen_Delegate_Imp486(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
                UserNameBoard __gen_ret = (UserNameBoard)translator.GetObject(L, errFunc + 1, typeof(UserNameBoard));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same shape as the UserNameBoard variant, but the result is requested and cast as
        /// BabyNameBoard.
        /// </summary>
        public BabyNameBoard __Gen_Delegate_Imp487(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
                BabyNameBoard __gen_ret = (BabyNameBoard)translator.GetObject(L, errFunc + 1, typeof(BabyNameBoard));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No-argument call whose single result is converted to NoticeMsgMgr.
        /// </summary>
        public NoticeMsgMgr __Gen_Delegate_Imp488()
        {
            lock (luaEnv.luaEnvLock)
            {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
                NoticeMsgMgr __gen_ret = (NoticeMsgMgr)translator.GetObject(L, errFunc + 1, typeof(NoticeMsgMgr));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Converts the result to a Dictionary keyed by NoticeClassName; the translator is asked
        /// for that exact closed generic type, and the cast must match it.
        /// </summary>
        public System.Collections.Generic.Dictionary<NoticeClassName, object> __Gen_Delegate_Imp489(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
                System.Collections.Generic.Dictionary<NoticeClassName, object> __gen_ret = (System.Collections.Generic.Dictionary<NoticeClassName, object>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<NoticeClassName, object>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a table and a NoticeClassName value through its own translator push and requests
        /// no result, so the stack is reset right after the status check.
        /// </summary>
        public void __Gen_Delegate_Imp490(LuaTable p0, NoticeClassName p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            translator.PushNoticeClassName(L, p1);
            
            int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Extends the previous call with an object third argument pushed by PushAny; lua_pcall is
        /// told 3 arguments and 0 results to match.
        /// </summary>
        public void __Gen_Delegate_Imp491(LuaTable p0, NoticeClassName p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            translator.PushNoticeClassName(L, p1);
            translator.PushAny(L, p2);
            
            int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// One table in, with the result converted to List&lt;FirstPayReward&gt;.
        /// </summary>
        public System.Collections.Generic.List<FirstPayReward> __Gen_Delegate_Imp492(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
                System.Collections.Generic.List<FirstPayReward> __gen_ret = (System.Collections.Generic.List<FirstPayReward>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<FirstPayReward>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same shape as the previous method, but the result is converted to
        /// List&lt;FirstPayLevel&gt;.
        /// </summary>
        public System.Collections.Generic.List<FirstPayLevel> __Gen_Delegate_Imp493(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
                System.Collections.Generic.List<FirstPayLevel> __gen_ret = (System.Collections.Generic.List<FirstPayLevel>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<FirstPayLevel>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same shape again, but the result is converted to List&lt;NormalPayLevel&gt;.
        /// </summary>
        public System.Collections.Generic.List<NormalPayLevel> __Gen_Delegate_Imp494(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
                System.Collections.Generic.List<NormalPayLevel> __gen_ret = (System.Collections.Generic.List<NormalPayLevel>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<NormalPayLevel>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No-argument call returning the result converted to PayManager.
        /// </summary>
        public PayManager __Gen_Delegate_Imp495()
        {
            lock (luaEnv.luaEnvLock)
            {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
                PayManager __gen_ret = (PayManager)translator.GetObject(L, errFunc + 1, typeof(PayManager));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a table and two unsigned numbers, each pushed with xlua_pushuint, and requests no
        /// result.
        /// </summary>
        public void __Gen_Delegate_Imp496(LuaTable p0, uint p1, uint p2)
        {
            lock (luaEnv.luaEnvLock)
            {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            LuaAPI.xlua_pushuint(L, p1);
            LuaAPI.xlua_pushuint(L, p2);
            
            int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// No-argument call returning the result converted to PetManager.
        /// </summary>
        public PetManager __Gen_Delegate_Imp497()
        {
            lock (luaEnv.luaEnvLock)
            {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
                PetManager __gen_ret = (PetManager)translator.GetObject(L, errFunc + 1, typeof(PetManager));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns PetInfo from a table and an unsigned key pushed with xlua_pushuint; the overload
        /// below takes a signed int and uses xlua_pushinteger instead.
        /// </summary>
        public BELROREN.PetInfo __Gen_Delegate_Imp498(LuaTable p0, uint p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            LuaAPI.xlua_pushuint(L, p1);
            
            int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
                BELROREN.PetInfo __gen_ret = (BELROREN.PetInfo)translator.GetObject(L, errFunc + 1, typeof(BELROREN.PetInfo));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same as the previous method apart from p1, which is a signed int pushed with
        /// xlua_pushinteger.
        /// </summary>
        public BELROREN.PetInfo __Gen_Delegate_Imp499(LuaTable p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            LuaAPI.xlua_pushinteger(L, p1);
            
            int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
                BELROREN.PetInfo __gen_ret = (BELROREN.PetInfo)translator.GetObject(L, errFunc + 1, typeof(BELROREN.PetInfo));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No-argument call returning the result converted to RankingManager.
        /// </summary>
        public RankingManager __Gen_Delegate_Imp500()
        {
            lock (luaEnv.luaEnvLock)
            {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
                RankingManager __gen_ret = (RankingManager)translator.GetObject(L, errFunc + 1, typeof(RankingManager));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Reads the result with lua_toint64 rather than the xlua_tointeger used for int returns,
        /// so the value keeps the width of the long return type.
        /// </summary>
        public long __Gen_Delegate_Imp501(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
                long __gen_ret = (long)LuaAPI.lua_toint64(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// p1 goes through lua_pushint64, the 64-bit push, rather than xlua_pushinteger, which the
        /// int parameters elsewhere here use; the call requests no result.
        /// </summary>
        public void __Gen_Delegate_Imp502(LuaTable p0, long p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            LuaAPI.lua_pushint64(L, p1);
            
            int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Reads the result as a RankingType through the translator's Get overload with an out
        /// parameter instead of GetObject and a cast.
        /// </summary>
        public RankingType __Gen_Delegate_Imp503(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
                // Get fills __gen_ret from the result slot before lua_settop removes that slot.
                RankingType __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a table and a RankingType value through the translator's push for that type, and
        /// requests no result.
        /// </summary>
        public void __Gen_Delegate_Imp504(LuaTable p0, RankingType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            translator.PushRankingType(L, p1);
            
            int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Three arguments: the table, a REDPOINT value through its own translator push, and a bool
        /// sent as a Lua boolean with lua_pushboolean; no result.
        /// </summary>
        public void __Gen_Delegate_Imp505(LuaTable p0, BELROREN.REDPOINT p1, bool p2)
        {
            lock (luaEnv.luaEnvLock)
            {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            translator.PushCWREDPOINT(L, p1);
            LuaAPI.lua_pushboolean(L, p2);
            
            int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Returns a bool for a table and a REDPOINT value under Lua truthiness, so nil, false or
        /// no return value gives false and anything else gives true.
        /// </summary>
        public bool __Gen_Delegate_Imp506(LuaTable p0, BELROREN.REDPOINT p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            translator.PushCWREDPOINT(L, p1);
            
            int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same arguments as the bool-returning REDPOINT call, but with zero results requested, so
        /// nothing is read before the stack is reset.
        /// </summary>
        public void __Gen_Delegate_Imp507(LuaTable p0, BELROREN.REDPOINT p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            translator.PushCWREDPOINT(L, p1);
            
            int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
            LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// No-argument call returning the result converted to ExpressionManager.
        /// </summary>
        public ExpressionManager __Gen_Delegate_Imp508()
        {
            lock (luaEnv.luaEnvLock)
            {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference);
            
            
            int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
                ExpressionManager __gen_ret = (ExpressionManager)translator.GetObject(L, errFunc + 1, typeof(ExpressionManager));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a table and an object pushed by PushAny, then converts the single result to
        /// Expression; the cast throws if the result is of another type.
        /// </summary>
        public Expression __Gen_Delegate_Imp509(LuaTable p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            IntPtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            
            LuaAPI.lua_getref(L, luaReference);
            translator.Push(L, p0);
            translator.PushAny(L, p1);
            
            int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            
                Expression __gen_ret = (Expression)translator.GetObject(L, errFunc + 1, typeof(Expression));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
    }
}
