/*
 * Lets a Lua function stand in for C# delegates whose first parameter is a LuaTable. Each method
 * calls the Lua function held by luaReference with that table, and in some cases a second enum
 * value. It converts any single result back into a C# list, enum or object. Every method follows
 * the same order while holding luaEnv.luaEnvLock: push the handler named by errorFuncRef, push the
 * function, push the arguments, run lua_pcall, throw through luaEnv.ThrowExceptionFromError on
 * failure, read the result at errFunc + 1, then reset the stack to errFunc - 1. The lock, the raw
 * Lua state and the translator come from luaEnv and are shared with the rest of the partial
 * DelegateBridge class.
 */
using System;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the referenced Lua function with p0 and returns its one result as a List of
        /// GuildOperLog. The other list-returning methods below repeat this sequence with only the
        /// element type changed, so a change to the stack handling here has to be made in each of
        /// them.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.GuildOperLog> __Gen_Delegate_Imp1268(LuaTable p0)
        {
            // Holds luaEnv.luaEnvLock for the whole exchange because every bridge of this
            // environment uses the same Lua state and stack. Two threads pushing at once would
            // interleave values and read the wrong slots. The lock statement releases the lock
            // even when ThrowExceptionFromError throws.
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // load_error_func pushes the handler stored under errorFuncRef and returns its
                // stack index, and every later index is counted from it. Example: with 3 values
                // already on the stack, the handler lands at 4, so errFunc is 4, the function goes
                // to 5 and p0 to 6.
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                // The function has to be pushed before its argument, because lua_pcall expects the
                // callee directly below the arguments it is given.
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                // Runs the call with 1 argument and 1 expected result and routes any Lua error
                // through the handler at errFunc. On success the function and argument are
                // consumed and exactly one value sits at errFunc + 1, which is slot 5 in the
                // example above.
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                // A nonzero status means the Lua code failed. errFunc - 1 is the stack height from
                // before the handler was pushed, and it is handed over so the error path works
                // from the state this call started in.
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // GetObject converts the value at errFunc + 1 to the requested list type. Because
                // the cast is explicit, anything it returns that is neither null nor this list
                // type throws InvalidCastException at this line, before the stack is reset.
                System.Collections.Generic.List<BELROREN.GuildOperLog> __gen_ret = (System.Collections.Generic.List<BELROREN.GuildOperLog>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.GuildOperLog>));
				// Trims the stack back to errFunc - 1, which removes both the handler and the
				// result, so repeated calls leave nothing behind. The result is already held in
				// __gen_ret, so dropping it from the stack loses nothing.
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same sequence as __Gen_Delegate_Imp1268, returning the Lua result as a List of
        /// CS_PacketChatPrivateRes.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.CS_PacketChatPrivateRes> __Gen_Delegate_Imp1269(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result is always read from errFunc + 1, never from the stack top, so the
                // read stays correct however many values were on the stack before this call.
                System.Collections.Generic.List<BELROREN.CS_PacketChatPrivateRes> __gen_ret = (System.Collections.Generic.List<BELROREN.CS_PacketChatPrivateRes>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.CS_PacketChatPrivateRes>));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same sequence as __Gen_Delegate_Imp1268, returning the Lua result as a List of
        /// CS_PacketChatDalabaRes.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.CS_PacketChatDalabaRes> __Gen_Delegate_Imp1270(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                // If this is changed to ask for a different number of results, the read at errFunc
                // + 1 and the reset to errFunc - 1 still hold, but any extra results would only be
                // discarded by the reset.
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<BELROREN.CS_PacketChatDalabaRes> __gen_ret = (System.Collections.Generic.List<BELROREN.CS_PacketChatDalabaRes>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.CS_PacketChatDalabaRes>));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same sequence as __Gen_Delegate_Imp1268, returning the Lua result as a List of
        /// ItemPresent.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.ItemPresent> __Gen_Delegate_Imp1271(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<BELROREN.ItemPresent> __gen_ret = (System.Collections.Generic.List<BELROREN.ItemPresent>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.ItemPresent>));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a List of UInt32. Even though the elements are plain numbers, the list as a
        /// whole goes through GetObject with the full list type rather than a numeric getter.
        /// </summary>
        public System.Collections.Generic.List<System.UInt32> __Gen_Delegate_Imp1272(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The conversion target is List<UInt32>. The explicit cast fails only if GetObject
                // hands back some other non-null type.
                System.Collections.Generic.List<System.UInt32> __gen_ret = (System.Collections.Generic.List<System.UInt32>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<System.UInt32>));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns an enum instead of a list, so the result is read with the translator's typed Get
        /// overload into an out variable instead of GetObject plus a cast.
        /// </summary>
        public BELROREN.REDPOINT __Gen_Delegate_Imp1273(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The out parameter guarantees __gen_ret is assigned before the stack is reset.
                // The value is taken from errFunc + 1, the slot where lua_pcall left the single
                // result.
                BELROREN.REDPOINT __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same enum-returning sequence as __Gen_Delegate_Imp1273, reading the result as a
        /// GUILD_UPDATE_TYPE.
        /// </summary>
        public BELROREN.GUILD_UPDATE_TYPE __Gen_Delegate_Imp1274(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Uses the Get overload that takes a GUILD_UPDATE_TYPE out parameter, so the
                // conversion is chosen by the variable's type.
                BELROREN.GUILD_UPDATE_TYPE __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes p0 and a GUILD_UPDATE_TYPE value p1 to the Lua function and returns nothing. It
        /// pairs with the reader in __Gen_Delegate_Imp1274 by enum type.
        /// </summary>
        public void __Gen_Delegate_Imp1275(LuaTable p0, BELROREN.GUILD_UPDATE_TYPE p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                        // The enum goes through its own PushCWGUILD_UPDATE_TYPE method rather than
                        // the general Push. It is pushed after p0, so Lua receives the table as
                        // its first argument.
                        translator.PushCWGUILD_UPDATE_TYPE(L, p1);
                    
                // Two arguments and zero results. Example: with errFunc 4, the function is at 5,
                // p0 at 6 and p1 at 7 before the call, and afterwards only the handler at slot 4
                // remains.
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // There is no result to read, so the stack is reset at once. Without this, the
                // handler would stay on the stack after every call.
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same enum-returning sequence as __Gen_Delegate_Imp1273, reading the result as a
        /// MEDIA_MODE.
        /// </summary>
        public BELROREN.MEDIA_MODE __Gen_Delegate_Imp1276(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The MEDIA_MODE overload of Get reads slot errFunc + 1. It must run before
                // lua_settop, because the reset removes that slot.
                BELROREN.MEDIA_MODE __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes p0 and a MEDIA_MODE value to the Lua function and expects no result, mirroring
        /// __Gen_Delegate_Imp1275.
        /// </summary>
        public void __Gen_Delegate_Imp1277(LuaTable p0, BELROREN.MEDIA_MODE p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                        // PushCWMEDIA_MODE puts the enum on the stack as the second argument.
                        // Swapping this line with the Push of p0 would reverse the argument order
                        // seen by Lua.
                        translator.PushCWMEDIA_MODE(L, p1);
                    
                // The argument count 2 must match the two values pushed above. Otherwise lua_pcall
                // would treat a different slot as the function.
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same enum-returning sequence as __Gen_Delegate_Imp1273, reading the result as a
        /// MEDIA_INFO_MODE.
        /// </summary>
        public BELROREN.MEDIA_INFO_MODE __Gen_Delegate_Imp1278(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Reads the MEDIA_INFO_MODE result through its typed Get overload from errFunc +
                // 1.
                BELROREN.MEDIA_INFO_MODE __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes p0 and a MEDIA_INFO_MODE value to the Lua function and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp1279(LuaTable p0, BELROREN.MEDIA_INFO_MODE p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                        // The enum is pushed through the method dedicated to MEDIA_INFO_MODE,
                        // which keeps the argument order table first, enum second.
                        translator.PushCWMEDIA_INFO_MODE(L, p1);
                    
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same list-returning sequence as __Gen_Delegate_Imp1268, returning a List of MEDIA_INFO.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.MEDIA_INFO> __Gen_Delegate_Imp1280(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Converts the one result at errFunc + 1 to List<MEDIA_INFO> and casts it. A
                // return of a different non-null type throws here, before the stack is reset.
                System.Collections.Generic.List<BELROREN.MEDIA_INFO> __gen_ret = (System.Collections.Generic.List<BELROREN.MEDIA_INFO>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.MEDIA_INFO>));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same enum-returning sequence as __Gen_Delegate_Imp1273, reading the result as an
        /// EVALUATE_TYPE.
        /// </summary>
        public BELROREN.EVALUATE_TYPE __Gen_Delegate_Imp1281(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Reads through the EVALUATE_TYPE overload of Get into __gen_ret.
                BELROREN.EVALUATE_TYPE __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes p0 and an EVALUATE_TYPE value to the Lua function and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp1282(LuaTable p0, BELROREN.EVALUATE_TYPE p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                        // Pushes the EVALUATE_TYPE argument through its dedicated method, after
                        // the table.
                        translator.PushCWEVALUATE_TYPE(L, p1);
                    
                // Two arguments in and no results out, so a successful call leaves only the
                // handler above errFunc - 1.
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Returns a single MEDIA_INFO rather than a list or an enum. It is still read with
        /// GetObject and a cast, the same way the lists are.
        /// </summary>
        public BELROREN.MEDIA_INFO __Gen_Delegate_Imp1283(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // GetObject is asked for typeof(MEDIA_INFO), and the cast to that same type throws
                // only if something else comes back.
                BELROREN.MEDIA_INFO __gen_ret = (BELROREN.MEDIA_INFO)translator.GetObject(L, errFunc + 1, typeof(BELROREN.MEDIA_INFO));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same list-returning sequence as __Gen_Delegate_Imp1268, returning a List of the nested
        /// type ClientChatLog.UserSimpleInfo.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.ClientChatLog.UserSimpleInfo> __Gen_Delegate_Imp1284(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The requested type names the nested class through its outer type, ClientChatLog.
                System.Collections.Generic.List<BELROREN.ClientChatLog.UserSimpleInfo> __gen_ret = (System.Collections.Generic.List<BELROREN.ClientChatLog.UserSimpleInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.ClientChatLog.UserSimpleInfo>));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same list-returning sequence as __Gen_Delegate_Imp1268, returning a List of
        /// ClientChatLog.ChatInfo.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.ClientChatLog.ChatInfo> __Gen_Delegate_Imp1285(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Reads the result at errFunc + 1 as List<ClientChatLog.ChatInfo>.
                System.Collections.Generic.List<BELROREN.ClientChatLog.ChatInfo> __gen_ret = (System.Collections.Generic.List<BELROREN.ClientChatLog.ChatInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.ClientChatLog.ChatInfo>));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same list-returning sequence as __Gen_Delegate_Imp1268, returning a List of
        /// PositionInfo.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.PositionInfo> __Gen_Delegate_Imp1286(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<BELROREN.PositionInfo> __gen_ret = (System.Collections.Generic.List<BELROREN.PositionInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.PositionInfo>));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same list-returning sequence as __Gen_Delegate_Imp1268, returning a List of LotteryLog.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.LotteryLog> __Gen_Delegate_Imp1287(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<BELROREN.LotteryLog> __gen_ret = (System.Collections.Generic.List<BELROREN.LotteryLog>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.LotteryLog>));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same list-returning sequence as __Gen_Delegate_Imp1268, returning a List of
        /// Activity_Process.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.Activity_Process> __Gen_Delegate_Imp1288(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<BELROREN.Activity_Process> __gen_ret = (System.Collections.Generic.List<BELROREN.Activity_Process>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.Activity_Process>));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same list-returning sequence as __Gen_Delegate_Imp1268, returning a List of StarInfo.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.StarInfo> __Gen_Delegate_Imp1289(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<BELROREN.StarInfo> __gen_ret = (System.Collections.Generic.List<BELROREN.StarInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.StarInfo>));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same enum-returning sequence as __Gen_Delegate_Imp1273, reading the result as a
        /// GlobalConfigEnum.
        /// </summary>
        public BELROREN.GlobalConfigEnum __Gen_Delegate_Imp1290(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Reads through the GlobalConfigEnum overload of Get from errFunc + 1.
                BELROREN.GlobalConfigEnum __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes p0 and a GlobalConfigEnum value to the Lua function and expects no result. It
        /// pairs by type with __Gen_Delegate_Imp1290.
        /// </summary>
        public void __Gen_Delegate_Imp1291(LuaTable p0, BELROREN.GlobalConfigEnum p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                        // The GlobalConfigEnum argument goes through its own push method, as the
                        // second argument.
                        translator.PushCWGlobalConfigEnum(L, p1);
                    
                // Zero results are requested, so nothing is read afterwards and the reset below
                // removes only the handler.
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Returns a List of ROOMKIND. The elements are enum values, but the list itself is an
        /// object, so it goes through GetObject instead of an enum Get overload.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.ROOMKIND> __Gen_Delegate_Imp1292(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Converts the result to List<ROOMKIND> and casts it explicitly.
                System.Collections.Generic.List<BELROREN.ROOMKIND> __gen_ret = (System.Collections.Generic.List<BELROREN.ROOMKIND>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.ROOMKIND>));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same list-returning sequence as __Gen_Delegate_Imp1268, returning a List of PetInfo.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.PetInfo> __Gen_Delegate_Imp1293(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<BELROREN.PetInfo> __gen_ret = (System.Collections.Generic.List<BELROREN.PetInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.PetInfo>));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same list-returning sequence as __Gen_Delegate_Imp1268, returning a List of
        /// CoupleBlessInfo.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.CoupleBlessInfo> __Gen_Delegate_Imp1294(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<BELROREN.CoupleBlessInfo> __gen_ret = (System.Collections.Generic.List<BELROREN.CoupleBlessInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.CoupleBlessInfo>));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same list-returning sequence as __Gen_Delegate_Imp1268, returning a List of
        /// UserBlessInfo.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.UserBlessInfo> __Gen_Delegate_Imp1295(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<BELROREN.UserBlessInfo> __gen_ret = (System.Collections.Generic.List<BELROREN.UserBlessInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.UserBlessInfo>));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same list-returning sequence as __Gen_Delegate_Imp1268, returning a List of sPosSpeed.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.sPosSpeed> __Gen_Delegate_Imp1296(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<BELROREN.sPosSpeed> __gen_ret = (System.Collections.Generic.List<BELROREN.sPosSpeed>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.sPosSpeed>));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same enum-returning sequence as __Gen_Delegate_Imp1273, reading the result as a PANJUNG.
        /// </summary>
        public BELROREN.PANJUNG __Gen_Delegate_Imp1297(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Reads through the PANJUNG overload of Get before the stack is reset.
                BELROREN.PANJUNG __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes p0 and a PANJUNG value to the Lua function and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp1298(LuaTable p0, BELROREN.PANJUNG p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                        // Pushes the PANJUNG argument through its dedicated method, after the
                        // table.
                        translator.PushCWPANJUNG(L, p1);
                    
                // A failed call throws before the reset below. The stack height handed to
                // ThrowExceptionFromError is the same errFunc - 1 that a successful call restores.
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same list-returning sequence as __Gen_Delegate_Imp1268, returning a List of
        /// MessageBoxInfo.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.MessageBoxInfo> __Gen_Delegate_Imp1299(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<BELROREN.MessageBoxInfo> __gen_ret = (System.Collections.Generic.List<BELROREN.MessageBoxInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.MessageBoxInfo>));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same list-returning sequence as __Gen_Delegate_Imp1268, returning a List of AnchorInfo.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.AnchorInfo> __Gen_Delegate_Imp1300(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<BELROREN.AnchorInfo> __gen_ret = (System.Collections.Generic.List<BELROREN.AnchorInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.AnchorInfo>));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same list-returning sequence as __Gen_Delegate_Imp1268, returning a List of AnchorSong.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.AnchorSong> __Gen_Delegate_Imp1301(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Reads the single result at errFunc + 1 as List<AnchorSong>.
                System.Collections.Generic.List<BELROREN.AnchorSong> __gen_ret = (System.Collections.Generic.List<BELROREN.AnchorSong>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.AnchorSong>));
				// Restores the stack to its height before the call, so the next bridge call on
				// this state starts from the same top.
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
        }
        
    }
}
