/*
 * Bridges C# delegate calls to a Lua function: each method has a fixed signature, pushes its
 * arguments onto the Lua stack in parameter order and runs the function held by luaReference as a
 * protected call that requests no results. Every method follows the same steps under
 * luaEnv.luaEnvLock: load the error handler held by errorFuncRef, push the target function, push
 * the arguments, call lua_pcall, turn a nonzero status into an exception through
 * luaEnv.ThrowExceptionFromError, and cut the stack back to its height on entry. The methods
 * differ only in their parameter lists, so the argument count given to lua_pcall must equal the
 * number of values pushed after the function. Arguments are pushed by type: System.Object through
 * translator.PushAny, nullable floats, nullable easing types and loop types through
 * translator.Push overloads, UnityEngine.Color through PushUnityEngineColor, and bool through
 * LuaAPI.lua_pushboolean.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua
{
	public partial class DelegateBridge : DelegateBridgeBase
	{
		/// <summary>
		/// Passes six values to the Lua function: p0 as an arbitrary object, then p1 through p5 as
		/// nullable floats, in that order. The Lua side receives them as its first six parameters.
		/// </summary>
		public void __Gen_Delegate_Imp791(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, System.Nullable<System.Single> p3, System.Nullable<System.Single> p4, System.Nullable<System.Single> p5)
		{
            // The lock covers the whole push, call and restore sequence because errFunc is an
            // absolute index into the shared rawL stack. If another thread pushed values in
            // between, the slots would shift and errFunc - 1 would restore the wrong height. The
            // lock statement releases the lock even when the call throws.
            lock (luaEnv.luaEnvLock)
			{
                var L = luaEnv.rawL;
                // The error handler is pushed first, below the function and its arguments, so
                // lua_pcall can find it by index. errFunc is that slot, which makes errFunc - 1
                // the stack height on entry. Example: with 3 values already on the stack, the
                // handler lands at slot 4, so errFunc is 4.
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                // The target function must sit directly below its arguments. In the example it
                // takes slot 5, and p0 through p5 fill slots 6 to 11.
                LuaAPI.lua_getref(L, luaReference);
                // PushAny picks the Lua form from p0's runtime type, which is why object-typed
                // parameters use it rather than a typed Push overload.
                translator.PushAny(L, p0);
                // Nullable floats go through the translator's Push overload, so that overload
                // decides how a value with no float arrives in Lua.
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.Push(L, p3);
                translator.Push(L, p4);
                translator.Push(L, p5);
                // 6 must match the values pushed after the function; any other count makes
                // lua_pcall treat the wrong slot as the function. Because 0 results are requested,
                // whatever the Lua function returns is dropped, so on success the stack ends at
                // slot 4, with only the handler above the entry height.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
                // A nonzero status means the Lua function raised an error. By Lua's rules the
                // handler has then run and its result is on top of the stack.
                // ThrowExceptionFromError receives errFunc - 1, the same entry height that the
                // success path restores.
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Setting the top to errFunc - 1 also removes the error handler, leaving the stack
                // as the caller found it (height 3 in the example). This line runs only when no
                // exception was thrown.
                LuaAPI.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Same as the six-value form plus a seventh argument, a nullable iTween.EasingType, pushed
		/// last through the translator's Push overload for that type.
		/// </summary>
		public void __Gen_Delegate_Imp792(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, System.Nullable<System.Single> p3, System.Nullable<System.Single> p4, System.Nullable<System.Single> p5, System.Nullable<iTween.EasingType> p6)
		{
            lock (luaEnv.luaEnvLock)
			{
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.Push(L, p3);
                translator.Push(L, p4);
                translator.Push(L, p5);
                translator.Push(L, p6);
                // 7 = p0, five floats and the easing type.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 7, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Adds two object arguments after the easing type. Both go through PushAny because their
		/// types are known only at run time.
		/// </summary>
		public void __Gen_Delegate_Imp793(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, System.Nullable<System.Single> p3, System.Nullable<System.Single> p4, System.Nullable<System.Single> p5, System.Nullable<iTween.EasingType> p6, System.Object p7, System.Object p8)
		{
            lock (luaEnv.luaEnvLock)
			{
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.Push(L, p3);
                translator.Push(L, p4);
                translator.Push(L, p5);
                translator.Push(L, p6);
                translator.PushAny(L, p7);
                translator.PushAny(L, p8);
                // 9 values follow the function: one object, five floats, one easing type and two
                // objects.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 9, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Extends the previous form with a third trailing object, p9.
		/// </summary>
		public void __Gen_Delegate_Imp794(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, System.Nullable<System.Single> p3, System.Nullable<System.Single> p4, System.Nullable<System.Single> p5, System.Nullable<iTween.EasingType> p6, System.Object p7, System.Object p8, System.Object p9)
		{
            lock (luaEnv.luaEnvLock)
			{
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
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
                // 10 arguments. Adding or removing a push here requires the same change to this
                // count.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 10, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// p10 is a plain bool, so it is pushed with the raw lua_pushboolean call rather than
		/// through the translator, which gives Lua a boolean directly.
		/// </summary>
		public void __Gen_Delegate_Imp795(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, System.Nullable<System.Single> p3, System.Nullable<System.Single> p4, System.Nullable<System.Single> p5, System.Nullable<iTween.EasingType> p6, System.Object p7, System.Object p8, System.Object p9, System.Boolean p10)
		{
            lock (luaEnv.luaEnvLock)
			{
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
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
                LuaAPI.lua_pushboolean(L, p10);
                // 11 = the ten values of the previous form plus p10.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 11, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Three more objects follow the bool. The Lua side sees p0 through p13 in exactly the
		/// declared order.
		/// </summary>
		public void __Gen_Delegate_Imp796(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, System.Nullable<System.Single> p3, System.Nullable<System.Single> p4, System.Nullable<System.Single> p5, System.Nullable<iTween.EasingType> p6, System.Object p7, System.Object p8, System.Object p9, System.Boolean p10, System.Object p11, System.Object p12, System.Object p13)
		{
            lock (luaEnv.luaEnvLock)
			{
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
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
                LuaAPI.lua_pushboolean(L, p10);
                translator.PushAny(L, p11);
                translator.PushAny(L, p12);
                translator.PushAny(L, p13);
                // 14 arguments: the eleven of the bool form plus p11, p12 and p13.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 14, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Seventeen values, with the bool at index 10 between two runs of objects.
		/// </summary>
		public void __Gen_Delegate_Imp797(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, System.Nullable<System.Single> p3, System.Nullable<System.Single> p4, System.Nullable<System.Single> p5, System.Nullable<iTween.EasingType> p6, System.Object p7, System.Object p8, System.Object p9, System.Boolean p10, System.Object p11, System.Object p12, System.Object p13, System.Object p14, System.Object p15, System.Object p16)
		{
            lock (luaEnv.luaEnvLock)
			{
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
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
                LuaAPI.lua_pushboolean(L, p10);
                translator.PushAny(L, p11);
                translator.PushAny(L, p12);
                translator.PushAny(L, p13);
                translator.PushAny(L, p14);
                translator.PushAny(L, p15);
                translator.PushAny(L, p16);
                // 17 arguments, p0 through p16. The handler and the function take the two slots
                // below them.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 17, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Color-based form: p0, two nullable floats, a UnityEngine.Color, a nullable easing type
		/// and three objects.
		/// </summary>
		public void __Gen_Delegate_Imp798(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, UnityEngine.Color p3, System.Nullable<iTween.EasingType> p4, System.Object p5, System.Object p6, System.Object p7)
		{
            lock (luaEnv.luaEnvLock)
			{
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                // Color has its own translator method, so the struct goes to it directly instead
                // of through the generic PushAny path.
                translator.PushUnityEngineColor(L, p3);
                translator.Push(L, p4);
                translator.PushAny(L, p5);
                translator.PushAny(L, p6);
                translator.PushAny(L, p7);
                // 8 = p0, two floats, the color, the easing type and three objects.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 8, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Five values, where p4 is a non-nullable iTween.LoopType pushed through Push. A loop
		/// value is therefore always present, unlike the nullable easing slots of other forms.
		/// </summary>
		public void __Gen_Delegate_Imp799(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, UnityEngine.Color p3, iTween.LoopType p4)
		{
            lock (luaEnv.luaEnvLock)
			{
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.PushUnityEngineColor(L, p3);
                translator.Push(L, p4);
                // 5 arguments: object, two floats, color, loop type.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Like the five-value color form, with a nullable easing type inserted before the loop
		/// type.
		/// </summary>
		public void __Gen_Delegate_Imp800(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, UnityEngine.Color p3, System.Nullable<iTween.EasingType> p4, iTween.LoopType p5)
		{
            lock (luaEnv.luaEnvLock)
			{
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.PushUnityEngineColor(L, p3);
                translator.Push(L, p4);
                translator.Push(L, p5);
                // 6 arguments; the loop type is the last one pushed.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Two objects sit between the easing type and the loop type, so Lua receives the loop type
		/// as its eighth parameter.
		/// </summary>
		public void __Gen_Delegate_Imp801(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, UnityEngine.Color p3, System.Nullable<iTween.EasingType> p4, System.Object p5, System.Object p6, iTween.LoopType p7)
		{
            lock (luaEnv.luaEnvLock)
			{
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.PushUnityEngineColor(L, p3);
                translator.Push(L, p4);
                translator.PushAny(L, p5);
                translator.PushAny(L, p6);
                translator.Push(L, p7);
                // 8 arguments.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 8, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Three objects come before the loop type, which moves it to the ninth position.
		/// </summary>
		public void __Gen_Delegate_Imp802(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, UnityEngine.Color p3, System.Nullable<iTween.EasingType> p4, System.Object p5, System.Object p6, System.Object p7, iTween.LoopType p8)
		{
            lock (luaEnv.luaEnvLock)
			{
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.PushUnityEngineColor(L, p3);
                translator.Push(L, p4);
                translator.PushAny(L, p5);
                translator.PushAny(L, p6);
                translator.PushAny(L, p7);
                translator.Push(L, p8);
                // 9 arguments.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 9, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Appends a bool after the loop type, pushed with lua_pushboolean like the other bool
		/// parameters here.
		/// </summary>
		public void __Gen_Delegate_Imp803(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, UnityEngine.Color p3, System.Nullable<iTween.EasingType> p4, System.Object p5, System.Object p6, System.Object p7, iTween.LoopType p8, System.Boolean p9)
		{
            lock (luaEnv.luaEnvLock)
			{
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.PushUnityEngineColor(L, p3);
                translator.Push(L, p4);
                translator.PushAny(L, p5);
                translator.PushAny(L, p6);
                translator.PushAny(L, p7);
                translator.Push(L, p8);
                LuaAPI.lua_pushboolean(L, p9);
                // 10 arguments; the bool is the last one pushed.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 10, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Three objects follow the bool. Each goes through PushAny.
		/// </summary>
		public void __Gen_Delegate_Imp804(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, UnityEngine.Color p3, System.Nullable<iTween.EasingType> p4, System.Object p5, System.Object p6, System.Object p7, iTween.LoopType p8, System.Boolean p9, System.Object p10, System.Object p11, System.Object p12)
		{
            lock (luaEnv.luaEnvLock)
			{
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.PushUnityEngineColor(L, p3);
                translator.Push(L, p4);
                translator.PushAny(L, p5);
                translator.PushAny(L, p6);
                translator.PushAny(L, p7);
                translator.Push(L, p8);
                LuaAPI.lua_pushboolean(L, p9);
                translator.PushAny(L, p10);
                translator.PushAny(L, p11);
                translator.PushAny(L, p12);
                // 13 arguments: the ten of the previous form plus p10 to p12.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 13, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Six objects follow the bool, giving the largest color-based form at sixteen values.
		/// </summary>
		public void __Gen_Delegate_Imp805(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, UnityEngine.Color p3, System.Nullable<iTween.EasingType> p4, System.Object p5, System.Object p6, System.Object p7, iTween.LoopType p8, System.Boolean p9, System.Object p10, System.Object p11, System.Object p12, System.Object p13, System.Object p14, System.Object p15)
		{
            lock (luaEnv.luaEnvLock)
			{
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.PushUnityEngineColor(L, p3);
                translator.Push(L, p4);
                translator.PushAny(L, p5);
                translator.PushAny(L, p6);
                translator.PushAny(L, p7);
                translator.Push(L, p8);
                LuaAPI.lua_pushboolean(L, p9);
                translator.PushAny(L, p10);
                translator.PushAny(L, p11);
                translator.PushAny(L, p12);
                translator.PushAny(L, p13);
                translator.PushAny(L, p14);
                translator.PushAny(L, p15);
                // 16 = p0, two floats, color, easing type, three objects, loop type, bool and six
                // objects.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 16, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Five nullable floats followed by a non-nullable loop type, seven values in total. This
		/// form has no easing type.
		/// </summary>
		public void __Gen_Delegate_Imp806(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, System.Nullable<System.Single> p3, System.Nullable<System.Single> p4, System.Nullable<System.Single> p5, iTween.LoopType p6)
		{
            lock (luaEnv.luaEnvLock)
			{
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.Push(L, p3);
                translator.Push(L, p4);
                translator.Push(L, p5);
                translator.Push(L, p6);
                // 7 arguments.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 7, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Float-based form with a nullable easing type and then a loop type.
		/// </summary>
		public void __Gen_Delegate_Imp807(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, System.Nullable<System.Single> p3, System.Nullable<System.Single> p4, System.Nullable<System.Single> p5, System.Nullable<iTween.EasingType> p6, iTween.LoopType p7)
		{
            lock (luaEnv.luaEnvLock)
			{
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.Push(L, p3);
                translator.Push(L, p4);
                translator.Push(L, p5);
                translator.Push(L, p6);
                translator.Push(L, p7);
                // 8 arguments: object, five floats, easing type, loop type.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 8, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Two objects sit between the easing type and the loop type.
		/// </summary>
		public void __Gen_Delegate_Imp808(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, System.Nullable<System.Single> p3, System.Nullable<System.Single> p4, System.Nullable<System.Single> p5, System.Nullable<iTween.EasingType> p6, System.Object p7, System.Object p8, iTween.LoopType p9)
		{
            lock (luaEnv.luaEnvLock)
			{
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.Push(L, p3);
                translator.Push(L, p4);
                translator.Push(L, p5);
                translator.Push(L, p6);
                translator.PushAny(L, p7);
                translator.PushAny(L, p8);
                translator.Push(L, p9);
                // 10 arguments.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 10, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Three objects come before the loop type, moving it to index 10.
		/// </summary>
		public void __Gen_Delegate_Imp809(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, System.Nullable<System.Single> p3, System.Nullable<System.Single> p4, System.Nullable<System.Single> p5, System.Nullable<iTween.EasingType> p6, System.Object p7, System.Object p8, System.Object p9, iTween.LoopType p10)
		{
            lock (luaEnv.luaEnvLock)
			{
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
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
                // 11 arguments.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 11, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Adds a bool after the loop type, pushed directly with lua_pushboolean.
		/// </summary>
		public void __Gen_Delegate_Imp810(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, System.Nullable<System.Single> p3, System.Nullable<System.Single> p4, System.Nullable<System.Single> p5, System.Nullable<iTween.EasingType> p6, System.Object p7, System.Object p8, System.Object p9, iTween.LoopType p10, System.Boolean p11)
		{
            lock (luaEnv.luaEnvLock)
			{
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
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
                LuaAPI.lua_pushboolean(L, p11);
                // 12 arguments.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 12, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Three objects follow the bool.
		/// </summary>
		public void __Gen_Delegate_Imp811(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, System.Nullable<System.Single> p3, System.Nullable<System.Single> p4, System.Nullable<System.Single> p5, System.Nullable<iTween.EasingType> p6, System.Object p7, System.Object p8, System.Object p9, iTween.LoopType p10, System.Boolean p11, System.Object p12, System.Object p13, System.Object p14)
		{
            lock (luaEnv.luaEnvLock)
			{
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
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
                LuaAPI.lua_pushboolean(L, p11);
                translator.PushAny(L, p12);
                translator.PushAny(L, p13);
                translator.PushAny(L, p14);
                // 15 arguments.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 15, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Six objects follow the bool, making eighteen values, the widest signature among these
		/// methods.
		/// </summary>
		public void __Gen_Delegate_Imp812(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, System.Nullable<System.Single> p3, System.Nullable<System.Single> p4, System.Nullable<System.Single> p5, System.Nullable<iTween.EasingType> p6, System.Object p7, System.Object p8, System.Object p9, iTween.LoopType p10, System.Boolean p11, System.Object p12, System.Object p13, System.Object p14, System.Object p15, System.Object p16, System.Object p17)
		{
            lock (luaEnv.luaEnvLock)
			{
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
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
                LuaAPI.lua_pushboolean(L, p11);
                translator.PushAny(L, p12);
                translator.PushAny(L, p13);
                translator.PushAny(L, p14);
                translator.PushAny(L, p15);
                translator.PushAny(L, p16);
                translator.PushAny(L, p17);
                // 18 arguments. With the handler and the function, the call fills 20 slots above
                // the entry height: handler, function, then p0 to p17.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 18, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Smallest form among these methods: p0 and three nullable floats.
		/// </summary>
		public void __Gen_Delegate_Imp813(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, System.Nullable<System.Single> p3)
		{
            lock (luaEnv.luaEnvLock)
			{
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.Push(L, p3);
                // 4 arguments. With an entry height of 3, the handler is at 4, the function at 5
                // and the arguments at 6 to 9, and setting the top to 3 restores the stack.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Adds a nullable easing type after the three floats.
		/// </summary>
		public void __Gen_Delegate_Imp814(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, System.Nullable<System.Single> p3, System.Nullable<iTween.EasingType> p4)
		{
            lock (luaEnv.luaEnvLock)
			{
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.Push(L, p3);
                translator.Push(L, p4);
                // 5 arguments.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Two objects follow the easing type.
		/// </summary>
		public void __Gen_Delegate_Imp815(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, System.Nullable<System.Single> p3, System.Nullable<iTween.EasingType> p4, System.Object p5, System.Object p6)
		{
            lock (luaEnv.luaEnvLock)
			{
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.Push(L, p3);
                translator.Push(L, p4);
                translator.PushAny(L, p5);
                translator.PushAny(L, p6);
                // 7 arguments.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 7, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Three objects follow the easing type.
		/// </summary>
		public void __Gen_Delegate_Imp816(System.Object p0, System.Nullable<System.Single> p1, System.Nullable<System.Single> p2, System.Nullable<System.Single> p3, System.Nullable<iTween.EasingType> p4, System.Object p5, System.Object p6, System.Object p7)
		{
            lock (luaEnv.luaEnvLock)
			{
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.Push(L, p3);
                translator.Push(L, p4);
                translator.PushAny(L, p5);
                translator.PushAny(L, p6);
                translator.PushAny(L, p7);
                // 8 arguments: object, three floats, easing type and three objects.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 8, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                // As in every method here, restoring to errFunc - 1 rather than popping a fixed
                // count keeps the stack balanced whatever the argument count.
                LuaAPI.lua_settop(L, errFunc - 1);
			}
		}
		
	}
}
