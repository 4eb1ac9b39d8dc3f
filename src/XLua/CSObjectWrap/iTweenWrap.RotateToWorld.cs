/*
 * Exposes the static iTween.RotateToWorld overloads to Lua scripts through one native callback.
 * The callback reads the argument count from the Lua stack and tests candidate signatures in a
 * fixed order, using the count plus type checks on each slot. The first signature that passes has
 * its slots converted into C# values, and the matching overload is called with them. The overloads
 * come in two families, which differ mainly in slots 2 to 7. Nothing is pushed back to Lua, and
 * conversion exceptions and unmatched argument lists both come back as Lua errors.
 */
namespace XLua.CSObjectWrap
{
    using System;
	using XLua;
	using LuaAPI = XLua.LuaDLL.Lua;

    public partial class iTweenWrap 
    {
	    /// <summary>
	    /// The attribute marks the method as a native callback matching the lua_CSFunction
	    /// delegate, so the Lua runtime can call it directly. The single IntPtr is the Lua state,
	    /// and every argument is read from that state's stack by 1-based index, with index 1 always
	    /// holding the target GameObject.
	    /// </summary>
	    [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_RotateToWorld_xlua_st_(System.IntPtr L)
        {
			// The translator is looked up from the pool by the Lua state on every call rather than
			// cached. It does all type tests (Assignable) and conversions (Get, GetObject), so
			// every branch below depends on it.
			var translator = ObjectTranslatorPool.Instance.Find(L);
            // lua_gettop gives the number of arguments the script passed. Every branch tests this
            // count first, so a branch whose count does not match never runs its type checks. Only
            // the counts 4 to 12, 14, 15 and 17 have branches. A call with 3, 13 or 16 arguments
            // therefore matches nothing and reaches the final "invalid arguments" error.
            int _argc = LuaAPI.lua_gettop(L);
            
            // The try covers both the slot conversions and the iTween call. A throw from either
            // one is turned into a Lua error by the catch instead of escaping into native code.
            try {
                // This is the Vector3 family in its shortest form: target, two nullable floats in
                // slots 2 and 3, and a Vector3 in slot 4. Each signature branch ends in "return 0"
                // when it matches. When it fails, control falls through to the next if, so the
                // order of the branches decides which overload wins when an argument list could
                // satisfy more than one.
                if (_argc == 4 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4)) 
                {
                    // GetObject converts the slot to the requested type and the result is cast.
                    // Assignable has already been checked for this slot, so the cast relies on
                    // that check.
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    // Nullable floats are read through the out-parameter Get overload. Whether a
                    // Lua nil in this slot becomes a null float is decided by the translator, not
                    // by this code.
                    System.Nullable<float> _y;translator.Get(L, 2, out _y);
                    System.Nullable<float> _time;translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _eulerAngles;translator.Get(L, 4, out _eulerAngles);
                    
                    // The C# compiler picks the RotateToWorld overload from the static types of
                    // these locals. Changing any local's type here would silently bind a different
                    // overload.
                    iTween.RotateToWorld( _target, _y, _time, _eulerAngles );
                    
                    
                    
                    // Returning 0 tells Lua the call produced no results, so a script sees nothing
                    // returned from RotateToWorld. It must not rely on getting the tween or target
                    // back.
                    return 0;
                }
                // With 5 arguments, this branch is the 4-argument form plus a nullable easing type
                // in slot 5. It is the only 5-argument branch, so any other 5-slot combination
                // reaches the final error.
                if(_argc == 5 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _y;translator.Get(L, 2, out _y);
                    System.Nullable<float> _time;translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _eulerAngles;translator.Get(L, 4, out _eulerAngles);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    
                    iTween.RotateToWorld( _target, _y, _time, _eulerAngles, _easeType );
                    
                    
                    
                    return 0;
                }
                // This is the float family: after the target come five nullable floats in slots 2
                // to 6. It is the only 6-argument branch, and its sixth value is read as the delay
                // passed after time.
                if(_argc == 6 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _rx;translator.Get(L, 2, out _rx);
                    System.Nullable<float> _ry;translator.Get(L, 3, out _ry);
                    System.Nullable<float> _rz;translator.Get(L, 4, out _rz);
                    System.Nullable<float> _time;translator.Get(L, 5, out _time);
                    System.Nullable<float> _delay;translator.Get(L, 6, out _delay);
                    
                    // Each rotation component is passed separately as a nullable float. That lets
                    // a script leave some components as nil, given that the translator accepts nil
                    // for a nullable slot.
                    iTween.RotateToWorld( _target, _rx, _ry, _rz, _time, _delay );
                    
                    
                    
                    return 0;
                }
                // Three branches share the count 7, and this one is tested first: five floats,
                // then a nullable easing type in slot 7. If a slot-7 value passes both the easing
                // check here and the LoopType check in the branch at slot 97's test, this branch
                // wins because it comes earlier.
                if(_argc == 7 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _rx;translator.Get(L, 2, out _rx);
                    System.Nullable<float> _ry;translator.Get(L, 3, out _ry);
                    System.Nullable<float> _rz;translator.Get(L, 4, out _rz);
                    System.Nullable<float> _time;translator.Get(L, 5, out _time);
                    System.Nullable<float> _delay;translator.Get(L, 6, out _delay);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                    
                    iTween.RotateToWorld( _target, _rx, _ry, _rz, _time, _delay, _easeType );
                    
                    
                    
                    return 0;
                }
                // This is the second 7-argument candidate, picked when slot 4 holds a Vector3
                // rather than a float. Only slots 1 to 5 are tested in the outer condition. Slots
                // 6 and 7 are tested in the nested ifs, and a failure there falls through to the
                // LoopType branch that follows.
                if(_argc == 7 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)) 
                {
                    // Slot 6 must be exactly nil or a Lua string. The test compares lua_type with
                    // LUA_TSTRING, so a number in this slot fails even though Lua can usually turn
                    // numbers into strings. For example, passing 5 here skips this branch.
                    if(LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)
                    {
                    // Slot 7 is only tested as assignable to object and is then passed on
                    // unconverted as a plain object. The overload being called decides how that
                    // value is used.
                    if(translator.Assignable<System.Object>(L, 7))
                    {
                        UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                        System.Nullable<float> _y;translator.Get(L, 2, out _y);
                        System.Nullable<float> _time;translator.Get(L, 3, out _time);
                        UnityEngine.Vector3 _eulerAngles;translator.Get(L, 4, out _eulerAngles);
                        System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                        // The string is read straight from the Lua API rather than through the
                        // translator, because the slot was only checked with lua_isnil and
                        // lua_type above.
                        string _namedValueColor = LuaAPI.lua_tostring(L, 6);
                        // Asking for typeof(object) leaves the translator free to return whatever
                        // C# form it holds for this slot. It could be a wrapped C# object or its
                        // default mapping of a Lua value.
                        System.Object _initTweenArgs = translator.GetObject(L, 7, typeof(System.Object));
                        
                        iTween.RotateToWorld( _target, _y, _time, _eulerAngles, _easeType, _namedValueColor, _initTweenArgs );
                        
                        
                        
                        return 0;
                    }
                    }
                }
                // This is the last 7-argument candidate: five floats followed by a LoopType in
                // slot 7. It is reached only when both the easing branch at 59 and the Vector3
                // branch at 75 have not matched.
                if(_argc == 7 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<iTween.LoopType>(L, 7)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _rx;translator.Get(L, 2, out _rx);
                    System.Nullable<float> _ry;translator.Get(L, 3, out _ry);
                    System.Nullable<float> _rz;translator.Get(L, 4, out _rz);
                    System.Nullable<float> _time;translator.Get(L, 5, out _time);
                    System.Nullable<float> _delay;translator.Get(L, 6, out _delay);
                    // LoopType is read as a plain enum, not a nullable one. So unlike the easing
                    // slots, this slot has no null form on the C# side.
                    iTween.LoopType _loopType;translator.Get(L, 7, out _loopType);
                    
                    iTween.RotateToWorld( _target, _rx, _ry, _rz, _time, _delay, _loopType );
                    
                    
                    
                    return 0;
                }
                // This is the 8-argument Vector3 form: the 7-argument string/object form plus a
                // GameObject in slot 8. The outer condition again checks only slots 1 to 5, and
                // the remaining slots are checked in the nested ifs.
                if(_argc == 8 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)) 
                {
                    if(LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)
                    {
                    // Slots 7 and 8 are checked together. If slot 8 is not a GameObject, the whole
                    // branch is skipped and the float-family 8-argument branch gets its turn.
                    if(translator.Assignable<System.Object>(L, 7) && translator.Assignable<UnityEngine.GameObject>(L, 8)) 
                    {
                        UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                        System.Nullable<float> _y;translator.Get(L, 2, out _y);
                        System.Nullable<float> _time;translator.Get(L, 3, out _time);
                        UnityEngine.Vector3 _eulerAngles;translator.Get(L, 4, out _eulerAngles);
                        System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                        string _namedValueColor = LuaAPI.lua_tostring(L, 6);
                        System.Object _initTweenArgs = translator.GetObject(L, 7, typeof(System.Object));
                        // This second GameObject is independent of the target in slot 1. Both are
                        // converted separately, and either may be a different object.
                        UnityEngine.GameObject _initTweenTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                        
                        iTween.RotateToWorld( _target, _y, _time, _eulerAngles, _easeType, _namedValueColor, _initTweenArgs, _initTweenTarget );
                        
                        
                        
                        return 0;
                    }
                    }
                }
                // This is the 8-argument float form: five floats, a nullable easing type in slot 7
                // and a LoopType in slot 8. It is reached only if the Vector3 branch above did not
                // match. For example, a float in slot 4 makes that earlier branch fail at its
                // Vector3 check and lands here.
                if(_argc == 8 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7) && translator.Assignable<iTween.LoopType>(L, 8)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _rx;translator.Get(L, 2, out _rx);
                    System.Nullable<float> _ry;translator.Get(L, 3, out _ry);
                    System.Nullable<float> _rz;translator.Get(L, 4, out _rz);
                    System.Nullable<float> _time;translator.Get(L, 5, out _time);
                    System.Nullable<float> _delay;translator.Get(L, 6, out _delay);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                    iTween.LoopType _loopType;translator.Get(L, 8, out _loopType);
                    
