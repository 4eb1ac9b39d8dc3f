/*
 * Each method calls one Lua function, held in the registry under luaReference, as if it were a C#
 * delegate with a fixed signature. Under the environment's lock, a method pushes the error
 * handler, the function and the converted arguments in that order, then runs lua_pcall. A Lua
 * error becomes a C# exception. On success it reads the return values from the slots just above
 * the handler and sets the stack top back to its height from before the call. The methods share
 * the environment's Lua state and translator and keep no state of their own between calls.
 */
namespace XLua
{
public partial class DelegateBridge : DelegateBridgeBase
{
/// <summary>
/// Calls the Lua function with a GameObject and an int and reads its one result as a Lua truth
/// value: nil or false give false, any other value gives true.
/// </summary>
public bool  __Gen_Delegate_Imp81(UnityEngine.GameObject p0,int p1)
{
// rawL is one Lua stack shared by every caller of this environment; the lock keeps another thread
// from pushing or popping between the first push here and the closing settop.
lock (luaEnv.luaEnvLock) {
	var L = luaEnv.rawL;
    // load_error_func pushes the message handler and returns its stack index h. If the stack
    // already held 4 values, h is 5, the function goes to 6 and the two arguments to 7 and 8.
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    // The function has to be pushed before its arguments, because lua_pcall takes the callee from
    // just below the top nargs values.
    LuaDLL.Lua.lua_getref(L, luaReference);
    translator.Push(L, p0);
        LuaDLL.Lua.xlua_pushinteger(L, p1);
            
    // lua_pcall pops the function and its 2 arguments. Because it is asked for 1 result, it leaves
    // exactly one value at h+1: nil if Lua returned nothing, or only the first value if Lua
    // returned several.
    int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
    if (__gen_error != 0)
    {
		// errFunc - 1 is the stack height this call started from, handed to the error path as the
		// level it began at.
		luaEnv.ThrowExceptionFromError(errFunc - 1);
    }

	
        // The result has to be read before the settop below, which discards it.
        bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
        // Setting the top to h-1 pops both the result and the handler, which leaves the stack as
        // this method found it; without it every call would leave two slots behind.
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        
	return __gen_ret;
}
}
        
/// <summary>
/// Takes no arguments, so nargs is 0 and the function sits alone at h+1 until lua_pcall replaces it
/// with the single result. No translator is fetched because neither argument nor result needs one.
/// </summary>
public int  __Gen_Delegate_Imp82()
{
lock (luaEnv.luaEnvLock) {
	var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    LuaDLL.Lua.lua_getref(L, luaReference);
            
    int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
    if (__gen_error != 0)
    {
		luaEnv.ThrowExceptionFromError(errFunc - 1);
    }

	
        // Reads the result slot at h+1 as a C# int through xLua's integer accessor.
        int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        
	return __gen_ret;
}
}
        
/// <summary>
/// Pushes the int as a Lua integer rather than a float number, then reads one truth value back.
/// </summary>
public bool  __Gen_Delegate_Imp83(int p0)
{
lock (luaEnv.luaEnvLock) {
	var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    LuaDLL.Lua.lua_getref(L, luaReference);
        LuaDLL.Lua.xlua_pushinteger(L, p0);
            
    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
    if (__gen_error != 0)
    {
		luaEnv.ThrowExceptionFromError(errFunc - 1);
    }

	
        bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        
	return __gen_ret;
}
}
        
/// <summary>
/// Zero-argument predicate: lua_pcall runs with nargs 0, and a missing Lua return value is padded
/// to nil, which reads as false.
/// </summary>
public bool  __Gen_Delegate_Imp84()
{
lock (luaEnv.luaEnvLock) {
	var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    LuaDLL.Lua.lua_getref(L, luaReference);
            
    int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
    if (__gen_error != 0)
    {
		luaEnv.ThrowExceptionFromError(errFunc - 1);
    }

	
        bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        
	return __gen_ret;
}
}
        
/// <summary>
/// PushAny chooses how to convert each argument from its runtime value, not its declared type, so
/// both object parameters go through the translator.
/// </summary>
public bool  __Gen_Delegate_Imp85(object p0,object p1)
{
lock (luaEnv.luaEnvLock) {
	var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
    translator.PushAny(L, p0);
        translator.PushAny(L, p1);
            
    // nargs 2 matches the two PushAny calls above; a mismatch would make lua_pcall pick the wrong
    // slot as the callee.
    int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
    if (__gen_error != 0)
    {
		luaEnv.ThrowExceptionFromError(errFunc - 1);
    }

	
        bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        
	return __gen_ret;
}
}
        
/// <summary>
/// Same call shape as the two-object predicate, but the single result is converted to System.Enum
/// by the translator.
/// </summary>
public System.Enum  __Gen_Delegate_Imp86(object p0,object p1)
{
lock (luaEnv.luaEnvLock) {
	var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
    translator.PushAny(L, p0);
        translator.PushAny(L, p1);
            
    int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
    if (__gen_error != 0)
    {
		luaEnv.ThrowExceptionFromError(errFunc - 1);
    }

	
        // GetObject returns object, so the explicit cast throws InvalidCastException if the
        // converted value is a non-null object of another type.
        System.Enum __gen_ret = (System.Enum)translator.GetObject(L, errFunc + 1, typeof(System.Enum));
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        
	return __gen_ret;
}
}
        
/// <summary>
/// The Rect goes through the translator's general Push overload, while the Vector3 uses a pusher
/// dedicated to that struct.
/// </summary>
public bool  __Gen_Delegate_Imp87(UnityEngine.Rect p0,UnityEngine.Vector3 p1)
{
lock (luaEnv.luaEnvLock) {
	var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
    translator.Push(L, p0);
        translator.PushUnityEngineVector3(L, p1);
            
    int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
    if (__gen_error != 0)
    {
		luaEnv.ThrowExceptionFromError(errFunc - 1);
    }

	
        bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        
	return __gen_ret;
}
}
        
/// <summary>
/// Same as the Rect/Vector3 predicate except that the second argument is a Vector2, with its own
/// dedicated pusher.
/// </summary>
public bool  __Gen_Delegate_Imp88(UnityEngine.Rect p0,UnityEngine.Vector2 p1)
{
lock (luaEnv.luaEnvLock) {
	var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
    translator.Push(L, p0);
        translator.PushUnityEngineVector2(L, p1);
            
    int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
    if (__gen_error != 0)
    {
		luaEnv.ThrowExceptionFromError(errFunc - 1);
    }

	
        bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        
	return __gen_ret;
}
}
        
/// <summary>
/// Passes a float in and gets a float back. lua_pushnumber widens p0 to double, and the cast at the
/// result narrows Lua's double back to float, so a Lua result of 0.1 comes back as the nearest
/// float, 0.1f.
/// </summary>
public float  __Gen_Delegate_Imp89(float p0)
{
lock (luaEnv.luaEnvLock) {
	var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    LuaDLL.Lua.lua_getref(L, luaReference);
        LuaDLL.Lua.lua_pushnumber(L, p0);
            
    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
    if (__gen_error != 0)
    {
		luaEnv.ThrowExceptionFromError(errFunc - 1);
    }

	
        float __gen_ret = (float)LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        
	return __gen_ret;
}
}
        
/// <summary>
/// The Color argument uses the translator's Color-specific pusher, and the result is read from h+1
/// as a string.
/// </summary>
public string  __Gen_Delegate_Imp90(UnityEngine.Color p0)
{
lock (luaEnv.luaEnvLock) {
	var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
    translator.PushUnityEngineColor(L, p0);
            
    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
    if (__gen_error != 0)
    {
		luaEnv.ThrowExceptionFromError(errFunc - 1);
    }

	
        string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        
	return __gen_ret;
}
}
        
/// <summary>
/// One object in, and the result is converted by the translator to a FieldInfo array and cast to
/// that array type.
/// </summary>
public System.Reflection.FieldInfo[]  __Gen_Delegate_Imp91(object p0)
{
lock (luaEnv.luaEnvLock) {
	var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
            
    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
    if (__gen_error != 0)
    {
		luaEnv.ThrowExceptionFromError(errFunc - 1);
    }

	
        System.Reflection.FieldInfo[] __gen_ret = (System.Reflection.FieldInfo[])translator.GetObject(L, errFunc + 1, typeof(System.Reflection.FieldInfo[]));
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        
	return __gen_ret;
}
}
        
/// <summary>
/// One object in and a string out; lua_tostring reads the value that lua_pcall left at h+1.
/// </summary>
public string  __Gen_Delegate_Imp92(object p0)
{
lock (luaEnv.luaEnvLock) {
	var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
        translator.PushAny(L, p0);
            
    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
    if (__gen_error != 0)
    {
		luaEnv.ThrowExceptionFromError(errFunc - 1);
    }

	
        string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        
	return __gen_ret;
}
}
        
/// <summary>
/// Two objects in; the result is converted as a MonoBehaviour and cast before the stack is reset.
/// </summary>
public UnityEngine.MonoBehaviour  __Gen_Delegate_Imp93(object p0,object p1)
{
lock (luaEnv.luaEnvLock) {
	var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
    translator.PushAny(L, p0);
        translator.PushAny(L, p1);
            
    int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
    if (__gen_error != 0)
    {
		luaEnv.ThrowExceptionFromError(errFunc - 1);
    }

	
        UnityEngine.MonoBehaviour __gen_ret = (UnityEngine.MonoBehaviour)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.MonoBehaviour));
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        
	return __gen_ret;
}
}
        
