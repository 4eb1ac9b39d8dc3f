/*
 * Each method calls one Lua function that this bridge holds through luaReference, passing C#
 * arguments and converting any result back into a C# value. Every call takes luaEnv.luaEnvLock,
 * pushes the error handler found through errorFuncRef, then the function, then the arguments in
 * parameter order, and runs lua_pcall with that handler. A nonzero status becomes a C# exception
 * through luaEnv.ThrowExceptionFromError. Otherwise the single result, when there is one, is read
 * at errFunc + 1 before lua_settop trims the stack back to its height at entry. The methods share
 * only the Lua state, the translator and the two references, and no method needs another to be
 * called before it.
 */
using System;
using System.Collections.Generic;

namespace XLua
{
    using LuaAPI = XLua.LuaDLL.Lua;
    using UnityEngine;

    public partial class DelegateBridge : DelegateBridgeBase
    {
		/// <summary>
		/// Calls the referenced Lua function with no arguments and converts its one result to a
		/// Room. The stack layout set up here is the same in every method below: handler at
		/// errFunc, function at errFunc + 1, then the arguments.
		/// </summary>
		public Room __Gen_Delegate_Imp686()
        {
            // The lock is held across the whole push, call, read and pop sequence. Without it,
            // another thread using the same Lua state could push between these steps and shift
            // every index computed from errFunc.
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // load_error_func pushes the handler and returns its stack index, and every later
                // index is counted from it. For example, on an empty stack the handler lands at 1,
                // so errFunc is 1, the function goes to 2, and after the call the result is at 2.
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
				// With 0 arguments and 1 result, pcall replaces the function with exactly one
				// value. Lua pads with nil if the function returns nothing, so a value is always
				// present at errFunc + 1 after a successful call.
				int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                // errFunc - 1 is the stack height this method found on entry, because the handler
                // was the first thing it pushed.
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result is read before settop, because trimming the stack discards it.
                Room __gen_ret = (Room)translator.GetObject(L, errFunc + 1, typeof(Room));
                // Removes both the handler and the result, so the stack is back to its entry
                // height. Without this, each call would leave two slots behind.
                LuaAPI.lua_settop(L, errFunc-1);
				return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one LuaTable and converts the single result to a PacketRoomInfo through
        /// translator.GetObject with the target type.
        /// </summary>
        public BELROREN.PacketRoomInfo __Gen_Delegate_Imp687(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
// The table goes directly above the function, which is why pcall is told there is 1 argument.
translator.Push(L, p0);
				int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // GetObject returns object and the result is cast. If the converted value is not a
                // PacketRoomInfo, the cast throws InvalidCastException; a null passes the cast.
                BELROREN.PacketRoomInfo __gen_ret = (BELROREN.PacketRoomInfo)translator.GetObject(L, errFunc + 1, typeof(BELROREN.PacketRoomInfo));
                LuaAPI.lua_settop(L, errFunc-1);
				return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one LuaTable and asks the translator to convert the result to a List of
        /// PacketSlotUserInfo.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.PacketSlotUserInfo> __Gen_Delegate_Imp688(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
translator.Push(L, p0);
				int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<BELROREN.PacketSlotUserInfo> __gen_ret = (System.Collections.Generic.List<BELROREN.PacketSlotUserInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.PacketSlotUserInfo>));
                LuaAPI.lua_settop(L, errFunc-1);
				return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one LuaTable and converts the result to a DanceGame.
        /// </summary>
        public DanceGame __Gen_Delegate_Imp689(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
translator.Push(L, p0);
				int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                DanceGame __gen_ret = (DanceGame)translator.GetObject(L, errFunc + 1, typeof(DanceGame));
                LuaAPI.lua_settop(L, errFunc-1);
				return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a LuaTable and an int, then reads the result as the TEAMIDX enum.
        /// </summary>
        public BELROREN.TEAMIDX __Gen_Delegate_Imp690(LuaTable p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
translator.Push(L, p0);
// xlua_pushinteger places the int as a Lua integer after the table, giving the 2 arguments counted
// by pcall.
LuaAPI.xlua_pushinteger(L, p1);
				int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Enums are read through the translator's out-parameter Get overload rather than
                // GetObject plus a cast.
                BELROREN.TEAMIDX __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc-1);
				return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes three ints and a bool and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp691(int p0, int p1, int p2, bool p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
LuaAPI.lua_getref(L, luaReference);
LuaAPI.xlua_pushinteger(L, p0);
LuaAPI.xlua_pushinteger(L, p1);
LuaAPI.xlua_pushinteger(L, p2);
LuaAPI.lua_pushboolean(L, p3);
				// With nresults 0, nothing remains above the handler after a successful call, so
				// the settop below only removes the handler.
				int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc-1);
            }
        }
        
