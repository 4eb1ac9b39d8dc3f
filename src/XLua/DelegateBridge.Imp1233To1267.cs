/*
 * Adapts one Lua function, held by reference in luaReference, to typed C# methods that each take a
 * LuaTable and call that function in protected mode on the shared raw Lua state. Every method
 * follows the same stack protocol under luaEnvLock: push the error handler, then the function,
 * then the arguments in parameter order, call, read any result from the slot just above the
 * handler, and reset the top to its height on entry. Some results are read with translator.Get
 * into an out variable, others with translator.GetObject plus a Type and a cast. The two-argument
 * methods push their second value through a type-specific translator push and ask Lua for no
 * results.
 */
using System.Collections.Generic;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        /// <summary>
        /// Calls the referenced Lua function with p0 as its only argument and returns its single
        /// result converted to a List of HongbaoRecv; a nonzero pcall status goes to
        /// luaEnv.ThrowExceptionFromError instead of reaching the conversion.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.HongbaoRecv> __Gen_Delegate_Imp1233(LuaTable p0)
        {
            // The lock covers the whole push, call, read and reset sequence because the index
            // arithmetic below assumes no other thread touches the shared stack in between; C#
            // lock is reentrant, so Lua code that calls back into another bridge method on this
            // thread can take it again.
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                // The handler is pushed first and errFunc is its stack index, so errFunc - 1 is
                // the height on entry and errFunc + 1 is where the function goes. Example: entry
                // top 3 gives handler at 4, function at 5, p0 at 6.
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				// The function must be pushed after the handler and before any argument, because
				// lua_pcall expects the function directly below its arguments.
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
                
				// One argument and exactly one result are requested; Lua pads a missing return
				// with nil and drops extra returns. On success the function and p0 are replaced by
				// that result at errFunc + 1.
				var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
				{
                    // If this call throws, the lua_settop below never runs on the error path;
                    // errFunc - 1, the stack height on entry, is what ThrowExceptionFromError
                    // receives.
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				}
				// Slot errFunc + 1 is where the function sat before the call and now holds its
				// result; GetObject converts it toward the requested Type and the cast gives it
				// the method's static return type.
				System.Collections.Generic.List<BELROREN.HongbaoRecv> __gen_ret = (System.Collections.Generic.List<BELROREN.HongbaoRecv>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.HongbaoRecv>));
                // Resetting the top to errFunc - 1 pops both the result and the handler. Example:
                // with entry top 3, slots 4 and 5 are discarded and the caller sees height 3
                // again.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same one-argument call as the list-returning methods, but the result is converted to
        /// MessageType through an overload of translator.Get instead of GetObject.
        /// </summary>
        public BELROREN.MessageType __Gen_Delegate_Imp1234(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
                
				var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
				{
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				}
				// C# overload resolution chooses the Get overload from the declared type of
				// __gen_ret, so changing that type changes the conversion used; the value is read
				// before the stack reset below.
				BELROREN.MessageType __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with p0 and p1 and discards whatever it returns, so a Lua error
        /// is the only outcome the caller can observe.
        /// </summary>
        public void __Gen_Delegate_Imp1235(LuaTable p0, BELROREN.MessageType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				// Arguments are pushed in parameter order, p0 then p1, and Lua receives them as
				// its first and second parameters in that order.
				translator.Push(L, p0);
				// p1 goes through its own translator push method rather than the generic Push used
				// for the LuaTable.
				translator.PushCWMessageType(L, p1);
				
                
				// Two arguments and zero results: after success the function and both arguments
				// are gone and the handler is back on top, so nothing is read from the stack.
				var err = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (err != 0)
				{
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				}
				
                // Only the handler is removed here. Example: entry top 3, handler at 4, function
                // 5, p0 6, p1 7; after the call top is 4, and resetting to 3 pops the handler.
                LuaAPI.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Reads a ZHEKOU_SHOPTYPE result with translator.Get, following the same push order and
        /// stack reset as the MessageType reader above.
        /// </summary>
        public BELROREN.ZHEKOU_SHOPTYPE __Gen_Delegate_Imp1236(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
                
				var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
				{
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				}
				// The out overload matching ZHEKOU_SHOPTYPE reads the single result from the slot
				// the function occupied before the call.
				BELROREN.ZHEKOU_SHOPTYPE __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two-argument form for ZHEKOU_SHOPTYPE: p0 first, then p1, with no result requested.
        /// </summary>
        public void __Gen_Delegate_Imp1237(LuaTable p0, BELROREN.ZHEKOU_SHOPTYPE p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				// p1 uses its dedicated translator push, mirroring the dedicated push used for
				// MessageType in the other two-argument method.
				translator.PushCWZHEKOU_SHOPTYPE(L, p1);
				
                
				// Zero results means the Lua function's return values are dropped by Lua itself,
				// so no slot above the handler needs cleaning.
				var err = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (err != 0)
				{
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				}
				
                LuaAPI.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Returns a List of WawaRewardInfo; like every list-returning method here, it requests one
        /// result and converts it through GetObject with the list's Type.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.WawaRewardInfo> __Gen_Delegate_Imp1238(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
                
				var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
				{
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				}
				// The Type passed to GetObject and the cast target must name the same list type;
				// if they differ, the cast can fail at runtime even after a successful Lua call.
				System.Collections.Generic.List<BELROREN.WawaRewardInfo> __gen_ret = (System.Collections.Generic.List<BELROREN.WawaRewardInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.WawaRewardInfo>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a List of InviteTaskInfo using the one-argument call with one result.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.InviteTaskInfo> __Gen_Delegate_Imp1239(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
                
				var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
				{
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				}
				// The result is read before the stack reset, because slot errFunc + 1 is discarded
				// by the lua_settop that follows.
				System.Collections.Generic.List<BELROREN.InviteTaskInfo> __gen_ret = (System.Collections.Generic.List<BELROREN.InviteTaskInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.InviteTaskInfo>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a List of PicTaskInfo through the same protected call and GetObject conversion.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.PicTaskInfo> __Gen_Delegate_Imp1240(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
                
				var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
				{
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				}
				System.Collections.Generic.List<BELROREN.PicTaskInfo> __gen_ret = (System.Collections.Generic.List<BELROREN.PicTaskInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.PicTaskInfo>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a List of EffectMosicInfo; only the list's element type differs from the
        /// neighbouring methods.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.EffectMosicInfo> __Gen_Delegate_Imp1241(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
                
				var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
				{
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				}
				System.Collections.Generic.List<BELROREN.EffectMosicInfo> __gen_ret = (System.Collections.Generic.List<BELROREN.EffectMosicInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.EffectMosicInfo>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a List of DanceChallengeInfo, converting the one Lua result at errFunc + 1.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.DanceChallengeInfo> __Gen_Delegate_Imp1242(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
                
				var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
				{
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				}
				System.Collections.Generic.List<BELROREN.DanceChallengeInfo> __gen_ret = (System.Collections.Generic.List<BELROREN.DanceChallengeInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.DanceChallengeInfo>));
                // The reset is the last stack operation before returning, so the caller's stack
                // height matches what it was before this method pushed the handler.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Reads NO_WARNING_CLIENT2 with translator.Get, the same route used for the other values
        /// returned through an out variable.
        /// </summary>
        public BELROREN.NO_WARNING_CLIENT2 __Gen_Delegate_Imp1243(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
                
				var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
				{
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				}
				BELROREN.NO_WARNING_CLIENT2 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two-argument form for NO_WARNING_CLIENT2, with p1 pushed after the LuaTable and no
        /// result requested.
        /// </summary>
        public void __Gen_Delegate_Imp1244(LuaTable p0, BELROREN.NO_WARNING_CLIENT2 p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				// The push method used for p1 is chosen by p1's type, one dedicated translator
				// method per such type.
				translator.PushCWNO_WARNING_CLIENT2(L, p1);
				
                
				var err = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (err != 0)
				{
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				}
				
                LuaAPI.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Reads a PacketID result through the out overload of translator.Get.
        /// </summary>
        public BELROREN.PacketID __Gen_Delegate_Imp1245(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
                
				var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
				{
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				}
				BELROREN.PacketID __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes p0 and a PacketID to the Lua function and expects no return value.
        /// </summary>
        public void __Gen_Delegate_Imp1246(LuaTable p0, BELROREN.PacketID p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				// Pushing p1 before p0 would swap the Lua parameters, so the order here must match
				// the Lua function's signature.
				translator.PushCWPacketID(L, p1);
				
                
				var err = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (err != 0)
				{
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				}
				
                LuaAPI.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Reads a PacketID2 result; the matching two-argument method follows below.
        /// </summary>
        public BELROREN.PacketID2 __Gen_Delegate_Imp1247(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
                
				var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
				{
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				}
				BELROREN.PacketID2 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two-argument form for PacketID2; after a successful call only the handler remains above
        /// the entry height.
        /// </summary>
        public void __Gen_Delegate_Imp1248(LuaTable p0, BELROREN.PacketID2 p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				// p1 is pushed through the translator method specific to PacketID2.
				translator.PushCWPacketID2(L, p1);
				
                
				var err = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (err != 0)
				{
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				}
				
                LuaAPI.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Reads a ret_error_code result through translator.Get into __gen_ret.
        /// </summary>
        public BELROREN.ret_error_code __Gen_Delegate_Imp1249(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
                
				var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
				{
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				}
				BELROREN.ret_error_code __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends p0 and a ret_error_code value to the Lua function with zero results requested.
        /// </summary>
        public void __Gen_Delegate_Imp1250(LuaTable p0, BELROREN.ret_error_code p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				// p1 goes through the translator push specific to ret_error_code, pushed last so
				// it is the second Lua parameter.
				translator.PushCWret_error_code(L, p1);
				
                
				var err = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (err != 0)
				{
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				}
				
                LuaAPI.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Returns a List of UserListInfo through the GetObject path.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.UserListInfo> __Gen_Delegate_Imp1251(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
                
				var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
				{
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				}
				System.Collections.Generic.List<BELROREN.UserListInfo> __gen_ret = (System.Collections.Generic.List<BELROREN.UserListInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.UserListInfo>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a List of PacketRoomInfo; the lock, push order and reset match every other
        /// method here.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.PacketRoomInfo> __Gen_Delegate_Imp1252(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
                
				var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
				{
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				}
				System.Collections.Generic.List<BELROREN.PacketRoomInfo> __gen_ret = (System.Collections.Generic.List<BELROREN.PacketRoomInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.PacketRoomInfo>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a single PacketUserInfo object rather than a list, still converted with
        /// GetObject and a cast.
        /// </summary>
        public BELROREN.PacketUserInfo __Gen_Delegate_Imp1253(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
                
				var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
				{
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				}
				// GetObject receives the PacketUserInfo Type so the translator converts toward
				// that class before the cast.
				BELROREN.PacketUserInfo __gen_ret = (BELROREN.PacketUserInfo)translator.GetObject(L, errFunc + 1, typeof(BELROREN.PacketUserInfo));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a List of PacketChannelInfo from the one Lua result.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.PacketChannelInfo> __Gen_Delegate_Imp1254(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
                
				var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
				{
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				}
				System.Collections.Generic.List<BELROREN.PacketChannelInfo> __gen_ret = (System.Collections.Generic.List<BELROREN.PacketChannelInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.PacketChannelInfo>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a List of PacketPlanetInfo using the same one-argument, one-result call.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.PacketPlanetInfo> __Gen_Delegate_Imp1255(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
                
				var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
				{
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				}
				System.Collections.Generic.List<BELROREN.PacketPlanetInfo> __gen_ret = (System.Collections.Generic.List<BELROREN.PacketPlanetInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.PacketPlanetInfo>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Reads an EPOS result through the out overload of translator.Get.
        /// </summary>
        public BELROREN.EPOS __Gen_Delegate_Imp1256(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
                
				var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
				{
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				}
				// The out variable's declared type EPOS selects the Get overload, as in the other
				// Get-based readers.
				BELROREN.EPOS __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns one PacketInGameEcho object converted through GetObject.
        /// </summary>
        public BELROREN.PacketInGameEcho __Gen_Delegate_Imp1257(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
                
				var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
				{
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				}
				BELROREN.PacketInGameEcho __gen_ret = (BELROREN.PacketInGameEcho)translator.GetObject(L, errFunc + 1, typeof(BELROREN.PacketInGameEcho));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns one PacketSongInfo object from the Lua result.
        /// </summary>
        public BELROREN.PacketSongInfo __Gen_Delegate_Imp1258(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
                
				var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
				{
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				}
				BELROREN.PacketSongInfo __gen_ret = (BELROREN.PacketSongInfo)translator.GetObject(L, errFunc + 1, typeof(BELROREN.PacketSongInfo));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a List of WishInfo from the Lua result.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.WishInfo> __Gen_Delegate_Imp1259(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
                
				var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
				{
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				}
				System.Collections.Generic.List<BELROREN.WishInfo> __gen_ret = (System.Collections.Generic.List<BELROREN.WishInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.WishInfo>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns one PacketUpdateInfo object read from errFunc + 1.
        /// </summary>
        public BELROREN.PacketUpdateInfo __Gen_Delegate_Imp1260(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
                
				var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
				{
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				}
				BELROREN.PacketUpdateInfo __gen_ret = (BELROREN.PacketUpdateInfo)translator.GetObject(L, errFunc + 1, typeof(BELROREN.PacketUpdateInfo));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns one PacketNoteInfoLite object using GetObject with its Type.
        /// </summary>
        public BELROREN.PacketNoteInfoLite __Gen_Delegate_Imp1261(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
                
				var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
				{
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				}
				BELROREN.PacketNoteInfoLite __gen_ret = (BELROREN.PacketNoteInfoLite)translator.GetObject(L, errFunc + 1, typeof(BELROREN.PacketNoteInfoLite));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns one FriendInfo object from the single Lua result.
        /// </summary>
        public BELROREN.FriendInfo __Gen_Delegate_Imp1262(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
                
				var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
				{
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				}
				BELROREN.FriendInfo __gen_ret = (BELROREN.FriendInfo)translator.GetObject(L, errFunc + 1, typeof(BELROREN.FriendInfo));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a List of UserStatusInfo through the GetObject path.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.UserStatusInfo> __Gen_Delegate_Imp1263(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
                
				var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
				{
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				}
				System.Collections.Generic.List<BELROREN.UserStatusInfo> __gen_ret = (System.Collections.Generic.List<BELROREN.UserStatusInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.UserStatusInfo>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Reads a RANK_TYPE result through translator.Get.
        /// </summary>
        public BELROREN.RANK_TYPE __Gen_Delegate_Imp1264(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
                
				var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
				{
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				}
				// The value is copied into __gen_ret before the reset, so popping the slot
				// afterwards does not affect what is returned.
				BELROREN.RANK_TYPE __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a List of GuildLiteInfo from the single Lua result.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.GuildLiteInfo> __Gen_Delegate_Imp1265(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
                
				var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
				{
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				}
				System.Collections.Generic.List<BELROREN.GuildLiteInfo> __gen_ret = (System.Collections.Generic.List<BELROREN.GuildLiteInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.GuildLiteInfo>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a List of GuildMemberInfo through the same protected call.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.GuildMemberInfo> __Gen_Delegate_Imp1266(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
                
				var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
				{
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				}
				System.Collections.Generic.List<BELROREN.GuildMemberInfo> __gen_ret = (System.Collections.Generic.List<BELROREN.GuildMemberInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.GuildMemberInfo>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a List of GuildContributeInfo; like the others, a failed call never reaches the
        /// conversion.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.GuildContributeInfo> __Gen_Delegate_Imp1267(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
                
				var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
				{
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				}
				// Converts the result at errFunc + 1 to the GuildContributeInfo list while it is
				// still on the stack.
				System.Collections.Generic.List<BELROREN.GuildContributeInfo> __gen_ret = (System.Collections.Generic.List<BELROREN.GuildContributeInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.GuildContributeInfo>));
                // Restores the entry height by popping the result and the handler, leaving the
                // shared stack as this method found it.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
	}
}