/// <summary>
/// Three objects are pushed in parameter order, so p0 becomes the Lua function's first parameter
/// and p2 its third, matching nargs 3.
/// </summary>
public bool  __Gen_Delegate_Imp94(object p0,object p1,object p2)
{
lock (luaEnv.luaEnvLock) {
	var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
    translator.PushAny(L, p0);
        translator.PushAny(L, p1);
        translator.PushAny(L, p2);
            
    int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
    if (__gen_error != 0)
    {
		luaEnv.ThrowExceptionFromError(errFunc - 1);
    }

	
        bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        
	return __gen_ret;
}
}
        
/// <summary>
/// Two fixed object arguments followed by a variable run from p2; each array element becomes a
/// separate Lua argument, not one table.
/// </summary>
public bool  __Gen_Delegate_Imp95(object p0,object p1,object[] p2)
{
lock (luaEnv.luaEnvLock) {
	var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
    translator.PushAny(L, p0);
        translator.PushAny(L, p1);
            // A null array adds no arguments, and an empty one adds none either.
            if (p2 != null)
            {
                for (var __gen_i = 0; __gen_i < p2.Length; ++__gen_i)
                {
                    translator.PushAny(L, p2[__gen_i]);
                }
            }
            // nargs is computed from the same null test as the pushes above, so it always equals
            // the number of pushed values. With p2 holding three elements it is 5, and with p2
            // null it is 2.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, 2 + (p2 == null ? 0 : p2.Length), 1, errFunc);
    if (__gen_error != 0)
    {
		luaEnv.ThrowExceptionFromError(errFunc - 1);
    }

	
        bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        
	return __gen_ret;
}
}
        