        /// <summary>
        /// Takes no arguments and returns the result read as the GAMEMODE enum through
        /// translator.Get.
        /// </summary>
        public BELROREN.GAMEMODE __Gen_Delegate_Imp692()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
				int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                BELROREN.GAMEMODE __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc-1);
				return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a GAMEMODE and a bool and discards any result.
        /// </summary>
        public void __Gen_Delegate_Imp693(BELROREN.GAMEMODE p0, bool p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
// The enum goes through its own push method on the translator rather than the general Push.
translator.PushCWGAMEMODE(L, p0);
LuaAPI.lua_pushboolean(L, p1);
				int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc-1);
            }
        }
        
        /// <summary>
        /// Passes a LuaTable, an EPOS value and a bool, three arguments in total, and expects no
        /// result.
        /// </summary>
        public void __Gen_Delegate_Imp694(LuaTable p0, BELROREN.EPOS p1, bool p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
translator.Push(L, p0);
// EPOS has a dedicated push method. It is used again in Imp695 and Imp702.
translator.PushCWEPOS(L, p1);
LuaAPI.lua_pushboolean(L, p2);
				int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc-1);
            }
        }
        
        /// <summary>
        /// Passes a LuaTable and an EPOS value and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp695(LuaTable p0, BELROREN.EPOS p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
translator.Push(L, p0);
translator.PushCWEPOS(L, p1);
				int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc-1);
            }
        }
        
        /// <summary>
        /// Passes an object of any type followed by three bools and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp696(object p0, bool p1, bool p2, bool p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
// PushAny takes an object of any runtime type. It is used wherever the parameter is declared as
// object.
translator.PushAny(L, p0);
LuaAPI.lua_pushboolean(L, p1);
LuaAPI.lua_pushboolean(L, p2);
LuaAPI.lua_pushboolean(L, p3);
				int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc-1);
            }
        }
        
        /// <summary>
        /// Passes an int and two bools and expects no result. No translator is fetched, because
        /// only the raw LuaAPI push calls are needed.
        /// </summary>
        public void __Gen_Delegate_Imp697(int p0, bool p1, bool p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
LuaAPI.lua_getref(L, luaReference);
LuaAPI.xlua_pushinteger(L, p0);
LuaAPI.lua_pushboolean(L, p1);
LuaAPI.lua_pushboolean(L, p2);
				int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc-1);
            }
        }
        
        /// <summary>
        /// Passes a LuaTable and two ints and returns the result as a bool.
        /// </summary>
        public bool __Gen_Delegate_Imp698(LuaTable p0, int p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
translator.Push(L, p0);
LuaAPI.xlua_pushinteger(L, p1);
LuaAPI.xlua_pushinteger(L, p2);
				int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_toboolean makes nil and false into false and every other Lua value,
                // including 0, into true. A Lua function that returns nothing therefore yields
                // false here.
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc-1);
				return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a LuaTable and an int and converts the result to a PacketBaseInfo.
        /// </summary>
        public BELROREN.PacketBaseInfo __Gen_Delegate_Imp699(LuaTable p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
translator.Push(L, p0);
LuaAPI.xlua_pushinteger(L, p1);
				int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                BELROREN.PacketBaseInfo __gen_ret = (BELROREN.PacketBaseInfo)translator.GetObject(L, errFunc + 1, typeof(BELROREN.PacketBaseInfo));
                LuaAPI.lua_settop(L, errFunc-1);
				return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a single FLY_STATE value through its dedicated push method and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp700(BELROREN.FLY_STATE p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
translator.PushCWFLY_STATE(L, p0);
				int __gen_error = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc-1);
            }
        }
        
        /// <summary>
        /// Passes a SOCIAL_ROOM_POS, an int and two Vector3 values, four arguments, and expects no
        /// result.
        /// </summary>
        public void __Gen_Delegate_Imp701(BELROREN.SOCIAL_ROOM_POS p0, int p1, UnityEngine.Vector3 p2, UnityEngine.Vector3 p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
translator.PushCWSOCIAL_ROOM_POS(L, p0);
LuaAPI.xlua_pushinteger(L, p1);
// Each Vector3 goes through its own push method on the translator, one call per vector, so p2 and
// p3 occupy separate argument slots in order.
translator.PushUnityEngineVector3(L, p2);
translator.PushUnityEngineVector3(L, p3);
				int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc-1);
            }
        }
        
        /// <summary>
        /// Passes an int and an EPOS value and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp702(int p0, BELROREN.EPOS p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
LuaAPI.xlua_pushinteger(L, p0);
translator.PushCWEPOS(L, p1);
				int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc-1);
            }
        }
        
        /// <summary>
        /// Passes a LuaTable, an int and a FLY_STATE value, three arguments, and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp703(LuaTable p0, int p1, BELROREN.FLY_STATE p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