                    iTween.RotateToWorld( _target, _rx, _ry, _rz, _time, _delay, _easeType, _loopType );
                    
                    
                    
                    return 0;
                }
                // There are two 9-argument branches, and this float-family one is tested first. It
                // needs five floats and an easing type, then a string-or-nil in slot 8 and an
                // object in slot 9.
                if(_argc == 9 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)) 
                {
                    // The same exact nil-or-string rule applies, here to slot 8. In the float
                    // family, the first string-or-nil slot sits two positions later than in the
                    // Vector3 family: 8 here against 6 there.
                    if(LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)
                    {
                    if(translator.Assignable<System.Object>(L, 9))
                    {
                        UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                        System.Nullable<float> _rx;translator.Get(L, 2, out _rx);
                        System.Nullable<float> _ry;translator.Get(L, 3, out _ry);
                        System.Nullable<float> _rz;translator.Get(L, 4, out _rz);
                        System.Nullable<float> _time;translator.Get(L, 5, out _time);
                        System.Nullable<float> _delay;translator.Get(L, 6, out _delay);
                        System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                        // This string is read by the same direct Lua API call as in the Vector3
                        // branches, after the same nil-or-string test.
                        string _namedValueColor = LuaAPI.lua_tostring(L, 8);
                        System.Object _initTweenArgs = translator.GetObject(L, 9, typeof(System.Object));
                        
                        iTween.RotateToWorld( _target, _rx, _ry, _rz, _time, _delay, _easeType, _namedValueColor, _initTweenArgs );
                        
                        
                        
                        return 0;
                    }
                    }
                }
                // This is the 9-argument Vector3 form. It chains the string-or-nil, object and
                // GameObject group in slots 6 to 8 with a LoopType in slot 9.
                if(_argc == 9 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)) 
                {
                    if(LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)
                    {
                    // All three trailing slots must pass together. If, for example, slot 9 is not
                    // a LoopType, nothing is converted and the call falls through to the final
                    // error, since no other 9-argument branch follows.
                    if(translator.Assignable<System.Object>(L, 7) && translator.Assignable<UnityEngine.GameObject>(L, 8) && translator.Assignable<iTween.LoopType>(L, 9)) 
                    {
                        UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                        System.Nullable<float> _y;translator.Get(L, 2, out _y);
                        System.Nullable<float> _time;translator.Get(L, 3, out _time);
                        UnityEngine.Vector3 _eulerAngles;translator.Get(L, 4, out _eulerAngles);
                        System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                        string _namedValueColor = LuaAPI.lua_tostring(L, 6);
                        System.Object _initTweenArgs = translator.GetObject(L, 7, typeof(System.Object));
                        UnityEngine.GameObject _initTweenTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                        iTween.LoopType _loopType;translator.Get(L, 9, out _loopType);
                        
                        // In this overload the loop type is passed after the group of three, not
                        // right after the easing type as in the 8-argument float form.
                        iTween.RotateToWorld( _target, _y, _time, _eulerAngles, _easeType, _namedValueColor, _initTweenArgs, _initTweenTarget, _loopType );
                        
                        
                        
                        return 0;
                    }
                    }
                }
                // Two 10-argument branches have identical outer and slot-8 tests and differ only
                // at slot 10. This one needs a GameObject there, and the next one needs a
                // LoopType.
                if(_argc == 10 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)) 
                {
                    if(LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)
                    {
                    // If slot 10 is not a GameObject, this inner if fails and execution continues
                    // with the next 10-argument branch. That branch repeats the slot 1 to 9 checks
                    // before testing slot 10 as a LoopType.
                    if(translator.Assignable<System.Object>(L, 9) && translator.Assignable<UnityEngine.GameObject>(L, 10)) 
                    {
                        UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                        System.Nullable<float> _rx;translator.Get(L, 2, out _rx);
                        System.Nullable<float> _ry;translator.Get(L, 3, out _ry);
                        System.Nullable<float> _rz;translator.Get(L, 4, out _rz);
                        System.Nullable<float> _time;translator.Get(L, 5, out _time);
                        System.Nullable<float> _delay;translator.Get(L, 6, out _delay);
                        System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                        string _namedValueColor = LuaAPI.lua_tostring(L, 8);
                        System.Object _initTweenArgs = translator.GetObject(L, 9, typeof(System.Object));
                        UnityEngine.GameObject _initTweenTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                        
                        iTween.RotateToWorld( _target, _rx, _ry, _rz, _time, _delay, _easeType, _namedValueColor, _initTweenArgs, _initTweenTarget );
                        
                        
                        
                        return 0;
                    }
                    }
                }
                // This is the LoopType variant of the 10-argument float form. It runs only when
                // the GameObject test at slot 10 in the previous branch failed, or when an earlier
                // check there failed as well.
                if(_argc == 10 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)) 
                {
                    if(LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)
                    {
                    // If a slot-10 value could pass both the GameObject test above and this
                    // LoopType test, the previous branch takes it. This one is then never reached
                    // for that value.
                    if(translator.Assignable<System.Object>(L, 9) && translator.Assignable<iTween.LoopType>(L, 10)) 
                    {
                        UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                        System.Nullable<float> _rx;translator.Get(L, 2, out _rx);
                        System.Nullable<float> _ry;translator.Get(L, 3, out _ry);
                        System.Nullable<float> _rz;translator.Get(L, 4, out _rz);
                        System.Nullable<float> _time;translator.Get(L, 5, out _time);
                        System.Nullable<float> _delay;translator.Get(L, 6, out _delay);
                        System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                        string _namedValueColor = LuaAPI.lua_tostring(L, 8);
                        System.Object _initTweenArgs = translator.GetObject(L, 9, typeof(System.Object));
                        iTween.LoopType _loopType;translator.Get(L, 10, out _loopType);
                        
                        iTween.RotateToWorld( _target, _rx, _ry, _rz, _time, _delay, _easeType, _namedValueColor, _initTweenArgs, _loopType );
                        
                        
                        
                        return 0;
                    }
                    }
                }
                // This is the 11-argument float form: the string-or-nil, object and GameObject
                // group in slots 8 to 10, followed by a LoopType in slot 11. It is the only branch
                // for 11 arguments.
                if(_argc == 11 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)) 
                {
                    if(LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)
                    {
                    if(translator.Assignable<System.Object>(L, 9) && translator.Assignable<UnityEngine.GameObject>(L, 10) && translator.Assignable<iTween.LoopType>(L, 11)) 
                    {
                        UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                        System.Nullable<float> _rx;translator.Get(L, 2, out _rx);
                        System.Nullable<float> _ry;translator.Get(L, 3, out _ry);
                        System.Nullable<float> _rz;translator.Get(L, 4, out _rz);
                        System.Nullable<float> _time;translator.Get(L, 5, out _time);
                        System.Nullable<float> _delay;translator.Get(L, 6, out _delay);
                        System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                        string _namedValueColor = LuaAPI.lua_tostring(L, 8);
                        System.Object _initTweenArgs = translator.GetObject(L, 9, typeof(System.Object));
                        UnityEngine.GameObject _initTweenTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                        iTween.LoopType _loopType;translator.Get(L, 11, out _loopType);
                        
                        iTween.RotateToWorld( _target, _rx, _ry, _rz, _time, _delay, _easeType, _namedValueColor, _initTweenArgs, _initTweenTarget, _loopType );
                        
                        
                        
                        return 0;
                    }
                    }
                }
                // This is the 12-argument Vector3 form, with two string-or-nil, object and
                // GameObject groups. The LoopType sits in slot 9, between the first group (slots 6
                // to 8) and the second group (slots 10 to 12).
                if(_argc == 12 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)) 
                {
                    if(LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)
                    {
                    if(translator.Assignable<System.Object>(L, 7) && translator.Assignable<UnityEngine.GameObject>(L, 8) && translator.Assignable<iTween.LoopType>(L, 9))
                    {
                    // The second group gets its own exact nil-or-string test on slot 10. A number
                    // there rejects the whole branch even when the first group passed.
                    if(LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)
                    {
                    if(translator.Assignable<System.Object>(L, 11) && translator.Assignable<UnityEngine.GameObject>(L, 12)) 
                    {
                        UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                        System.Nullable<float> _y;translator.Get(L, 2, out _y);
                        System.Nullable<float> _time;translator.Get(L, 3, out _time);
                        UnityEngine.Vector3 _eulerAngles;translator.Get(L, 4, out _eulerAngles);
                        System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                        string _namedValueColor = LuaAPI.lua_tostring(L, 6);
                        System.Object _initTweenArgs = translator.GetObject(L, 7, typeof(System.Object));
                        UnityEngine.GameObject _initTweenTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                        iTween.LoopType _loopType;translator.Get(L, 9, out _loopType);
                        // The second string is read the same way as the first and is independent
                        // of it. Either one can be nil without affecting the other.
                        string _namedValueColor2 = LuaAPI.lua_tostring(L, 10);
                        System.Object _initTweenArgs2 = translator.GetObject(L, 11, typeof(System.Object));
                        UnityEngine.GameObject _initTweenTarget2 = (UnityEngine.GameObject)translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
                        
                        iTween.RotateToWorld( _target, _y, _time, _eulerAngles, _easeType, _namedValueColor, _initTweenArgs, _initTweenTarget, _loopType, _namedValueColor2, _initTweenArgs2, _initTweenTarget2 );
                        
                        
                        
                        return 0;
                    }
                    }
                    }
                    }
                }
                // This is the 14-argument float form: a first group in slots 8 to 10, a LoopType
                // in slot 11, then a second group in slots 12 to 14. There is no 13-argument
                // branch in either family.
                if(_argc == 14 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)) 
                {
                    if(LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)
                    {
                    if(translator.Assignable<System.Object>(L, 9) && translator.Assignable<UnityEngine.GameObject>(L, 10) && translator.Assignable<iTween.LoopType>(L, 11))
                    {
                    // The nested ifs check the slots in increasing order. The first slot that
                    // fails ends this branch, and with no other 14-argument branch, the call ends
                    // in the final error.
                    if(LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING)
                    {
                    if(translator.Assignable<System.Object>(L, 13) && translator.Assignable<UnityEngine.GameObject>(L, 14)) 
                    {
                        UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                        System.Nullable<float> _rx;translator.Get(L, 2, out _rx);
                        System.Nullable<float> _ry;translator.Get(L, 3, out _ry);
                        System.Nullable<float> _rz;translator.Get(L, 4, out _rz);
                        System.Nullable<float> _time;translator.Get(L, 5, out _time);
                        System.Nullable<float> _delay;translator.Get(L, 6, out _delay);
                        System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                        string _namedValueColor = LuaAPI.lua_tostring(L, 8);
                        System.Object _initTweenArgs = translator.GetObject(L, 9, typeof(System.Object));
                        UnityEngine.GameObject _initTweenTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                        iTween.LoopType _loopType;translator.Get(L, 11, out _loopType);
                        string _namedValueColor2 = LuaAPI.lua_tostring(L, 12);
                        System.Object _initTweenArgs2 = translator.GetObject(L, 13, typeof(System.Object));
                        UnityEngine.GameObject _initTweenTarget2 = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                        
                        iTween.RotateToWorld( _target, _rx, _ry, _rz, _time, _delay, _easeType, _namedValueColor, _initTweenArgs, _initTweenTarget, _loopType, _namedValueColor2, _initTweenArgs2, _initTweenTarget2 );
                        
                        
                        
                        return 0;
                    }
                    }
                    }
                    }
                }
                // This is the 15-argument Vector3 form with three groups: slots 6 to 8, 10 to 12
                // and 13 to 15. The LoopType in slot 9 separates the first and second groups, and
                // nothing separates the second and third.
                if(_argc == 15 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)) 
                {
                    if(LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)
                    {
                    if(translator.Assignable<System.Object>(L, 7) && translator.Assignable<UnityEngine.GameObject>(L, 8) && translator.Assignable<iTween.LoopType>(L, 9))
                    {
                    if(LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)
                    {
                    if(translator.Assignable<System.Object>(L, 11) && translator.Assignable<UnityEngine.GameObject>(L, 12))
                    {
                    // The third group's string slot is 13, placed right after the second group's
                    // GameObject in slot 12. Counting from 6, three groups plus one LoopType slot
                    // come to exactly 15 arguments.
                    if(LuaAPI.lua_isnil(L, 13) || LuaAPI.lua_type(L, 13) == LuaTypes.LUA_TSTRING)
                    {
                    if(translator.Assignable<System.Object>(L, 14) && translator.Assignable<UnityEngine.GameObject>(L, 15)) 
                    {
                        UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                        System.Nullable<float> _y;translator.Get(L, 2, out _y);
                        System.Nullable<float> _time;translator.Get(L, 3, out _time);
                        UnityEngine.Vector3 _eulerAngles;translator.Get(L, 4, out _eulerAngles);
                        System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                        string _namedValueColor = LuaAPI.lua_tostring(L, 6);
                        System.Object _initTweenArgs = translator.GetObject(L, 7, typeof(System.Object));
                        UnityEngine.GameObject _initTweenTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                        iTween.LoopType _loopType;translator.Get(L, 9, out _loopType);
                        string _namedValueColor2 = LuaAPI.lua_tostring(L, 10);
                        System.Object _initTweenArgs2 = translator.GetObject(L, 11, typeof(System.Object));
                        UnityEngine.GameObject _initTweenTarget2 = (UnityEngine.GameObject)translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
                        string _namedValueColor3 = LuaAPI.lua_tostring(L, 13);
                        System.Object _initTweenArgs3 = translator.GetObject(L, 14, typeof(System.Object));
                        UnityEngine.GameObject _initTweenTarget3 = (UnityEngine.GameObject)translator.GetObject(L, 15, typeof(UnityEngine.GameObject));
                        
                        iTween.RotateToWorld( _target, _y, _time, _eulerAngles, _easeType, _namedValueColor, _initTweenArgs, _initTweenTarget, _loopType, _namedValueColor2, _initTweenArgs2, _initTweenTarget2, _namedValueColor3, _initTweenArgs3, _initTweenTarget3 );
                        
                        
                        
                        return 0;
                    }
                    }
                    }
                    }
                    }
                    }
                }
                // This is the longest form, at 17 arguments in the float family. Its three groups
                // sit in slots 8 to 10, 12 to 14 and 15 to 17, with the LoopType in slot 11. The
                // count works out as 7 leading slots, plus 3 groups of 3, plus 1 LoopType, giving
                // 17.
                if(_argc == 17 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)) 
                {
                    if(LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)
                    {
                    if(translator.Assignable<System.Object>(L, 9) && translator.Assignable<UnityEngine.GameObject>(L, 10) && translator.Assignable<iTween.LoopType>(L, 11))
                    {
                    if(LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING)
                    {
                    if(translator.Assignable<System.Object>(L, 13) && translator.Assignable<UnityEngine.GameObject>(L, 14))
                    {
                    // The last nil-or-string test is on slot 15. Its object and GameObject
                    // partners in slots 16 and 17 are checked together in the innermost if.
                    if(LuaAPI.lua_isnil(L, 15) || LuaAPI.lua_type(L, 15) == LuaTypes.LUA_TSTRING)
                    {
                    if(translator.Assignable<System.Object>(L, 16) && translator.Assignable<UnityEngine.GameObject>(L, 17)) 
                    {
                        UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                        System.Nullable<float> _rx;translator.Get(L, 2, out _rx);
                        System.Nullable<float> _ry;translator.Get(L, 3, out _ry);
                        System.Nullable<float> _rz;translator.Get(L, 4, out _rz);
                        System.Nullable<float> _time;translator.Get(L, 5, out _time);
                        System.Nullable<float> _delay;translator.Get(L, 6, out _delay);
                        System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                        string _namedValueColor = LuaAPI.lua_tostring(L, 8);
                        System.Object _initTweenArgs = translator.GetObject(L, 9, typeof(System.Object));
                        UnityEngine.GameObject _initTweenTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                        iTween.LoopType _loopType;translator.Get(L, 11, out _loopType);
                        string _namedValueColor2 = LuaAPI.lua_tostring(L, 12);
                        System.Object _initTweenArgs2 = translator.GetObject(L, 13, typeof(System.Object));
                        UnityEngine.GameObject _initTweenTarget2 = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                        string _namedValueColor3 = LuaAPI.lua_tostring(L, 15);
                        System.Object _initTweenArgs3 = translator.GetObject(L, 16, typeof(System.Object));
                        UnityEngine.GameObject _initTweenTarget3 = (UnityEngine.GameObject)translator.GetObject(L, 17, typeof(UnityEngine.GameObject));
                        
                        // This is the widest overload call. Every value was converted after all
                        // seventeen slot checks had passed, so no partial conversion happens when
                        // one check fails.
                        iTween.RotateToWorld( _target, _rx, _ry, _rz, _time, _delay, _easeType, _namedValueColor, _initTweenArgs, _initTweenTarget, _loopType, _namedValueColor2, _initTweenArgs2, _initTweenTarget2, _namedValueColor3, _initTweenArgs3, _initTweenTarget3 );
                        
                        
                        
                        return 0;
                    }
                    }
                    }
                    }
                    }
                    }
                }
            }
            catch(System.Exception gen_e) {
                // Any exception thrown while converting or inside RotateToWorld is turned into a
                // Lua error. The message is "c# exception:" followed by the exception's string
                // form, so the script sees the C# details in its error message.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Control reaches this line only when no branch returned. That happens when the count
            // has no branch, or when every branch for that count failed a type test.
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.RotateToWorld!");
        }
    }
}