/// <summary>
/// Two objects in; the result is converted by the translator as a System.Type and cast.
/// </summary>
public System.Type  __Gen_Delegate_Imp96(object p0,object p1)
{
lock (luaEnv.luaEnvLock) {
	var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
    translator.PushAny(L, p0);
        translator.PushAny(L, p1);
            
    int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
    if (__gen_error != 0)
    {
		luaEnv.ThrowExceptionFromError(errFunc - 1);
    }

	
        System.Type __gen_ret = (System.Type)translator.GetObject(L, errFunc + 1, typeof(System.Type));
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        
	return __gen_ret;
}
}
        
/// <summary>
/// The third argument is pushed as a native Lua boolean, so the Lua side sees true or false rather
/// than a wrapped object.
/// </summary>
public System.Type  __Gen_Delegate_Imp97(object p0,object p1,bool p2)
{
lock (luaEnv.luaEnvLock) {
	var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
    translator.PushAny(L, p0);
        translator.PushAny(L, p1);
        LuaDLL.Lua.lua_pushboolean(L, p2);
            
    int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
    if (__gen_error != 0)
    {
		luaEnv.ThrowExceptionFromError(errFunc - 1);
    }

	
        System.Type __gen_ret = (System.Type)translator.GetObject(L, errFunc + 1, typeof(System.Type));
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        
	return __gen_ret;
}
}
        
