/*
 * Exposes iTween.RotateFromWorld to Lua through one static callback in the partial iTweenWrap
 * class. When Lua calls it, the method counts the arguments on the Lua stack and tests a fixed
 * series of branches in order. Each branch pairs an exact count with per-slot type checks, and the
 * first branch that matches converts the slots to C# values and calls the matching overload. The
 * overloads form two families: one has a Vector3 at slot 4 and an ease type at slot 5, and the
 * other has time, speed and delay floats at slots 4 to 6 and an ease type at slot 7. Longer forms
 * add name, parameter-object and GameObject triples, and a thrown exception or an unmatched call
 * becomes a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public partial class iTweenWrap 
    {
        /// <summary>
        /// The attribute marks the method as a lua_CSFunction that native code can call, which
        /// ahead-of-time compiled builds need for a managed callback handed to the Lua runtime. The
        /// only parameter is the raw Lua state, and every argument is read from that state's stack,
        /// with index 1 as the first argument.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_RotateFromWorld_xlua_st_(System.IntPtr L)
        {
            // Fetches the ObjectTranslator for this Lua state, which handles every type check and
            // conversion below. The lookup sits outside the try, so a failure here is not wrapped
            // in the "c# exception" error.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            // Any exception thrown while checking slots, converting values or running the iTween
            // call lands in the catch below and is turned into a Lua error.
            try {
            
                // lua_gettop returns the index of the top stack slot, which is the number of
                // arguments Lua passed. Each branch needs an exact count, so a longer overload
                // never matches a call with fewer arguments, and a shorter one never matches a
                // call with extra arguments.
                int __gen_param_count = LuaAPI.lua_gettop(L);

                // Four arguments: target, two angles and a Vector3 at slot 4. The && chain
                // short-circuits, so later slots are inspected only after the count and the
                // earlier slots already match.
                if (__gen_param_count == 4 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4))
                {
                    // GetObject returns object, so its result is cast to GameObject. The condition
                    // has already checked that slot 1 can be assigned to that type.
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    // The out-parameter form of Get converts slot 2 directly into the float?
                    // local, and slot 3 follows the same pattern for the X angle.
                    float? _angleY;translator.Get(L, 2, out _angleY);
                    float? _angleX;translator.Get(L, 3, out _angleX);
                    // In this family slot 4 is read as a Vector3 and passed as the around
                    // argument, not as a duration.
                    UnityEngine.Vector3 _around;translator.Get(L, 4, out _around);
                    
                    // Passes the converted values to the four-parameter overload. The wrapper
                    // keeps no reference to anything it passes.
                    iTween.RotateFromWorld( _target, _angleY, _angleX, _around );
                    
                    
                    
                    // Zero is the number of return values pushed onto the Lua stack, so the Lua
                    // caller gets nothing back.
                    return 0;
                }
                // Five arguments: the four above plus an ease type at slot 5, checked as a
                // nullable iTween.EasingType.
                if (__gen_param_count == 5 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<iTween.EasingType?>(L, 5))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _angleY;translator.Get(L, 2, out _angleY);
                    float? _angleX;translator.Get(L, 3, out _angleX);
                    UnityEngine.Vector3 _around;translator.Get(L, 4, out _around);
                    iTween.EasingType? _easetype;translator.Get(L, 5, out _easetype);
                    
                    iTween.RotateFromWorld( _target, _angleY, _angleX, _around, _easetype );
                    
                    
                    
                    return 0;
                }
                // Six arguments switch to the timing family, where slots 4, 5 and 6 are all
                // checked as float?, so a Vector3 at slot 4 fails here. This is the only
                // six-argument branch, so a six-argument call with a Vector3 ends at the
                // invalid-arguments error.
                if (__gen_param_count == 6 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<float?>(L, 4) && translator.Assignable<float?>(L, 5) && translator.Assignable<float?>(L, 6))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _angleY;translator.Get(L, 2, out _angleY);
                    float? _angleX;translator.Get(L, 3, out _angleX);
                    // Slots 4 to 6 map in order to time, speed and delay. All three are float?, so
                    // swapping them in Lua changes their meaning without failing any type check.
                    float? _time;translator.Get(L, 4, out _time);
                    float? _speed;translator.Get(L, 5, out _speed);
                    float? _delay;translator.Get(L, 6, out _delay);
                    
                    iTween.RotateFromWorld( _target, _angleY, _angleX, _time, _speed, _delay );
                    
                    
                    
                    return 0;
                }
                // Two branches accept exactly seven arguments. This one is tested first and wants
                // float? at slots 4 to 6 and an ease type at 7. The next wants a Vector3 at 4, an
                // ease type at 5, a name at 6 and an object at 7. The first full match wins, so
                // swapping the two branches would change which overload gets a seven-argument call
                // whose slots pass both sets of checks.
                if (__gen_param_count == 7 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<float?>(L, 4) && translator.Assignable<float?>(L, 5) && translator.Assignable<float?>(L, 6) && translator.Assignable<iTween.EasingType?>(L, 7))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _angleY;translator.Get(L, 2, out _angleY);
                    float? _angleX;translator.Get(L, 3, out _angleX);
                    float? _time;translator.Get(L, 4, out _time);
                    float? _speed;translator.Get(L, 5, out _speed);
                    float? _delay;translator.Get(L, 6, out _delay);
                    // In the timing family the ease type sits at slot 7, two places later than in
                    // the Vector3 family.
                    iTween.EasingType? _easeType;translator.Get(L, 7, out _easeType);
                    
                    iTween.RotateFromWorld( _target, _angleY, _angleX, _time, _speed, _delay, _easeType );
                    
                    
                    
                    return 0;
                }
                // The slot 6 check accepts only nil or a Lua string, so a number there fails this
                // branch. Slot 7 is checked against object, which sets no narrower type
                // requirement.
                if (__gen_param_count == 7 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<iTween.EasingType?>(L, 5) && (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 7))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _angleY;translator.Get(L, 2, out _angleY);
                    float? _angleX;translator.Get(L, 3, out _angleX);
                    UnityEngine.Vector3 _around;translator.Get(L, 4, out _around);
                    iTween.EasingType? _easetype;translator.Get(L, 5, out _easetype);
                    // The name is read straight from the stack with lua_tostring, not through the
                    // translator, which matches the nil-or-string test in the condition.
                    string _name = LuaAPI.lua_tostring(L, 6);
                    // GetObject with typeof(object) passes on whatever slot 7 converts to, without
                    // a cast, as the completion parameters.
                    object _onCompleteParams = translator.GetObject(L, 7, typeof(object));
                    
                    iTween.RotateFromWorld( _target, _angleY, _angleX, _around, _easetype, _name, _onCompleteParams );
                    
                    
                    
                    return 0;
                }
                // Eight arguments extend the seven-argument Vector3 form with a GameObject at slot
                // 8, which the overload receives as onCompleteTarget.
                if (__gen_param_count == 8 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<iTween.EasingType?>(L, 5) && (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 7) && translator.Assignable<UnityEngine.GameObject>(L, 8))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _angleY;translator.Get(L, 2, out _angleY);
                    float? _angleX;translator.Get(L, 3, out _angleX);
                    UnityEngine.Vector3 _around;translator.Get(L, 4, out _around);
                    iTween.EasingType? _easetype;translator.Get(L, 5, out _easetype);
                    string _name = LuaAPI.lua_tostring(L, 6);
                    object _onCompleteParams = translator.GetObject(L, 7, typeof(object));
                    // Cast like slot 1, since the condition has confirmed that slot 8 can be
                    // assigned to GameObject.
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    
                    iTween.RotateFromWorld( _target, _angleY, _angleX, _around, _easetype, _name, _onCompleteParams, _onCompleteTarget );
                    
                    
                    
                    return 0;
                }
                // Nine arguments: the timing family's seven leading slots, then the completion
                // name at slot 8 and its parameter object at slot 9. Both are two places later
                // than their positions in the Vector3 family.
                if (__gen_param_count == 9 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<float?>(L, 4) && translator.Assignable<float?>(L, 5) && translator.Assignable<float?>(L, 6) && translator.Assignable<iTween.EasingType?>(L, 7) && (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 9))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _angleY;translator.Get(L, 2, out _angleY);
                    float? _angleX;translator.Get(L, 3, out _angleX);
                    float? _time;translator.Get(L, 4, out _time);
                    float? _speed;translator.Get(L, 5, out _speed);
                    float? _delay;translator.Get(L, 6, out _delay);
                    iTween.EasingType? _easeType;translator.Get(L, 7, out _easeType);
                    // Same nil-or-string rule as in the shorter forms, applied here at slot 8
                    // because of the longer timing prefix.
                    string _name = LuaAPI.lua_tostring(L, 8);
                    object _onCompleteParams = translator.GetObject(L, 9, typeof(object));
                    
                    iTween.RotateFromWorld( _target, _angleY, _angleX, _time, _speed, _delay, _easeType, _name, _onCompleteParams );
                    
                    
                    
                    return 0;
                }
                // Ten arguments add the completion target GameObject at slot 10 to the
                // nine-argument timing form.
                if (__gen_param_count == 10 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<float?>(L, 4) && translator.Assignable<float?>(L, 5) && translator.Assignable<float?>(L, 6) && translator.Assignable<iTween.EasingType?>(L, 7) && (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 9) && translator.Assignable<UnityEngine.GameObject>(L, 10))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _angleY;translator.Get(L, 2, out _angleY);
                    float? _angleX;translator.Get(L, 3, out _angleX);
                    float? _time;translator.Get(L, 4, out _time);
                    float? _speed;translator.Get(L, 5, out _speed);
                    float? _delay;translator.Get(L, 6, out _delay);
                    iTween.EasingType? _easeType;translator.Get(L, 7, out _easeType);
                    string _name = LuaAPI.lua_tostring(L, 8);
                    object _onCompleteParams = translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    
                    // Calls the ten-parameter timing overload with a full completion triple and no
                    // start or update callbacks.
                    iTween.RotateFromWorld( _target, _angleY, _angleX, _time, _speed, _delay, _easeType, _name, _onCompleteParams, _onCompleteTarget );
                    
                    
                    
                    return 0;
                }
                // Eleven arguments: the Vector3 family with two callback triples, each made of a
                // nil-or-string name, an object and a GameObject. Slots 6 to 8 hold the completion
                // triple and slots 9 to 11 hold the start triple.
                if (__gen_param_count == 11 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<iTween.EasingType?>(L, 5) && (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 7) && translator.Assignable<UnityEngine.GameObject>(L, 8) && (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 10) && translator.Assignable<UnityEngine.GameObject>(L, 11))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _angleY;translator.Get(L, 2, out _angleY);
                    float? _angleX;translator.Get(L, 3, out _angleX);
                    UnityEngine.Vector3 _around;translator.Get(L, 4, out _around);
                    iTween.EasingType? _easetype;translator.Get(L, 5, out _easetype);
                    string _namecomplete = LuaAPI.lua_tostring(L, 6);
                    object _oncompleteparams = translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    // The second triple starts here, and its name gets the same nil-or-string
                    // check as slot 6.
                    string _namestart = LuaAPI.lua_tostring(L, 9);
                    object _onstartparams = translator.GetObject(L, 10, typeof(object));
                    UnityEngine.GameObject _onstarttarget = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    
                    // Triples are passed in completion-then-start order, which matches their order
                    // on the Lua stack.
                    iTween.RotateFromWorld( _target, _angleY, _angleX, _around, _easetype, _namecomplete, _oncompleteparams, _oncompletetarget, _namestart, _onstartparams, _onstarttarget );
                    
                    
                    
                    return 0;
                }
                // Thirteen arguments: the timing family's seven leading slots, the completion
                // triple at 8 to 10 and the start triple at 11 to 13. No branch tests for 12, so a
                // 12-argument call matches nothing and reaches the invalid-arguments error.
                if (__gen_param_count == 13 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<float?>(L, 4) && translator.Assignable<float?>(L, 5) && translator.Assignable<float?>(L, 6) && translator.Assignable<iTween.EasingType?>(L, 7) && (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 9) && translator.Assignable<UnityEngine.GameObject>(L, 10) && (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 12) && translator.Assignable<UnityEngine.GameObject>(L, 13))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _angleY;translator.Get(L, 2, out _angleY);
                    float? _angleX;translator.Get(L, 3, out _angleX);
                    float? _time;translator.Get(L, 4, out _time);
                    float? _speed;translator.Get(L, 5, out _speed);
                    float? _delay;translator.Get(L, 6, out _delay);
                    iTween.EasingType? _easeType;translator.Get(L, 7, out _easeType);
                    string _namecomplete = LuaAPI.lua_tostring(L, 8);
                    object _oncompleteparams = translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject _oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    // Start-triple name, at slot 11 here versus slot 9 in the Vector3 family,
                    // because the timing prefix is two slots longer.
                    string _namestart = LuaAPI.lua_tostring(L, 11);
                    object _onstartparams = translator.GetObject(L, 12, typeof(object));
                    UnityEngine.GameObject _onstarttarget = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    
                    iTween.RotateFromWorld( _target, _angleY, _angleX, _time, _speed, _delay, _easeType, _namecomplete, _oncompleteparams, _oncompletetarget, _namestart, _onstartparams, _onstarttarget );
                    
                    
                    
                    return 0;
                }
                // Fourteen arguments: the Vector3 family with three triples, for completion (6 to
                // 8), start (9 to 11) and update (12 to 14). The count is 5 leading slots plus 3
                // triples of 3, which gives 14.
                if (__gen_param_count == 14 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<iTween.EasingType?>(L, 5) && (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 7) && translator.Assignable<UnityEngine.GameObject>(L, 8) && (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 10) && translator.Assignable<UnityEngine.GameObject>(L, 11) && (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 13) && translator.Assignable<UnityEngine.GameObject>(L, 14))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _angleY;translator.Get(L, 2, out _angleY);
                    float? _angleX;translator.Get(L, 3, out _angleX);
                    UnityEngine.Vector3 _around;translator.Get(L, 4, out _around);
                    iTween.EasingType? _easetype;translator.Get(L, 5, out _easetype);
                    string _namecomplete = LuaAPI.lua_tostring(L, 6);
                    object _oncompleteparams = translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    string _namestart = LuaAPI.lua_tostring(L, 9);
                    object _onstartparams = translator.GetObject(L, 10, typeof(object));
                    UnityEngine.GameObject _onstarttarget = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    // The update triple is the last group, so its name, parameters and target fill
                    // the top three stack slots.
                    string _nameupdate = LuaAPI.lua_tostring(L, 12);
                    object _onupdateparams = translator.GetObject(L, 13, typeof(object));
                    UnityEngine.GameObject _onupdatetarget = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    
                    iTween.RotateFromWorld( _target, _angleY, _angleX, _around, _easetype, _namecomplete, _oncompleteparams, _oncompletetarget, _namestart, _onstartparams, _onstarttarget, _nameupdate, _onupdateparams, _onupdatetarget );
                    
                    
                    
                    return 0;
                }
                // Sixteen arguments, the longest form: 7 leading timing slots plus the same three
                // triples, so 7 + 9 = 16. No branch tests for 15, so a 15-argument call reaches
                // the final error.
                if (__gen_param_count == 16 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<float?>(L, 4) && translator.Assignable<float?>(L, 5) && translator.Assignable<float?>(L, 6) && translator.Assignable<iTween.EasingType?>(L, 7) && (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 9) && translator.Assignable<UnityEngine.GameObject>(L, 10) && (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 12) && translator.Assignable<UnityEngine.GameObject>(L, 13) && (LuaAPI.lua_isnil(L, 14) || LuaAPI.lua_type(L, 14) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 15) && translator.Assignable<UnityEngine.GameObject>(L, 16))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _angleY;translator.Get(L, 2, out _angleY);
                    float? _angleX;translator.Get(L, 3, out _angleX);
                    float? _time;translator.Get(L, 4, out _time);
                    float? _speed;translator.Get(L, 5, out _speed);
                    float? _delay;translator.Get(L, 6, out _delay);
                    iTween.EasingType? _easeType;translator.Get(L, 7, out _easeType);
                    string _namecomplete = LuaAPI.lua_tostring(L, 8);
                    object _oncompleteparams = translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject _oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    string _namestart = LuaAPI.lua_tostring(L, 11);
                    object _onstartparams = translator.GetObject(L, 12, typeof(object));
                    UnityEngine.GameObject _onstarttarget = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    string _nameupdate = LuaAPI.lua_tostring(L, 14);
                    object _onupdateparams = translator.GetObject(L, 15, typeof(object));
                    UnityEngine.GameObject _onupdatetarget = (UnityEngine.GameObject)translator.GetObject(L, 16, typeof(UnityEngine.GameObject));
                    
                    // Calls the sixteen-parameter timing overload, with the triples in completion,
                    // start, update order.
                    iTween.RotateFromWorld( _target, _angleY, _angleX, _time, _speed, _delay, _easeType, _namecomplete, _oncompleteparams, _oncompletetarget, _namestart, _onstartparams, _onstarttarget, _nameupdate, _onupdateparams, _onupdatetarget );
                    
                    
                    
                    // Like every branch, this one returns zero values to Lua.
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                // String concatenation calls the exception's ToString, so the Lua error text holds
                // the exception type and message after the "c# exception:" prefix. The luaL_error
                // result is returned as this callback's result.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when no branch matched, either because the argument count has no branch
            // or because a slot failed its type check. It raises a Lua error naming the function,
            // and its result is returned as this callback's result.
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.RotateFromWorld!");
        }
        
	}
}
