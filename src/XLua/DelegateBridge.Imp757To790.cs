#pragma warning disable 414

using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
	public partial class DelegateBridge : DelegateBridgeBase
	{
		/// <summary>
		/// Calls the Lua function with one table and converts its single result into a
		/// Dictionary&lt;int, bool&gt; through GetObject. The explicit cast throws if GetObject
		/// yields an object of another type.
		/// </summary>
		public System.Collections.Generic.Dictionary<int, bool> __Gen_Delegate_Imp757(LuaTable p0)
		{
			// The Lua state and its stack are shared by every bridge in this environment, so the
			// lock keeps two threads from interleaving pushes and pops on the same stack.
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				// load_error_func pushes the handler and returns its stack index. For example,
				// with 3 values already on the stack, the handler lands at 4, the function at 5,
				// and the argument at 6.
				int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				// The function sits directly above the handler at errorFunc + 1, which is where
				// lua_pcall later leaves the first result.
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				// The arguments are 1 and 1: one argument in and exactly one result out. The
				// handler index lets the handler run before the stack unwinds, so the error it
				// produces can carry its own formatting.
				var __gen_error = LuaAPI.lua_pcall(L, 1, 1, errorFunc);
				if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
				// The result is read before lua_settop, because the reset discards the slot that
				// holds it.
				System.Collections.Generic.Dictionary<int, bool> __gen_ret = (System.Collections.Generic.Dictionary<int, bool>)translator.GetObject(L, errorFunc + 1, typeof(System.Collections.Generic.Dictionary<int, bool>));
				// Drops the handler and the result together. Without this reset, each successful
				// call would leave two extra slots on the shared stack.
				LuaAPI.lua_settop(L, errorFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Takes an untyped argument and sends it through PushAny, so its Lua form depends on the
		/// runtime value rather than on a static type. The RoleData result is converted from slot
		/// errorFunc + 1.
		/// </summary>
		public RoleData __Gen_Delegate_Imp758(object p0)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				var __gen_error = LuaAPI.lua_pcall(L, 1, 1, errorFunc);
				if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
				RoleData __gen_ret = (RoleData)translator.GetObject(L, errorFunc + 1, typeof(RoleData));
				LuaAPI.lua_settop(L, errorFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// The enum is pushed with its dedicated PushGender pusher before the untyped value, so Lua
		/// receives them as parameters 1 and 2 in that order. The 2 passed to lua_pcall must match
		/// these two pushes.
		/// </summary>
		public RoleData __Gen_Delegate_Imp759(Gender p0, object p1)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushGender(L, p0);
				translator.PushAny(L, p1);
				var __gen_error = LuaAPI.lua_pcall(L, 2, 1, errorFunc);
				if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
				RoleData __gen_ret = (RoleData)translator.GetObject(L, errorFunc + 1, typeof(RoleData));
				LuaAPI.lua_settop(L, errorFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// The int goes through xlua_pushinteger, which pushes it as a Lua integer instead of
		/// boxing it as an object.
		/// </summary>
		public RoleData __Gen_Delegate_Imp760(int p0, object p1)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				LuaAPI.xlua_pushinteger(L, p0);
				translator.PushAny(L, p1);
				var __gen_error = LuaAPI.lua_pcall(L, 2, 1, errorFunc);
				if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
				RoleData __gen_ret = (RoleData)translator.GetObject(L, errorFunc + 1, typeof(RoleData));
				LuaAPI.lua_settop(L, errorFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Pushes five values in the order p0 to p4, switching between integer pushes and PushAny.
		/// lua_pcall asks for 0 results, so there is nothing to read back, but lua_settop is still
		/// needed to remove the handler.
		/// </summary>
		public void __Gen_Delegate_Imp761(int p0, object p1, int p2, object p3, object p4)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				LuaAPI.xlua_pushinteger(L, p0);
				translator.PushAny(L, p1);
				LuaAPI.xlua_pushinteger(L, p2);
				translator.PushAny(L, p3);
				translator.PushAny(L, p4);
				var __gen_error = LuaAPI.lua_pcall(L, 5, 0, errorFunc);
				if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
				LuaAPI.lua_settop(L, errorFunc - 1);
			}
		}
		
		/// <summary>
		/// The table and a RolePart enum go in, and the single result is read as an integer with
		/// xlua_tointeger from errorFunc + 1.
		/// </summary>
		public int __Gen_Delegate_Imp762(LuaTable p0, RolePart p1)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				// A type-specific pusher is used for RolePart instead of the generic Push.
				translator.PushRolePart(L, p1);
				var __gen_error = LuaAPI.lua_pcall(L, 2, 1, errorFunc);
				if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
				int __gen_ret = LuaAPI.xlua_tointeger(L, errorFunc + 1);
				LuaAPI.lua_settop(L, errorFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// This has the same shape as the RolePart variant above, but uses the dedicated
		/// IndependentPart pusher for the second argument.
		/// </summary>
		public int __Gen_Delegate_Imp763(LuaTable p0, IndependentPart p1)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				translator.PushIndependentPart(L, p1);
				var __gen_error = LuaAPI.lua_pcall(L, 2, 1, errorFunc);
				if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
				int __gen_ret = LuaAPI.xlua_tointeger(L, errorFunc + 1);
				LuaAPI.lua_settop(L, errorFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// The bool is pushed as a native Lua boolean and the int as a Lua integer. With 3
		/// arguments and 0 results, only the handler remains above the starting height after a
		/// successful call.
		/// </summary>
		public void __Gen_Delegate_Imp764(LuaTable p0, bool p1, int p2)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				LuaAPI.lua_pushboolean(L, p1);
				LuaAPI.xlua_pushinteger(L, p2);
				var __gen_error = LuaAPI.lua_pcall(L, 3, 0, errorFunc);
				if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
				LuaAPI.lua_settop(L, errorFunc - 1);
			}
		}
		
		/// <summary>
		/// Returns a List of PenInfo produced by GetObject from the one result. The cast depends on
		/// GetObject returning exactly that list type.
		/// </summary>
		public System.Collections.Generic.List<BELROREN.PenInfo> __Gen_Delegate_Imp765(LuaTable p0)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				var __gen_error = LuaAPI.lua_pcall(L, 1, 1, errorFunc);
				if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
				System.Collections.Generic.List<BELROREN.PenInfo> __gen_ret = (System.Collections.Generic.List<BELROREN.PenInfo>)translator.GetObject(L, errorFunc + 1, typeof(System.Collections.Generic.List<BELROREN.PenInfo>));
				LuaAPI.lua_settop(L, errorFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// The DateTime goes through the translator's general Push overload, since it has no
		/// dedicated pusher here.
		/// </summary>
		public void __Gen_Delegate_Imp766(LuaTable p0, System.DateTime p1)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				translator.Push(L, p1);
				var __gen_error = LuaAPI.lua_pcall(L, 2, 0, errorFunc);
				if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
				LuaAPI.lua_settop(L, errorFunc - 1);
			}
		}
		
		/// <summary>
		/// The DateTime result is filled through translator.Get with an out parameter instead of
		/// GetObject, so no cast from object is involved.
		/// </summary>
		public System.DateTime __Gen_Delegate_Imp767(LuaTable p0)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				var __gen_error = LuaAPI.lua_pcall(L, 1, 1, errorFunc);
				if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
				// The result must be read before lua_settop below, because the reset pops slot
				// errorFunc + 1.
				System.DateTime __gen_ret;translator.Get(L, errorFunc + 1, out __gen_ret);
				LuaAPI.lua_settop(L, errorFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// The enum result comes back through the typed Get overload with an out parameter, as the
		/// DateTime result does above.
		/// </summary>
		public BELROREN.COUPLE_STATUS __Gen_Delegate_Imp768(LuaTable p0)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				var __gen_error = LuaAPI.lua_pcall(L, 1, 1, errorFunc);
				if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
				BELROREN.COUPLE_STATUS __gen_ret;translator.Get(L, errorFunc + 1, out __gen_ret);
				LuaAPI.lua_settop(L, errorFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// This is the setter-shaped counterpart of the method above. The table and a COUPLE_STATUS
		/// go in through the enum's own pusher, and no result is requested.
		/// </summary>
		public void __Gen_Delegate_Imp769(LuaTable p0, BELROREN.COUPLE_STATUS p1)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				translator.PushCWCOUPLE_STATUS(L, p1);
				var __gen_error = LuaAPI.lua_pcall(L, 2, 0, errorFunc);
				if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
				LuaAPI.lua_settop(L, errorFunc - 1);
			}
		}
		
		/// <summary>
		/// Converts the single Lua result into a PetInfo through GetObject and an explicit cast.
		/// </summary>
		public BELROREN.PetInfo __Gen_Delegate_Imp770(LuaTable p0)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				var __gen_error = LuaAPI.lua_pcall(L, 1, 1, errorFunc);
				if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
				BELROREN.PetInfo __gen_ret = (BELROREN.PetInfo)translator.GetObject(L, errorFunc + 1, typeof(BELROREN.PetInfo));
				LuaAPI.lua_settop(L, errorFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// This has the same pattern as the PetInfo method, with the result converted and cast to
		/// BabyInfo.
		/// </summary>
		public BELROREN.BabyInfo __Gen_Delegate_Imp771(LuaTable p0)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				var __gen_error = LuaAPI.lua_pcall(L, 1, 1, errorFunc);
				if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
				BELROREN.BabyInfo __gen_ret = (BELROREN.BabyInfo)translator.GetObject(L, errorFunc + 1, typeof(BELROREN.BabyInfo));
				LuaAPI.lua_settop(L, errorFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// The result is turned into an ActionCallBack delegate with GetDelegate rather than
		/// GetObject, so a Lua value can come back to C# as a callable delegate.
		/// </summary>
		public ActionCallBack __Gen_Delegate_Imp772(LuaTable p0)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				var __gen_error = LuaAPI.lua_pcall(L, 1, 1, errorFunc);
				if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
				// GetDelegate reads slot errorFunc + 1 before the stack reset below removes it.
				ActionCallBack __gen_ret = translator.GetDelegate<ActionCallBack>(L, errorFunc + 1);
				LuaAPI.lua_settop(L, errorFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Passes four arguments (an object, two Vector3 values and a bool) and returns the Lua
		/// result as a LuaTable through GetObject.
		/// </summary>
		public LuaTable __Gen_Delegate_Imp773(object p0, UnityEngine.Vector3 p1, UnityEngine.Vector3 p2, bool p3)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				// Each Vector3 uses the dedicated Vector3 pusher instead of PushAny.
				translator.PushUnityEngineVector3(L, p1);
				translator.PushUnityEngineVector3(L, p2);
				LuaAPI.lua_pushboolean(L, p3);
				var __gen_error = LuaAPI.lua_pcall(L, 4, 1, errorFunc);
				if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
				LuaTable __gen_ret = (LuaTable)translator.GetObject(L, errorFunc + 1, typeof(LuaTable));
				LuaAPI.lua_settop(L, errorFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Two arguments and no result: an untyped object and a Vector3 pushed with its dedicated
		/// pusher.
		/// </summary>
		public void __Gen_Delegate_Imp774(object p0, UnityEngine.Vector3 p1)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.PushUnityEngineVector3(L, p1);
				var __gen_error = LuaAPI.lua_pcall(L, 2, 0, errorFunc);
				if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
				LuaAPI.lua_settop(L, errorFunc - 1);
			}
		}
		
		/// <summary>
		/// This matches the Vector3 method above, but pushes a Quaternion with the
		/// Quaternion-specific pusher.
		/// </summary>
		public void __Gen_Delegate_Imp775(object p0, UnityEngine.Quaternion p1)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.PushUnityEngineQuaternion(L, p1);
				var __gen_error = LuaAPI.lua_pcall(L, 2, 0, errorFunc);
				if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
				LuaAPI.lua_settop(L, errorFunc - 1);
			}
		}
		
		/// <summary>
		/// The two FunctionType enums go through the generic Push. The result is read with
		/// lua_toboolean, which follows Lua truthiness, so nil and false give false and any other
		/// value gives true.
		/// </summary>
		public bool __Gen_Delegate_Imp776(iTween.FunctionType p0, iTween.FunctionType p1)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				translator.Push(L, p1);
				var __gen_error = LuaAPI.lua_pcall(L, 2, 1, errorFunc);
				if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
				bool __gen_ret = LuaAPI.lua_toboolean(L, errorFunc + 1);
				LuaAPI.lua_settop(L, errorFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// The three floats are pushed with lua_pushnumber, which takes a double. The double result
		/// is narrowed back to float by the explicit cast, so a value such as 1e40 becomes infinity
		/// as a float.
		/// </summary>
		public float __Gen_Delegate_Imp777(LuaTable p0, float p1, float p2, float p3)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				LuaAPI.lua_pushnumber(L, p1);
				LuaAPI.lua_pushnumber(L, p2);
				LuaAPI.lua_pushnumber(L, p3);
				var __gen_error = LuaAPI.lua_pcall(L, 4, 1, errorFunc);
				if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
				float __gen_ret = (float)LuaAPI.lua_tonumber(L, errorFunc + 1);
				LuaAPI.lua_settop(L, errorFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Five arguments in a fixed order: object, Vector3, float as a Lua number, AxisType
		/// through generic Push, and bool. The 5 passed to lua_pcall must match these pushes.
		/// </summary>
		public void __Gen_Delegate_Imp778(object p0, UnityEngine.Vector3 p1, float p2, iTween.AxisType p3, bool p4)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.PushUnityEngineVector3(L, p1);
				LuaAPI.lua_pushnumber(L, p2);
				translator.Push(L, p3);
				LuaAPI.lua_pushboolean(L, p4);
				var __gen_error = LuaAPI.lua_pcall(L, 5, 0, errorFunc);
				if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
				LuaAPI.lua_settop(L, errorFunc - 1);
			}
		}
		
		/// <summary>
		/// Pushes an object and a FunctionType enum. With no result requested, only the stack reset
		/// follows the error check.
		/// </summary>
		public void __Gen_Delegate_Imp779(object p0, iTween.FunctionType p1)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.Push(L, p1);
				var __gen_error = LuaAPI.lua_pcall(L, 2, 0, errorFunc);
				if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
				LuaAPI.lua_settop(L, errorFunc - 1);
			}
		}
		
		/// <summary>
		/// The four nullable floats use the translator's generic Push, so it decides how a null or
		/// a present value appears in Lua. Five values are pushed, which matches the 5 in
		/// lua_pcall.
		/// </summary>
		public void __Gen_Delegate_Imp780(object p0, float? p1, float? p2, float? p3, float? p4)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.Push(L, p1);
				translator.Push(L, p2);
				translator.Push(L, p3);
				translator.Push(L, p4);
				var __gen_error = LuaAPI.lua_pcall(L, 5, 0, errorFunc);
				if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
				LuaAPI.lua_settop(L, errorFunc - 1);
			}
		}
		
		/// <summary>
		/// This extends the nullable-float shape with a trailing untyped object, giving 6 pushes
		/// and a pcall count of 6.
		/// </summary>
		public void __Gen_Delegate_Imp781(object p0, float? p1, float? p2, float? p3, float? p4, object p5)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.Push(L, p1);
				translator.Push(L, p2);
				translator.Push(L, p3);
				translator.Push(L, p4);
				translator.PushAny(L, p5);
				var __gen_error = LuaAPI.lua_pcall(L, 6, 0, errorFunc);
				if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
				LuaAPI.lua_settop(L, errorFunc - 1);
			}
		}
		
		/// <summary>
		/// Adds a nullable EasingType as the seventh argument, pushed through the generic Push like
		/// the nullable floats.
		/// </summary>
		public void __Gen_Delegate_Imp782(object p0, float? p1, float? p2, float? p3, float? p4, object p5, iTween.EasingType? p6)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.Push(L, p1);
				translator.Push(L, p2);
				translator.Push(L, p3);
				translator.Push(L, p4);
				translator.PushAny(L, p5);
				translator.Push(L, p6);
				var __gen_error = LuaAPI.lua_pcall(L, 7, 0, errorFunc);
				if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
				LuaAPI.lua_settop(L, errorFunc - 1);
			}
		}
		
		/// <summary>
		/// Nine arguments: the seven of the previous shape plus two untyped objects. Adding or
		/// removing a push here means changing the 9 in lua_pcall as well.
		/// </summary>
		public void __Gen_Delegate_Imp783(object p0, float? p1, float? p2, float? p3, float? p4, object p5, iTween.EasingType? p6, object p7, object p8)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.Push(L, p1);
				translator.Push(L, p2);
				translator.Push(L, p3);
				translator.Push(L, p4);
				translator.PushAny(L, p5);
				translator.Push(L, p6);
				translator.PushAny(L, p7);
				translator.PushAny(L, p8);
				var __gen_error = LuaAPI.lua_pcall(L, 9, 0, errorFunc);
				if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
				LuaAPI.lua_settop(L, errorFunc - 1);
			}
		}
		
		/// <summary>
		/// Ten arguments. The final three objects all go through PushAny, in declaration order.
		/// </summary>
		public void __Gen_Delegate_Imp784(object p0, float? p1, float? p2, float? p3, float? p4, object p5, iTween.EasingType? p6, object p7, object p8, object p9)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.Push(L, p1);
				translator.Push(L, p2);
				translator.Push(L, p3);
				translator.Push(L, p4);
				translator.PushAny(L, p5);
				translator.Push(L, p6);
				translator.PushAny(L, p7);
				translator.PushAny(L, p8);
				translator.PushAny(L, p9);
				var __gen_error = LuaAPI.lua_pcall(L, 10, 0, errorFunc);
				if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
				LuaAPI.lua_settop(L, errorFunc - 1);
			}
		}
		
		/// <summary>
		/// This is the widest signature in this group, with 16 arguments and no result. The count
		/// passed to lua_pcall must equal the 16 pushes, or Lua would treat some pushed values as
		/// the function or drop arguments.
		/// </summary>
		public void __Gen_Delegate_Imp785(object p0, float? p1, float? p2, float? p3, float? p4, object p5, iTween.EasingType? p6, object p7, object p8, object p9, object p10, object p11, object p12, object p13, object p14, object p15)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.Push(L, p1);
				translator.Push(L, p2);
				translator.Push(L, p3);
				translator.Push(L, p4);
				translator.PushAny(L, p5);
				translator.Push(L, p6);
				translator.PushAny(L, p7);
				translator.PushAny(L, p8);
				translator.PushAny(L, p9);
				translator.PushAny(L, p10);
				translator.PushAny(L, p11);
				translator.PushAny(L, p12);
				translator.PushAny(L, p13);
				translator.PushAny(L, p14);
				translator.PushAny(L, p15);
				var __gen_error = LuaAPI.lua_pcall(L, 16, 0, errorFunc);
				if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
				LuaAPI.lua_settop(L, errorFunc - 1);
			}
		}
		
		/// <summary>
		/// Six arguments. Here the nullable EasingType closes the list directly after the four
		/// nullable floats.
		/// </summary>
		public void __Gen_Delegate_Imp786(object p0, float? p1, float? p2, float? p3, float? p4, iTween.EasingType? p5)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.Push(L, p1);
				translator.Push(L, p2);
				translator.Push(L, p3);
				translator.Push(L, p4);
				translator.Push(L, p5);
				var __gen_error = LuaAPI.lua_pcall(L, 6, 0, errorFunc);
				if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
				LuaAPI.lua_settop(L, errorFunc - 1);
			}
		}
		
		/// <summary>
		/// Four arguments. The UnityEngine.Color is pushed with its dedicated pusher, after two
		/// nullable floats.
		/// </summary>
		public void __Gen_Delegate_Imp787(object p0, float? p1, float? p2, UnityEngine.Color p3)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.Push(L, p1);
				translator.Push(L, p2);
				translator.PushUnityEngineColor(L, p3);
				var __gen_error = LuaAPI.lua_pcall(L, 4, 0, errorFunc);
				if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
				LuaAPI.lua_settop(L, errorFunc - 1);
			}
		}
		
		/// <summary>
		/// Adds a nullable EasingType after the Color, for 5 pushes and a pcall count of 5.
		/// </summary>
		public void __Gen_Delegate_Imp788(object p0, float? p1, float? p2, UnityEngine.Color p3, iTween.EasingType? p4)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.Push(L, p1);
				translator.Push(L, p2);
				translator.PushUnityEngineColor(L, p3);
				translator.Push(L, p4);
				var __gen_error = LuaAPI.lua_pcall(L, 5, 0, errorFunc);
				if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
				LuaAPI.lua_settop(L, errorFunc - 1);
			}
		}
		
		/// <summary>
		/// Seven arguments. Two untyped objects follow the Color and easing pair.
		/// </summary>
		public void __Gen_Delegate_Imp789(object p0, float? p1, float? p2, UnityEngine.Color p3, iTween.EasingType? p4, object p5, object p6)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.Push(L, p1);
				translator.Push(L, p2);
				translator.PushUnityEngineColor(L, p3);
				translator.Push(L, p4);
				translator.PushAny(L, p5);
				translator.PushAny(L, p6);
				var __gen_error = LuaAPI.lua_pcall(L, 7, 0, errorFunc);
				if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
				LuaAPI.lua_settop(L, errorFunc - 1);
			}
		}
		
		/// <summary>
		/// Fifteen arguments and no result. The bool p8 is pushed natively with lua_pushboolean
		/// between the object arguments, and each argument's position is its Lua parameter index.
		/// </summary>
		public void __Gen_Delegate_Imp790(object p0, float? p1, float? p2, UnityEngine.Color p3, iTween.EasingType? p4, object p5, object p6, object p7, bool p8, object p9, object p10, object p11, object p12, object p13, object p14)
		{
			lock (luaEnv.luaEnvLock)
			{
				System.IntPtr L = luaEnv.rawL;
				int errorFunc = LuaAPI.load_error_func(L, errorFuncRef);
				ObjectTranslator translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.Push(L, p1);
				translator.Push(L, p2);
				translator.PushUnityEngineColor(L, p3);
				translator.Push(L, p4);
				translator.PushAny(L, p5);
				translator.PushAny(L, p6);
				translator.PushAny(L, p7);
				LuaAPI.lua_pushboolean(L, p8);
				translator.PushAny(L, p9);
				translator.PushAny(L, p10);
				translator.PushAny(L, p11);
				translator.PushAny(L, p12);
				translator.PushAny(L, p13);
				translator.PushAny(L, p14);
				// 15 must match the pushes from p0 to p14. A mismatch shifts which stack slot Lua
				// treats as the function.
				var __gen_error = LuaAPI.lua_pcall(L, 15, 0, errorFunc);
				if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errorFunc - 1);
				LuaAPI.lua_settop(L, errorFunc - 1);
			}
		}
		
	}
}
