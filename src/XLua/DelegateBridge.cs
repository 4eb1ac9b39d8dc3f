/*
 * Each public method here calls one Lua function, held in the registry under luaReference, as a
 * typed C# call, with one method per parameter and return shape. Every method runs the same steps
 * in a fixed order while holding luaEnv.luaEnvLock: it pushes the error handler, fetches the
 * referenced function, pushes the arguments, and makes a protected call with an exact argument
 * count. It then reports any error through luaEnv, reads at most one result from slot errFunc + 1,
 * and resets the stack top to errFunc - 1. The Lua state rawL, the translator, errorFuncRef and
 * luaReference are all shared through the inherited luaEnv and base fields, so the stack
 * arithmetic must stay in step with what each method pushes.
 */
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        public static object DelegateBridgeLock = new object();
        /// <summary>
        /// Set to true only by the static constructor below, so a true value shows that this
        /// partial class's type initializer has run.
        /// </summary>
        internal static bool Gen_Flag = false;
        static DelegateBridge()
        {
            Gen_Flag = true;
        }

        /// <summary>
        /// Passes the registry reference of the Lua function and its environment to the base class;
        /// luaReference, errorFuncRef and luaEnv, used by every method below, come from there.
        /// </summary>
        public DelegateBridge(int reference, LuaEnv luaenv) : base(reference, luaenv)
        {
        }


        /// <summary>
        /// Calls the function with one GameObject and discards any results; it is the simplest
        /// instance of the pattern every method here follows.
        /// </summary>
        public void __Gen_Delegate_Imp0(UnityEngine.GameObject p0)
        {
            // The lock serializes every use of the shared raw Lua state, since two threads pushing
            // onto the same stack at once would interleave arguments and corrupt the index
            // arithmetic below.
            lock (luaEnv.luaEnvLock)
            {
    
	var L = luaEnv.rawL;
	// The returned index is treated as the error handler's stack slot; everything after is
	// addressed relative to it, so errFunc + 1 is the function's slot and errFunc - 1 is the stack
	// top from before this call.
	var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
	var translator = luaEnv.translator;
    // The function must be pushed before its arguments, because lua_pcall expects the callee
    // directly below the arguments on the stack.
    LuaAPI.lua_getref(L, luaReference);
	// Reference types go through the translator, which decides how the C# object is represented in
	// Lua.
	translator.Push(L, p0);
        
    // The argument count 1 must match the number of values pushed after the function, and 0
    // results means Lua discards anything the function returns.
    var err = LuaAPI.lua_pcall(L, 1, 0, errFunc);
    if (err != 0)
        luaEnv.ThrowExceptionFromError(errFunc - 1);
	// Dropping back to errFunc - 1 removes the error handler and anything left above it, so each
	// call leaves the stack at the height it started from.
	LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        public void __Gen_Delegate_Imp1(UnityEngine.GameObject p0, bool p1)
        {
            lock (luaEnv.luaEnvLock)
            {
    
	var L = luaEnv.rawL;
	var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
	var translator = luaEnv.translator;
    LuaAPI.lua_getref(L, luaReference);
	translator.Push(L, p0);
        // A C# bool maps directly to a Lua boolean with no translator involvement.
        LuaAPI.lua_pushboolean(L, p1);
        
    var err = LuaAPI.lua_pcall(L, 2, 0, errFunc);
    if (err != 0)
        luaEnv.ThrowExceptionFromError(errFunc - 1);
	LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        public void __Gen_Delegate_Imp2(UnityEngine.GameObject p0, float p1)
        {
            lock (luaEnv.luaEnvLock)
            {
    
	var L = luaEnv.rawL;
	var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
	var translator = luaEnv.translator;
    LuaAPI.lua_getref(L, luaReference);
	translator.Push(L, p0);
        // The float is widened to the Lua number type, so a value such as 0.1f arrives in Lua as
        // its exact single-precision value, not as 0.1.
        LuaAPI.lua_pushnumber(L, p1);
        
    var err = LuaAPI.lua_pcall(L, 2, 0, errFunc);
    if (err != 0)
        luaEnv.ThrowExceptionFromError(errFunc - 1);
	LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        public void __Gen_Delegate_Imp3(UnityEngine.GameObject p0, UnityEngine.Vector2 p1)
        {
            lock (luaEnv.luaEnvLock)
            {
    
	var L = luaEnv.rawL;
	var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
	var translator = luaEnv.translator;
    LuaAPI.lua_getref(L, luaReference);
	translator.Push(L, p0);
        // Vector2 has its own push method on the translator instead of the generic Push, so the
        // struct is not handled as a general boxed object.
        translator.PushUnityEngineVector2(L, p1);
        
    var err = LuaAPI.lua_pcall(L, 2, 0, errFunc);
    if (err != 0)
        luaEnv.ThrowExceptionFromError(errFunc - 1);
	LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        public void __Gen_Delegate_Imp4(UnityEngine.GameObject p0, UnityEngine.GameObject p1)
        {
            lock (luaEnv.luaEnvLock)
            {
    
	var L = luaEnv.rawL;
	var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
	var translator = luaEnv.translator;
    LuaAPI.lua_getref(L, luaReference);
	translator.Push(L, p0);
        translator.Push(L, p1);
        
    // Both GameObjects are pushed in order, so p0 becomes the first Lua argument and p1 the
    // second; the count 2 matches these two pushes.
    var err = LuaAPI.lua_pcall(L, 2, 0, errFunc);
    if (err != 0)
        luaEnv.ThrowExceptionFromError(errFunc - 1);
	LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        public void __Gen_Delegate_Imp5(UnityEngine.GameObject p0, UnityEngine.KeyCode p1)
        {
            lock (luaEnv.luaEnvLock)
            {
    
	var L = luaEnv.rawL;
	var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
	var translator = luaEnv.translator;
    LuaAPI.lua_getref(L, luaReference);
	translator.Push(L, p0);
        // The KeyCode enum also uses a dedicated translator push instead of the generic path.
        translator.PushUnityEngineKeyCode(L, p1);
        
    var err = LuaAPI.lua_pcall(L, 2, 0, errFunc);
    if (err != 0)
        luaEnv.ThrowExceptionFromError(errFunc - 1);
	LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        public void __Gen_Delegate_Imp6(XLua.LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
    
	var L = luaEnv.rawL;
	var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
	var translator = luaEnv.translator;
    LuaAPI.lua_getref(L, luaReference);
	translator.Push(L, p0);
        
    var err = LuaAPI.lua_pcall(L, 1, 0, errFunc);
    if (err != 0)
        luaEnv.ThrowExceptionFromError(errFunc - 1);
	LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes four fixed arguments and returns one value converted to LuaTable.
        /// </summary>
        public LuaTable __Gen_Delegate_Imp7(byte[] p0, string p1, System.Collections.Generic.List<object> p2, string p3)
        {
            lock (luaEnv.luaEnvLock)
            {
    
	var L = luaEnv.rawL;
	var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
	var translator = luaEnv.translator;
    LuaAPI.lua_getref(L, luaReference);
        // The byte array goes through the lua_pushstring overload, so Lua receives it as a string.
        LuaAPI.lua_pushstring(L, p0);
        LuaAPI.lua_pushstring(L, p1);
	// The list is the only argument here that needs the translator; the others are pushed as
	// strings.
	translator.Push(L, p2);
        LuaAPI.lua_pushstring(L, p3);
        
    // Asking for exactly 1 result makes Lua adjust the return values to one: surplus values are
    // dropped, and nil fills in if the function returns nothing.
    var err = LuaAPI.lua_pcall(L, 4, 1, errFunc);
    if (err != 0)
        luaEnv.ThrowExceptionFromError(errFunc - 1);
                // After the call, the result replaces the function at errFunc + 1. For example,
                // with errFunc at 5 the function sat at 6, and the single result now sits at 6
                // while the stack is later reset to 4. The value must be read before lua_settop
                // discards it.
                LuaTable __gen_ret = (LuaTable)translator.GetObject(L, errFunc + 1, typeof(LuaTable));
	LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// With no arguments, the function is called with nothing but itself above the error
        /// handler, and its single result is read as a LuaTable.
        /// </summary>
        public LuaTable __Gen_Delegate_Imp8()
        {
            lock (luaEnv.luaEnvLock)
            {
    
	var L = luaEnv.rawL;
	var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
	var translator = luaEnv.translator;
    LuaAPI.lua_getref(L, luaReference);
        
    // A zero argument count matches the absence of any push between lua_getref and the call.
    var err = LuaAPI.lua_pcall(L, 0, 1, errFunc);
    if (err != 0)
        luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaTable __gen_ret = (LuaTable)translator.GetObject(L, errFunc + 1, typeof(LuaTable));
	LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public LuaTable __Gen_Delegate_Imp9(string p0)
        {
            lock (luaEnv.luaEnvLock)
            {
    
	var L = luaEnv.rawL;
	var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
	var translator = luaEnv.translator;
    LuaAPI.lua_getref(L, luaReference);
        LuaAPI.lua_pushstring(L, p0);
        
    var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
    if (err != 0)
        luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaTable __gen_ret = (LuaTable)translator.GetObject(L, errFunc + 1, typeof(LuaTable));
	LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public LuaTable __Gen_Delegate_Imp10(string p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
    
	var L = luaEnv.rawL;
	var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
	var translator = luaEnv.translator;
    LuaAPI.lua_getref(L, luaReference);
        LuaAPI.lua_pushstring(L, p0);
        // PushAny chooses how to push p1 from its runtime type, since the static type is only
        // object.
        translator.PushAny(L, p1);
        
    var err = LuaAPI.lua_pcall(L, 2, 1, errFunc);
    if (err != 0)
        luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaTable __gen_ret = (LuaTable)translator.GetObject(L, errFunc + 1, typeof(LuaTable));
	LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Shares its argument handling with the method above, but returns the result as a plain
        /// object, converted with typeof(object) instead of being cast to LuaTable.
        /// </summary>
        public object __Gen_Delegate_Imp11(string p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
    
	var L = luaEnv.rawL;
	var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
	var translator = luaEnv.translator;
    LuaAPI.lua_getref(L, luaReference);
        LuaAPI.lua_pushstring(L, p0);
        translator.PushAny(L, p1);
        
    var err = LuaAPI.lua_pcall(L, 2, 1, errFunc);
    if (err != 0)
        luaEnv.ThrowExceptionFromError(errFunc - 1);
                object __gen_ret = translator.GetObject(L, errFunc + 1, typeof(object));
	LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same arguments again, but with zero results, so anything the function returns is
        /// discarded.
        /// </summary>
        public void __Gen_Delegate_Imp12(string p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
    
	var L = luaEnv.rawL;
	var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
	var translator = luaEnv.translator;
    LuaAPI.lua_getref(L, luaReference);
        LuaAPI.lua_pushstring(L, p0);
        translator.PushAny(L, p1);
        
    var err = LuaAPI.lua_pcall(L, 2, 0, errFunc);
    if (err != 0)
        luaEnv.ThrowExceptionFromError(errFunc - 1);
	LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Spreads an object array into separate Lua arguments and returns the function's first
        /// result as a bool.
        /// </summary>
        public bool __Gen_Delegate_Imp13(object[] p0)
        {
            lock (luaEnv.luaEnvLock)
            {
    
	var L = luaEnv.rawL;
	var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
	var translator = luaEnv.translator;
    LuaAPI.lua_getref(L, luaReference);
        // Each element becomes its own Lua argument, pushed in array order. A null array pushes
        // nothing, and an empty array behaves the same way.
        if(p0 != null) for(int _i = 0; _i < p0.Length; ++_i)
        translator.PushAny(L, p0[_i]);
        
    // The argument count is taken from the same array, so it equals the number of pushes. For
    // example, three elements give a count of 3, and a null array gives 0.
    var err = LuaAPI.lua_pcall(L, p0 == null ? 0 : p0.Length, 1, errFunc);
    if (err != 0)
        luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_toboolean applies Lua truthiness: only nil and false read as false, so a
                // returned 0 or empty string reads as true, and a function that returns nothing
                // reads as false.
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
	LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Like the four-argument table variant, but with only the byte array and one string, both
        /// pushed as Lua strings.
        /// </summary>
        public LuaTable __Gen_Delegate_Imp14(byte[] p0, string p1)
        {
            lock (luaEnv.luaEnvLock)
            {
    
	var L = luaEnv.rawL;
	var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
	var translator = luaEnv.translator;
    LuaAPI.lua_getref(L, luaReference);
        LuaAPI.lua_pushstring(L, p0);
        LuaAPI.lua_pushstring(L, p1);
        
    var err = LuaAPI.lua_pcall(L, 2, 1, errFunc);
    if (err != 0)
        luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaTable __gen_ret = (LuaTable)translator.GetObject(L, errFunc + 1, typeof(LuaTable));
	LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns raw bytes rather than a table or string.
        /// </summary>
        public byte[] __Gen_Delegate_Imp15(XLua.LuaTable p0, string p1)
        {
            lock (luaEnv.luaEnvLock)
            {
    
	var L = luaEnv.rawL;
	var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
	var translator = luaEnv.translator;
    LuaAPI.lua_getref(L, luaReference);
	translator.Push(L, p0);
        LuaAPI.lua_pushstring(L, p1);
        
    var err = LuaAPI.lua_pcall(L, 2, 1, errFunc);
    if (err != 0)
        luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_tobytes reads the result slot as a byte array, which pairs with the
                // byte-array-as-string pushes used elsewhere in this class.
                byte[] __gen_ret = LuaAPI.lua_tobytes(L, errFunc + 1);
	LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public void __Gen_Delegate_Imp16(XLua.LuaTable p0, object[] p1)
        {
            lock (luaEnv.luaEnvLock)
            {
    
	var L = luaEnv.rawL;
	var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
	var translator = luaEnv.translator;
    LuaAPI.lua_getref(L, luaReference);
	// The table goes first as a fixed argument, so any spread array elements follow it as the
	// second and later Lua arguments.
	translator.Push(L, p0);
        if(p1 != null) for(int _i = 0; _i < p1.Length; ++_i)
        translator.PushAny(L, p1[_i]);
        
    // The count is one fixed argument plus the array length. For example, an array of two values
    // gives 1 + 2 = 3, and a null array gives 1.
    var err = LuaAPI.lua_pcall(L, 1 + (p1 == null ? 0 : p1.Length), 0, errFunc);
    if (err != 0)
        luaEnv.ThrowExceptionFromError(errFunc - 1);
	LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes a table and a number, and converts the first result with Lua truthiness, as in
        /// the boolean variants above.
        /// </summary>
        public bool __Gen_Delegate_Imp17(XLua.LuaTable p0, float p1)
        {
            lock (luaEnv.luaEnvLock)
            {
    
	var L = luaEnv.rawL;
	var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
	var translator = luaEnv.translator;
    LuaAPI.lua_getref(L, luaReference);
	translator.Push(L, p0);
        LuaAPI.lua_pushnumber(L, p1);
        
    var err = LuaAPI.lua_pcall(L, 2, 1, errFunc);
    if (err != 0)
        luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
	LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Three fixed arguments come first, followed by a variable tail taken from p3.
        /// </summary>
        public void __Gen_Delegate_Imp18(XLua.LuaTable p0, string p1, bool p2, object[] p3)
        {
            lock (luaEnv.luaEnvLock)
            {
    
	var L = luaEnv.rawL;
	var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
	var translator = luaEnv.translator;
    LuaAPI.lua_getref(L, luaReference);
	translator.Push(L, p0);
        LuaAPI.lua_pushstring(L, p1);
        LuaAPI.lua_pushboolean(L, p2);
        if(p3 != null) for(int _i = 0; _i < p3.Length; ++_i)
        translator.PushAny(L, p3[_i]);
        
    // The fixed count 3 covers the table, string and bool pushed above. A null p3 gives 3, and a
    // p3 of four values gives 7.
    var err = LuaAPI.lua_pcall(L, 3 + (p3 == null ? 0 : p3.Length), 0, errFunc);
    if (err != 0)
        luaEnv.ThrowExceptionFromError(errFunc - 1);
	LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// One leading string argument is followed by the spread elements of p1, and the first
        /// result is read as a LuaTable.
        /// </summary>
        public LuaTable __Gen_Delegate_Imp19(string p0, object[] p1)
        {
            lock (luaEnv.luaEnvLock)
            {
    
	var L = luaEnv.rawL;
	var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
	var translator = luaEnv.translator;
    LuaAPI.lua_getref(L, luaReference);
        LuaAPI.lua_pushstring(L, p0);
        if(p1 != null) for(int _i = 0; _i < p1.Length; ++_i)
        translator.PushAny(L, p1[_i]);
        
    // Same rule as the other variadic methods: 1 for the string plus p1's length, or 0 extra when
    // p1 is null.
    var err = LuaAPI.lua_pcall(L, 1 + (p1 == null ? 0 : p1.Length), 1, errFunc);
    if (err != 0)
        luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaTable __gen_ret = (LuaTable)translator.GetObject(L, errFunc + 1, typeof(LuaTable));
	LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Only primitive values are pushed here, so the translator is never fetched.
        /// </summary>
        public string __Gen_Delegate_Imp20(string p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
    
	var L = luaEnv.rawL;
	var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
    LuaAPI.lua_getref(L, luaReference);
        LuaAPI.lua_pushstring(L, p0);
        // The int is pushed through xlua_pushinteger instead of lua_pushnumber, so Lua receives an
        // integer value.
        LuaAPI.xlua_pushinteger(L, p1);
        
    var err = LuaAPI.lua_pcall(L, 2, 1, errFunc);
    if (err != 0)
        luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_tostring converts the result slot to a C# string; it is read before the
                // stack reset below removes it.
                string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
	LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// A single object argument dispatched by runtime type, with the result read back as a
        /// LuaTable.
        /// </summary>
        public LuaTable __Gen_Delegate_Imp21(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
    
	var L = luaEnv.rawL;
	var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
	var translator = luaEnv.translator;
    LuaAPI.lua_getref(L, luaReference);
	translator.PushAny(L, p0);
        
    var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
    if (err != 0)
        luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaTable __gen_ret = (LuaTable)translator.GetObject(L, errFunc + 1, typeof(LuaTable));
	LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same argument handling as the method above, but the result is read with Lua truthiness
        /// as a bool.
        /// </summary>
        public bool __Gen_Delegate_Imp22(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
    
	var L = luaEnv.rawL;
	var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
	var translator = luaEnv.translator;
    LuaAPI.lua_getref(L, luaReference);
	translator.PushAny(L, p0);
        
    var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
    if (err != 0)
        luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
	LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Neither arguments nor results, so the stack holds only the error handler and the
        /// function when the call is made.
        /// </summary>
        public void __Gen_Delegate_Imp23()
        {
            lock (luaEnv.luaEnvLock)
            {
    
	var L = luaEnv.rawL;
	var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
    LuaAPI.lua_getref(L, luaReference);
        
    var err = LuaAPI.lua_pcall(L, 0, 0, errFunc);
    if (err != 0)
        luaEnv.ThrowExceptionFromError(errFunc - 1);
	LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes one string and returns the first result converted to a C# string.
        /// </summary>
        public string __Gen_Delegate_Imp24(string p0)
        {
            lock (luaEnv.luaEnvLock)
            {
    
	var L = luaEnv.rawL;
	var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
    LuaAPI.lua_getref(L, luaReference);
        LuaAPI.lua_pushstring(L, p0);
        
    var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
    if (err != 0)
        luaEnv.ThrowExceptionFromError(errFunc - 1);
                string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
	LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one string and discards any results.
        /// </summary>
        public void __Gen_Delegate_Imp25(string p0)
        {
            lock (luaEnv.luaEnvLock)
            {
    
	var L = luaEnv.rawL;
	var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
    LuaAPI.lua_getref(L, luaReference);
        LuaAPI.lua_pushstring(L, p0);
        
    var err = LuaAPI.lua_pcall(L, 1, 0, errFunc);
    if (err != 0)
        luaEnv.ThrowExceptionFromError(errFunc - 1);
	LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes any object by runtime type and discards results.
        /// </summary>
        public void __Gen_Delegate_Imp26(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
    
	var L = luaEnv.rawL;
	var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
	var translator = luaEnv.translator;
    LuaAPI.lua_getref(L, luaReference);
	translator.PushAny(L, p0);
        
    var err = LuaAPI.lua_pcall(L, 1, 0, errFunc);
    if (err != 0)
        luaEnv.ThrowExceptionFromError(errFunc - 1);
	LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Variadic with no fixed arguments and no results. The array elements are the entire
        /// argument list, and a null array calls the function with no arguments.
        /// </summary>
        public void __Gen_Delegate_Imp27(object[] p0)
        {
            lock (luaEnv.luaEnvLock)
            {
    
	var L = luaEnv.rawL;
	var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
	var translator = luaEnv.translator;
    LuaAPI.lua_getref(L, luaReference);
        if(p0 != null) for(int _i = 0; _i < p0.Length; ++_i)
        translator.PushAny(L, p0[_i]);
        
    var err = LuaAPI.lua_pcall(L, p0 == null ? 0 : p0.Length, 0, errFunc);
    if (err != 0)
        luaEnv.ThrowExceptionFromError(errFunc - 1);
	LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes one int as a Lua integer.
        /// </summary>
        public void __Gen_Delegate_Imp28(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
    
	var L = luaEnv.rawL;
	var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
    LuaAPI.lua_getref(L, luaReference);
        LuaAPI.xlua_pushinteger(L, p0);
        
    var err = LuaAPI.lua_pcall(L, 1, 0, errFunc);
    if (err != 0)
        luaEnv.ThrowExceptionFromError(errFunc - 1);
	LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The uint goes through its own push method, xlua_pushuint, instead of the int path.
        /// </summary>
        public void __Gen_Delegate_Imp29(uint p0)
        {
            lock (luaEnv.luaEnvLock)
            {
    
	var L = luaEnv.rawL;
	var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
    LuaAPI.lua_getref(L, luaReference);
        LuaAPI.xlua_pushuint(L, p0);
        
    var err = LuaAPI.lua_pcall(L, 1, 0, errFunc);
    if (err != 0)
        luaEnv.ThrowExceptionFromError(errFunc - 1);
	LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes one bool and discards results.
        /// </summary>
        public void __Gen_Delegate_Imp30(bool p0)
        {
            lock (luaEnv.luaEnvLock)
            {
    
	var L = luaEnv.rawL;
	var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
    LuaAPI.lua_getref(L, luaReference);
        LuaAPI.lua_pushboolean(L, p0);
        
    var err = LuaAPI.lua_pcall(L, 1, 0, errFunc);
    if (err != 0)
        luaEnv.ThrowExceptionFromError(errFunc - 1);
	LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes one float widened to a Lua number.
        /// </summary>
        public void __Gen_Delegate_Imp31(float p0)
        {
            lock (luaEnv.luaEnvLock)
            {
    
	var L = luaEnv.rawL;
	var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
    LuaAPI.lua_getref(L, luaReference);
        LuaAPI.lua_pushnumber(L, p0);
        
    var err = LuaAPI.lua_pcall(L, 1, 0, errFunc);
    if (err != 0)
        luaEnv.ThrowExceptionFromError(errFunc - 1);
	LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The WWW object goes through the translator's generic Push as a single argument.
        /// </summary>
        public void __Gen_Delegate_Imp32(UnityEngine.WWW p0)
        {
            lock (luaEnv.luaEnvLock)
            {
    
	var L = luaEnv.rawL;
	var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
	var translator = luaEnv.translator;
    LuaAPI.lua_getref(L, luaReference);
	translator.Push(L, p0);
        
    var err = LuaAPI.lua_pcall(L, 1, 0, errFunc);
    if (err != 0)
        luaEnv.ThrowExceptionFromError(errFunc - 1);
	LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Unlike the object[] methods, this int array is handed to the translator as one value, so
        /// the call has exactly one argument rather than one per element.
        /// </summary>
        public void __Gen_Delegate_Imp33(int[] p0)
        {
            lock (luaEnv.luaEnvLock)
            {
    
	var L = luaEnv.rawL;
	var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
	var translator = luaEnv.translator;
    LuaAPI.lua_getref(L, luaReference);
	// A single push matches the argument count of 1 in the call below.
	translator.Push(L, p0);
        
    var err = LuaAPI.lua_pcall(L, 1, 0, errFunc);
    if (err != 0)
        luaEnv.ThrowExceptionFromError(errFunc - 1);
	LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The WWW array is likewise pushed as one value, not spread, so the count stays 1 whatever
        /// its length.
        /// </summary>
        public void __Gen_Delegate_Imp34(UnityEngine.WWW[] p0)
        {
            lock (luaEnv.luaEnvLock)
            {
    
	var L = luaEnv.rawL;
	var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
	var translator = luaEnv.translator;
    LuaAPI.lua_getref(L, luaReference);
	translator.Push(L, p0);
        
    var err = LuaAPI.lua_pcall(L, 1, 0, errFunc);
    if (err != 0)
        luaEnv.ThrowExceptionFromError(errFunc - 1);
	LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Vector2 uses its dedicated translator push, as in the GameObject-and-Vector2 method
        /// above.
        /// </summary>
        public void __Gen_Delegate_Imp35(UnityEngine.Vector2 p0)
        {
            lock (luaEnv.luaEnvLock)
            {
    
	var L = luaEnv.rawL;
	var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
	var translator = luaEnv.translator;
    LuaAPI.lua_getref(L, luaReference);
        translator.PushUnityEngineVector2(L, p0);
        
    var err = LuaAPI.lua_pcall(L, 1, 0, errFunc);
    if (err != 0)
        luaEnv.ThrowExceptionFromError(errFunc - 1);
	LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Vector3 has its own dedicated push method as well.
        /// </summary>
        public void __Gen_Delegate_Imp36(UnityEngine.Vector3 p0)
        {
            lock (luaEnv.luaEnvLock)
            {
    
	var L = luaEnv.rawL;
	var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
	var translator = luaEnv.translator;
    LuaAPI.lua_getref(L, luaReference);
        translator.PushUnityEngineVector3(L, p0);
        
    var err = LuaAPI.lua_pcall(L, 1, 0, errFunc);
    if (err != 0)
        luaEnv.ThrowExceptionFromError(errFunc - 1);
	LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The byte array is pushed as a Lua string, so the function receives one string argument.
        /// </summary>
        public void __Gen_Delegate_Imp37(byte[] p0)
        {
            lock (luaEnv.luaEnvLock)
            {
    
	var L = luaEnv.rawL;
	var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
    LuaAPI.lua_getref(L, luaReference);
        LuaAPI.lua_pushstring(L, p0);
        
    var err = LuaAPI.lua_pcall(L, 1, 0, errFunc);
    if (err != 0)
        luaEnv.ThrowExceptionFromError(errFunc - 1);
	LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Both ints are pushed as Lua integers in parameter order, matching the argument count of
        /// 2.
        /// </summary>
        public void __Gen_Delegate_Imp38(int p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
    
	var L = luaEnv.rawL;
	var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
    LuaAPI.lua_getref(L, luaReference);
        LuaAPI.xlua_pushinteger(L, p0);
        LuaAPI.xlua_pushinteger(L, p1);
        
    var err = LuaAPI.lua_pcall(L, 2, 0, errFunc);
    if (err != 0)
        luaEnv.ThrowExceptionFromError(errFunc - 1);
	LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Mixes a boolean push and an unsigned push; the argument count 2 must track both if
        /// either parameter changes.
        /// </summary>
        public void __Gen_Delegate_Imp39(bool p0, uint p1)
        {
            lock (luaEnv.luaEnvLock)
            {
    
	var L = luaEnv.rawL;
	var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
    LuaAPI.lua_getref(L, luaReference);
        LuaAPI.lua_pushboolean(L, p0);
        LuaAPI.xlua_pushuint(L, p1);
        
    var err = LuaAPI.lua_pcall(L, 2, 0, errFunc);
    if (err != 0)
        luaEnv.ThrowExceptionFromError(errFunc - 1);
	LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
    }
}
