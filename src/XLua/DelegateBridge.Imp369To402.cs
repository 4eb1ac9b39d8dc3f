/*
 * Forwards C# delegate calls to a single referenced Lua function and converts what it returns back
 * to the declared C# type. Each method takes the shared Lua state under its lock and pushes an
 * error handler, then the function, then the arguments in parameter order, and then runs
 * lua_pcall. The handler's index errFunc marks the stack height on entry: the result lands at
 * errFunc + 1, and on success lua_settop(L, errFunc - 1) puts the stack back. A Lua error becomes
 * a C# exception before any result is read. The methods differ only in how parameters are pushed
 * and how the return value is read.
 */
using System;
using System.Collections.Generic;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the function with a table, a chat channel and two integers, and reads back a
        /// List&lt;ChatMessage&gt;. Stack trace for this call: if the caller's top is 3, the
        /// handler goes to 4 (errFunc), the function to 5, and the arguments to 6 through 9. After
        /// pcall, the single result replaces the function and its arguments at slot 5.
        /// </summary>
        public System.Collections.Generic.List<ChatMessage> __Gen_Delegate_Imp369(LuaTable p0, BELROREN.ClientChatLog.ChatChannel p1, int p2, int p3)
        {
            // luaEnv.luaEnvLock is shared by every bridge of this environment, because rawL is a
            // single Lua state that two threads must not push to at once. C# locks are reentrant,
            // so a Lua function that calls back into another bridge on the same thread does not
            // block on itself.
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // Pushes the error handler and returns its stack index. Everything this call
                // pushes sits above the handler, so errFunc - 1 is the stack height on entry.
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                // Pushes the function bound through luaReference. It must go before the arguments,
                // because lua_pcall expects the callee directly beneath them.
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                // Enum arguments go through the translator's dedicated PushChatChannel rather than
                // the generic Push.
                translator.PushChatChannel(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                
                // The count 4 must match the pushes above exactly; otherwise Lua would take a
                // different slot as the callee. One result is requested, so Lua pads with nil when
                // the function returns nothing and drops any extra values.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_pcall replaces the function and its arguments with the results, so the
                // result sits where the function was. A nil result casts to null, while an object
                // of an unrelated type makes the cast throw.
                System.Collections.Generic.List<ChatMessage> __gen_ret = (System.Collections.Generic.List<ChatMessage>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<ChatMessage>));
                // Pops the handler and the result together, leaving the stack as it was on entry.
                // Without this, every call would leave two slots behind on the shared state.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same shape as Imp369 without the channel argument: a table and two integers go in, and a
        /// List&lt;ChatMessage&gt; comes out.
        /// </summary>
        public System.Collections.Generic.List<ChatMessage> __Gen_Delegate_Imp370(LuaTable p0, int p1, int p2)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                // Three arguments: the table and both integers. The function slot, and so the
                // result slot, is still errFunc + 1.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<ChatMessage> __gen_ret = (System.Collections.Generic.List<ChatMessage>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<ChatMessage>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes the table and one integer.
        /// </summary>
        public System.Collections.Generic.List<ChatMessage> __Gen_Delegate_Imp371(LuaTable p0, int p1)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                // Two arguments are passed, matching the table push and the single integer push.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<ChatMessage> __gen_ret = (System.Collections.Generic.List<ChatMessage>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<ChatMessage>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Like Imp370, but the trailing ChatChannel array is spread into separate Lua arguments
        /// instead of being passed as one value.
        /// </summary>
        public System.Collections.Generic.List<ChatMessage> __Gen_Delegate_Imp372(LuaTable p0, int p1, int p2, BELROREN.ClientChatLog.ChatChannel[] p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                // A null array adds no arguments, and neither does an empty one. In both cases the
                // function sees only the three fixed parameters.
                if (p3 != null)
                {
                    // Elements are pushed in array order, so the Lua function receives them as
                    // extra trailing parameters (varargs) rather than as a table.
                    for (int __gen_i = 0; __gen_i < p3.Length; ++__gen_i)
                    {
                        translator.PushChatChannel(L, p3[__gen_i]);
                    }
                }
                
                // The argument count grows with the array: three fixed arguments plus p3.Length.
                // For example, two channels give 5 arguments and a null array gives 3. The fixed 3
                // must stay in step with the pushes before the loop.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3 + (p3 == null ? 0 : p3.Length), 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<ChatMessage> __gen_ret = (System.Collections.Generic.List<ChatMessage>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<ChatMessage>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes a table and an object-typed value, and returns a List&lt;int&gt;.
        /// </summary>
        public System.Collections.Generic.List<int> __Gen_Delegate_Imp373(LuaTable p0, object p1)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                // Object-typed parameters go through PushAny, the translator's push for values
                // whose type is known only at run time.
                translator.PushAny(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The List<int> comes back through GetObject and a cast, the same as the other
                // reference-type results.
                System.Collections.Generic.List<int> __gen_ret = (System.Collections.Generic.List<int>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<int>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes a table, a channel and an integer, and returns a bool.
        /// </summary>
        public bool __Gen_Delegate_Imp374(LuaTable p0, BELROREN.ClientChatLog.ChatChannel p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.PushChatChannel(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_toboolean follows Lua truthiness: nil and false give false, and any other
                // value, including the number 0, gives true. A function that returns nothing is
                // padded with nil and so yields false.
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes a table, an object-typed value and an integer, and returns a string.
        /// </summary>
        public string __Gen_Delegate_Imp375(LuaTable p0, object p1, int p2)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.PushAny(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The string is read directly with lua_tostring rather than through the
                // translator.
                string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes two object-typed values after the table, and returns an int.
        /// </summary>
        public int __Gen_Delegate_Imp376(LuaTable p0, object p1, object p2)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // xlua_tointeger reads the result straight into an int, with no translator lookup.
                int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes an object-typed value and a channel. The result is cast to the root-namespace
        /// ChatManager type.
        /// </summary>
        public global::ChatManager __Gen_Delegate_Imp377(object p0, BELROREN.ClientChatLog.ChatChannel p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushChatChannel(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The global:: qualifier resolves from the root namespace, so a same-named type
                // inside XLua cannot shadow it.
                global::ChatManager __gen_ret = (global::ChatManager)translator.GetObject(L, errFunc + 1, typeof(global::ChatManager));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Only integers cross the boundary here, so no translator is fetched. Both arguments and
        /// the result go through the raw integer functions.
        /// </summary>
        public int __Gen_Delegate_Imp378(int p0, int p1)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes one object-typed value and returns a UserSimpleInfo through GetObject.
        /// </summary>
        public BELROREN.ClientChatLog.UserSimpleInfo __Gen_Delegate_Imp379(object p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                BELROREN.ClientChatLog.UserSimpleInfo __gen_ret = (BELROREN.ClientChatLog.UserSimpleInfo)translator.GetObject(L, errFunc + 1, typeof(BELROREN.ClientChatLog.UserSimpleInfo));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Void with an out parameter: one result is requested and stored in p1 instead of being
        /// returned.
        /// </summary>
        public void __Gen_Delegate_Imp380(LuaTable p0, out BELROREN.ClientChatLog.UserSimpleInfo p1)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // p1 is assigned only on success. On failure the exception leaves the method
                // first, which C# allows for out parameters.
                p1 = (BELROREN.ClientChatLog.UserSimpleInfo)translator.GetObject(L, errFunc + 1, typeof(BELROREN.ClientChatLog.UserSimpleInfo));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes only the table, and returns a ChatChannel value.
        /// </summary>
        public BELROREN.ClientChatLog.ChatChannel __Gen_Delegate_Imp381(LuaTable p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Enum results are read with the translator's typed Get overload into an out
                // local, rather than GetObject and a cast.
                BELROREN.ClientChatLog.ChatChannel __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes a table and a channel, and returns nothing.
        /// </summary>
        public void __Gen_Delegate_Imp382(LuaTable p0, BELROREN.ClientChatLog.ChatChannel p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.PushChatChannel(L, p1);
                
                // Because 0 results are requested, whatever the Lua function returns is discarded
                // and nothing is read back.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // With no results requested, the handler is the only slot this call still holds,
                // so resetting to errFunc - 1 pops just that slot.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes one object-typed value and returns a ChatMessage.
        /// </summary>
        public ChatMessage __Gen_Delegate_Imp383(object p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                ChatMessage __gen_ret = (ChatMessage)translator.GetObject(L, errFunc + 1, typeof(ChatMessage));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Pushes follow parameter order exactly (integer, object, channel, integer), because Lua
        /// binds arguments by position.
        /// </summary>
        public ChatMessage __Gen_Delegate_Imp384(int p0, object p1, BELROREN.ClientChatLog.ChatChannel p2, int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                translator.PushAny(L, p1);
                translator.PushChatChannel(L, p2);
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                
                // Four arguments, one per parameter, and one ChatMessage result.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                ChatMessage __gen_ret = (ChatMessage)translator.GetObject(L, errFunc + 1, typeof(ChatMessage));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes the same four kinds of argument as Imp384, but in the order object, channel,
        /// integer, integer.
        /// </summary>
        public ChatMessage __Gen_Delegate_Imp385(object p0, BELROREN.ClientChatLog.ChatChannel p1, int p2, int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushChatChannel(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                
                // The pcall still passes four arguments, matching the four pushes in this method's
                // order.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                ChatMessage __gen_ret = (ChatMessage)translator.GetObject(L, errFunc + 1, typeof(ChatMessage));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes only the table, and delivers a ChatInfo through out p1 in the same way as Imp380.
        /// </summary>
        public void __Gen_Delegate_Imp386(LuaTable p0, out BELROREN.ClientChatLog.ChatInfo p1)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // As in Imp380, p1 is set only once the call has succeeded.
                p1 = (BELROREN.ClientChatLog.ChatInfo)translator.GetObject(L, errFunc + 1, typeof(BELROREN.ClientChatLog.ChatInfo));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes only the table, and returns a 64-bit unsigned value.
        /// </summary>
        public ulong __Gen_Delegate_Imp387(LuaTable p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Uses the unsigned 64-bit reader because xlua_tointeger returns an int, which
                // cannot hold values above 2,147,483,647.
                ulong __gen_ret = LuaDLL.Lua.lua_touint64(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes a table and a ulong, and returns nothing.
        /// </summary>
        public void __Gen_Delegate_Imp388(LuaTable p0, ulong p1)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                // The ulong goes through lua_pushuint64 rather than the int push, which would need
                // a narrowing cast.
                LuaDLL.Lua.lua_pushuint64(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes an object-typed value, a uint and a ulong, and returns a LuaTable.
        /// </summary>
        public LuaTable __Gen_Delegate_Imp389(object p0, uint p1, ulong p2)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // A uint has its own push. Sending 3,000,000,000 through the int push would need
                // an unchecked cast that turns it into -1,294,967,296.
                LuaDLL.Lua.xlua_pushuint(L, p1);
                LuaDLL.Lua.lua_pushuint64(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The returned table arrives as a C# LuaTable through GetObject and a cast.
                LuaTable __gen_ret = (LuaTable)translator.GetObject(L, errFunc + 1, typeof(LuaTable));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes only the table, and returns a Gender value read with the typed Get overload, as
        /// with ChatChannel.
        /// </summary>
        public global::Gender __Gen_Delegate_Imp390(LuaTable p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                global::Gender __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes a table and a Gender, and returns nothing.
        /// </summary>
        public void __Gen_Delegate_Imp391(LuaTable p0, global::Gender p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                // Gender has its own push helper, PushGender, just as ChatChannel has
                // PushChatChannel.
                translator.PushGender(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes a table, a bool and a ulong, and returns nothing.
        /// </summary>
        public void __Gen_Delegate_Imp392(LuaTable p0, bool p1, ulong p2)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                // A bool is pushed as a Lua boolean, so the Lua side sees true or false rather
                // than a number.
                LuaDLL.Lua.lua_pushboolean(L, p1);
                LuaDLL.Lua.lua_pushuint64(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes seven parameters that mix every push kind used in this class.
        /// </summary>
        public LuaTable __Gen_Delegate_Imp393(object p0, uint p1, bool p2, ulong p3, object p4, int p5, global::Gender p6)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushuint(L, p1);
                LuaDLL.Lua.lua_pushboolean(L, p2);
                LuaDLL.Lua.lua_pushuint64(L, p3);
                translator.PushAny(L, p4);
                LuaDLL.Lua.xlua_pushinteger(L, p5);
                translator.PushGender(L, p6);
                
                // The count 7 must equal the seven pushes above, one for each of p0 through p6.
                // Dropping or reordering a push without changing this count shifts every later
                // argument.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 7, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaTable __gen_ret = (LuaTable)translator.GetObject(L, errFunc + 1, typeof(LuaTable));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes only the table and returns a ChatChannel array. Unlike the spread-in arrays of
        /// Imp372 and Imp397, the result is a single Lua value converted as a whole.
        /// </summary>
        public BELROREN.ClientChatLog.ChatChannel[] __Gen_Delegate_Imp394(LuaTable p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The whole array is converted by GetObject and cast to the array type.
                BELROREN.ClientChatLog.ChatChannel[] __gen_ret = (BELROREN.ClientChatLog.ChatChannel[])translator.GetObject(L, errFunc + 1, typeof(BELROREN.ClientChatLog.ChatChannel[]));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes an object-typed value and a channel, and returns a bool read with Lua truthiness.
        /// </summary>
        public bool __Gen_Delegate_Imp395(object p0, BELROREN.ClientChatLog.ChatChannel p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushChatChannel(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same as Imp395, except the first parameter is a LuaTable pushed with Push instead of
        /// PushAny.
        /// </summary>
        public bool __Gen_Delegate_Imp396(LuaTable p0, BELROREN.ClientChatLog.ChatChannel p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.PushChatChannel(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes an object-typed value followed by a ChatChannel array that is spread into separate
        /// arguments, and returns a LuaTable.
        /// </summary>
        public LuaTable __Gen_Delegate_Imp397(object p0, BELROREN.ClientChatLog.ChatChannel[] p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // A null array contributes no arguments, so the function receives only p0.
                if (p1 != null)
                {
                    for (int __gen_i = 0; __gen_i < p1.Length; ++__gen_i)
                    {
                        translator.PushChatChannel(L, p1[__gen_i]);
                    }
                }
                
                // One fixed argument plus one per element. For example, three channels give 4
                // arguments and a null array gives 1.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1 + (p1 == null ? 0 : p1.Length), 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaTable __gen_ret = (LuaTable)translator.GetObject(L, errFunc + 1, typeof(LuaTable));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes a table, a channel and an integer, and returns a string read with lua_tostring.
        /// </summary>
        public string __Gen_Delegate_Imp398(LuaTable p0, BELROREN.ClientChatLog.ChatChannel p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.PushChatChannel(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes five parameters, a table, three object-typed values and a bool, and returns
        /// nothing.
        /// </summary>
        public void __Gen_Delegate_Imp399(LuaTable p0, object p1, bool p2, object p3, object p4)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.PushAny(L, p1);
                LuaDLL.Lua.lua_pushboolean(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                
                // Five arguments and 0 results, so only the handler remains to pop afterwards.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes a table, an object-typed value and an integer, and returns a float array.
        /// </summary>
        public float[] __Gen_Delegate_Imp400(LuaTable p0, object p1, int p2)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.PushAny(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The float array is converted through GetObject and cast, like the other array
                // result in Imp394.
                float[] __gen_ret = (float[])translator.GetObject(L, errFunc + 1, typeof(float[]));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes no parameters and returns the root-namespace ConstellationManager type.
        /// </summary>
        public global::ConstellationManager __Gen_Delegate_Imp401()
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                // With 0 arguments, only the function sits above the handler, so the result still
                // lands at errFunc + 1.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                global::ConstellationManager __gen_ret = (global::ConstellationManager)translator.GetObject(L, errFunc + 1, typeof(global::ConstellationManager));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes two object-typed values and four integers, and returns a LuaTable.
        /// </summary>
        public LuaTable __Gen_Delegate_Imp402(object p0, object p1, int p2, int p3, int p4, int p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                LuaDLL.Lua.xlua_pushinteger(L, p4);
                LuaDLL.Lua.xlua_pushinteger(L, p5);
                
                // Six arguments: two pushed with PushAny and four integers, in parameter order.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaTable __gen_ret = (LuaTable)translator.GetObject(L, errFunc + 1, typeof(LuaTable));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
    }
}