/// <summary>
/// The result is requested as typeof(object), so whatever the translator produces is returned as
/// is, with no cast.
/// </summary>
public object  __Gen_Delegate_Imp98(object p0,object p1)
{
lock (luaEnv.luaEnvLock) {
	var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
    translator.PushAny(L, p0);
        translator.PushAny(L, p1);
            
    int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
    if (__gen_error != 0)
    {
		luaEnv.ThrowExceptionFromError(errFunc - 1);
    }

	
        object __gen_ret = translator.GetObject(L, errFunc + 1, typeof(object));
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        
	return __gen_ret;
}
}
        
/// <summary>
/// Returns nothing: lua_pcall is asked for 0 results, so after success only the handler is left
/// above the old top, and settop removes it.
/// </summary>
public void  __Gen_Delegate_Imp99(object p0,int p1)
{
lock (luaEnv.luaEnvLock) {
	var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
    translator.PushAny(L, p0);
        LuaDLL.Lua.xlua_pushinteger(L, p1);
            
    int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
    if (__gen_error != 0)
    {
		luaEnv.ThrowExceptionFromError(errFunc - 1);
    }

	
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        
}
}
        
/// <summary>
/// An object and a Lua boolean go in, and one truth value comes back.
/// </summary>
public bool  __Gen_Delegate_Imp100(object p0,bool p1)
{
lock (luaEnv.luaEnvLock) {
	var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
    translator.PushAny(L, p0);
        LuaDLL.Lua.lua_pushboolean(L, p1);
            
    int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
    if (__gen_error != 0)
    {
		luaEnv.ThrowExceptionFromError(errFunc - 1);
    }

	
        bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        
	return __gen_ret;
}
}
        
/// <summary>
/// The uint goes through xLua's unsigned push instead of the int push, and the bool is pushed as a
/// Lua boolean; the result is read as a string.
/// </summary>
public string  __Gen_Delegate_Imp101(uint p0,bool p1)
{
lock (luaEnv.luaEnvLock) {
	var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    LuaDLL.Lua.lua_getref(L, luaReference);
        LuaDLL.Lua.xlua_pushuint(L, p0);
        LuaDLL.Lua.lua_pushboolean(L, p1);
            
    int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
    if (__gen_error != 0)
    {
		luaEnv.ThrowExceptionFromError(errFunc - 1);
    }

	
        string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        
	return __gen_ret;
}
}
        
/// <summary>
/// One object in; the result at h+1 is read with xLua's unsigned accessor as a uint.
/// </summary>
public uint  __Gen_Delegate_Imp102(object p0)
{
lock (luaEnv.luaEnvLock) {
	var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
    translator.PushAny(L, p0);
            
    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
    if (__gen_error != 0)
    {
		luaEnv.ThrowExceptionFromError(errFunc - 1);
    }

	
        uint __gen_ret = LuaDLL.Lua.xlua_touint(L, errFunc + 1);
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        
	return __gen_ret;
}
}
        
/// <summary>
/// Two objects in and no results; nresults is 0, so there is nothing to read before the stack is
/// reset.
/// </summary>
public void  __Gen_Delegate_Imp103(object p0,object p1)
{
lock (luaEnv.luaEnvLock) {
	var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
    translator.PushAny(L, p0);
        translator.PushAny(L, p1);
            
    int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
    if (__gen_error != 0)
    {
		luaEnv.ThrowExceptionFromError(errFunc - 1);
    }

	
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        
}
}
        
/// <summary>
/// No arguments, but the translator is still fetched because a Vector2 result has to be read
/// through it.
/// </summary>
public UnityEngine.Vector2  __Gen_Delegate_Imp104()
{
lock (luaEnv.luaEnvLock) {
	var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
            
    int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
    if (__gen_error != 0)
    {
		luaEnv.ThrowExceptionFromError(errFunc - 1);
    }

	// The struct is filled through the translator's out overload instead of a GetObject call and a
	// cast.
	UnityEngine.Vector2 __gen_ret;
        translator.Get(L, errFunc + 1, out __gen_ret);
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        
	return __gen_ret;
}
}
        
