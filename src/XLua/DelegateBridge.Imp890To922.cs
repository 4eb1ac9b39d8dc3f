/*
 * Runs Lua functions from C# with typed arguments: each method calls the Lua function pushed by
 * lua_getref from luaReference and passes its parameters across, most returning nothing and five
 * returning one converted value. Every method follows the same fixed order under
 * luaEnv.luaEnvLock: load the message handler from errorFuncRef, push the function, push the
 * arguments left to right with the pusher that fits each type, call lua_pcall with the exact
 * argument count, turn a failure into an exception through luaEnv.ThrowExceptionFromError, and
 * restore the stack with lua_settop. The handler index errFunc ties the steps together: the
 * function sits just above it, a returned value is read at errFunc + 1, and errFunc - 1 is the
 * height the stack is restored to. luaEnv, its rawL state and its translator are shared by all
 * methods, which is why the lock wraps each whole sequence.
 */
using System;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
		
		/// <summary>
		/// Calls the Lua function with fourteen values, p0 through p13, in parameter order, and
		/// discards whatever it returns. Objects go through PushAny; the nullable floats, the
		/// nullable iTween.EasingType and the iTween.LoopType go through the translator's typed
		/// Push overloads.
		/// </summary>
		public void __Gen_Delegate_Imp890(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, object p7, object p8, object p9, iTween.LoopType p10, object p11, object p12, object p13)
		{
		    // Every Lua stack operation below runs under luaEnv.luaEnvLock, so two threads cannot
		    // interleave pushes on the one shared state rawL; the lock is released even when
		    // ThrowExceptionFromError throws.
		    lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.rawL;
                // load_error_func returns the stack index of the message handler found through
                // errorFuncRef; that index is both the errfunc argument of lua_pcall and the
                // anchor for cleanup, as everything this method adds sits at errFunc or above.
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                // The callee must be pushed before its arguments, because lua_pcall expects the
                // function directly below the nargs values it is told about; it lands at errFunc +
                // 1 and the arguments start at errFunc + 2.
                LuaDLL.Lua.lua_getref(L, luaReference);
                // Push order is the Lua parameter order, so reordering these calls or skipping one
                // shifts every later value into the wrong Lua parameter.
                translator.PushAny(L, p0);
				
				translator.Push(L, p1);
                        
				translator.Push(L, p2);
                        
				translator.Push(L, p3);
                        
				translator.Push(L, p4);
                        
				translator.Push(L, p5);
                        
				translator.Push(L, p6);
                        
				translator.PushAny(L, p7);
				
				translator.PushAny(L, p8);
				
				translator.PushAny(L, p9);
				
				translator.Push(L, p10);
                        
				translator.PushAny(L, p11);
				
				translator.PushAny(L, p12);
				
				translator.PushAny(L, p13);
				
                
                
                // The argument count must equal the number of values pushed after the function,
                // here 14 for p0 to p13; a smaller count would make lua_pcall take one of the
                // arguments as the function. nresults 0 drops all Lua return values.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 14, 0, errFunc);
                // A non-zero status means the Lua function raised an error, which was passed to
                // the handler at errFunc; ThrowExceptionFromError receives errFunc - 1, the stack
                // height before the handler, and throws, so the settop below is skipped on that
                // path.
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // On success this pops the handler and anything left above it, returning the stack
                // to the height it had before this call; for example, with errFunc 6 the top goes
                // back to 5.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
		}
		
		/// <summary>
		/// Same sequence as __Gen_Delegate_Imp890 with three more trailing objects, p14 to p16,
		/// pushed through PushAny, for seventeen arguments in all.
		/// </summary>
		public void __Gen_Delegate_Imp891(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, object p7, object p8, object p9, iTween.LoopType p10, object p11, object p12, object p13, object p14, object p15, object p16)
		{
		    lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
				
				translator.Push(L, p1);
                        
				translator.Push(L, p2);
                        
				translator.Push(L, p3);
                        
				translator.Push(L, p4);
                        
				translator.Push(L, p5);
                        
				translator.Push(L, p6);
                        
				translator.PushAny(L, p7);
				
				translator.PushAny(L, p8);
				
				translator.PushAny(L, p9);
				
				translator.Push(L, p10);
                        
				translator.PushAny(L, p11);
				
				translator.PushAny(L, p12);
				
				translator.PushAny(L, p13);
				
				translator.PushAny(L, p14);
				
				translator.PushAny(L, p15);
				
				translator.PushAny(L, p16);
				
                
                
                // 17 counts p0 through p16 and must change together with the pushes above if a
                // parameter is added or removed.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 17, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
		}
		
		/// <summary>
		/// Eight arguments: p3 is a UnityEngine.Vector3 pushed with PushUnityEngineVector3 rather
		/// than the generic Push, while p7, an iTween.LoopType, goes through Push like the enum
		/// values in __Gen_Delegate_Imp890.
		/// </summary>
		public void __Gen_Delegate_Imp892(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, object p5, object p6, iTween.LoopType p7)
		{
		    lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
				
				translator.Push(L, p1);
                        
				translator.Push(L, p2);
                        
				translator.PushUnityEngineVector3(L, p3);
                        
				translator.Push(L, p4);
                        
				translator.PushAny(L, p5);
				
				translator.PushAny(L, p6);
				
				translator.Push(L, p7);
                        
                
                
                // 8 counts p0 to p7, with the Vector3 taking a single argument slot.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 8, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
		}
		
		/// <summary>
		/// Five arguments: an object, three nullable floats and a trailing object, with no Lua
		/// results kept.
		/// </summary>
		public void __Gen_Delegate_Imp893(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, object p4)
		{
		    lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
				
				translator.Push(L, p1);
                        
				translator.Push(L, p2);
                        
				translator.Push(L, p3);
                        
				translator.PushAny(L, p4);
				
				
                
                
                // 5 counts p0 to p4.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
		}
		
		/// <summary>
		/// Like __Gen_Delegate_Imp893 but with three trailing objects, p4 to p6, so seven values go
		/// to Lua.
		/// </summary>
		public void __Gen_Delegate_Imp894(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, object p4, object p5, object p6)
		{
		    lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
				
				translator.Push(L, p1);
                        
				translator.Push(L, p2);
                        
				translator.Push(L, p3);
                        
				translator.PushAny(L, p4);
				
				translator.PushAny(L, p5);
				
				translator.PushAny(L, p6);
				
                
                
                // 7 counts p0 to p6.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 7, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
		}
		
		/// <summary>
		/// Eight arguments: p0, three nullable floats, then four objects p4 to p7 through PushAny.
		/// </summary>
		public void __Gen_Delegate_Imp895(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, object p4, object p5, object p6, object p7)
		{
		    lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
				
				translator.Push(L, p1);
                        
				translator.Push(L, p2);
                        
				translator.Push(L, p3);
                        
				translator.PushAny(L, p4);
				
				translator.PushAny(L, p5);
				
				translator.PushAny(L, p6);
				
				translator.PushAny(L, p7);
				
                
                
                // 8 counts p0 to p7.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 8, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
		}
		
		/// <summary>
		/// Fourteen arguments: p0, three nullable floats p1 to p3, and ten objects p4 to p13; it
		/// shares the count of __Gen_Delegate_Imp890 but not the parameter types.
		/// </summary>
		public void __Gen_Delegate_Imp896(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, object p4, object p5, object p6, object p7, object p8, object p9, object p10, object p11, object p12, object p13)
		{
		    lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
				
				translator.Push(L, p1);
                        
				translator.Push(L, p2);
                        
				translator.Push(L, p3);
                        
				translator.PushAny(L, p4);
				
				translator.PushAny(L, p5);
				
				translator.PushAny(L, p6);
				
				translator.PushAny(L, p7);
				
				translator.PushAny(L, p8);
				
				translator.PushAny(L, p9);
				
				translator.PushAny(L, p10);
				
				translator.PushAny(L, p11);
				
				translator.PushAny(L, p12);
				
				translator.PushAny(L, p13);
				
                
                
                // 14 = 1 + 3 + 10 values pushed after the function.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 14, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
		}
		
		/// <summary>
		/// Three arguments: an object, a Vector3 and a plain float.
		/// </summary>
		public void __Gen_Delegate_Imp897(object p0, UnityEngine.Vector3 p1, float p2)
		{
		    lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
				
				translator.PushUnityEngineVector3(L, p1);
                        
				// A plain float is pushed as a Lua number with lua_pushnumber directly, without
				// going through the translator.
				LuaDLL.Lua.lua_pushnumber(L, p2);
                        
                
                
                // 3 counts p0, p1 and p2.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
		}
		
		/// <summary>
		/// Same as __Gen_Delegate_Imp897 except the third value is an iTween.AxisType passed to the
		/// translator's Push instead of a number.
		/// </summary>
		public void __Gen_Delegate_Imp898(object p0, UnityEngine.Vector3 p1, iTween.AxisType p2)
		{
		    lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
				
				translator.PushUnityEngineVector3(L, p1);
                        
				translator.Push(L, p2);
                        
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
		}
		
		/// <summary>
		/// Four arguments combining the float of __Gen_Delegate_Imp897 and the iTween.AxisType of
		/// __Gen_Delegate_Imp898, float first.
		/// </summary>
		public void __Gen_Delegate_Imp899(object p0, UnityEngine.Vector3 p1, float p2, iTween.AxisType p3)
		{
		    lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
				
				translator.PushUnityEngineVector3(L, p1);
                        
				LuaDLL.Lua.lua_pushnumber(L, p2);
                        
				translator.Push(L, p3);
                        
                
                
                // 4 counts p0 to p3.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
		}
		
		/// <summary>
		/// Three arguments; unlike __Gen_Delegate_Imp897 the float is nullable, so it goes through
		/// Push and comes before the Vector3.
		/// </summary>
		public void __Gen_Delegate_Imp900(object p0, System.Nullable<float> p1, UnityEngine.Vector3 p2)
		{
		    lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
				
				translator.Push(L, p1);
                        
				translator.PushUnityEngineVector3(L, p2);
                        
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
		}
		
		/// <summary>
		/// Four arguments: __Gen_Delegate_Imp900 with an iTween.AxisType appended.
		/// </summary>
		public void __Gen_Delegate_Imp901(object p0, System.Nullable<float> p1, UnityEngine.Vector3 p2, iTween.AxisType p3)
		{
		    lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
				
				translator.Push(L, p1);
                        
				translator.PushUnityEngineVector3(L, p2);
                        
				translator.Push(L, p3);
                        
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
		}
		
		/// <summary>
		/// Six arguments: four nullable floats go through Push and the bool p5 through
		/// lua_pushboolean.
		/// </summary>
		public void __Gen_Delegate_Imp902(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, bool p5)
		{
		    lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
				
				translator.Push(L, p1);
                        
				translator.Push(L, p2);
                        
				translator.Push(L, p3);
                        
				translator.Push(L, p4);
                        
				LuaDLL.Lua.lua_pushboolean(L, p5);
                        
                
                
                // 6 counts p0 to p5.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
		}
		
		/// <summary>
		/// Calls the Lua function with the LuaTable p0 and returns its single result converted to
		/// Item.
		/// </summary>
		public Item __Gen_Delegate_Imp903(XLua.LuaTable p0)
		{
		    lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                
                // nresults 1 makes lua_pcall adjust the results to exactly one value, padding with
                // nil if the function returns none and dropping extras, and place it where the
                // function was, at errFunc + 1.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result must be read before the settop below, which discards it; GetObject
                // converts the value at errFunc + 1 toward Item, and the cast throws
                // InvalidCastException if the object is not an Item. With errFunc 6 the result
                // sits at 7.
                Item __gen_ret = (Item)translator.GetObject(L, errFunc + 1, typeof(Item));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
			}
		}
		
		/// <summary>
		/// Three arguments: a LuaTable, a BagData pushed through the translator's Push, and an int.
		/// </summary>
		public void __Gen_Delegate_Imp904(XLua.LuaTable p0, BagData p1, int p2)
		{
		    lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
				
				translator.Push(L, p1);
                        
				// An int goes through xlua_pushinteger directly, bypassing the translator.
				LuaDLL.Lua.xlua_pushinteger(L, p2);
                        
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
		}
		
		/// <summary>
		/// Four arguments: Gender has its own PushGender call, and the two bools use
		/// lua_pushboolean in order p2 then p3.
		/// </summary>
		public void __Gen_Delegate_Imp905(XLua.LuaTable p0, Gender p1, bool p2, bool p3)
		{
		    lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
				
				translator.PushGender(L, p1);
                        
				LuaDLL.Lua.lua_pushboolean(L, p2);
                        
				LuaDLL.Lua.lua_pushboolean(L, p3);
                        
                
                
                // 4 counts the table, the Gender and both bools.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
		}
		
		/// <summary>
		/// Passes a LuaTable, an object and an int and returns the single Lua result as a
		/// UnityEngine.Texture, using the same read-then-settop order as __Gen_Delegate_Imp903.
		/// </summary>
		public UnityEngine.Texture __Gen_Delegate_Imp906(XLua.LuaTable p0, object p1, int p2)
		{
		    lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
				
				translator.PushAny(L, p1);
				
				LuaDLL.Lua.xlua_pushinteger(L, p2);
                        
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Read at errFunc + 1 while the value is still on the stack; the cast throws if
                // the object is not a Texture.
                UnityEngine.Texture __gen_ret = (UnityEngine.Texture)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Texture));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
			}
		}
		
		/// <summary>
		/// Four arguments: a LuaTable, two Vector3 values in order p1 then p2, and a bool.
		/// </summary>
		public void __Gen_Delegate_Imp907(XLua.LuaTable p0, UnityEngine.Vector3 p1, UnityEngine.Vector3 p2, bool p3)
		{
		    lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
				
				translator.PushUnityEngineVector3(L, p1);
                        
				translator.PushUnityEngineVector3(L, p2);
                        
				LuaDLL.Lua.lua_pushboolean(L, p3);
                        
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
		}
		
		/// <summary>
		/// Three arguments: a LuaTable, a RolePart through PushRolePart, and an object through
		/// PushAny.
		/// </summary>
		public void __Gen_Delegate_Imp908(XLua.LuaTable p0, RolePart p1, object p2)
		{
		    lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
				
				translator.PushRolePart(L, p1);
                        
				translator.PushAny(L, p2);
				
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
		}
		
		/// <summary>
		/// Same first two arguments as __Gen_Delegate_Imp908, but the third is an int pushed with
		/// xlua_pushinteger.
		/// </summary>
		public void __Gen_Delegate_Imp909(XLua.LuaTable p0, RolePart p1, int p2)
		{
		    lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
				
				translator.PushRolePart(L, p1);
                        
				LuaDLL.Lua.xlua_pushinteger(L, p2);
                        
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
		}
		
		/// <summary>
		/// Mirrors __Gen_Delegate_Imp909 with IndependentPart, which has its own
		/// PushIndependentPart call, in place of RolePart.
		/// </summary>
		public void __Gen_Delegate_Imp910(XLua.LuaTable p0, IndependentPart p1, int p2)
		{
		    lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
				
				translator.PushIndependentPart(L, p1);
                        
				LuaDLL.Lua.xlua_pushinteger(L, p2);
                        
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
		}
		
		/// <summary>
		/// Two arguments, a LuaTable and a RolePart; __Gen_Delegate_Imp909 without the int.
		/// </summary>
		public void __Gen_Delegate_Imp911(XLua.LuaTable p0, RolePart p1)
		{
		    lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
				
				translator.PushRolePart(L, p1);
                        
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
		}
		
		/// <summary>
		/// Two arguments, a LuaTable and an IndependentPart; __Gen_Delegate_Imp910 without the int.
		/// </summary>
		public void __Gen_Delegate_Imp912(XLua.LuaTable p0, IndependentPart p1)
		{
		    lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
				
				translator.PushIndependentPart(L, p1);
                        
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
		}
		
		/// <summary>
		/// Four arguments: a LuaTable, an object, and two bools pushed in order p2 then p3.
		/// </summary>
		public void __Gen_Delegate_Imp913(XLua.LuaTable p0, object p1, bool p2, bool p3)
		{
		    lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
				
				translator.PushAny(L, p1);
				
				LuaDLL.Lua.lua_pushboolean(L, p2);
                        
				LuaDLL.Lua.lua_pushboolean(L, p3);
                        
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
		}
		
		/// <summary>
		/// Six arguments: a LuaTable, an object, three floats pushed as Lua numbers in order p2,
		/// p3, p4, and a bool.
		/// </summary>
		public void __Gen_Delegate_Imp914(XLua.LuaTable p0, object p1, float p2, float p3, float p4, bool p5)
		{
		    lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
				
				translator.PushAny(L, p1);
				
				LuaDLL.Lua.lua_pushnumber(L, p2);
                        
				LuaDLL.Lua.lua_pushnumber(L, p3);
                        
				LuaDLL.Lua.lua_pushnumber(L, p4);
                        
				LuaDLL.Lua.lua_pushboolean(L, p5);
                        
                
                
                // 6 counts p0 to p5.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
		}
		
		/// <summary>
		/// Passes a LuaTable followed by the elements of p1 as separate Lua arguments rather than
		/// as one table, so the Lua side receives a variable number of parameters.
		/// </summary>
		public void __Gen_Delegate_Imp915(XLua.LuaTable p0, AnimRandTimeCell[] p1)
		{
		    lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
				// A null array contributes no arguments instead of failing on p1.Length; an empty
				// array also contributes none.
				if (p1 != null)
				{
				    for (int __gen_i = 0; __gen_i < p1.Length; __gen_i++)
                    {
                        // Each element is pushed in index order, so p1[0] becomes the second Lua
                        // argument and p1[1] the third.
                        translator.Push(L, p1[__gen_i]);
                    }
				}
				
                
                
                // The count mirrors what was pushed: the LuaTable plus the array length, so a
                // three-element array gives 1 + 3 = 4 and a null array gives 1.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1 + (p1 == null ? 0 : p1.Length), 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
		}
		
		/// <summary>
		/// Two arguments; p1, a BELROREN.TEAMIDX, is pushed by PushCWTEAMIDX.
		/// </summary>
		public void __Gen_Delegate_Imp916(XLua.LuaTable p0, BELROREN.TEAMIDX p1)
		{
		    lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
				
				translator.PushCWTEAMIDX(L, p1);
                        
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
		}
		
		/// <summary>
		/// Returns the Lua function's single result for the LuaTable p0 as RoleController,
		/// following the read-then-settop order of __Gen_Delegate_Imp903.
		/// </summary>
		public RoleController __Gen_Delegate_Imp917(XLua.LuaTable p0)
		{
		    lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Read before the settop below; the cast throws if the object is not a
                // RoleController.
                RoleController __gen_ret = (RoleController)translator.GetObject(L, errFunc + 1, typeof(RoleController));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
			}
		}
		
		/// <summary>
		/// Same shape as __Gen_Delegate_Imp917, converting the single result to DanceAnimator.
		/// </summary>
		public DanceAnimator __Gen_Delegate_Imp918(XLua.LuaTable p0)
		{
		    lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                DanceAnimator __gen_ret = (DanceAnimator)translator.GetObject(L, errFunc + 1, typeof(DanceAnimator));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
			}
		}
		
		/// <summary>
		/// Same shape as __Gen_Delegate_Imp917, converting the single result to Mount.
		/// </summary>
		public Mount __Gen_Delegate_Imp919(XLua.LuaTable p0)
		{
		    lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Mount __gen_ret = (Mount)translator.GetObject(L, errFunc + 1, typeof(Mount));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
			}
		}
		
		/// <summary>
		/// Six arguments in order: a LuaTable, an object, a BELROREN.SOCIAL_ROOM_POS through
		/// PushCWSOCIAL_ROOM_POS, an int, a Vector3 and a float.
		/// </summary>
		public void __Gen_Delegate_Imp920(XLua.LuaTable p0, object p1, BELROREN.SOCIAL_ROOM_POS p2, int p3, UnityEngine.Vector3 p4, float p5)
		{
		    lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
				
				translator.PushAny(L, p1);
				
				translator.PushCWSOCIAL_ROOM_POS(L, p2);
                        
				LuaDLL.Lua.xlua_pushinteger(L, p3);
                        
				translator.PushUnityEngineVector3(L, p4);
                        
				LuaDLL.Lua.lua_pushnumber(L, p5);
                        
                
                
                // 6 counts p0 to p5, each pusher adding one value.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
		}
		
		/// <summary>
		/// Five arguments: __Gen_Delegate_Imp920 without the object and the float, with a second
		/// Vector3 at the end.
		/// </summary>
		public void __Gen_Delegate_Imp921(XLua.LuaTable p0, BELROREN.SOCIAL_ROOM_POS p1, int p2, UnityEngine.Vector3 p3, UnityEngine.Vector3 p4)
		{
		    lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
				
				translator.PushCWSOCIAL_ROOM_POS(L, p1);
                        
				LuaDLL.Lua.xlua_pushinteger(L, p2);
                        
				translator.PushUnityEngineVector3(L, p3);
                        
				translator.PushUnityEngineVector3(L, p4);
                        
                
                
                // 5 counts p0 to p4.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
		}
		
		/// <summary>
		/// Three arguments: a LuaTable and two Vector3 values, p1 pushed before p2.
		/// </summary>
		public void __Gen_Delegate_Imp922(XLua.LuaTable p0, UnityEngine.Vector3 p1, UnityEngine.Vector3 p2)
		{
		    lock (luaEnv.luaEnvLock) {
			    IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
				
				translator.PushUnityEngineVector3(L, p1);
                        
				translator.PushUnityEngineVector3(L, p2);
                        
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
				
				
			}
		}
		
		
	}
}