translator.Push(L, p0);
LuaAPI.xlua_pushinteger(L, p1);
translator.PushCWFLY_STATE(L, p2);
				int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc-1);
            }
        }
        
        /// <summary>
        /// Passes a LuaTable and converts the single result to one PacketSlotUserInfo. Imp688
        /// returns a list of these instead.
        /// </summary>
        public BELROREN.PacketSlotUserInfo __Gen_Delegate_Imp704(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
translator.Push(L, p0);
				int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                BELROREN.PacketSlotUserInfo __gen_ret = (BELROREN.PacketSlotUserInfo)translator.GetObject(L, errFunc + 1, typeof(BELROREN.PacketSlotUserInfo));
                LuaAPI.lua_settop(L, errFunc-1);
				return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a LuaTable, a SOCIAL_ROOM_POS and an int, and returns the result read with
        /// lua_toboolean.
        /// </summary>
        public bool __Gen_Delegate_Imp705(LuaTable p0, BELROREN.SOCIAL_ROOM_POS p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
translator.Push(L, p0);
translator.PushCWSOCIAL_ROOM_POS(L, p1);
LuaAPI.xlua_pushinteger(L, p2);
				int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc-1);
				return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a LuaTable and two ints and returns the result as a float.
        /// </summary>
        public float __Gen_Delegate_Imp706(LuaTable p0, int p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
translator.Push(L, p0);
LuaAPI.xlua_pushinteger(L, p1);
LuaAPI.xlua_pushinteger(L, p2);
				int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_tonumber yields a double, which is narrowed to float. A result that is
                // neither a number nor a numeric string reads as 0, and a numeric string such as
                // "2.5" reads as 2.5.
                float __gen_ret = (float)LuaAPI.lua_tonumber(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc-1);
				return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object of any type and an int and returns the result converted to a LuaTable.
        /// </summary>
        public LuaTable __Gen_Delegate_Imp707(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
translator.PushAny(L, p0);
LuaAPI.xlua_pushinteger(L, p1);
				int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaTable __gen_ret = (LuaTable)translator.GetObject(L, errFunc + 1, typeof(LuaTable));
                LuaAPI.lua_settop(L, errFunc-1);
				return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes two objects of any type and an int, and returns the result converted to a
        /// LuaTable.
        /// </summary>
        public LuaTable __Gen_Delegate_Imp708(object p0, object p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
translator.PushAny(L, p0);
translator.PushAny(L, p1);
LuaAPI.xlua_pushinteger(L, p2);
				int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaTable __gen_ret = (LuaTable)translator.GetObject(L, errFunc + 1, typeof(LuaTable));
                LuaAPI.lua_settop(L, errFunc-1);
				return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a LuaTable and converts the result to a GuildLiteInfo.
        /// </summary>
        public BELROREN.GuildLiteInfo __Gen_Delegate_Imp709(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
translator.Push(L, p0);
				int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                BELROREN.GuildLiteInfo __gen_ret = (BELROREN.GuildLiteInfo)translator.GetObject(L, errFunc + 1, typeof(BELROREN.GuildLiteInfo));
                LuaAPI.lua_settop(L, errFunc-1);
				return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes nine arguments of mixed kinds and expects no result. The table goes through Push,
        /// object parameters through PushAny, the GENDER enum through its own method and ints
        /// through xlua_pushinteger.
        /// </summary>
        public void __Gen_Delegate_Imp710(LuaTable p0, object p1, BELROREN.GENDER p2, int p3, object p4, int p5, int p6, object p7, object p8)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
translator.Push(L, p0);
translator.PushAny(L, p1);
translator.PushCWGENDER(L, p2);
LuaAPI.xlua_pushinteger(L, p3);
translator.PushAny(L, p4);
LuaAPI.xlua_pushinteger(L, p5);
LuaAPI.xlua_pushinteger(L, p6);
translator.PushAny(L, p7);
translator.PushAny(L, p8);
				// The count 9 must equal the number of values pushed after the function. A
				// mismatch would make pcall call the wrong stack slot or pass the wrong arguments.
				int __gen_error = LuaAPI.lua_pcall(L, 9, 0, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc-1);
            }
        }
        
        /// <summary>
        /// Passes a LuaTable and two objects of any type and returns the result read with
        /// lua_toboolean.
        /// </summary>
        public bool __Gen_Delegate_Imp711(LuaTable p0, object p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
translator.Push(L, p0);
translator.PushAny(L, p1);
translator.PushAny(L, p2);
				int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc-1);
				return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an int, an object, a ROOMKIND value and an int, four arguments, and expects no
        /// result.
        /// </summary>
        public void __Gen_Delegate_Imp712(int p0, object p1, BELROREN.ROOMKIND p2, int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
LuaAPI.xlua_pushinteger(L, p0);
translator.PushAny(L, p1);
translator.PushCWROOMKIND(L, p2);
LuaAPI.xlua_pushinteger(L, p3);
				int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc-1);
            }
        }
        
        /// <summary>
        /// Passes five arguments and expects no result. It has the same shape as Imp712 with a bool
        /// inserted before the ROOMKIND value.
        /// </summary>
        public void __Gen_Delegate_Imp713(int p0, object p1, bool p2, BELROREN.ROOMKIND p3, int p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
LuaAPI.xlua_pushinteger(L, p0);
translator.PushAny(L, p1);
LuaAPI.lua_pushboolean(L, p2);
translator.PushCWROOMKIND(L, p3);
LuaAPI.xlua_pushinteger(L, p4);
				int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc-1);
            }
        }
        
        /// <summary>
        /// Passes a LuaTable followed by each element of the int array as a separate argument, so
        /// Lua receives the array spread out rather than as one table.
        /// </summary>
        public void __Gen_Delegate_Imp714(LuaTable p0, int[] p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
translator.Push(L, p0);
// A null array adds no arguments, so the Lua function then receives only the table.
if (p1 != null) {
for (int __gen_i = 0; __gen_i < p1.Length; __gen_i++)
{
LuaAPI.xlua_pushinteger(L, p1[__gen_i]);
}
}
				// The argument count is the table plus the array length. For example, p1 = {5, 7}
				// gives 1 + 2 = 3 arguments, while null or an empty array gives 1.
				int __gen_error = LuaAPI.lua_pcall(L, 1 + (p1 == null ? 0 : p1.Length), 0, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc-1);
            }
        }
        
        /// <summary>
        /// Passes a LuaTable, a bool and then each element of the int array as separate trailing
        /// arguments, and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp715(LuaTable p0, bool p1, int[] p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
