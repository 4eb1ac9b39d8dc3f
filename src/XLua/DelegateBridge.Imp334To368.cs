/*
 * Bridges C# calls with fixed signatures to one Lua function, referenced by luaReference. Each
 * method takes the shared environment lock and pushes an error handler, then the function, then
 * the arguments onto the Lua stack. It runs lua_pcall, converts the single result (if there is
 * one) back to the declared C# type, and trims the stack. All methods share luaEnv, its raw state,
 * its translator and the errorFuncRef and luaReference fields, and the steps must run in this
 * order for the stack indices to line up. Parameters typed object go through PushAny, others
 * through Push or a type-specific push, and trailing arrays are spread into separate Lua
 * arguments.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the referenced Lua function with a table and a number and returns its single
        /// result as a C# IEnumerator.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp334(LuaTable p0, float p1)
        {
            
                // Holding luaEnvLock for the whole call keeps other threads that take the same
                // lock from interleaving pushes and pops on the one shared Lua stack. C# locks are
                // reentrant, so a nested call on the same thread does not deadlock.
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    // The returned index is the slot of the pushed error handler, and every later
                    // index is relative to it. Traced with 5 values already on the stack: the
                    // handler sits at 6 and oldTop is 6, the function goes to 7, and the two
                    // arguments go to 8 and 9.
                    var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
					var translator = luaEnv.translator;
                    // The function must be pushed directly after the handler so that it sits at
                    // oldTop + 1, which is the slot where the result lands after the call.
                    LuaAPI.lua_getref(L, luaReference);
                    translator.Push(L, p0);
                    // The float is pushed as a Lua number directly by the Lua API rather than
                    // through the translator.
                    LuaAPI.lua_pushnumber(L, p1);
                    
                    // 2 is the argument count and 1 the result count. lua_pcall pops the function
                    // and both arguments, and with status 0 it leaves exactly one value at oldTop
                    // + 1 (7 in the trace). On error, the handler at oldTop runs on the error
                    // message first.
                    int __gen_error = LuaAPI.lua_pcall(L, 2, 1, oldTop);
                    // A non-zero status goes to ThrowExceptionFromError with oldTop - 1, which is
                    // the stack height before this method pushed anything.
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(oldTop - 1);
                    
					// GetObject converts the Lua value at oldTop + 1 toward IEnumerator. The
					// explicit cast throws InvalidCastException if the converted object is of
					// another type, while null passes through.
					System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, oldTop + 1, typeof(System.Collections.IEnumerator));
					// Setting the top to oldTop - 1 drops both the result and the handler,
					// restoring the caller's stack (back to 5 in the trace). Without this step,
					// each call would leave two extra slots behind.
					LuaAPI.lua_settop(L, oldTop - 1);
					return __gen_ret;
                }
                
        }
        
        /// <summary>
        /// Calls the Lua function with one table argument and expects a Lua value that can serve as
        /// a TimerFinish delegate.
        /// </summary>
        public TimerFinish __Gen_Delegate_Imp335(LuaTable p0)
        {
            
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
					var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.Push(L, p0);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 1, 1, oldTop);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(oldTop - 1);
                    
					// Uses the delegate-specific GetDelegate conversion instead of GetObject plus
					// a cast, because the expected result is a TimerFinish delegate.
					TimerFinish __gen_ret = translator.GetDelegate<TimerFinish>(L, oldTop + 1);
					LuaAPI.lua_settop(L, oldTop - 1);
					return __gen_ret;
                }
                
        }
        
        /// <summary>
        /// Takes four arguments: the object values go through PushAny and the float through
        /// lua_pushnumber.
        /// </summary>
        public LuaTable __Gen_Delegate_Imp336(object p0, float p1, object p2, object p3)
        {
            
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
					var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    // PushAny chooses how to push by the runtime type of p0, because the declared
                    // type object says nothing about how the value should appear in Lua.
                    translator.PushAny(L, p0);
                    LuaAPI.lua_pushnumber(L, p1);
                    translator.PushAny(L, p2);
                    translator.PushAny(L, p3);
                    
                    // The argument count 4 matches the four pushes above. If a push is added or
                    // removed, this number must change with it, or lua_pcall will treat the wrong
                    // slot as the function.
                    int __gen_error = LuaAPI.lua_pcall(L, 4, 1, oldTop);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(oldTop - 1);
                    
					// The result is read back as a LuaTable referring to the Lua value at oldTop +
					// 1.
					LuaTable __gen_ret = (LuaTable)translator.GetObject(L, oldTop + 1, typeof(LuaTable));
					LuaAPI.lua_settop(L, oldTop - 1);
					return __gen_ret;
                }
                
        }
        
        /// <summary>
        /// Same shape as the previous bridge, except that the second argument is an int and goes
        /// through xlua_pushinteger instead of lua_pushnumber.
        /// </summary>
        public LuaTable __Gen_Delegate_Imp337(object p0, int p1, object p2, object p3)
        {
            
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
					var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.PushAny(L, p0);
                    LuaAPI.xlua_pushinteger(L, p1);
                    translator.PushAny(L, p2);
                    translator.PushAny(L, p3);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 4, 1, oldTop);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(oldTop - 1);
                    
					LuaTable __gen_ret = (LuaTable)translator.GetObject(L, oldTop + 1, typeof(LuaTable));
					LuaAPI.lua_settop(L, oldTop - 1);
					return __gen_ret;
                }
                
        }
        
        /// <summary>
        /// Calls the Lua function with three fixed arguments, then each element of p3 as its own
        /// argument, and discards any results.
        /// </summary>
        public void __Gen_Delegate_Imp338(LuaTable p0, int p1, object p2, object[] p3)
        {
            
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
					var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.Push(L, p0);
                    LuaAPI.xlua_pushinteger(L, p1);
                    translator.PushAny(L, p2);
                    // A null p3 adds no arguments, so the Lua function receives exactly three; an
                    // empty array behaves the same way.
                    if(p3 != null)
                    {
                        for(int __gen_i = 0; __gen_i < p3.Length; __gen_i++)
                        {
                            // Each element goes through PushAny in array order, so element 0
                            // becomes the fourth Lua argument.
                            translator.PushAny(L, p3[__gen_i]);
                        }
                    }
                    
                    // The count uses the same null test as the loop: with p3 holding 2 elements, 3
                    // + 2 = 5 values are passed. A result count of 0 means nothing is left above
                    // the handler on success.
                    int __gen_error = LuaAPI.lua_pcall(L, 3 + (p3 == null ? 0 : p3.Length), 0, oldTop);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(oldTop - 1);
                    
					// Only the handler remains above the caller's stack at this point, and this
					// call drops it.
					LuaAPI.lua_settop(L, oldTop - 1);
                }
                
        }
        
        /// <summary>
        /// Calls the Lua function with no arguments and converts its result to BadgeMgr.
        /// </summary>
        public BadgeMgr __Gen_Delegate_Imp339()
        {
            
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
					var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    
                    // With zero arguments the function sits alone at oldTop + 1, and its one
                    // result takes that same slot.
                    int __gen_error = LuaAPI.lua_pcall(L, 0, 1, oldTop);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(oldTop - 1);
                    
					BadgeMgr __gen_ret = (BadgeMgr)translator.GetObject(L, oldTop + 1, typeof(BadgeMgr));
					LuaAPI.lua_settop(L, oldTop - 1);
					return __gen_ret;
                }
                
        }
        
        /// <summary>
        /// Converts the Lua result to a List&lt;bool&gt;; how a Lua value maps onto that list is
        /// decided inside the translator's GetObject.
        /// </summary>
        public System.Collections.Generic.List<bool> __Gen_Delegate_Imp340(LuaTable p0)
        {
            
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
					var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.Push(L, p0);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 1, 1, oldTop);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(oldTop - 1);
                    
					System.Collections.Generic.List<bool> __gen_ret = (System.Collections.Generic.List<bool>)translator.GetObject(L, oldTop + 1, typeof(System.Collections.Generic.List<bool>));
					LuaAPI.lua_settop(L, oldTop - 1);
					return __gen_ret;
                }
                
        }
        
        /// <summary>
        /// Same one-table call as above, with the result typed as a list of
        /// BELROREN.QuestProcessInfo.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.QuestProcessInfo> __Gen_Delegate_Imp341(LuaTable p0)
        {
            
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
					var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.Push(L, p0);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 1, 1, oldTop);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(oldTop - 1);
                    
					System.Collections.Generic.List<BELROREN.QuestProcessInfo> __gen_ret = (System.Collections.Generic.List<BELROREN.QuestProcessInfo>)translator.GetObject(L, oldTop + 1, typeof(System.Collections.Generic.List<BELROREN.QuestProcessInfo>));
					LuaAPI.lua_settop(L, oldTop - 1);
					return __gen_ret;
                }
                
        }
        
        /// <summary>
        /// The result is requested as a dictionary from int to lists of BELROREN.BadgeInfo, and the
        /// cast on the converted object enforces that exact generic type.
        /// </summary>
        public System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<BELROREN.BadgeInfo>> __Gen_Delegate_Imp342(LuaTable p0)
        {
            
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
					var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.Push(L, p0);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 1, 1, oldTop);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(oldTop - 1);
                    
					System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<BELROREN.BadgeInfo>> __gen_ret = (System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<BELROREN.BadgeInfo>>)translator.GetObject(L, oldTop + 1, typeof(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<BELROREN.BadgeInfo>>));
					LuaAPI.lua_settop(L, oldTop - 1);
					return __gen_ret;
                }
                
        }
        
        /// <summary>
        /// Passes a table and an int and converts the result to BELROREN.BadgeInfo.
        /// </summary>
        public BELROREN.BadgeInfo __Gen_Delegate_Imp343(LuaTable p0, int p1)
        {
            
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
					var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.Push(L, p0);
                    LuaAPI.xlua_pushinteger(L, p1);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 2, 1, oldTop);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(oldTop - 1);
                    
					BELROREN.BadgeInfo __gen_ret = (BELROREN.BadgeInfo)translator.GetObject(L, oldTop + 1, typeof(BELROREN.BadgeInfo));
					LuaAPI.lua_settop(L, oldTop - 1);
					return __gen_ret;
                }
                
        }
        
        /// <summary>
        /// Same argument shape as the bridge above, returning BELROREN.QuestProcessInfo instead.
        /// </summary>
        public BELROREN.QuestProcessInfo __Gen_Delegate_Imp344(LuaTable p0, int p1)
        {
            
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
					var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.Push(L, p0);
                    LuaAPI.xlua_pushinteger(L, p1);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 2, 1, oldTop);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(oldTop - 1);
                    
					BELROREN.QuestProcessInfo __gen_ret = (BELROREN.QuestProcessInfo)translator.GetObject(L, oldTop + 1, typeof(BELROREN.QuestProcessInfo));
					LuaAPI.lua_settop(L, oldTop - 1);
					return __gen_ret;
                }
                
        }
        
        /// <summary>
        /// Like the one-table dictionary bridge, but with a second argument of type object pushed
        /// through PushAny.
        /// </summary>
        public System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<BELROREN.BadgeInfo>> __Gen_Delegate_Imp345(LuaTable p0, object p1)
        {
            
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
					var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.Push(L, p0);
                    translator.PushAny(L, p1);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 2, 1, oldTop);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(oldTop - 1);
                    
					System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<BELROREN.BadgeInfo>> __gen_ret = (System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<BELROREN.BadgeInfo>>)translator.GetObject(L, oldTop + 1, typeof(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<BELROREN.BadgeInfo>>));
					LuaAPI.lua_settop(L, oldTop - 1);
					return __gen_ret;
                }
                
        }
        
        /// <summary>
        /// Passes a table, an int and a bool, and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp346(LuaTable p0, int p1, bool p2)
        {
            
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
					var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.Push(L, p0);
                    LuaAPI.xlua_pushinteger(L, p1);
                    // The bool becomes a Lua boolean through the Lua API directly, without the
                    // translator.
                    LuaAPI.lua_pushboolean(L, p2);
                    
                    // With a result count of 0, any values the Lua function returns are discarded
                    // by lua_pcall.
                    int __gen_error = LuaAPI.lua_pcall(L, 3, 0, oldTop);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(oldTop - 1);
                    
					LuaAPI.lua_settop(L, oldTop - 1);
                }
                
        }
        
        /// <summary>
        /// Zero-argument call returning BagDataManager.
        /// </summary>
        public BagDataManager __Gen_Delegate_Imp347()
        {
            
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
					var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 0, 1, oldTop);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(oldTop - 1);
                    
					BagDataManager __gen_ret = (BagDataManager)translator.GetObject(L, oldTop + 1, typeof(BagDataManager));
					LuaAPI.lua_settop(L, oldTop - 1);
					return __gen_ret;
                }
                
        }
        
        /// <summary>
        /// Passes a table and an int and reads the result into a BagData.
        /// </summary>
        public BagData __Gen_Delegate_Imp348(LuaTable p0, int p1)
        {
            
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
					var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.Push(L, p0);
                    LuaAPI.xlua_pushinteger(L, p1);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 2, 1, oldTop);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(oldTop - 1);
                    
					// Here the result is filled through the translator's Get overload with an out
					// parameter, selected by the BagData type, instead of through GetObject and a
					// cast.
					BagData __gen_ret;translator.Get(L, oldTop + 1, out __gen_ret);
					LuaAPI.lua_settop(L, oldTop - 1);
					return __gen_ret;
                }
                
        }
        
        /// <summary>
        /// Passes a table, an int and a uint, and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp349(LuaTable p0, int p1, uint p2)
        {
            
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
					var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.Push(L, p0);
                    LuaAPI.xlua_pushinteger(L, p1);
                    // The uint uses xlua_pushuint, not the signed xlua_pushinteger used for p1.
                    LuaAPI.xlua_pushuint(L, p2);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 3, 0, oldTop);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(oldTop - 1);
                    
					LuaAPI.lua_settop(L, oldTop - 1);
                }
                
        }
        
        /// <summary>
        /// Passes a table and a BagData and reads the result as a bool.
        /// </summary>
        public bool __Gen_Delegate_Imp350(LuaTable p0, BagData p1)
        {
            
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
					var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.Push(L, p0);
                    // C# overload resolution picks the translator's Push for BagData at compile
                    // time, unlike the runtime choice PushAny makes.
                    translator.Push(L, p1);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 2, 1, oldTop);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(oldTop - 1);
                    
					// lua_toboolean follows Lua truth rules: nil and false give false, and any
					// other value, including 0, gives true.
					bool __gen_ret = LuaAPI.lua_toboolean(L, oldTop + 1);
					LuaAPI.lua_settop(L, oldTop - 1);
					return __gen_ret;
                }
                
        }
        
        /// <summary>
        /// Passes a table and two BagData values and reads an int result.
        /// </summary>
        public int __Gen_Delegate_Imp351(LuaTable p0, BagData p1, BagData p2)
        {
            
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
					var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.Push(L, p0);
                    translator.Push(L, p1);
                    translator.Push(L, p2);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 3, 1, oldTop);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(oldTop - 1);
                    
					// The result is converted by xlua_tointeger on the Lua API rather than through
					// the translator.
					int __gen_ret = LuaAPI.xlua_tointeger(L, oldTop + 1);
					LuaAPI.lua_settop(L, oldTop - 1);
					return __gen_ret;
                }
                
        }
        
        /// <summary>
        /// One table argument, with the result converted to List&lt;BagData&gt;.
        /// </summary>
        public System.Collections.Generic.List<BagData> __Gen_Delegate_Imp352(LuaTable p0)
        {
            
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
					var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.Push(L, p0);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 1, 1, oldTop);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(oldTop - 1);
                    
					System.Collections.Generic.List<BagData> __gen_ret = (System.Collections.Generic.List<BagData>)translator.GetObject(L, oldTop + 1, typeof(System.Collections.Generic.List<BagData>));
					LuaAPI.lua_settop(L, oldTop - 1);
					return __gen_ret;
                }
                
        }
        
        /// <summary>
        /// One table argument, with the result converted to List&lt;Item&gt;.
        /// </summary>
        public System.Collections.Generic.List<Item> __Gen_Delegate_Imp353(LuaTable p0)
        {
            
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
					var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.Push(L, p0);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 1, 1, oldTop);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(oldTop - 1);
                    
					System.Collections.Generic.List<Item> __gen_ret = (System.Collections.Generic.List<Item>)translator.GetObject(L, oldTop + 1, typeof(System.Collections.Generic.List<Item>));
					LuaAPI.lua_settop(L, oldTop - 1);
					return __gen_ret;
                }
                
        }
        
        /// <summary>
        /// Zero-argument call returning BlendManager.
        /// </summary>
        public BlendManager __Gen_Delegate_Imp354()
        {
            
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
					var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 0, 1, oldTop);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(oldTop - 1);
                    
					BlendManager __gen_ret = (BlendManager)translator.GetObject(L, oldTop + 1, typeof(BlendManager));
					LuaAPI.lua_settop(L, oldTop - 1);
					return __gen_ret;
                }
                
        }
        
        /// <summary>
        /// Passes a table and a BlendMode value and reads a BlendModeData result.
        /// </summary>
        public BlendModeData __Gen_Delegate_Imp355(LuaTable p0, BlendMode p1)
        {
            
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
					var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.Push(L, p0);
                    // BlendMode has its own push method on the translator, used instead of Push or
                    // PushAny.
                    translator.PushBlendMode(L, p1);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 2, 1, oldTop);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(oldTop - 1);
                    
					// As with BagData, the result is written through an out-parameter Get overload
					// selected by its type.
					BlendModeData __gen_ret;translator.Get(L, oldTop + 1, out __gen_ret);
					LuaAPI.lua_settop(L, oldTop - 1);
					return __gen_ret;
                }
                
        }
        
        /// <summary>
        /// Zero-argument call returning CameraAnimationManager.
        /// </summary>
        public CameraAnimationManager __Gen_Delegate_Imp356()
        {
            
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
					var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 0, 1, oldTop);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(oldTop - 1);
                    
					CameraAnimationManager __gen_ret = (CameraAnimationManager)translator.GetObject(L, oldTop + 1, typeof(CameraAnimationManager));
					LuaAPI.lua_settop(L, oldTop - 1);
					return __gen_ret;
                }
                
        }
        
        /// <summary>
        /// Passes a table and an object and converts the result to float[].
        /// </summary>
        public float[] __Gen_Delegate_Imp357(LuaTable p0, object p1)
        {
            
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
					var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.Push(L, p0);
                    translator.PushAny(L, p1);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 2, 1, oldTop);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(oldTop - 1);
                    
					// GetObject with typeof(float[]) yields the array, and the cast throws
					// InvalidCastException for any other non-null type.
					float[] __gen_ret = (float[])translator.GetObject(L, oldTop + 1, typeof(float[]));
					LuaAPI.lua_settop(L, oldTop - 1);
					return __gen_ret;
                }
                
        }
        
        /// <summary>
        /// Zero-argument call returning ChallengeDaceMgr.
        /// </summary>
        public ChallengeDaceMgr __Gen_Delegate_Imp358()
        {
            
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
					var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 0, 1, oldTop);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(oldTop - 1);
                    
					ChallengeDaceMgr __gen_ret = (ChallengeDaceMgr)translator.GetObject(L, oldTop + 1, typeof(ChallengeDaceMgr));
					LuaAPI.lua_settop(L, oldTop - 1);
					return __gen_ret;
                }
                
        }
        
        /// <summary>
        /// One table argument, with the result converted to BELROREN.NpcInfo.
        /// </summary>
        public BELROREN.NpcInfo __Gen_Delegate_Imp359(LuaTable p0)
        {
            
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
					var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.Push(L, p0);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 1, 1, oldTop);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(oldTop - 1);
                    
					BELROREN.NpcInfo __gen_ret = (BELROREN.NpcInfo)translator.GetObject(L, oldTop + 1, typeof(BELROREN.NpcInfo));
					LuaAPI.lua_settop(L, oldTop - 1);
					return __gen_ret;
                }
                
        }
        
        /// <summary>
        /// One table argument, with the result converted to RoleData.
        /// </summary>
        public RoleData __Gen_Delegate_Imp360(LuaTable p0)
        {
            
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
					var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.Push(L, p0);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 1, 1, oldTop);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(oldTop - 1);
                    
					RoleData __gen_ret = (RoleData)translator.GetObject(L, oldTop + 1, typeof(RoleData));
					LuaAPI.lua_settop(L, oldTop - 1);
					return __gen_ret;
                }
                
        }
        
        /// <summary>
        /// Zero-argument call returning ChatManager.
        /// </summary>
        public ChatManager __Gen_Delegate_Imp361()
        {
            
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
					var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 0, 1, oldTop);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(oldTop - 1);
                    
					ChatManager __gen_ret = (ChatManager)translator.GetObject(L, oldTop + 1, typeof(ChatManager));
					LuaAPI.lua_settop(L, oldTop - 1);
					return __gen_ret;
                }
                
        }
        
        /// <summary>
        /// Pushes a table, an object, an int and a bool in that order and expects no result; the
        /// count 4 given to lua_pcall must match these pushes.
        /// </summary>
        public void __Gen_Delegate_Imp362(LuaTable p0, object p1, int p2, bool p3)
        {
            
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
					var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.Push(L, p0);
                    translator.PushAny(L, p1);
                    LuaAPI.xlua_pushinteger(L, p2);
                    LuaAPI.lua_pushboolean(L, p3);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 4, 0, oldTop);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(oldTop - 1);
                    
					LuaAPI.lua_settop(L, oldTop - 1);
                }
                
        }
        
        /// <summary>
        /// Takes four arguments, with ints on either side of an object: each int goes through
        /// xlua_pushinteger and the object through PushAny.
        /// </summary>
        public void __Gen_Delegate_Imp363(LuaTable p0, int p1, object p2, int p3)
        {
            
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
					var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.Push(L, p0);
                    LuaAPI.xlua_pushinteger(L, p1);
                    translator.PushAny(L, p2);
                    LuaAPI.xlua_pushinteger(L, p3);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 4, 0, oldTop);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(oldTop - 1);
                    
					LuaAPI.lua_settop(L, oldTop - 1);
                }
                
        }
        
        /// <summary>
        /// Passes a table and an int and converts the result to BELROREN.ChatSettingInfo.
        /// </summary>
        public BELROREN.ChatSettingInfo __Gen_Delegate_Imp364(LuaTable p0, int p1)
        {
            
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
					var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.Push(L, p0);
                    LuaAPI.xlua_pushinteger(L, p1);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 2, 1, oldTop);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(oldTop - 1);
                    
					BELROREN.ChatSettingInfo __gen_ret = (BELROREN.ChatSettingInfo)translator.GetObject(L, oldTop + 1, typeof(BELROREN.ChatSettingInfo));
					LuaAPI.lua_settop(L, oldTop - 1);
					return __gen_ret;
                }
                
        }
        
        /// <summary>
        /// Calls the Lua function with the table followed by each ChatChannel in p1 as a separate
        /// argument, and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp365(LuaTable p0, ChatChannel[] p1)
        {
            
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
					var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.Push(L, p0);
                    if(p1 != null)
                    {
                        for(int __gen_i = 0; __gen_i < p1.Length; __gen_i++)
                        {
                            // Each element goes through the ChatChannel-specific push, in array
                            // order.
                            translator.PushChatChannel(L, p1[__gen_i]);
                        }
                    }
                    
                    // With p1 null or empty, only the table is passed; with 3 channels, 1 + 3 = 4
                    // arguments are passed.
                    int __gen_error = LuaAPI.lua_pcall(L, 1 + (p1 == null ? 0 : p1.Length), 0, oldTop);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(oldTop - 1);
                    
					LuaAPI.lua_settop(L, oldTop - 1);
                }
                
        }
        
        /// <summary>
        /// Like the bridge above, but with an int between the table and the spread ChatChannel
        /// values.
        /// </summary>
        public void __Gen_Delegate_Imp366(LuaTable p0, int p1, ChatChannel[] p2)
        {
            
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
					var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.Push(L, p0);
                    LuaAPI.xlua_pushinteger(L, p1);
                    if(p2 != null)
                    {
                        for(int __gen_i = 0; __gen_i < p2.Length; __gen_i++)
                        {
                            translator.PushChatChannel(L, p2[__gen_i]);
                        }
                    }
                    
                    // Two fixed arguments plus the array length: 2 channels give 4 arguments, and
                    // a null array gives 2.
                    int __gen_error = LuaAPI.lua_pcall(L, 2 + (p2 == null ? 0 : p2.Length), 0, oldTop);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(oldTop - 1);
                    
					LuaAPI.lua_settop(L, oldTop - 1);
                }
                
        }
        
        /// <summary>
        /// Passes a table, a single ChatChannel and an int, and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp367(LuaTable p0, ChatChannel p1, int p2)
        {
            
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
					var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.Push(L, p0);
                    translator.PushChatChannel(L, p1);
                    LuaAPI.xlua_pushinteger(L, p2);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 3, 0, oldTop);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(oldTop - 1);
                    
					LuaAPI.lua_settop(L, oldTop - 1);
                }
                
        }
        
        /// <summary>
        /// Passes a table and an int and converts the result to UserSimpleInfo.
        /// </summary>
        public UserSimpleInfo __Gen_Delegate_Imp368(LuaTable p0, int p1)
        {
            
                lock (luaEnv.luaEnvLock)
                {
                    var L = luaEnv.rawL;
                    var oldTop = LuaAPI.load_error_func(L, errorFuncRef);
					var translator = luaEnv.translator;
                    LuaAPI.lua_getref(L, luaReference);
                    translator.Push(L, p0);
                    LuaAPI.xlua_pushinteger(L, p1);
                    
                    int __gen_error = LuaAPI.lua_pcall(L, 2, 1, oldTop);
                    if (__gen_error != 0) 
                        luaEnv.ThrowExceptionFromError(oldTop - 1);
                    
					UserSimpleInfo __gen_ret = (UserSimpleInfo)translator.GetObject(L, oldTop + 1, typeof(UserSimpleInfo));
					// As in every bridge here, the trim returns the stack to its height before the
					// call, and only then is the converted value returned.
					LuaAPI.lua_settop(L, oldTop - 1);
					return __gen_ret;
                }
                
        }
        
    }
}