/// <summary>
/// Two objects in; the single result is read from h+1 as an int.
/// </summary>
public int  __Gen_Delegate_Imp105(object p0,object p1)
{
lock (luaEnv.luaEnvLock) {
	var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
    translator.PushAny(L, p0);
        translator.PushAny(L, p1);
            
    int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
    if (__gen_error != 0)
    {
		luaEnv.ThrowExceptionFromError(errFunc - 1);
    }

	
        int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        
	return __gen_ret;
}
}
        
/// <summary>
/// Two objects in; the result is converted as a GameObject and cast.
/// </summary>
public UnityEngine.GameObject  __Gen_Delegate_Imp106(object p0,object p1)
{
lock (luaEnv.luaEnvLock) {
	var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
    translator.PushAny(L, p0);
        translator.PushAny(L, p1);
            
    int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
    if (__gen_error != 0)
    {
		luaEnv.ThrowExceptionFromError(errFunc - 1);
    }

	
        UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.GameObject));
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        
	return __gen_ret;
}
}
        
/// <summary>
/// The DateTime goes through the translator's general Push overload; the result is read as an int.
/// </summary>
public int  __Gen_Delegate_Imp107(System.DateTime p0)
{
lock (luaEnv.luaEnvLock) {
	var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
    translator.Push(L, p0);
            
    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
    if (__gen_error != 0)
    {
		luaEnv.ThrowExceptionFromError(errFunc - 1);
    }

	
        int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        
	return __gen_ret;
}
}
        
/// <summary>
/// No arguments; the translator converts the result to a List of int, and the value is cast to that
/// type.
/// </summary>
public System.Collections.Generic.List<int>  __Gen_Delegate_Imp108()
{
lock (luaEnv.luaEnvLock) {
	var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
            
    int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
    if (__gen_error != 0)
    {
		luaEnv.ThrowExceptionFromError(errFunc - 1);
    }

	
        System.Collections.Generic.List<int> __gen_ret = (System.Collections.Generic.List<int>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<int>));
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        
	return __gen_ret;
}
}
        
/// <summary>
/// The int argument is pushed directly, so the translator is needed only to convert the result to
/// an int array.
/// </summary>
public int[]  __Gen_Delegate_Imp109(int p0)
{
lock (luaEnv.luaEnvLock) {
	var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
        LuaDLL.Lua.xlua_pushinteger(L, p0);
            
    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
    if (__gen_error != 0)
    {
		luaEnv.ThrowExceptionFromError(errFunc - 1);
    }

	
        int[] __gen_ret = (int[])translator.GetObject(L, errFunc + 1, typeof(int[]));
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        
	return __gen_ret;
}
}
        
/// <summary>
/// An object and a Lua boolean go in, and the string result is read before the stack is reset.
/// </summary>
public string  __Gen_Delegate_Imp110(object p0,bool p1)
{
lock (luaEnv.luaEnvLock) {
	var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
    translator.PushAny(L, p0);
        LuaDLL.Lua.lua_pushboolean(L, p1);
            
    int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
    if (__gen_error != 0)
    {
		luaEnv.ThrowExceptionFromError(errFunc - 1);
    }

	
        string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        
	return __gen_ret;
}
}
        
/// <summary>
/// An object and a Lua integer go in, and one string comes out.
/// </summary>
public string  __Gen_Delegate_Imp111(object p0,int p1)
{
lock (luaEnv.luaEnvLock) {
	var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
    translator.PushAny(L, p0);
        LuaDLL.Lua.xlua_pushinteger(L, p1);
            
    int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
    if (__gen_error != 0)
    {
		luaEnv.ThrowExceptionFromError(errFunc - 1);
    }

	
        string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        
	return __gen_ret;
}
}
        
/// <summary>
/// One object in; the result is read as an int.
/// </summary>
public int  __Gen_Delegate_Imp112(object p0)
{
lock (luaEnv.luaEnvLock) {
	var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
    translator.PushAny(L, p0);
            
    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
    if (__gen_error != 0)
    {
		luaEnv.ThrowExceptionFromError(errFunc - 1);
    }

	
        int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        
	return __gen_ret;
}
}
        
