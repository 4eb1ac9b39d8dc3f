/*
 * Runs one referenced Lua function on behalf of many C# delegate signatures. Each method takes the
 * environment lock and pushes an error handler, the function and its arguments onto the shared Lua
 * stack. It then runs lua_pcall and converts the results back to C# values. Results are read by
 * stack index relative to the handler slot _errorFunc, so the order handler, function, arguments
 * must hold. Each method then calls lua_settop(_errorFunc - 1), which returns the stack to the
 * height it had before the call.
 */
using System;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function with an object and the current value of p1, then writes the
        /// function's single return value back into p1, so the Lua side models a ref int by
        /// returning the updated number.
        /// </summary>
        public void __Gen_Delegate_Imp1130(System.Object p0, ref System.Int32 p1)
        {
            // The Lua state and its stack are shared by every caller of this environment, so
            // pushes, the call and the result reads must not interleave with another thread's;
            // holding luaEnvLock for the whole sequence keeps the stack indices below valid.
            lock(luaEnv.luaEnvLock)
            {
    			var _L = luaEnv.rawL;
                // _errorFunc is the stack index of the message handler given to lua_pcall, and
                // everything from that slot upward belongs to this call. For example, if 4 values
                // are already on the stack, the handler sits at 5, the function at 6 and the
                // arguments from 7, and after the call the first result is at 6.
                var _errorFunc = LuaAPI.load_error_func(_L, errorFuncRef);
    			var translator = luaEnv.translator;
                // Pushes the Lua value this bridge holds by reference; it must go directly above
                // the handler so lua_pcall finds it below the arguments it counts.
                LuaAPI.lua_getref(_L, luaReference);
				translator.PushAny(_L, p0);
				// The ref parameter goes in by value as a Lua integer; only the returned value
				// flows back into p1.
				LuaAPI.xlua_pushinteger(_L, p1);
                
    			// Two arguments and one result: on success Lua replaces the function and both
    			// arguments with exactly one value, padding with nil or dropping extras, so the
    			// result is always at _errorFunc + 1.
    			var __gen_error = LuaAPI.lua_pcall(_L, 2, 1, _errorFunc);
                // Without braces the if guards only the ThrowExceptionFromError call on the next
                // line; the indented read that follows is not part of the if.
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(_errorFunc - 1);
                	// Reads the single result one slot above the handler, which is where the
                	// function itself sat before the call.
                	p1 = LuaAPI.xlua_tointeger(_L, _errorFunc + 1);
                
                // Drops the handler and the result, leaving the stack exactly as it was before
                // load_error_func; skipping this would leak two slots per call.
                LuaAPI.lua_settop(_L, _errorFunc - 1);
            }
        }

        /// <summary>
        /// Same call shape as the method above, but the Lua function returns two values: the int
        /// result of the delegate first and the new value of p1 second.
        /// </summary>
        public int __Gen_Delegate_Imp1131(System.Object p0, ref System.Int32 p1)
        {
            lock(luaEnv.luaEnvLock)
            {
    			var _L = luaEnv.rawL;
                var _errorFunc = LuaAPI.load_error_func(_L, errorFuncRef);
    			var translator = luaEnv.translator;
                LuaAPI.lua_getref(_L, luaReference);
				translator.PushAny(_L, p0);
				LuaAPI.xlua_pushinteger(_L, p1);
                
    			// Requesting 2 results fixes the layout: with _errorFunc at 5, the return value
    			// lands at 6 and the updated p1 at 7, whatever count the Lua function really
    			// returns.
    			var __gen_error = LuaAPI.lua_pcall(_L, 2, 2, _errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(_errorFunc - 1);
                	// The second Lua result feeds the ref parameter and the first feeds the return
                	// value, so swapping these offsets would swap the two numbers.
                	p1 = LuaAPI.xlua_tointeger(_L, _errorFunc + 2);
                    // The return value is copied into a local before the stack is trimmed, because
                    // after lua_settop its slot no longer holds it.
                    int __gen_ret = LuaAPI.xlua_tointeger(_L, _errorFunc + 1);
                
                LuaAPI.lua_settop(_L, _errorFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Passes a double and an object to the Lua function and ignores anything it returns.
        /// </summary>
        public void __Gen_Delegate_Imp1132(System.Double p0, System.Object p1)
        {
            lock(luaEnv.luaEnvLock)
            {
    			var _L = luaEnv.rawL;
                var _errorFunc = LuaAPI.load_error_func(_L, errorFuncRef);
    			var translator = luaEnv.translator;
                LuaAPI.lua_getref(_L, luaReference);
				// The double is pushed as a plain Lua number, with no translator involved.
				LuaAPI.lua_pushnumber(_L, p0);
				translator.PushAny(_L, p1);
				
    			// nresults of 0 makes Lua discard every return value, so only the handler remains
    			// above the old top after a successful call.
    			var __gen_error = LuaAPI.lua_pcall(_L, 2, 0, _errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(_errorFunc - 1);
                LuaAPI.lua_settop(_L, _errorFunc - 1);
            }
        }

        /// <summary>
        /// Forwards four objects to the Lua function, each converted by the translator, and expects
        /// no result.
        /// </summary>
        public void __Gen_Delegate_Imp1133(System.Object p0, System.Object p1, System.Object p2, System.Object p3)
        {
            lock(luaEnv.luaEnvLock)
            {
    			var _L = luaEnv.rawL;
                var _errorFunc = LuaAPI.load_error_func(_L, errorFuncRef);
    			var translator = luaEnv.translator;
                LuaAPI.lua_getref(_L, luaReference);
				translator.PushAny(_L, p0);
				translator.PushAny(_L, p1);
				translator.PushAny(_L, p2);
				translator.PushAny(_L, p3);
				
    			// The argument count must equal the number of pushes above; a smaller count would
    			// make Lua treat an argument as the function, a larger one would pull the function
    			// or handler in as an argument.
    			var __gen_error = LuaAPI.lua_pcall(_L, 4, 0, _errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(_errorFunc - 1);
                LuaAPI.lua_settop(_L, _errorFunc - 1);
            }
        }

        
        /// <summary>
        /// Calls the Lua function with one object and receives two out values from its two return
        /// values, a string first and an AddressFamily second.
        /// </summary>
        public void __Gen_Delegate_Imp1134(System.Object p0, out System.String p1, out System.Net.Sockets.AddressFamily p2)
        {
            lock(luaEnv.luaEnvLock)
            {
    			var _L = luaEnv.rawL;
                var _errorFunc = LuaAPI.load_error_func(_L, errorFuncRef);
    			var translator = luaEnv.translator;
                LuaAPI.lua_getref(_L, luaReference);
				translator.PushAny(_L, p0);
				
    			// One argument in, two results out; C# requires both out parameters to be assigned
    			// before a normal return, which the two reads below do.
    			var __gen_error = LuaAPI.lua_pcall(_L, 1, 2, _errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(_errorFunc - 1);
                		// The first Lua result becomes the string out value, read at the slot the
                		// function occupied.
                		p1 = LuaAPI.lua_tostring(_L, _errorFunc + 1);
					// The second result is converted by the translator into the AddressFamily enum
					// through its out overload.
					translator.Get(_L, _errorFunc + 2, out p2);
				
                
                LuaAPI.lua_settop(_L, _errorFunc - 1);
            }
        }

        /// <summary>
        /// Invokes the Lua function with no arguments and converts its one return value into a
        /// NetworkHelper.NetworkType.
        /// </summary>
        public NetworkHelper.NetworkType __Gen_Delegate_Imp1135()
        {
            lock(luaEnv.luaEnvLock)
            {
    			var _L = luaEnv.rawL;
                var _errorFunc = LuaAPI.load_error_func(_L, errorFuncRef);
    			var translator = luaEnv.translator;
                LuaAPI.lua_getref(_L, luaReference);
				
                
    			// With zero arguments the function is the only value above the handler, and after
    			// the call its slot holds the single result.
    			var __gen_error = LuaAPI.lua_pcall(_L, 0, 1, _errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(_errorFunc - 1);
                // The enum result is read with the translator's out overload rather than GetObject
                // plus a cast.
                translator.Get(_L, _errorFunc + 1, out NetworkHelper.NetworkType __gen_ret);
                LuaAPI.lua_settop(_L, _errorFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Passes a LuaTable to the Lua function and returns its result as a List of
        /// Common.ResourceData.
        /// </summary>
        public System.Collections.Generic.List<Common.ResourceData> __Gen_Delegate_Imp1136(XLua.LuaTable p0)
        {
            lock(luaEnv.luaEnvLock)
            {
    			var _L = luaEnv.rawL;
                var _errorFunc = LuaAPI.load_error_func(_L, errorFuncRef);
    			var translator = luaEnv.translator;
                LuaAPI.lua_getref(_L, luaReference);
				// A LuaTable argument goes through translator.Push rather than PushAny.
				translator.Push(_L, p0);
				
                
    			var __gen_error = LuaAPI.lua_pcall(_L, 1, 1, _errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(_errorFunc - 1);
                // GetObject yields an object that is cast to the list type; a null result passes
                // the cast as null, while a non-null object of another type makes the cast throw
                // InvalidCastException.
                System.Collections.Generic.List<Common.ResourceData> __gen_ret = (System.Collections.Generic.List<Common.ResourceData>)translator.GetObject(_L, _errorFunc + 1, typeof(System.Collections.Generic.List<Common.ResourceData>));
                LuaAPI.lua_settop(_L, _errorFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Sends a LuaTable and a boolean to the Lua function and returns its result as a
        /// ProtoBuf.IExtension.
        /// </summary>
        public ProtoBuf.IExtension __Gen_Delegate_Imp1137(XLua.LuaTable p0, System.Boolean p1)
        {
            lock(luaEnv.luaEnvLock)
            {
    			var _L = luaEnv.rawL;
                var _errorFunc = LuaAPI.load_error_func(_L, errorFuncRef);
    			var translator = luaEnv.translator;
                LuaAPI.lua_getref(_L, luaReference);
				translator.Push(_L, p0);
				// The bool is pushed as a native Lua boolean, second after the table, matching the
				// argument count of 2 below.
				LuaAPI.lua_pushboolean(_L, p1);
				
                
    			var __gen_error = LuaAPI.lua_pcall(_L, 2, 1, _errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(_errorFunc - 1);
                // The result is fetched with the interface type as the target, then cast to that
                // interface.
                ProtoBuf.IExtension __gen_ret = (ProtoBuf.IExtension)translator.GetObject(_L, _errorFunc + 1, typeof(ProtoBuf.IExtension));
                LuaAPI.lua_settop(_L, _errorFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Same table-in, list-out shape as the ResourceData method, but for a list of
        /// Common.NewResourceData.
        /// </summary>
        public System.Collections.Generic.List<Common.NewResourceData> __Gen_Delegate_Imp1138(XLua.LuaTable p0)
        {
            lock(luaEnv.luaEnvLock)
            {
    			var _L = luaEnv.rawL;
                var _errorFunc = LuaAPI.load_error_func(_L, errorFuncRef);
    			var translator = luaEnv.translator;
                LuaAPI.lua_getref(_L, luaReference);
				translator.Push(_L, p0);
				
                
    			var __gen_error = LuaAPI.lua_pcall(_L, 1, 1, _errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(_errorFunc - 1);
                System.Collections.Generic.List<Common.NewResourceData> __gen_ret = (System.Collections.Generic.List<Common.NewResourceData>)translator.GetObject(_L, _errorFunc + 1, typeof(System.Collections.Generic.List<Common.NewResourceData>));
                LuaAPI.lua_settop(_L, _errorFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Passes a LuaTable and converts the single Lua result into Common.BuildPlatform.
        /// </summary>
        public Common.BuildPlatform __Gen_Delegate_Imp1139(XLua.LuaTable p0)
        {
            lock(luaEnv.luaEnvLock)
            {
    			var _L = luaEnv.rawL;
                var _errorFunc = LuaAPI.load_error_func(_L, errorFuncRef);
    			var translator = luaEnv.translator;
                LuaAPI.lua_getref(_L, luaReference);
				translator.Push(_L, p0);
				
                
    			var __gen_error = LuaAPI.lua_pcall(_L, 1, 1, _errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(_errorFunc - 1);
                // The value-type result is filled in by the translator's out overload before the
                // stack is trimmed.
                translator.Get(_L, _errorFunc + 1, out Common.BuildPlatform __gen_ret);
                LuaAPI.lua_settop(_L, _errorFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Passes a LuaTable and a Common.BuildPlatform to the Lua function and expects no results.
        /// </summary>
        public void __Gen_Delegate_Imp1140(XLua.LuaTable p0, Common.BuildPlatform p1)
        {
            lock(luaEnv.luaEnvLock)
            {
    			var _L = luaEnv.rawL;
                var _errorFunc = LuaAPI.load_error_func(_L, errorFuncRef);
    			var translator = luaEnv.translator;
                LuaAPI.lua_getref(_L, luaReference);
				translator.Push(_L, p0);
				// The BuildPlatform argument uses its own translator push method instead of
				// PushAny.
				translator.PushCommonBuildPlatform(_L, p1);
				
    			var __gen_error = LuaAPI.lua_pcall(_L, 2, 0, _errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(_errorFunc - 1);
                LuaAPI.lua_settop(_L, _errorFunc - 1);
            }
        }

        /// <summary>
        /// Table in, List of Common.BuildChannel out, read from the slot just above the handler.
        /// </summary>
        public System.Collections.Generic.List<Common.BuildChannel> __Gen_Delegate_Imp1141(XLua.LuaTable p0)
        {
            lock(luaEnv.luaEnvLock)
            {
    			var _L = luaEnv.rawL;
                var _errorFunc = LuaAPI.load_error_func(_L, errorFuncRef);
    			var translator = luaEnv.translator;
                LuaAPI.lua_getref(_L, luaReference);
				translator.Push(_L, p0);
				
                
    			var __gen_error = LuaAPI.lua_pcall(_L, 1, 1, _errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(_errorFunc - 1);
                System.Collections.Generic.List<Common.BuildChannel> __gen_ret = (System.Collections.Generic.List<Common.BuildChannel>)translator.GetObject(_L, _errorFunc + 1, typeof(System.Collections.Generic.List<Common.BuildChannel>));
                LuaAPI.lua_settop(_L, _errorFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Table in, List of Common.BuildGroup out.
        /// </summary>
        public System.Collections.Generic.List<Common.BuildGroup> __Gen_Delegate_Imp1142(XLua.LuaTable p0)
        {
            lock(luaEnv.luaEnvLock)
            {
    			var _L = luaEnv.rawL;
                var _errorFunc = LuaAPI.load_error_func(_L, errorFuncRef);
    			var translator = luaEnv.translator;
                LuaAPI.lua_getref(_L, luaReference);
				translator.Push(_L, p0);
				
                
    			var __gen_error = LuaAPI.lua_pcall(_L, 1, 1, _errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(_errorFunc - 1);
                System.Collections.Generic.List<Common.BuildGroup> __gen_ret = (System.Collections.Generic.List<Common.BuildGroup>)translator.GetObject(_L, _errorFunc + 1, typeof(System.Collections.Generic.List<Common.BuildGroup>));
                LuaAPI.lua_settop(_L, _errorFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Table in, List of Common.BuildLog out.
        /// </summary>
        public System.Collections.Generic.List<Common.BuildLog> __Gen_Delegate_Imp1143(XLua.LuaTable p0)
        {
            lock(luaEnv.luaEnvLock)
            {
    			var _L = luaEnv.rawL;
                var _errorFunc = LuaAPI.load_error_func(_L, errorFuncRef);
    			var translator = luaEnv.translator;
                LuaAPI.lua_getref(_L, luaReference);
				translator.Push(_L, p0);
				
                
    			var __gen_error = LuaAPI.lua_pcall(_L, 1, 1, _errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(_errorFunc - 1);
                System.Collections.Generic.List<Common.BuildLog> __gen_ret = (System.Collections.Generic.List<Common.BuildLog>)translator.GetObject(_L, _errorFunc + 1, typeof(System.Collections.Generic.List<Common.BuildLog>));
                LuaAPI.lua_settop(_L, _errorFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Table in, List of BELROREN.DanceIntIntRecord out, using the same GetObject-and-cast
        /// conversion.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.DanceIntIntRecord> __Gen_Delegate_Imp1144(XLua.LuaTable p0)
        {
            lock(luaEnv.luaEnvLock)
            {
    			var _L = luaEnv.rawL;
                var _errorFunc = LuaAPI.load_error_func(_L, errorFuncRef);
    			var translator = luaEnv.translator;
                LuaAPI.lua_getref(_L, luaReference);
				translator.Push(_L, p0);
				
                
    			var __gen_error = LuaAPI.lua_pcall(_L, 1, 1, _errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(_errorFunc - 1);
                System.Collections.Generic.List<BELROREN.DanceIntIntRecord> __gen_ret = (System.Collections.Generic.List<BELROREN.DanceIntIntRecord>)translator.GetObject(_L, _errorFunc + 1, typeof(System.Collections.Generic.List<BELROREN.DanceIntIntRecord>));
                LuaAPI.lua_settop(_L, _errorFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Table in, List of BELROREN.DanceIntIntIntRecord out.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.DanceIntIntIntRecord> __Gen_Delegate_Imp1145(XLua.LuaTable p0)
        {
            lock(luaEnv.luaEnvLock)
            {
    			var _L = luaEnv.rawL;
                var _errorFunc = LuaAPI.load_error_func(_L, errorFuncRef);
    			var translator = luaEnv.translator;
                LuaAPI.lua_getref(_L, luaReference);
				translator.Push(_L, p0);
				
                
    			var __gen_error = LuaAPI.lua_pcall(_L, 1, 1, _errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(_errorFunc - 1);
                System.Collections.Generic.List<BELROREN.DanceIntIntIntRecord> __gen_ret = (System.Collections.Generic.List<BELROREN.DanceIntIntIntRecord>)translator.GetObject(_L, _errorFunc + 1, typeof(System.Collections.Generic.List<BELROREN.DanceIntIntIntRecord>));
                LuaAPI.lua_settop(_L, _errorFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Table in, List of BELROREN.DanceTouchRecord out.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.DanceTouchRecord> __Gen_Delegate_Imp1146(XLua.LuaTable p0)
        {
            lock(luaEnv.luaEnvLock)
            {
    			var _L = luaEnv.rawL;
                var _errorFunc = LuaAPI.load_error_func(_L, errorFuncRef);
    			var translator = luaEnv.translator;
                LuaAPI.lua_getref(_L, luaReference);
				translator.Push(_L, p0);
				
                
    			var __gen_error = LuaAPI.lua_pcall(_L, 1, 1, _errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(_errorFunc - 1);
                System.Collections.Generic.List<BELROREN.DanceTouchRecord> __gen_ret = (System.Collections.Generic.List<BELROREN.DanceTouchRecord>)translator.GetObject(_L, _errorFunc + 1, typeof(System.Collections.Generic.List<BELROREN.DanceTouchRecord>));
                LuaAPI.lua_settop(_L, _errorFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Table in, List of BELROREN.PacketRecord out.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.PacketRecord> __Gen_Delegate_Imp1147(XLua.LuaTable p0)
        {
            lock(luaEnv.luaEnvLock)
            {
    			var _L = luaEnv.rawL;
                var _errorFunc = LuaAPI.load_error_func(_L, errorFuncRef);
    			var translator = luaEnv.translator;
                LuaAPI.lua_getref(_L, luaReference);
				translator.Push(_L, p0);
				
                
    			var __gen_error = LuaAPI.lua_pcall(_L, 1, 1, _errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(_errorFunc - 1);
                System.Collections.Generic.List<BELROREN.PacketRecord> __gen_ret = (System.Collections.Generic.List<BELROREN.PacketRecord>)translator.GetObject(_L, _errorFunc + 1, typeof(System.Collections.Generic.List<BELROREN.PacketRecord>));
                LuaAPI.lua_settop(_L, _errorFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Table in, List of BELROREN.DanceIntRecords out.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.DanceIntRecords> __Gen_Delegate_Imp1148(XLua.LuaTable p0)
        {
            lock(luaEnv.luaEnvLock)
            {
    			var _L = luaEnv.rawL;
                var _errorFunc = LuaAPI.load_error_func(_L, errorFuncRef);
    			var translator = luaEnv.translator;
                LuaAPI.lua_getref(_L, luaReference);
				translator.Push(_L, p0);
				
                
    			var __gen_error = LuaAPI.lua_pcall(_L, 1, 1, _errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(_errorFunc - 1);
                System.Collections.Generic.List<BELROREN.DanceIntRecords> __gen_ret = (System.Collections.Generic.List<BELROREN.DanceIntRecords>)translator.GetObject(_L, _errorFunc + 1, typeof(System.Collections.Generic.List<BELROREN.DanceIntRecords>));
                LuaAPI.lua_settop(_L, _errorFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Table in, List of BELROREN.DanceIntIntRecords out.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.DanceIntIntRecords> __Gen_Delegate_Imp1149(XLua.LuaTable p0)
        {
            lock(luaEnv.luaEnvLock)
            {
    			var _L = luaEnv.rawL;
                var _errorFunc = LuaAPI.load_error_func(_L, errorFuncRef);
    			var translator = luaEnv.translator;
                LuaAPI.lua_getref(_L, luaReference);
				translator.Push(_L, p0);
				
                
    			var __gen_error = LuaAPI.lua_pcall(_L, 1, 1, _errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(_errorFunc - 1);
                System.Collections.Generic.List<BELROREN.DanceIntIntRecords> __gen_ret = (System.Collections.Generic.List<BELROREN.DanceIntIntRecords>)translator.GetObject(_L, _errorFunc + 1, typeof(System.Collections.Generic.List<BELROREN.DanceIntIntRecords>));
                LuaAPI.lua_settop(_L, _errorFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Table in, List of BELROREN.DanceIntIntIntRecords out.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.DanceIntIntIntRecords> __Gen_Delegate_Imp1150(XLua.LuaTable p0)
        {
            lock(luaEnv.luaEnvLock)
            {
    			var _L = luaEnv.rawL;
                var _errorFunc = LuaAPI.load_error_func(_L, errorFuncRef);
    			var translator = luaEnv.translator;
                LuaAPI.lua_getref(_L, luaReference);
				translator.Push(_L, p0);
				
                
    			var __gen_error = LuaAPI.lua_pcall(_L, 1, 1, _errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(_errorFunc - 1);
                System.Collections.Generic.List<BELROREN.DanceIntIntIntRecords> __gen_ret = (System.Collections.Generic.List<BELROREN.DanceIntIntIntRecords>)translator.GetObject(_L, _errorFunc + 1, typeof(System.Collections.Generic.List<BELROREN.DanceIntIntIntRecords>));
                LuaAPI.lua_settop(_L, _errorFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Table in, List of BELROREN.DanceTouchRecords out.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.DanceTouchRecords> __Gen_Delegate_Imp1151(XLua.LuaTable p0)
        {
            lock(luaEnv.luaEnvLock)
            {
    			var _L = luaEnv.rawL;
                var _errorFunc = LuaAPI.load_error_func(_L, errorFuncRef);
    			var translator = luaEnv.translator;
                LuaAPI.lua_getref(_L, luaReference);
				translator.Push(_L, p0);
				
                
    			var __gen_error = LuaAPI.lua_pcall(_L, 1, 1, _errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(_errorFunc - 1);
                System.Collections.Generic.List<BELROREN.DanceTouchRecords> __gen_ret = (System.Collections.Generic.List<BELROREN.DanceTouchRecords>)translator.GetObject(_L, _errorFunc + 1, typeof(System.Collections.Generic.List<BELROREN.DanceTouchRecords>));
                LuaAPI.lua_settop(_L, _errorFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Table in, List of BELROREN.ClassicsDanceUICtrl out.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.ClassicsDanceUICtrl> __Gen_Delegate_Imp1152(XLua.LuaTable p0)
        {
            lock(luaEnv.luaEnvLock)
            {
    			var _L = luaEnv.rawL;
                var _errorFunc = LuaAPI.load_error_func(_L, errorFuncRef);
    			var translator = luaEnv.translator;
                LuaAPI.lua_getref(_L, luaReference);
				translator.Push(_L, p0);
				
                
    			var __gen_error = LuaAPI.lua_pcall(_L, 1, 1, _errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(_errorFunc - 1);
                System.Collections.Generic.List<BELROREN.ClassicsDanceUICtrl> __gen_ret = (System.Collections.Generic.List<BELROREN.ClassicsDanceUICtrl>)translator.GetObject(_L, _errorFunc + 1, typeof(System.Collections.Generic.List<BELROREN.ClassicsDanceUICtrl>));
                LuaAPI.lua_settop(_L, _errorFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Table in, List of BELROREN.ClassicsDanceUICtrls out.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.ClassicsDanceUICtrls> __Gen_Delegate_Imp1153(XLua.LuaTable p0)
        {
            lock(luaEnv.luaEnvLock)
            {
    			var _L = luaEnv.rawL;
                var _errorFunc = LuaAPI.load_error_func(_L, errorFuncRef);
    			var translator = luaEnv.translator;
                LuaAPI.lua_getref(_L, luaReference);
				translator.Push(_L, p0);
				
                
    			var __gen_error = LuaAPI.lua_pcall(_L, 1, 1, _errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(_errorFunc - 1);
                System.Collections.Generic.List<BELROREN.ClassicsDanceUICtrls> __gen_ret = (System.Collections.Generic.List<BELROREN.ClassicsDanceUICtrls>)translator.GetObject(_L, _errorFunc + 1, typeof(System.Collections.Generic.List<BELROREN.ClassicsDanceUICtrls>));
                LuaAPI.lua_settop(_L, _errorFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Table in, List of BELROREN.BubbleScoreRecord out.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.BubbleScoreRecord> __Gen_Delegate_Imp1154(XLua.LuaTable p0)
        {
            lock(luaEnv.luaEnvLock)
            {
    			var _L = luaEnv.rawL;
                var _errorFunc = LuaAPI.load_error_func(_L, errorFuncRef);
    			var translator = luaEnv.translator;
                LuaAPI.lua_getref(_L, luaReference);
				translator.Push(_L, p0);
				
                
    			var __gen_error = LuaAPI.lua_pcall(_L, 1, 1, _errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(_errorFunc - 1);
                System.Collections.Generic.List<BELROREN.BubbleScoreRecord> __gen_ret = (System.Collections.Generic.List<BELROREN.BubbleScoreRecord>)translator.GetObject(_L, _errorFunc + 1, typeof(System.Collections.Generic.List<BELROREN.BubbleScoreRecord>));
                LuaAPI.lua_settop(_L, _errorFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Table in, List of BELROREN.BubbleScoreRecords out.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.BubbleScoreRecords> __Gen_Delegate_Imp1155(XLua.LuaTable p0)
        {
            lock(luaEnv.luaEnvLock)
            {
    			var _L = luaEnv.rawL;
                var _errorFunc = LuaAPI.load_error_func(_L, errorFuncRef);
    			var translator = luaEnv.translator;
                LuaAPI.lua_getref(_L, luaReference);
				translator.Push(_L, p0);
				
                
    			var __gen_error = LuaAPI.lua_pcall(_L, 1, 1, _errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(_errorFunc - 1);
                System.Collections.Generic.List<BELROREN.BubbleScoreRecords> __gen_ret = (System.Collections.Generic.List<BELROREN.BubbleScoreRecords>)translator.GetObject(_L, _errorFunc + 1, typeof(System.Collections.Generic.List<BELROREN.BubbleScoreRecords>));
                LuaAPI.lua_settop(_L, _errorFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Passes a LuaTable and returns the Lua function's single result as a byte array.
        /// </summary>
        public byte[] __Gen_Delegate_Imp1156(XLua.LuaTable p0)
        {
            lock(luaEnv.luaEnvLock)
            {
    			var _L = luaEnv.rawL;
                var _errorFunc = LuaAPI.load_error_func(_L, errorFuncRef);
    			var translator = luaEnv.translator;
                LuaAPI.lua_getref(_L, luaReference);
				translator.Push(_L, p0);
				
                
    			var __gen_error = LuaAPI.lua_pcall(_L, 1, 1, _errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(_errorFunc - 1);
                	// The result is read directly as bytes by lua_tobytes, not through the
                	// translator, and is held in a local before the stack is trimmed.
                	byte[] __gen_ret = LuaAPI.lua_tobytes(_L, _errorFunc + 1);
                		
                
                LuaAPI.lua_settop(_L, _errorFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Table in, List of BELROREN.FloatRecord out.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.FloatRecord> __Gen_Delegate_Imp1157(XLua.LuaTable p0)
        {
            lock(luaEnv.luaEnvLock)
            {
    			var _L = luaEnv.rawL;
                var _errorFunc = LuaAPI.load_error_func(_L, errorFuncRef);
    			var translator = luaEnv.translator;
                LuaAPI.lua_getref(_L, luaReference);
				translator.Push(_L, p0);
				
                
    			var __gen_error = LuaAPI.lua_pcall(_L, 1, 1, _errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(_errorFunc - 1);
                System.Collections.Generic.List<BELROREN.FloatRecord> __gen_ret = (System.Collections.Generic.List<BELROREN.FloatRecord>)translator.GetObject(_L, _errorFunc + 1, typeof(System.Collections.Generic.List<BELROREN.FloatRecord>));
                LuaAPI.lua_settop(_L, _errorFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Passes a LuaTable and returns the single result cast to BELROREN.AudioUDPPackage.
        /// </summary>
        public BELROREN.AudioUDPPackage __Gen_Delegate_Imp1158(XLua.LuaTable p0)
        {
            lock(luaEnv.luaEnvLock)
            {
    			var _L = luaEnv.rawL;
                var _errorFunc = LuaAPI.load_error_func(_L, errorFuncRef);
    			var translator = luaEnv.translator;
                LuaAPI.lua_getref(_L, luaReference);
				translator.Push(_L, p0);
				
                
    			var __gen_error = LuaAPI.lua_pcall(_L, 1, 1, _errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(_errorFunc - 1);
                BELROREN.AudioUDPPackage __gen_ret = (BELROREN.AudioUDPPackage)translator.GetObject(_L, _errorFunc + 1, typeof(BELROREN.AudioUDPPackage));
                LuaAPI.lua_settop(_L, _errorFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Table in, List of BELROREN.AuidoRecord out.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.AuidoRecord> __Gen_Delegate_Imp1159(XLua.LuaTable p0)
        {
            lock(luaEnv.luaEnvLock)
            {
    			var _L = luaEnv.rawL;
                var _errorFunc = LuaAPI.load_error_func(_L, errorFuncRef);
    			var translator = luaEnv.translator;
                LuaAPI.lua_getref(_L, luaReference);
				translator.Push(_L, p0);
				
                
    			var __gen_error = LuaAPI.lua_pcall(_L, 1, 1, _errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(_errorFunc - 1);
                System.Collections.Generic.List<BELROREN.AuidoRecord> __gen_ret = (System.Collections.Generic.List<BELROREN.AuidoRecord>)translator.GetObject(_L, _errorFunc + 1, typeof(System.Collections.Generic.List<BELROREN.AuidoRecord>));
                LuaAPI.lua_settop(_L, _errorFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Passes a LuaTable and converts the result into BELROREN.NO_WARNING_PROTOCOL2 through the
        /// translator's out overload.
        /// </summary>
        public BELROREN.NO_WARNING_PROTOCOL2 __Gen_Delegate_Imp1160(XLua.LuaTable p0)
        {
            lock(luaEnv.luaEnvLock)
            {
    			var _L = luaEnv.rawL;
                var _errorFunc = LuaAPI.load_error_func(_L, errorFuncRef);
    			var translator = luaEnv.translator;
                LuaAPI.lua_getref(_L, luaReference);
				translator.Push(_L, p0);
				
                
    			var __gen_error = LuaAPI.lua_pcall(_L, 1, 1, _errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(_errorFunc - 1);
                translator.Get(_L, _errorFunc + 1, out BELROREN.NO_WARNING_PROTOCOL2 __gen_ret);
                LuaAPI.lua_settop(_L, _errorFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Passes a LuaTable and a BELROREN.NO_WARNING_PROTOCOL2 value to the Lua function, with no
        /// results expected.
        /// </summary>
        public void __Gen_Delegate_Imp1161(XLua.LuaTable p0, BELROREN.NO_WARNING_PROTOCOL2 p1)
        {
            lock(luaEnv.luaEnvLock)
            {
    			var _L = luaEnv.rawL;
                var _errorFunc = LuaAPI.load_error_func(_L, errorFuncRef);
    			var translator = luaEnv.translator;
                LuaAPI.lua_getref(_L, luaReference);
				translator.Push(_L, p0);
				// This value type is pushed by its own translator method; it must come after the
				// table so the Lua function receives it as its second argument.
				translator.PushCWNO_WARNING_PROTOCOL2(_L, p1);
				
    			var __gen_error = LuaAPI.lua_pcall(_L, 2, 0, _errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(_errorFunc - 1);
                LuaAPI.lua_settop(_L, _errorFunc - 1);
            }
        }

        /// <summary>
        /// Passes a LuaTable and converts the single Lua result into BELROREN.ROOMKIND.
        /// </summary>
        public BELROREN.ROOMKIND __Gen_Delegate_Imp1162(XLua.LuaTable p0)
        {
            lock(luaEnv.luaEnvLock)
            {
    			var _L = luaEnv.rawL;
                var _errorFunc = LuaAPI.load_error_func(_L, errorFuncRef);
    			var translator = luaEnv.translator;
                LuaAPI.lua_getref(_L, luaReference);
				translator.Push(_L, p0);
				
                
    			var __gen_error = LuaAPI.lua_pcall(_L, 1, 1, _errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(_errorFunc - 1);
                translator.Get(_L, _errorFunc + 1, out BELROREN.ROOMKIND __gen_ret);
                LuaAPI.lua_settop(_L, _errorFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Passes a LuaTable and a BELROREN.GAMEMODE to the Lua function and discards any returns.
        /// </summary>
        public void __Gen_Delegate_Imp1163(XLua.LuaTable p0, BELROREN.GAMEMODE p1)
        {
            lock(luaEnv.luaEnvLock)
            {
    			var _L = luaEnv.rawL;
                var _errorFunc = LuaAPI.load_error_func(_L, errorFuncRef);
    			var translator = luaEnv.translator;
                LuaAPI.lua_getref(_L, luaReference);
				translator.Push(_L, p0);
				// The GAMEMODE argument has its own translator push method and goes second,
				// matching the argument count of 2.
				translator.PushCWGAMEMODE(_L, p1);
				
    			var __gen_error = LuaAPI.lua_pcall(_L, 2, 0, _errorFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(_errorFunc - 1);
                // With zero results requested, only the handler sits above the old top here, and
                // this call removes it.
                LuaAPI.lua_settop(_L, _errorFunc - 1);
            }
        }
    }
}
