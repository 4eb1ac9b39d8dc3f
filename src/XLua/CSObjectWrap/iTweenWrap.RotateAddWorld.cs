/*
 * Lets Lua scripts call the static iTween.rotateAddWorld overloads through one native entry point.
 * The function reads how many values Lua passed, tests them against one overload shape after
 * another, converts the stack slots of the first shape that fits into C# values, and calls the
 * matching overload. Two argument layouts run in parallel: one gives the rotation amount as a
 * single Vector3, the other as three separate nullable floats. Each layout then grows by optional
 * easing and callback groups. Failures of any kind surface in Lua as errors rather than as C#
 * exceptions escaping into native code.
 */
namespace XLua.CSObjectWrap {
    public partial class iTweenWrap {
        /// <summary>
        /// The attribute marks the static method as a lua_CSFunction callback, so that under
        /// ahead-of-time compilation such as IL2CPP native Lua code can call it through a function
        /// pointer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_rotateAddWorld_xlua_st_(System.IntPtr L) {
            // The translator is looked up per Lua state, so conversions here use the one that owns
            // L.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // lua_gettop gives the number of values the caller passed, and Lua stack slots are
            // numbered from 1. For example, a call with a GameObject and five numbers makes this
            // 6.
            int argCount = XLua.LuaDLL.Lua.lua_gettop(L);
            // Everything inside the try, including conversions and the iTween call itself, is
            // caught below. No C# exception propagates across the native boundary.
            try {
                // Smallest Vector3 shape, with 4 slots: target, time, delay and the Vector3
                // amount. The whole condition is tested before any value is read, so a mismatch in
                // any one slot simply moves on to the next branch.
                if (argCount == 4 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4)) {
                    // Slot 1 is always the target GameObject in every shape this function accepts.
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> time;
                    // Time and delay are read as nullable floats in every shape, and they are
                    // passed to iTween as float? rather than forced to a number.
                    translator.Get<System.Nullable<float>>(L, 2, out time);
                    System.Nullable<float> delay;
                    translator.Get<System.Nullable<float>>(L, 3, out delay);
                    UnityEngine.Vector3 amount;
                    // The Vector3 is read with the non-generic Get overload. Only slots typed
                    // Vector3 use this form.
                    translator.Get(L, 4, out amount);
                    // The C# overload chosen here depends only on the compile-time types of the
                    // locals, so the local types must stay exactly as declared for the right
                    // rotateAddWorld overload to bind.
                    iTween.rotateAddWorld(target, time, delay, amount);
                    return 0;
                } else if (argCount == 5 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)) {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> time;
                    translator.Get<System.Nullable<float>>(L, 2, out time);
                    System.Nullable<float> delay;
                    translator.Get<System.Nullable<float>>(L, 3, out delay);
                    UnityEngine.Vector3 amount;
                    translator.Get(L, 4, out amount);
                    System.Nullable<iTween.EasingType> easing;
                    translator.Get<System.Nullable<iTween.EasingType>>(L, 5, out easing);
                    iTween.rotateAddWorld(target, time, delay, amount, easing);
                    return 0;
                } else if (argCount == 6 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6)) {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> time;
                    translator.Get<System.Nullable<float>>(L, 2, out time);
                    System.Nullable<float> delay;
                    translator.Get<System.Nullable<float>>(L, 3, out delay);
                    System.Nullable<float> x;
                    translator.Get<System.Nullable<float>>(L, 4, out x);
                    System.Nullable<float> y;
                    translator.Get<System.Nullable<float>>(L, 5, out y);
                    System.Nullable<float> z;
                    translator.Get<System.Nullable<float>>(L, 6, out z);
                    iTween.rotateAddWorld(target, time, delay, x, y, z);
                    return 0;
                } else if (argCount == 7 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)) {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> time;
                    translator.Get<System.Nullable<float>>(L, 2, out time);
                    System.Nullable<float> delay;
                    translator.Get<System.Nullable<float>>(L, 3, out delay);
                    System.Nullable<float> x;
                    translator.Get<System.Nullable<float>>(L, 4, out x);
                    System.Nullable<float> y;
                    translator.Get<System.Nullable<float>>(L, 5, out y);
                    System.Nullable<float> z;
                    translator.Get<System.Nullable<float>>(L, 6, out z);
                    System.Nullable<iTween.EasingType> easing;
                    translator.Get<System.Nullable<iTween.EasingType>>(L, 7, out easing);
                    iTween.rotateAddWorld(target, time, delay, x, y, z, easing);
                    return 0;
                } else if (argCount == 7 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5) && (XLua.LuaDLL.Lua.lua_isnil(L, 6) || XLua.LuaDLL.Lua.lua_type(L, 6) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 7)) {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> time;
                    translator.Get<System.Nullable<float>>(L, 2, out time);
                    System.Nullable<float> delay;
                    translator.Get<System.Nullable<float>>(L, 3, out delay);
                    UnityEngine.Vector3 amount;
                    translator.Get(L, 4, out amount);
                    System.Nullable<iTween.EasingType> easing;
                    translator.Get<System.Nullable<iTween.EasingType>>(L, 5, out easing);
                    // lua_tostring runs only after the check above has allowed nil or a string in
                    // this slot. The same pairing of check and read appears for every callback
                    // name slot below.
                    string callback = XLua.LuaDLL.Lua.lua_tostring(L, 6);
                    // The callback parameter is fetched as a plain object, so any value the
                    // translator can hand over as object passes through unchanged in type to
                    // iTween.
                    object callbackParams = translator.GetObject(L, 7, typeof(object));
                    iTween.rotateAddWorld(target, time, delay, amount, easing, callback, callbackParams);
                    return 0;
                } else if (argCount == 8 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5) && (XLua.LuaDLL.Lua.lua_isnil(L, 6) || XLua.LuaDLL.Lua.lua_type(L, 6) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 7) && translator.Assignable<UnityEngine.GameObject>(L, 8)) {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> time;
                    translator.Get<System.Nullable<float>>(L, 2, out time);
                    System.Nullable<float> delay;
                    translator.Get<System.Nullable<float>>(L, 3, out delay);
                    UnityEngine.Vector3 amount;
                    translator.Get(L, 4, out amount);
                    System.Nullable<iTween.EasingType> easing;
                    translator.Get<System.Nullable<iTween.EasingType>>(L, 5, out easing);
                    string callback = XLua.LuaDLL.Lua.lua_tostring(L, 6);
                    object callbackParams = translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject callbackTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    iTween.rotateAddWorld(target, time, delay, amount, easing, callback, callbackParams, callbackTarget);
                    return 0;
                } else if (argCount == 9 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7) && (XLua.LuaDLL.Lua.lua_isnil(L, 8) || XLua.LuaDLL.Lua.lua_type(L, 8) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 9)) {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> time;
                    translator.Get<System.Nullable<float>>(L, 2, out time);
                    System.Nullable<float> delay;
                    translator.Get<System.Nullable<float>>(L, 3, out delay);
                    System.Nullable<float> x;
                    translator.Get<System.Nullable<float>>(L, 4, out x);
                    System.Nullable<float> y;
                    translator.Get<System.Nullable<float>>(L, 5, out y);
                    System.Nullable<float> z;
                    translator.Get<System.Nullable<float>>(L, 6, out z);
                    System.Nullable<iTween.EasingType> easing;
                    translator.Get<System.Nullable<iTween.EasingType>>(L, 7, out easing);
                    // With the float layout the callback name sits at slot 8, not 6. Every slot
                    // index after the amount is shifted by 2 compared with the Vector3 branches.
                    string callback = XLua.LuaDLL.Lua.lua_tostring(L, 8);
                    object callbackParams = translator.GetObject(L, 9, typeof(object));
                    iTween.rotateAddWorld(target, time, delay, x, y, z, easing, callback, callbackParams);
                    return 0;
                } else if (argCount == 10 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7) && (XLua.LuaDLL.Lua.lua_isnil(L, 8) || XLua.LuaDLL.Lua.lua_type(L, 8) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 9) && translator.Assignable<UnityEngine.GameObject>(L, 10)) {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> time;
                    translator.Get<System.Nullable<float>>(L, 2, out time);
                    System.Nullable<float> delay;
                    translator.Get<System.Nullable<float>>(L, 3, out delay);
                    System.Nullable<float> x;
                    translator.Get<System.Nullable<float>>(L, 4, out x);
                    System.Nullable<float> y;
                    translator.Get<System.Nullable<float>>(L, 5, out y);
                    System.Nullable<float> z;
                    translator.Get<System.Nullable<float>>(L, 6, out z);
                    System.Nullable<iTween.EasingType> easing;
                    translator.Get<System.Nullable<iTween.EasingType>>(L, 7, out easing);
                    string callback = XLua.LuaDLL.Lua.lua_tostring(L, 8);
                    object callbackParams = translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject callbackTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    iTween.rotateAddWorld(target, time, delay, x, y, z, easing, callback, callbackParams, callbackTarget);
                    return 0;
                } else if (argCount == 11 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5) && (XLua.LuaDLL.Lua.lua_isnil(L, 6) || XLua.LuaDLL.Lua.lua_type(L, 6) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 7) && translator.Assignable<UnityEngine.GameObject>(L, 8) && (XLua.LuaDLL.Lua.lua_isnil(L, 9) || XLua.LuaDLL.Lua.lua_type(L, 9) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 10) && translator.Assignable<UnityEngine.GameObject>(L, 11)) {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> time;
                    translator.Get<System.Nullable<float>>(L, 2, out time);
                    System.Nullable<float> delay;
                    translator.Get<System.Nullable<float>>(L, 3, out delay);
                    UnityEngine.Vector3 amount;
                    translator.Get(L, 4, out amount);
                    System.Nullable<iTween.EasingType> easing;
                    translator.Get<System.Nullable<iTween.EasingType>>(L, 5, out easing);
                    string callback = XLua.LuaDLL.Lua.lua_tostring(L, 6);
                    object callbackParams = translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject callbackTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    // The second callback name gets the same nil-or-string check as the first
                    // before it is read here.
                    string callback2 = XLua.LuaDLL.Lua.lua_tostring(L, 9);
                    object callback2Params = translator.GetObject(L, 10, typeof(object));
                    UnityEngine.GameObject callback2Target = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    iTween.rotateAddWorld(target, time, delay, amount, easing, callback, callbackParams, callbackTarget, callback2, callback2Params, callback2Target);
                    return 0;
                } else if (argCount == 13 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7) && (XLua.LuaDLL.Lua.lua_isnil(L, 8) || XLua.LuaDLL.Lua.lua_type(L, 8) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 9) && translator.Assignable<UnityEngine.GameObject>(L, 10) && (XLua.LuaDLL.Lua.lua_isnil(L, 11) || XLua.LuaDLL.Lua.lua_type(L, 11) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 12) && translator.Assignable<UnityEngine.GameObject>(L, 13)) {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> time;
                    translator.Get<System.Nullable<float>>(L, 2, out time);
                    System.Nullable<float> delay;
                    translator.Get<System.Nullable<float>>(L, 3, out delay);
                    System.Nullable<float> x;
                    translator.Get<System.Nullable<float>>(L, 4, out x);
                    System.Nullable<float> y;
                    translator.Get<System.Nullable<float>>(L, 5, out y);
                    System.Nullable<float> z;
                    translator.Get<System.Nullable<float>>(L, 6, out z);
                    System.Nullable<iTween.EasingType> easing;
                    translator.Get<System.Nullable<iTween.EasingType>>(L, 7, out easing);
                    string callback = XLua.LuaDLL.Lua.lua_tostring(L, 8);
                    object callbackParams = translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject callbackTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    string callback2 = XLua.LuaDLL.Lua.lua_tostring(L, 11);
                    object callback2Params = translator.GetObject(L, 12, typeof(object));
                    UnityEngine.GameObject callback2Target = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    iTween.rotateAddWorld(target, time, delay, x, y, z, easing, callback, callbackParams, callbackTarget, callback2, callback2Params, callback2Target);
                    return 0;
                } else if (argCount == 14 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5) && (XLua.LuaDLL.Lua.lua_isnil(L, 6) || XLua.LuaDLL.Lua.lua_type(L, 6) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 7) && translator.Assignable<UnityEngine.GameObject>(L, 8) && (XLua.LuaDLL.Lua.lua_isnil(L, 9) || XLua.LuaDLL.Lua.lua_type(L, 9) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 10) && translator.Assignable<UnityEngine.GameObject>(L, 11) && (XLua.LuaDLL.Lua.lua_isnil(L, 12) || XLua.LuaDLL.Lua.lua_type(L, 12) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 13) && translator.Assignable<UnityEngine.GameObject>(L, 14)) {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> time;
                    translator.Get<System.Nullable<float>>(L, 2, out time);
                    System.Nullable<float> delay;
                    translator.Get<System.Nullable<float>>(L, 3, out delay);
                    UnityEngine.Vector3 amount;
                    translator.Get(L, 4, out amount);
                    System.Nullable<iTween.EasingType> easing;
                    translator.Get<System.Nullable<iTween.EasingType>>(L, 5, out easing);
                    string callback = XLua.LuaDLL.Lua.lua_tostring(L, 6);
                    object callbackParams = translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject callbackTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    string callback2 = XLua.LuaDLL.Lua.lua_tostring(L, 9);
                    object callback2Params = translator.GetObject(L, 10, typeof(object));
                    UnityEngine.GameObject callback2Target = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    // The third triple reads its name from slot 12, its parameter from slot 13 and
                    // its target from slot 14. This matches the start-slot pattern 6, 9, 12 of
                    // this branch.
                    string callback3 = XLua.LuaDLL.Lua.lua_tostring(L, 12);
                    object callback3Params = translator.GetObject(L, 13, typeof(object));
                    UnityEngine.GameObject callback3Target = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    iTween.rotateAddWorld(target, time, delay, amount, easing, callback, callbackParams, callbackTarget, callback2, callback2Params, callback2Target, callback3, callback3Params, callback3Target);
                    return 0;
                } else if (argCount == 16 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7) && (XLua.LuaDLL.Lua.lua_isnil(L, 8) || XLua.LuaDLL.Lua.lua_type(L, 8) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 9) && translator.Assignable<UnityEngine.GameObject>(L, 10) && (XLua.LuaDLL.Lua.lua_isnil(L, 11) || XLua.LuaDLL.Lua.lua_type(L, 11) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 12) && translator.Assignable<UnityEngine.GameObject>(L, 13) && (XLua.LuaDLL.Lua.lua_isnil(L, 14) || XLua.LuaDLL.Lua.lua_type(L, 14) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 15) && translator.Assignable<UnityEngine.GameObject>(L, 16)) {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> time;
                    translator.Get<System.Nullable<float>>(L, 2, out time);
                    System.Nullable<float> delay;
                    translator.Get<System.Nullable<float>>(L, 3, out delay);
                    System.Nullable<float> x;
                    translator.Get<System.Nullable<float>>(L, 4, out x);
                    System.Nullable<float> y;
                    translator.Get<System.Nullable<float>>(L, 5, out y);
                    System.Nullable<float> z;
                    translator.Get<System.Nullable<float>>(L, 6, out z);
                    System.Nullable<iTween.EasingType> easing;
                    translator.Get<System.Nullable<iTween.EasingType>>(L, 7, out easing);
                    string callback = XLua.LuaDLL.Lua.lua_tostring(L, 8);
                    object callbackParams = translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject callbackTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    string callback2 = XLua.LuaDLL.Lua.lua_tostring(L, 11);
                    object callback2Params = translator.GetObject(L, 12, typeof(object));
                    UnityEngine.GameObject callback2Target = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    string callback3 = XLua.LuaDLL.Lua.lua_tostring(L, 14);
                    object callback3Params = translator.GetObject(L, 15, typeof(object));
                    UnityEngine.GameObject callback3Target = (UnityEngine.GameObject)translator.GetObject(L, 16, typeof(UnityEngine.GameObject));
                    // Argument order here must match slot order exactly. Swapping two same-typed
                    // locals, such as two callback names, would still compile but pass values to
                    // the wrong parameters.
                    iTween.rotateAddWorld(target, time, delay, x, y, z, easing, callback, callbackParams, callbackTarget, callback2, callback2Params, callback2Target, callback3, callback3Params, callback3Target);
                    return 0;
                }
            } catch(System.Exception ex) {
                // Any exception thrown while converting slots or inside iTween becomes a Lua
                // error. Its message is "c# exception:" followed by the exception's string form.
                // luaL_error raises the error in Lua, and its return value is passed back by
                // convention.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            } 
            // Reached only when no branch matched, either because the argument count is not one of
            // the accepted twelve shapes or because some slot failed its type check for every
            // shape with that count.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to iTween.rotateAddWorld!");
        }
    }
}
