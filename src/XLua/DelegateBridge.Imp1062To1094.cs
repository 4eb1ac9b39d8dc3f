/*
 * Each method runs one Lua function, the one referenced by the bridge's luaReference, as the body
 * of a strongly typed C# delegate. Under the environment's lock, a method pushes an error handler,
 * the function and its arguments onto the shared Lua stack. It calls the function with lua_pcall,
 * converts the single result (if any) to the declared C# type, and then cuts the stack back to its
 * height before the call. All methods keep the same stack layout: errFunc is the handler's index,
 * the function sits just above it, and after the call the result takes the function's slot at
 * errFunc + 1. A Lua error is turned into a C# exception by luaEnv.ThrowExceptionFromError, and no
 * result is read in that case.
 */
using System;
using System.Collections.Generic;
using XLua;
namespace XLua
{
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;
    
	
	public partial class DelegateBridge : DelegateBridgeBase
	{
		
		/// <summary>
		/// Calls the Lua function with one argument of any C# type and returns its single result as
		/// a ChatInfo.ChatWindowUpdate. The steps below are the template that every other method in
		/// this class repeats, changing only the pushes, the counts passed to lua_pcall and the
		/// result conversion.
		/// </summary>
		public ChatInfo.ChatWindowUpdate __Gen_Delegate_Imp1062(object p0)
        {
            // Every method here works on the same raw Lua state and its one value stack, so all of
            // them take luaEnvLock. Without it, two threads could push interleaved values and each
            // would read the other's result slot.
            lock (luaEnv.luaEnvLock)
            {
                
	
				RealStatePtr L = luaEnv.rawL;
    			// Pushes the registered error handler and returns its stack index, which lua_pcall
    			// takes as its message-handler position. For example, if the stack holds 2 values
    			// on entry, the handler lands at index 3, so errFunc is 3.
    			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
			    // Pushes the Lua function this bridge wraps, just above the handler at errFunc +
			    // 1. Arguments must be pushed after it, because lua_pcall expects the function
			    // below its arguments.
			    LuaAPI.lua_getref(L, luaReference);
			    // The parameter is typed object, so it goes through PushAny, which takes the
			    // value's runtime type into account when placing it on the stack.
			    translator.PushAny(L, p0);
			    
                
                
				// One argument and one expected result. Lua pads or trims the results to exactly
				// one, so a Lua function that returns nothing still leaves nil in the result slot.
				// lua_pcall pops the function and argument, so the result ends up at errFunc + 1.
				int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                // A nonzero status means the Lua call raised an error; the message is on the stack
                // after the handler has run.
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				// Reads the result from the slot just above the handler, where lua_pcall left it.
				// The explicit cast throws InvalidCastException if GetObject yields an object of
				// an unrelated type; a null passes the cast unchanged.
				ChatInfo.ChatWindowUpdate __gen_ret = (ChatInfo.ChatWindowUpdate)translator.GetObject(L, errFunc + 1, typeof(ChatInfo.ChatWindowUpdate));
				
				
                // Restores the entry height by removing both the result and the error handler. In
                // the example of 2 values on entry, errFunc is 3, the result is at 4, and
                // settop(2) leaves the caller's two values untouched.
                LuaAPI.lua_settop(L, errFunc - 1);
                // The converted value is already held in C#, so returning it after the stack is
                // trimmed is safe: it no longer depends on the Lua slot.
                return __gen_ret;
            }
        }
		