translator.Push(L, p0);
LuaAPI.lua_pushboolean(L, p1);
if (p2 != null) {
for (int __gen_i = 0; __gen_i < p2.Length; __gen_i++)
{
LuaAPI.xlua_pushinteger(L, p2[__gen_i]);
}
}
				// Two fixed arguments plus the array length. For example, p2 = {1, 2, 3} gives 2 +
				// 3 = 5 arguments, and a null p2 gives 2.
				int __gen_error = LuaAPI.lua_pcall(L, 2 + (p2 == null ? 0 : p2.Length), 0, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc-1);
            }
        }
        
        /// <summary>
        /// Passes two objects of any type and a bool and converts the result to a Baby.
        /// </summary>
        public Baby __Gen_Delegate_Imp716(object p0, object p1, bool p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
translator.PushAny(L, p0);
translator.PushAny(L, p1);
LuaAPI.lua_pushboolean(L, p2);
				int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Baby __gen_ret = (Baby)translator.GetObject(L, errFunc + 1, typeof(Baby));
                LuaAPI.lua_settop(L, errFunc-1);
				return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a LuaTable, a BabyPart and an int, and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp717(LuaTable p0, BabyPart p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
translator.Push(L, p0);
// BabyPart is pushed through its own translator method, as it is in Imp718 and Imp719.
translator.PushBabyPart(L, p1);
LuaAPI.xlua_pushinteger(L, p2);
				int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc-1);
            }
        }
        
        /// <summary>
        /// Passes a LuaTable, a BabyPart and an object of any type, and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp718(LuaTable p0, BabyPart p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
translator.Push(L, p0);
translator.PushBabyPart(L, p1);
translator.PushAny(L, p2);
				int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc-1);
            }
        }
        
        /// <summary>
        /// Passes a LuaTable and a BabyPart, two arguments, and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp719(LuaTable p0, BabyPart p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
translator.Push(L, p0);
translator.PushBabyPart(L, p1);
				int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc-1);
            }
        }
        
        /// <summary>
        /// Passes a LuaTable and converts the result to a List of BabyInfo through GetObject and a
        /// cast.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.BabyInfo> __Gen_Delegate_Imp720(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
translator.Push(L, p0);
				int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<BELROREN.BabyInfo> __gen_ret = (System.Collections.Generic.List<BELROREN.BabyInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.BabyInfo>));
                LuaAPI.lua_settop(L, errFunc-1);
				return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes no arguments and converts the single result to a BabyManager. It follows the same
        /// stack sequence as Imp686.
        /// </summary>
        public BabyManager __Gen_Delegate_Imp721()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
LuaAPI.lua_getref(L, luaReference);
				int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if(__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                BabyManager __gen_ret = (BabyManager)translator.GetObject(L, errFunc + 1, typeof(BabyManager));
                LuaAPI.lua_settop(L, errFunc-1);
				return __gen_ret;
            }
        }
        
	}
}
