/*
 * Exposes iTween.moveFrom to Lua scripts through one static callback that receives a Lua state
 * pointer, reads how many arguments Lua passed, and tries a fixed list of overload candidates in
 * source order. Each candidate requires an exact argument count and checks every stack slot's type
 * before reading any value. It then converts the slots with the translator bound to that Lua state
 * and forwards them to the matching moveFrom overload. The first candidate whose checks all pass
 * is called and nothing is returned to Lua. A managed exception becomes a Lua error, and a call
 * that matches no candidate raises an invalid-arguments error.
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
        /// Lua entry point for iTween.moveFrom. The attribute marks this static method as a
        /// native-callable lua_CSFunction, which ahead-of-time compiled Unity platforms need before
        /// a managed method can be handed to the native Lua library as a callback. It takes only
        /// the state pointer, and every argument is read from that state's stack.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_moveFrom_xlua_st_(System.IntPtr L)
        {
            // Looks up the translator registered for this particular Lua state, so the object
            // references and value conversions below use the same mapping that pushed those
            // objects into Lua.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            // lua_gettop gives the number of values on the stack, which for a freshly called
            // function is its argument count, with argument 1 at index 1. Candidates exist only
            // for counts 4, 5, 6, 7, 8, 9, 10, 11, 13, 17 and 19. A call with 12 arguments, for
            // example, matches none and falls through to the invalid-arguments error.
            int gen_param_count = LuaAPI.lua_gettop(L);
            // The try covers both the slot conversions and the iTween call, so a failure in either
            // is turned into a Lua error instead of unwinding through the native Lua frames that
            // called in.
            try
            {
                
                // Shortest form: a GameObject, two nullable floats and a Vector3 amount. The &&
                // chain stops at the first failing test, so the count comparison rejects other
                // calls before any per-slot inspection. Example: moveFrom(go, 1, 0,
                // Vector3(0,2,0)) from Lua has four arguments and, if each slot is assignable,
                // takes this branch.
                if(gen_param_count == 4&& translator.Assignable<UnityEngine.GameObject>(L,1)&& translator.Assignable<System.Nullable<float>>(L,2)&& translator.Assignable<System.Nullable<float>>(L,3)&& translator.Assignable<UnityEngine.Vector3>(L,4))
                {
                    // GetObject maps slot 1 back to the C# object the translator holds for that
                    // Lua value. The cast only narrows the returned object, since Assignable has
                    // already accepted the slot.
                    UnityEngine.GameObject _ga = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    // Get with an out parameter converts the slot straight into the nullable type
                    // that the moveFrom overload declares, so the C# signature is matched exactly
                    // at the call.
                    System.Nullable<float> _s;translator.Get(L, 2, out _s);
                    System.Nullable<float> _d;translator.Get(L, 3, out _d);
                    // The Vector3 is read through the translator's typed Get, which keeps the
                    // value-type conversion inside the translator rather than going through
                    // object.
                    UnityEngine.Vector3 _amount;translator.Get(L, 4, out _amount);
                    
                    // The C# compiler picks the overload from the static types of these locals, so
                    // those types must stay in step with the Assignable checks above or the wrong
                    // overload would be bound.
                    iTween.moveFrom( _ga, _s, _d, _amount );
                    
                    
                    
                    // Returning 0 tells Lua that no results were pushed, so the Lua caller
                    // receives nothing from moveFrom.
                    return 0;
                }
                // Same as the four-argument form, with a nullable easing type added in slot 5.
                if(gen_param_count == 5&& translator.Assignable<UnityEngine.GameObject>(L,1)&& translator.Assignable<System.Nullable<float>>(L,2)&& translator.Assignable<System.Nullable<float>>(L,3)&& translator.Assignable<UnityEngine.Vector3>(L,4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L,5))
                {
                    UnityEngine.GameObject _ga = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _s;translator.Get(L, 2, out _s);
                    System.Nullable<float> _d;translator.Get(L, 3, out _d);
                    UnityEngine.Vector3 _amount;translator.Get(L, 4, out _amount);
                    // The easing type is read as nullable, in line with the nullable parameter
                    // this five-argument overload declares.
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    
                    iTween.moveFrom( _ga, _s, _d, _amount, _easeType );
                    
                    
                    
                    return 0;
                }
                // Per-axis form: slots 4 to 6 carry separate nullable X, Y and Z amounts instead
                // of one Vector3. Example: moveFrom(go, 1, 0, 0, 2, 0) has six arguments and is
                // tested here.
                if(gen_param_count == 6&& translator.Assignable<UnityEngine.GameObject>(L,1)&& translator.Assignable<System.Nullable<float>>(L,2)&& translator.Assignable<System.Nullable<float>>(L,3)&& translator.Assignable<System.Nullable<float>>(L,4)&& translator.Assignable<System.Nullable<float>>(L,5)&& translator.Assignable<System.Nullable<float>>(L,6))
                {
                    UnityEngine.GameObject _ga = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _s;translator.Get(L, 2, out _s);
                    System.Nullable<float> _d;translator.Get(L, 3, out _d);
                    // Each axis is read separately into a nullable float, so the overload receives
                    // three values where the Vector3 forms receive one.
                    System.Nullable<float> _amountX;translator.Get(L, 4, out _amountX);
                    System.Nullable<float> _amountY;translator.Get(L, 5, out _amountY);
                    System.Nullable<float> _amountZ;translator.Get(L, 6, out _amountZ);
                    
                    iTween.moveFrom( _ga, _s, _d, _amountX, _amountY, _amountZ );
                    
                    
                    
                    return 0;
                }
                // First of two seven-argument candidates: five nullable floats followed by an
                // easing type. Branches are tried in order and the first full match returns. A
                // call that could pass both this candidate's checks and the next one's is
                // therefore always routed here.
                if(gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L,1)&& translator.Assignable<System.Nullable<float>>(L,2)&& translator.Assignable<System.Nullable<float>>(L,3)&& translator.Assignable<System.Nullable<float>>(L,4)&& translator.Assignable<System.Nullable<float>>(L,5)&& translator.Assignable<System.Nullable<float>>(L,6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L,7))
                {
                    UnityEngine.GameObject _ga = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _s;translator.Get(L, 2, out _s);
                    System.Nullable<float> _d;translator.Get(L, 3, out _d);
                    System.Nullable<float> _amountX;translator.Get(L, 4, out _amountX);
                    System.Nullable<float> _amountY;translator.Get(L, 5, out _amountY);
                    System.Nullable<float> _amountZ;translator.Get(L, 6, out _amountZ);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                    
                    iTween.moveFrom( _ga, _s, _d, _amountX, _amountY, _amountZ, _easeType );
                    
                    
                    
                    return 0;
                }
                // Second seven-argument candidate: a Vector3 amount, an easing type, then a
                // completion name and its parameter. It is reached only when the per-axis
                // candidate above rejected at least one slot, for instance when slot 4 failed the
                // nullable-float check.
                if(gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L,1)&& translator.Assignable<System.Nullable<float>>(L,2)&& translator.Assignable<System.Nullable<float>>(L,3)&& translator.Assignable<UnityEngine.Vector3>(L,4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L,5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 7))
                {
                    UnityEngine.GameObject _ga = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _s;translator.Get(L, 2, out _s);
                    System.Nullable<float> _d;translator.Get(L, 3, out _d);
                    UnityEngine.Vector3 _amount;translator.Get(L, 4, out _amount);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    // Slot 6 was required to be nil or a real Lua string. lua_type reports a Lua
                    // number as a number, so a numeric name fails the check even though Lua could
                    // convert it. lua_tostring reads the text directly from the stack without
                    // going through the translator.
                    string _oncomplete = LuaAPI.lua_tostring(L, 6);
                    // Slot 7 is accepted as any object. GetObject returns whatever C# value the
                    // translator maps the Lua value to, and it is forwarded unchanged as the
                    // completion parameter.
                    object _oncompleteparams = (object)translator.GetObject(L, 7, typeof(object));
                    
                    iTween.moveFrom( _ga, _s, _d, _amount, _easeType, _oncomplete, _oncompleteparams );
                    
                    
                    
                    return 0;
                }
                // Adds a GameObject in slot 8 after the completion name and parameter, in the same
                // order as the parameters of the called moveFrom overload.
                if(gen_param_count == 8&& translator.Assignable<UnityEngine.GameObject>(L,1)&& translator.Assignable<System.Nullable<float>>(L,2)&& translator.Assignable<System.Nullable<float>>(L,3)&& translator.Assignable<UnityEngine.Vector3>(L,4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L,5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8))
                {
                    UnityEngine.GameObject _ga = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _s;translator.Get(L, 2, out _s);
                    System.Nullable<float> _d;translator.Get(L, 3, out _d);
                    UnityEngine.Vector3 _amount;translator.Get(L, 4, out _amount);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    string _oncomplete = LuaAPI.lua_tostring(L, 6);
                    object _oncompleteparams = (object)translator.GetObject(L, 7, typeof(object));
                    // As with slot 1, the cast only narrows the translator's result after
                    // Assignable accepted the slot.
                    UnityEngine.GameObject _oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    
                    iTween.moveFrom( _ga, _s, _d, _amount, _easeType, _oncomplete, _oncompleteparams, _oncompletetarget );
                    
                    
                    
                    return 0;
                }
                // Per-axis counterpart of the seven-argument completion form. The string-or-nil
                // test moves to slot 8 and the object test to slot 9, because three floats replace
                // the single Vector3.
                if(gen_param_count == 9&& translator.Assignable<UnityEngine.GameObject>(L,1)&& translator.Assignable<System.Nullable<float>>(L,2)&& translator.Assignable<System.Nullable<float>>(L,3)&& translator.Assignable<System.Nullable<float>>(L,4)&& translator.Assignable<System.Nullable<float>>(L,5)&& translator.Assignable<System.Nullable<float>>(L,6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L,7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9))
                {
                    UnityEngine.GameObject _ga = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _s;translator.Get(L, 2, out _s);
                    System.Nullable<float> _d;translator.Get(L, 3, out _d);
                    System.Nullable<float> _amountX;translator.Get(L, 4, out _amountX);
                    System.Nullable<float> _amountY;translator.Get(L, 5, out _amountY);
                    System.Nullable<float> _amountZ;translator.Get(L, 6, out _amountZ);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                    // Same nil-or-string rule as in the Vector3 form, applied two slots later.
                    string _oncomplete = LuaAPI.lua_tostring(L, 8);
                    object _oncompleteparams = (object)translator.GetObject(L, 9, typeof(object));
                    
                    iTween.moveFrom( _ga, _s, _d, _amountX, _amountY, _amountZ, _easeType, _oncomplete, _oncompleteparams );
                    
                    
                    
                    return 0;
                }
                // Ten arguments: per-axis amounts, the easing type, and the completion name,
                // parameter and GameObject in slots 8 to 10.
                if(gen_param_count == 10&& translator.Assignable<UnityEngine.GameObject>(L,1)&& translator.Assignable<System.Nullable<float>>(L,2)&& translator.Assignable<System.Nullable<float>>(L,3)&& translator.Assignable<System.Nullable<float>>(L,4)&& translator.Assignable<System.Nullable<float>>(L,5)&& translator.Assignable<System.Nullable<float>>(L,6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L,7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10))
                {
                    UnityEngine.GameObject _ga = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _s;translator.Get(L, 2, out _s);
                    System.Nullable<float> _d;translator.Get(L, 3, out _d);
                    System.Nullable<float> _amountX;translator.Get(L, 4, out _amountX);
                    System.Nullable<float> _amountY;translator.Get(L, 5, out _amountY);
                    System.Nullable<float> _amountZ;translator.Get(L, 6, out _amountZ);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                    string _oncomplete = LuaAPI.lua_tostring(L, 8);
                    object _oncompleteparams = (object)translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject _oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    
                    iTween.moveFrom( _ga, _s, _d, _amountX, _amountY, _amountZ, _easeType, _oncomplete, _oncompleteparams, _oncompletetarget );
                    
                    
                    
                    return 0;
                }
                // Eleven arguments: the Vector3 form with a completion triple in slots 6 to 8 and
                // a start triple in slots 9 to 11. Each triple is a name (nil or string), a
                // parameter (any object) and a GameObject.
                if(gen_param_count == 11&& translator.Assignable<UnityEngine.GameObject>(L,1)&& translator.Assignable<System.Nullable<float>>(L,2)&& translator.Assignable<System.Nullable<float>>(L,3)&& translator.Assignable<UnityEngine.Vector3>(L,4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L,5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 10)&& translator.Assignable<UnityEngine.GameObject>(L, 11))
                {
                    UnityEngine.GameObject _ga = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _s;translator.Get(L, 2, out _s);
                    System.Nullable<float> _d;translator.Get(L, 3, out _d);
                    UnityEngine.Vector3 _amount;translator.Get(L, 4, out _amount);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    string _oncomplete = LuaAPI.lua_tostring(L, 6);
                    object _oncompleteparams = (object)translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    // The start name follows the same nil-or-string rule as the completion name,
                    // checked on slot 9 before this read.
                    string _onstart = LuaAPI.lua_tostring(L, 9);
                    object _onstartparams = (object)translator.GetObject(L, 10, typeof(object));
                    UnityEngine.GameObject _onstarttarget = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    
                    iTween.moveFrom( _ga, _s, _d, _amount, _easeType, _oncomplete, _oncompleteparams, _oncompletetarget, _onstart, _onstartparams, _onstarttarget );
                    
                    
                    
                    return 0;
                }
                // Thirteen arguments: the per-axis form with the completion triple in slots 8 to
                // 10 and the start triple in slots 11 to 13. No candidate accepts twelve
                // arguments.
                if(gen_param_count == 13&& translator.Assignable<UnityEngine.GameObject>(L,1)&& translator.Assignable<System.Nullable<float>>(L,2)&& translator.Assignable<System.Nullable<float>>(L,3)&& translator.Assignable<System.Nullable<float>>(L,4)&& translator.Assignable<System.Nullable<float>>(L,5)&& translator.Assignable<System.Nullable<float>>(L,6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L,7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)&& (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 12)&& translator.Assignable<UnityEngine.GameObject>(L, 13))
                {
                    UnityEngine.GameObject _ga = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _s;translator.Get(L, 2, out _s);
                    System.Nullable<float> _d;translator.Get(L, 3, out _d);
                    System.Nullable<float> _amountX;translator.Get(L, 4, out _amountX);
                    System.Nullable<float> _amountY;translator.Get(L, 5, out _amountY);
                    System.Nullable<float> _amountZ;translator.Get(L, 6, out _amountZ);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                    string _oncomplete = LuaAPI.lua_tostring(L, 8);
                    object _oncompleteparams = (object)translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject _oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    string _onstart = LuaAPI.lua_tostring(L, 11);
                    object _onstartparams = (object)translator.GetObject(L, 12, typeof(object));
                    UnityEngine.GameObject _onstarttarget = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    
                    iTween.moveFrom( _ga, _s, _d, _amountX, _amountY, _amountZ, _easeType, _oncomplete, _oncompleteparams, _oncompletetarget, _onstart, _onstartparams, _onstarttarget );
                    
                    
                    
                    return 0;
                }
                // First of two seventeen-argument candidates, which differ only in slot 6: here it
                // must be a Transform, in the next one a nullable Vector3. Slots 7 and 8 add an
                // axis type and a nullable float. Completion, start and update triples follow in
                // slots 9 to 17.
                if(gen_param_count == 17&& translator.Assignable<UnityEngine.GameObject>(L,1)&& translator.Assignable<System.Nullable<float>>(L,2)&& translator.Assignable<System.Nullable<float>>(L,3)&& translator.Assignable<UnityEngine.Vector3>(L,4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L,5)&& translator.Assignable<UnityEngine.Transform>(L,6)&& translator.Assignable<System.Nullable<iTween.AxisType>>(L,7)&& translator.Assignable<System.Nullable<float>>(L,8)&& (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 10)&& translator.Assignable<UnityEngine.GameObject>(L, 11)&& (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 13)&& translator.Assignable<UnityEngine.GameObject>(L, 14)&& (LuaAPI.lua_isnil(L, 15) || LuaAPI.lua_type(L, 15) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 16)&& translator.Assignable<UnityEngine.GameObject>(L, 17))
                {
                    UnityEngine.GameObject _ga = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _s;translator.Get(L, 2, out _s);
                    System.Nullable<float> _d;translator.Get(L, 3, out _d);
                    UnityEngine.Vector3 _amount;translator.Get(L, 4, out _amount);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    // The look target is an object reference here, so it is read with GetObject
                    // and cast, unlike the nullable Vector3 variant, which reads it with Get.
                    UnityEngine.Transform _looktarget = (UnityEngine.Transform)translator.GetObject(L, 6, typeof(UnityEngine.Transform));
                    // The axis and the float after it are nullable, matching the parameters of
                    // this moveFrom overload.
                    System.Nullable<iTween.AxisType> _axis;translator.Get(L, 7, out _axis);
                    System.Nullable<float> _moveTowards;translator.Get(L, 8, out _moveTowards);
                    string _oncomplete = LuaAPI.lua_tostring(L, 9);
                    object _oncompleteparams = (object)translator.GetObject(L, 10, typeof(object));
                    UnityEngine.GameObject _oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    string _onstart = LuaAPI.lua_tostring(L, 12);
                    object _onstartparams = (object)translator.GetObject(L, 13, typeof(object));
                    UnityEngine.GameObject _onstarttarget = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    // The update triple in slots 15 to 17 follows the same name, parameter and
                    // GameObject pattern as the completion and start triples.
                    string _onupdate = LuaAPI.lua_tostring(L, 15);
                    object _onupdateparams = (object)translator.GetObject(L, 16, typeof(object));
                    UnityEngine.GameObject _onupdatetarget = (UnityEngine.GameObject)translator.GetObject(L, 17, typeof(UnityEngine.GameObject));
                    
                    iTween.moveFrom( _ga, _s, _d, _amount, _easeType, _looktarget, _axis, _moveTowards, _oncomplete, _oncompleteparams, _oncompletetarget, _onstart, _onstartparams, _onstarttarget, _onupdate, _onupdateparams, _onupdatetarget );
                    
                    
                    
                    return 0;
                }
                // Reached only if slot 6 failed the Transform check above. Because the Transform
                // candidate is tried first, a slot 6 value that is acceptable to both is passed as
                // a Transform.
                if(gen_param_count == 17&& translator.Assignable<UnityEngine.GameObject>(L,1)&& translator.Assignable<System.Nullable<float>>(L,2)&& translator.Assignable<System.Nullable<float>>(L,3)&& translator.Assignable<UnityEngine.Vector3>(L,4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L,5)&& translator.Assignable<System.Nullable<UnityEngine.Vector3>>(L,6)&& translator.Assignable<System.Nullable<iTween.AxisType>>(L,7)&& translator.Assignable<System.Nullable<float>>(L,8)&& (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 10)&& translator.Assignable<UnityEngine.GameObject>(L, 11)&& (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 13)&& translator.Assignable<UnityEngine.GameObject>(L, 14)&& (LuaAPI.lua_isnil(L, 15) || LuaAPI.lua_type(L, 15) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 16)&& translator.Assignable<UnityEngine.GameObject>(L, 17))
                {
                    UnityEngine.GameObject _ga = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _s;translator.Get(L, 2, out _s);
                    System.Nullable<float> _d;translator.Get(L, 3, out _d);
                    UnityEngine.Vector3 _amount;translator.Get(L, 4, out _amount);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    // The nullable Vector3 look target makes the compiler bind the other moveFrom
                    // overload, even though the argument list otherwise matches the Transform
                    // branch name for name.
                    System.Nullable<UnityEngine.Vector3> _looktarget;translator.Get(L, 6, out _looktarget);
                    System.Nullable<iTween.AxisType> _axis;translator.Get(L, 7, out _axis);
                    System.Nullable<float> _moveTowards;translator.Get(L, 8, out _moveTowards);
                    string _oncomplete = LuaAPI.lua_tostring(L, 9);
                    object _oncompleteparams = (object)translator.GetObject(L, 10, typeof(object));
                    UnityEngine.GameObject _oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    string _onstart = LuaAPI.lua_tostring(L, 12);
                    object _onstartparams = (object)translator.GetObject(L, 13, typeof(object));
                    UnityEngine.GameObject _onstarttarget = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    string _onupdate = LuaAPI.lua_tostring(L, 15);
                    object _onupdateparams = (object)translator.GetObject(L, 16, typeof(object));
                    UnityEngine.GameObject _onupdatetarget = (UnityEngine.GameObject)translator.GetObject(L, 17, typeof(UnityEngine.GameObject));
                    
                    iTween.moveFrom( _ga, _s, _d, _amount, _easeType, _looktarget, _axis, _moveTowards, _oncomplete, _oncompleteparams, _oncompletetarget, _onstart, _onstartparams, _onstarttarget, _onupdate, _onupdateparams, _onupdatetarget );
                    
                    
                    
                    return 0;
                }
                // First of two nineteen-argument candidates: the per-axis versions of the
                // seventeen-argument pair, with every later slot shifted by two. The order is the
                // reverse of that pair. The nullable Vector3 look target in slot 8 is tested
                // before the Transform form, so a slot 8 value acceptable to both goes to the
                // Vector3 overload.
                if(gen_param_count == 19&& translator.Assignable<UnityEngine.GameObject>(L,1)&& translator.Assignable<System.Nullable<float>>(L,2)&& translator.Assignable<System.Nullable<float>>(L,3)&& translator.Assignable<System.Nullable<float>>(L,4)&& translator.Assignable<System.Nullable<float>>(L,5)&& translator.Assignable<System.Nullable<float>>(L,6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L,7)&& translator.Assignable<System.Nullable<UnityEngine.Vector3>>(L,8)&& translator.Assignable<System.Nullable<iTween.AxisType>>(L,9)&& translator.Assignable<System.Nullable<float>>(L,10)&& (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 12)&& translator.Assignable<UnityEngine.GameObject>(L, 13)&& (LuaAPI.lua_isnil(L, 14) || LuaAPI.lua_type(L, 14) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 15)&& translator.Assignable<UnityEngine.GameObject>(L, 16)&& (LuaAPI.lua_isnil(L, 17) || LuaAPI.lua_type(L, 17) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 18)&& translator.Assignable<UnityEngine.GameObject>(L, 19))
                {
                    UnityEngine.GameObject _ga = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _s;translator.Get(L, 2, out _s);
                    System.Nullable<float> _d;translator.Get(L, 3, out _d);
                    System.Nullable<float> _amountX;translator.Get(L, 4, out _amountX);
                    System.Nullable<float> _amountY;translator.Get(L, 5, out _amountY);
                    System.Nullable<float> _amountZ;translator.Get(L, 6, out _amountZ);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                    // The slot 8 look target is read as a nullable Vector3, which decides the
                    // overload bound at the call below.
                    System.Nullable<UnityEngine.Vector3> _looktarget;translator.Get(L, 8, out _looktarget);
                    System.Nullable<iTween.AxisType> _axis;translator.Get(L, 9, out _axis);
                    System.Nullable<float> _moveTowards;translator.Get(L, 10, out _moveTowards);
                    string _oncomplete = LuaAPI.lua_tostring(L, 11);
                    object _oncompleteparams = (object)translator.GetObject(L, 12, typeof(object));
                    UnityEngine.GameObject _oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    string _onstart = LuaAPI.lua_tostring(L, 14);
                    object _onstartparams = (object)translator.GetObject(L, 15, typeof(object));
                    UnityEngine.GameObject _onstarttarget = (UnityEngine.GameObject)translator.GetObject(L, 16, typeof(UnityEngine.GameObject));
                    string _onupdate = LuaAPI.lua_tostring(L, 17);
                    object _onupdateparams = (object)translator.GetObject(L, 18, typeof(object));
                    UnityEngine.GameObject _onupdatetarget = (UnityEngine.GameObject)translator.GetObject(L, 19, typeof(UnityEngine.GameObject));
                    
                    iTween.moveFrom( _ga, _s, _d, _amountX, _amountY, _amountZ, _easeType, _looktarget, _axis, _moveTowards, _oncomplete, _oncompleteparams, _oncompletetarget, _onstart, _onstartparams, _onstarttarget, _onupdate, _onupdateparams, _onupdatetarget );
                    
                    
                    
                    return 0;
                }
                // Transform look-target variant for nineteen arguments, reached only when slot 8
                // failed the nullable Vector3 check in the candidate above.
                if(gen_param_count == 19&& translator.Assignable<UnityEngine.GameObject>(L,1)&& translator.Assignable<System.Nullable<float>>(L,2)&& translator.Assignable<System.Nullable<float>>(L,3)&& translator.Assignable<System.Nullable<float>>(L,4)&& translator.Assignable<System.Nullable<float>>(L,5)&& translator.Assignable<System.Nullable<float>>(L,6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L,7)&& translator.Assignable<UnityEngine.Transform>(L,8)&& translator.Assignable<System.Nullable<iTween.AxisType>>(L,9)&& translator.Assignable<System.Nullable<float>>(L,10)&& (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 12)&& translator.Assignable<UnityEngine.GameObject>(L, 13)&& (LuaAPI.lua_isnil(L, 14) || LuaAPI.lua_type(L, 14) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 15)&& translator.Assignable<UnityEngine.GameObject>(L, 16)&& (LuaAPI.lua_isnil(L, 17) || LuaAPI.lua_type(L, 17) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 18)&& translator.Assignable<UnityEngine.GameObject>(L, 19))
                {
                    UnityEngine.GameObject _ga = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _s;translator.Get(L, 2, out _s);
                    System.Nullable<float> _d;translator.Get(L, 3, out _d);
                    System.Nullable<float> _amountX;translator.Get(L, 4, out _amountX);
                    System.Nullable<float> _amountY;translator.Get(L, 5, out _amountY);
                    System.Nullable<float> _amountZ;translator.Get(L, 6, out _amountZ);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                    // The Transform is read through GetObject and cast, as in the
                    // seventeen-argument Transform branch.
                    UnityEngine.Transform _looktarget = (UnityEngine.Transform)translator.GetObject(L, 8, typeof(UnityEngine.Transform));
                    System.Nullable<iTween.AxisType> _axis;translator.Get(L, 9, out _axis);
                    System.Nullable<float> _moveTowards;translator.Get(L, 10, out _moveTowards);
                    string _oncomplete = LuaAPI.lua_tostring(L, 11);
                    object _oncompleteparams = (object)translator.GetObject(L, 12, typeof(object));
                    UnityEngine.GameObject _oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    string _onstart = LuaAPI.lua_tostring(L, 14);
                    object _onstartparams = (object)translator.GetObject(L, 15, typeof(object));
                    UnityEngine.GameObject _onstarttarget = (UnityEngine.GameObject)translator.GetObject(L, 16, typeof(UnityEngine.GameObject));
                    string _onupdate = LuaAPI.lua_tostring(L, 17);
                    object _onupdateparams = (object)translator.GetObject(L, 18, typeof(object));
                    UnityEngine.GameObject _onupdatetarget = (UnityEngine.GameObject)translator.GetObject(L, 19, typeof(UnityEngine.GameObject));
                    
                    // The argument list is the same as the previous call, but the Transform-typed
                    // local makes the compiler choose the Transform overload.
                    iTween.moveFrom( _ga, _s, _d, _amountX, _amountY, _amountZ, _easeType, _looktarget, _axis, _moveTowards, _oncomplete, _oncompleteparams, _oncompletetarget, _onstart, _onstartparams, _onstarttarget, _onupdate, _onupdateparams, _onupdatetarget );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                // Any managed exception from a conversion, a cast or iTween itself is reported to
                // Lua as an error. Its message is the prefix followed by the exception's ToString
                // text, which includes the exception type, its message and the stack trace.
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Reached only when no candidate matched, since every branch returns. Either the
            // argument count is unsupported or some slot failed its check. The message names the
            // method but not the slot that failed.
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.moveFrom!");
        }
    }
}