/// <summary>
/// The argument is pushed by a translator method written for the BELROREN.ret_error_code type, and
/// the result is read as a truth value.
/// </summary>
public bool  __Gen_Delegate_Imp113(BELROREN.ret_error_code p0)
{
lock (luaEnv.luaEnvLock) {
	var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
    translator.PushCWret_error_code(L, p0);
            
    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
    if (__gen_error != 0)
    {
		luaEnv.ThrowExceptionFromError(errFunc - 1);
    }

	
        bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        
	return __gen_ret;
}
}
        
/// <summary>
/// The Lua function's first return value becomes the bool result, and its second fills the out
/// Vector2.
/// </summary>
public bool  __Gen_Delegate_Imp114(object p0,out UnityEngine.Vector2 p1)
{
lock (luaEnv.luaEnvLock) {
	var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
    translator.PushAny(L, p0);
            
    // Asking for 2 results puts the first at h+1 and the second at h+2; if Lua returns only one
    // value, h+2 holds nil.
    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 2, errFunc);
    if (__gen_error != 0)
    {
		luaEnv.ThrowExceptionFromError(errFunc - 1);
    }

	// p1 must be assigned on every successful return, and both slots are read before settop pops
	// them.
	translator.Get(L, errFunc + 2, out p1);
        bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        
	return __gen_ret;
}
}
        
/// <summary>
/// One object in; the Vector2 result is filled through the translator's out overload from h+1.
/// </summary>
public UnityEngine.Vector2  __Gen_Delegate_Imp115(object p0)
{
lock (luaEnv.luaEnvLock) {
	var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
    translator.PushAny(L, p0);
            
    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
    if (__gen_error != 0)
    {
		luaEnv.ThrowExceptionFromError(errFunc - 1);
    }

	UnityEngine.Vector2 __gen_ret;
        translator.Get(L, errFunc + 1, out __gen_ret);
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        
	return __gen_ret;
}
}
        
/// <summary>
/// The int is pushed before the object, so p0 becomes the Lua function's first parameter; the
/// result is converted as a GameObject.
/// </summary>
public UnityEngine.GameObject  __Gen_Delegate_Imp116(int p0,object p1)
{
lock (luaEnv.luaEnvLock) {
	var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
        LuaDLL.Lua.xlua_pushinteger(L, p0);
        translator.PushAny(L, p1);
            
    int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
    if (__gen_error != 0)
    {
		luaEnv.ThrowExceptionFromError(errFunc - 1);
    }

	
        UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.GameObject));
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        
	return __gen_ret;
}
}
        
/// <summary>
/// The argument is pushed by a translator method written for the BELROREN.GAMEMODE type, and no
/// result is requested.
/// </summary>
public void  __Gen_Delegate_Imp117(BELROREN.GAMEMODE p0)
{
lock (luaEnv.luaEnvLock) {
	var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
    translator.PushCWGAMEMODE(L, p0);
            
    int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
    if (__gen_error != 0)
    {
		luaEnv.ThrowExceptionFromError(errFunc - 1);
    }

	
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        
}
}
        
/// <summary>
/// Four Lua integers followed by one object are pushed in parameter order, giving the Lua function
/// parameters 1 to 5. nargs 5 matches those pushes, and no result is read.
/// </summary>
public void  __Gen_Delegate_Imp118(int p0,int p1,int p2,int p3,object p4)
{
lock (luaEnv.luaEnvLock) {
	var L = luaEnv.rawL;
    int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
    var translator = luaEnv.translator;
    LuaDLL.Lua.lua_getref(L, luaReference);
        LuaDLL.Lua.xlua_pushinteger(L, p0);
        LuaDLL.Lua.xlua_pushinteger(L, p1);
        LuaDLL.Lua.xlua_pushinteger(L, p2);
        LuaDLL.Lua.xlua_pushinteger(L, p3);
        translator.PushAny(L, p4);
            
    int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
    if (__gen_error != 0)
    {
		luaEnv.ThrowExceptionFromError(errFunc - 1);
    }

	
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        
}
}

}
}