		/// <summary>
		/// Calls the Lua function with a LuaTable and an int and converts the result to
		/// BELROREN.CoupleBlessInfo. The table comes first, so it is the first parameter the Lua
		/// function receives.
		/// </summary>
		public BELROREN.CoupleBlessInfo __Gen_Delegate_Imp1063(LuaTable p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                
	
				RealStatePtr L = luaEnv.rawL;
    			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
			    LuaAPI.lua_getref(L, luaReference);
			    // A LuaTable already refers to a Lua-side value, so it goes through the typed Push
			    // overload instead of PushAny.
			    translator.Push(L, p0);
			    // The int is pushed as a Lua integer; the argument count of 2 given to lua_pcall
			    // must match these two pushes.
			    LuaAPI.xlua_pushinteger(L, p1);
			    
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				BELROREN.CoupleBlessInfo __gen_ret = (BELROREN.CoupleBlessInfo)translator.GetObject(L, errFunc + 1, typeof(BELROREN.CoupleBlessInfo));
				
				
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		/// <summary>
		/// Same table-plus-int call as the previous method, but the result slot is converted to
		/// BELROREN.PacketWeddingRoomInfo.
		/// </summary>
		public BELROREN.PacketWeddingRoomInfo __Gen_Delegate_Imp1064(LuaTable p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                
	
				RealStatePtr L = luaEnv.rawL;
    			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
			    LuaAPI.lua_getref(L, luaReference);
			    translator.Push(L, p0);
			    LuaAPI.xlua_pushinteger(L, p1);
			    
                
                
				// Two arguments in, one result out; the result replaces the function at errFunc +
				// 1.
				int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				BELROREN.PacketWeddingRoomInfo __gen_ret = (BELROREN.PacketWeddingRoomInfo)translator.GetObject(L, errFunc + 1, typeof(BELROREN.PacketWeddingRoomInfo));
				
				
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		/// <summary>
		/// Here the integer comes before the object, so the Lua function receives them in that
		/// order: the int is its first parameter and the object its second.
		/// </summary>
		public AddTempMsgHandle __Gen_Delegate_Imp1065(int p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                
	
				RealStatePtr L = luaEnv.rawL;
    			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
			    LuaAPI.lua_getref(L, luaReference);
			    LuaAPI.xlua_pushinteger(L, p0);
			    translator.PushAny(L, p1);
			    
                
                
				// If the stack held 5 values on entry, errFunc is 6, the function is at 7 and the
				// arguments at 8 and 9; after the call the single result sits at 7.
				int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				AddTempMsgHandle __gen_ret = (AddTempMsgHandle)translator.GetObject(L, errFunc + 1, typeof(AddTempMsgHandle));
				
				
                // Removes the result and the handler, returning the stack to the 5 values of the
                // example above.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		/// <summary>
		/// Calls the Lua function with only a LuaTable and converts its one result to
		/// BELROREN.CoupleInfo.
		/// </summary>
		public BELROREN.CoupleInfo __Gen_Delegate_Imp1066(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
	
				RealStatePtr L = luaEnv.rawL;
    			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
			    LuaAPI.lua_getref(L, luaReference);
			    translator.Push(L, p0);
			    
                
                
				// One argument, one result.
				int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				BELROREN.CoupleInfo __gen_ret = (BELROREN.CoupleInfo)translator.GetObject(L, errFunc + 1, typeof(BELROREN.CoupleInfo));
				
				
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		/// <summary>
		/// The one result must already be an object that GetObject can give back as a List of
		/// BELROREN.ConfessInfo; the cast below does not build a new list from a Lua table element
		/// by element.
		/// </summary>
		public System.Collections.Generic.List<BELROREN.ConfessInfo> __Gen_Delegate_Imp1067(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
	
				RealStatePtr L = luaEnv.rawL;
    			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
			    LuaAPI.lua_getref(L, luaReference);
			    translator.Push(L, p0);
			    
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				// A nil result reaches the cast as whatever GetObject returns for nil, and a
				// reference-typed List accepts null without throwing.
				System.Collections.Generic.List<BELROREN.ConfessInfo> __gen_ret = (System.Collections.Generic.List<BELROREN.ConfessInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.ConfessInfo>));
				
				
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		/// <summary>
		/// Table argument, BELROREN.UserStatusInfo result, with the same push, call, convert and
		/// trim steps as above.
		/// </summary>
		public BELROREN.UserStatusInfo __Gen_Delegate_Imp1068(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
	
				RealStatePtr L = luaEnv.rawL;
    			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
			    LuaAPI.lua_getref(L, luaReference);
			    translator.Push(L, p0);
			    
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				BELROREN.UserStatusInfo __gen_ret = (BELROREN.UserStatusInfo)translator.GetObject(L, errFunc + 1, typeof(BELROREN.UserStatusInfo));
				
				
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		/// <summary>
		/// Table argument; the result is cast to a List of BELROREN.PacketRankInfo.
		/// </summary>
		public System.Collections.Generic.List<BELROREN.PacketRankInfo> __Gen_Delegate_Imp1069(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
	
				RealStatePtr L = luaEnv.rawL;
    			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
			    LuaAPI.lua_getref(L, luaReference);
			    translator.Push(L, p0);
			    
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				System.Collections.Generic.List<BELROREN.PacketRankInfo> __gen_ret = (System.Collections.Generic.List<BELROREN.PacketRankInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.PacketRankInfo>));
				
				
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		/// <summary>
		/// Table argument; the result is cast to a List of BELROREN.PacketWeddingRoomInfo.
		/// </summary>
		public System.Collections.Generic.List<BELROREN.PacketWeddingRoomInfo> __Gen_Delegate_Imp1070(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
	
				RealStatePtr L = luaEnv.rawL;
    			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
			    LuaAPI.lua_getref(L, luaReference);
			    translator.Push(L, p0);
			    
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				System.Collections.Generic.List<BELROREN.PacketWeddingRoomInfo> __gen_ret = (System.Collections.Generic.List<BELROREN.PacketWeddingRoomInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.PacketWeddingRoomInfo>));
				
				
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		/// <summary>
		/// Table argument; the result is cast to a List of LoversTreeMgr.RedPacketGain.
		/// </summary>
		public System.Collections.Generic.List<LoversTreeMgr.RedPacketGain> __Gen_Delegate_Imp1071(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
	
				RealStatePtr L = luaEnv.rawL;
    			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
			    LuaAPI.lua_getref(L, luaReference);
			    translator.Push(L, p0);
			    
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				System.Collections.Generic.List<LoversTreeMgr.RedPacketGain> __gen_ret = (System.Collections.Generic.List<LoversTreeMgr.RedPacketGain>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<LoversTreeMgr.RedPacketGain>));
				
				
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		/// <summary>
		/// Takes no parameters, so nothing is pushed after the function itself.
		/// </summary>
		public CoupleDataManager __Gen_Delegate_Imp1072()
        {
            lock (luaEnv.luaEnvLock)
            {
                
	
				RealStatePtr L = luaEnv.rawL;
    			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
			    LuaAPI.lua_getref(L, luaReference);
			    
                
                
				// Zero arguments: the function at errFunc + 1 is the only value above the handler
				// before the call, and its slot receives the one result.
				int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				// The result is cast to CoupleDataManager.
				CoupleDataManager __gen_ret = (CoupleDataManager)translator.GetObject(L, errFunc + 1, typeof(CoupleDataManager));
				
				
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		/// <summary>
		/// The second parameter is unsigned, so it uses a separate unsigned push instead of the
		/// integer push used elsewhere.
		/// </summary>
		public CoupleData __Gen_Delegate_Imp1073(LuaTable p0, uint p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                
	
				RealStatePtr L = luaEnv.rawL;
    			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
			    LuaAPI.lua_getref(L, luaReference);
			    translator.Push(L, p0);
			    // Pushing p1 as a uint keeps values above int.MaxValue, for example 3000000000,
			    // from being narrowed to a negative int on the C# side.
			    LuaAPI.xlua_pushuint(L, p1);
			    
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				// The result is converted to CoupleData.
				CoupleData __gen_ret = (CoupleData)translator.GetObject(L, errFunc + 1, typeof(CoupleData));
				
				
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		/// <summary>
		/// Three arguments: two of any type followed by a Vector3. The result is expected to be a
		/// Lua table and comes back as a LuaTable.
		/// </summary>
		public LuaTable __Gen_Delegate_Imp1074(object p0, object p1, UnityEngine.Vector3 p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                
	
				RealStatePtr L = luaEnv.rawL;
    			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
			    LuaAPI.lua_getref(L, luaReference);
			    translator.PushAny(L, p0);
			    translator.PushAny(L, p1);
			    // The Vector3 parameter goes through its own dedicated push method on the
			    // translator, not through PushAny.
			    translator.PushUnityEngineVector3(L, p2);
			    
                
                
				// Three arguments, matching the three pushes above.
				int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				// The result is fetched as a LuaTable object, a C# handle on the Lua table that
				// stays usable after the stack slot is removed below.
				LuaTable __gen_ret = (LuaTable)translator.GetObject(L, errFunc + 1, typeof(LuaTable));
				
				
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		/// <summary>
		/// Takes any object and a WorkLead.Step, which is pushed through its own dedicated
		/// translator method, and returns a LuaTable.
		/// </summary>
		public LuaTable __Gen_Delegate_Imp1075(object p0, WorkLead.Step p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                
	
				RealStatePtr L = luaEnv.rawL;
    			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
			    LuaAPI.lua_getref(L, luaReference);
			    translator.PushAny(L, p0);
			    // WorkLead.Step has a dedicated push method on the translator, used instead of
			    // PushAny.
			    translator.PushWorkLeadStep(L, p1);
			    
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				LuaTable __gen_ret = (LuaTable)translator.GetObject(L, errFunc + 1, typeof(LuaTable));
				
				
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		/// <summary>
		/// Takes any object and a float; the float is passed to lua_pushnumber and becomes a Lua
		/// number.
		/// </summary>
		public LuaTable __Gen_Delegate_Imp1076(object p0, float p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                
	
				RealStatePtr L = luaEnv.rawL;
    			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
			    LuaAPI.lua_getref(L, luaReference);
			    translator.PushAny(L, p0);
			    LuaAPI.lua_pushnumber(L, p1);
			    
                
                
				// Two arguments, one result, converted to a LuaTable below.
				int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				LuaTable __gen_ret = (LuaTable)translator.GetObject(L, errFunc + 1, typeof(LuaTable));
				
				
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		/// <summary>
		/// Spreads the array into separate Lua arguments instead of passing it as one value, so a
		/// Lua function with n parameters receives p0[0] to p0[n-1] in order.
		/// </summary>
		public WorkLead.WorkLeadPack __Gen_Delegate_Imp1077(object[] p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
	
				RealStatePtr L = luaEnv.rawL;
    			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
			    LuaAPI.lua_getref(L, luaReference);
			    // A null array is treated as no arguments: nothing is pushed and the call below
			    // passes a count of 0.
			    if (p0 != null)
                {
                    // The elements are pushed in order, so the Lua function receives them as
                    // positional parameters. An empty array pushes nothing, the same as null.
                    for (int __gen_i = 0; __gen_i < p0.Length; ++__gen_i)
                    {
                        translator.PushAny(L, p0[__gen_i]);
                    }
                }
			    
                
                
				// The argument count must equal the number of values pushed above: 0 for null,
				// otherwise p0.Length. With three elements, the function is at errFunc + 1 and the
				// arguments at errFunc + 2 through errFunc + 4.
				int __gen_error = LuaAPI.lua_pcall(L, p0 == null ? 0 : p0.Length, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				WorkLead.WorkLeadPack __gen_ret = (WorkLead.WorkLeadPack)translator.GetObject(L, errFunc + 1, typeof(WorkLead.WorkLeadPack));
				
				
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		/// <summary>
		/// Same return type as the previous method, but takes a single LuaTable instead of a spread
		/// array.
		/// </summary>
		public WorkLead.WorkLeadPack __Gen_Delegate_Imp1078(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
	
				RealStatePtr L = luaEnv.rawL;
    			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
			    LuaAPI.lua_getref(L, luaReference);
			    translator.Push(L, p0);
			    
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				WorkLead.WorkLeadPack __gen_ret = (WorkLead.WorkLeadPack)translator.GetObject(L, errFunc + 1, typeof(WorkLead.WorkLeadPack));
				
				
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		/// <summary>
		/// Returns an enum. Enum results are read with translator.Get into an out variable, not
		/// through GetObject and a cast.
		/// </summary>
		public BELROREN.MEDIA_TYPE __Gen_Delegate_Imp1079(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
	
				RealStatePtr L = luaEnv.rawL;
    			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
			    LuaAPI.lua_getref(L, luaReference);
			    translator.Push(L, p0);
			    
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				// Get fills __gen_ret from the result slot at errFunc + 1, using the typed
				// out-parameter overload for BELROREN.MEDIA_TYPE.
				BELROREN.MEDIA_TYPE __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
				
				
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		/// <summary>
		/// Table argument; the enum result BELROREN.GAMEMODE is read with the typed Get overload,
		/// as in the previous method.
		/// </summary>
		public BELROREN.GAMEMODE __Gen_Delegate_Imp1080(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
	
				RealStatePtr L = luaEnv.rawL;
    			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
			    LuaAPI.lua_getref(L, luaReference);
			    translator.Push(L, p0);
			    
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				BELROREN.GAMEMODE __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
				
				
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		/// <summary>
		/// Takes a LuaTable and an object of any type and converts the result to
		/// BELROREN.DownloadFile.
		/// </summary>
		public BELROREN.DownloadFile __Gen_Delegate_Imp1081(LuaTable p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                
	
				RealStatePtr L = luaEnv.rawL;
    			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
			    LuaAPI.lua_getref(L, luaReference);
			    translator.Push(L, p0);
			    // The object is pushed with PushAny after the table, so it is the Lua function's
			    // second parameter.
			    translator.PushAny(L, p1);
			    
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				BELROREN.DownloadFile __gen_ret = (BELROREN.DownloadFile)translator.GetObject(L, errFunc + 1, typeof(BELROREN.DownloadFile));
				
				
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		/// <summary>
		/// Same return type as the previous method, but the second argument is an int pushed as a
		/// Lua integer.
		/// </summary>
		public BELROREN.DownloadFile __Gen_Delegate_Imp1082(LuaTable p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                
	
				RealStatePtr L = luaEnv.rawL;
    			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
			    LuaAPI.lua_getref(L, luaReference);
			    translator.Push(L, p0);
			    LuaAPI.xlua_pushinteger(L, p1);
			    
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				BELROREN.DownloadFile __gen_ret = (BELROREN.DownloadFile)translator.GetObject(L, errFunc + 1, typeof(BELROREN.DownloadFile));
				
				
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		/// <summary>
		/// Table-plus-int call; the result is cast to BELROREN.MEDIA_INFO.
		/// </summary>
		public BELROREN.MEDIA_INFO __Gen_Delegate_Imp1083(LuaTable p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                
	
				RealStatePtr L = luaEnv.rawL;
    			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
			    LuaAPI.lua_getref(L, luaReference);
			    translator.Push(L, p0);
			    LuaAPI.xlua_pushinteger(L, p1);
			    
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				BELROREN.MEDIA_INFO __gen_ret = (BELROREN.MEDIA_INFO)translator.GetObject(L, errFunc + 1, typeof(BELROREN.MEDIA_INFO));
				
				
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		/// <summary>
		/// Table-plus-int call; the result is cast to MyMedia_Info.
		/// </summary>
		public MyMedia_Info __Gen_Delegate_Imp1084(LuaTable p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                
	
				RealStatePtr L = luaEnv.rawL;
    			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
			    LuaAPI.lua_getref(L, luaReference);
			    translator.Push(L, p0);
			    LuaAPI.xlua_pushinteger(L, p1);
			    
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				MyMedia_Info __gen_ret = (MyMedia_Info)translator.GetObject(L, errFunc + 1, typeof(MyMedia_Info));
				
				
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		/// <summary>
		/// Table plus an object of any type; the result is cast to a List of MyMedia_Info.
		/// </summary>
		public System.Collections.Generic.List<MyMedia_Info> __Gen_Delegate_Imp1085(LuaTable p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                
	
				RealStatePtr L = luaEnv.rawL;
    			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
			    LuaAPI.lua_getref(L, luaReference);
			    translator.Push(L, p0);
			    translator.PushAny(L, p1);
			    
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				System.Collections.Generic.List<MyMedia_Info> __gen_ret = (System.Collections.Generic.List<MyMedia_Info>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<MyMedia_Info>));
				
				
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		/// <summary>
		/// Four arguments: a table, two objects of any type and an int. The result is read directly
		/// as a string, without the translator.
		/// </summary>
		public string __Gen_Delegate_Imp1086(LuaTable p0, object p1, object p2, int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                
	
				RealStatePtr L = luaEnv.rawL;
    			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
			    LuaAPI.lua_getref(L, luaReference);
			    translator.Push(L, p0);
			    translator.PushAny(L, p1);
			    translator.PushAny(L, p2);
			    LuaAPI.xlua_pushinteger(L, p3);
			    
                
                
				// The count of 4 must match the four pushes above, which run in parameter order.
				int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				// Reads the result slot as a string before the stack is trimmed, so the returned
				// value does not depend on the Lua slot afterwards.
				string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
				
				
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		/// <summary>
		/// Takes a table, a MuseumWindow.TabState enum and an int, and returns the result read as
		/// an int.
		/// </summary>
		public int __Gen_Delegate_Imp1087(LuaTable p0, MuseumWindow.TabState p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                
	
				RealStatePtr L = luaEnv.rawL;
    			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
			    LuaAPI.lua_getref(L, luaReference);
			    translator.Push(L, p0);
			    // This enum goes through the generic typed Push overload, not a dedicated enum
			    // push method.
			    translator.Push(L, p1);
			    LuaAPI.xlua_pushinteger(L, p2);
			    
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				// The integer result is read straight from the stack with xlua_tointeger, without
				// going through the translator.
				int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
				
				
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		/// <summary>
		/// Returns a MuseumWindow.TabState enum, read with the typed Get overload like the other
		/// enum results in this class.
		/// </summary>
		public MuseumWindow.TabState __Gen_Delegate_Imp1088(LuaTable p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                
	
				RealStatePtr L = luaEnv.rawL;
    			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
			    LuaAPI.lua_getref(L, luaReference);
			    translator.Push(L, p0);
			    LuaAPI.xlua_pushinteger(L, p1);
			    
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				MuseumWindow.TabState __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
				
				
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		/// <summary>
		/// Both enum parameters use their own push methods on the translator, and the result is
		/// read as an int.
		/// </summary>
		public int __Gen_Delegate_Imp1089(LuaTable p0, BELROREN.MEDIA_TYPE p1, BELROREN.MEDIA_INFO_MODE p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                
	
				RealStatePtr L = luaEnv.rawL;
    			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
			    LuaAPI.lua_getref(L, luaReference);
			    translator.Push(L, p0);
			    // BELROREN.MEDIA_TYPE and BELROREN.MEDIA_INFO_MODE each have a dedicated push
			    // method, called in parameter order.
			    translator.PushCWMEDIA_TYPE(L, p1);
			    translator.PushCWMEDIA_INFO_MODE(L, p2);
			    
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
				
				
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		/// <summary>
		/// Table-plus-int call; the enum result BELROREN.MEDIA_TYPE is read through Get.
		/// </summary>
		public BELROREN.MEDIA_TYPE __Gen_Delegate_Imp1090(LuaTable p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                
	
				RealStatePtr L = luaEnv.rawL;
    			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
			    LuaAPI.lua_getref(L, luaReference);
			    translator.Push(L, p0);
			    LuaAPI.xlua_pushinteger(L, p1);
			    
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				BELROREN.MEDIA_TYPE __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
				
				
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		/// <summary>
		/// Table-plus-int call; the enum result BELROREN.MEDIA_INFO_MODE is read through Get.
		/// </summary>
		public BELROREN.MEDIA_INFO_MODE __Gen_Delegate_Imp1091(LuaTable p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                
	
				RealStatePtr L = luaEnv.rawL;
    			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
			    LuaAPI.lua_getref(L, luaReference);
			    translator.Push(L, p0);
			    LuaAPI.xlua_pushinteger(L, p1);
			    
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				BELROREN.MEDIA_INFO_MODE __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
				
				
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		/// <summary>
		/// Same three arguments as the int-returning method above, but the result is cast to the
		/// generic AdditiveMediaBag of BELROREN.MEDIA_INFO.
		/// </summary>
		public AdditiveMediaBag<BELROREN.MEDIA_INFO> __Gen_Delegate_Imp1092(LuaTable p0, BELROREN.MEDIA_TYPE p1, BELROREN.MEDIA_INFO_MODE p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                
	
				RealStatePtr L = luaEnv.rawL;
    			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
			    LuaAPI.lua_getref(L, luaReference);
			    translator.Push(L, p0);
			    translator.PushCWMEDIA_TYPE(L, p1);
			    translator.PushCWMEDIA_INFO_MODE(L, p2);
			    
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				// The cast uses the closed generic type, so the object GetObject returns must be
				// an AdditiveMediaBag of BELROREN.MEDIA_INFO.
				AdditiveMediaBag<BELROREN.MEDIA_INFO> __gen_ret = (AdditiveMediaBag<BELROREN.MEDIA_INFO>)translator.GetObject(L, errFunc + 1, typeof(AdditiveMediaBag<BELROREN.MEDIA_INFO>));
				
				
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		/// <summary>
		/// Same three arguments again; the result is cast to AdditiveMediaBag of MyMedia_Info.
		/// </summary>
		public AdditiveMediaBag<MyMedia_Info> __Gen_Delegate_Imp1093(LuaTable p0, BELROREN.MEDIA_TYPE p1, BELROREN.MEDIA_INFO_MODE p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                
	
				RealStatePtr L = luaEnv.rawL;
    			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
			    LuaAPI.lua_getref(L, luaReference);
			    translator.Push(L, p0);
			    translator.PushCWMEDIA_TYPE(L, p1);
			    translator.PushCWMEDIA_INFO_MODE(L, p2);
			    
                
                
				int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
				AdditiveMediaBag<MyMedia_Info> __gen_ret = (AdditiveMediaBag<MyMedia_Info>)translator.GetObject(L, errFunc + 1, typeof(AdditiveMediaBag<MyMedia_Info>));
				
				
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
		/// <summary>
		/// The only method here that returns void. It pushes a table and a BELROREN.MEDIA_TYPE and
		/// expects no result from Lua.
		/// </summary>
		public void __Gen_Delegate_Imp1094(LuaTable p0, BELROREN.MEDIA_TYPE p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                
	
				RealStatePtr L = luaEnv.rawL;
    			int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
			    LuaAPI.lua_getref(L, luaReference);
			    translator.Push(L, p0);
			    translator.PushCWMEDIA_TYPE(L, p1);
			    
                
                // A result count of 0 makes Lua discard anything the function returns, so after a
                // successful call only the handler is left above the entry height.
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // Removes the error handler alone. If the stack held 2 values on entry, errFunc is
                // 3 and settop(2) restores those two values.
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
		
		
	}
}
