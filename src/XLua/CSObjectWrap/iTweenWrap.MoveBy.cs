/*
 * Exposes iTween.moveBy to Lua through one static callback that chooses among fourteen argument
 * shapes at run time. It reads the argument count from the Lua stack and then tries each branch in
 * source order. A branch matches only when the count is equal and every position passes its type
 * test. The first match converts each stack slot to its C# type, calls moveBy and returns 0. The
 * shapes form two families: one led by amount, time and a Vector3, and one led by separate x, y,
 * z, time and delay floats, each extended by easing, space or mask values and callback triples.
 * Exceptions become Lua errors, and a call that matches no branch ends in an argument error.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    public partial class iTweenWrap
    {
        /// <summary>
        /// The attribute registers the method as a callback of the lua_CSFunction delegate type so
        /// it can be handed to the native Lua side. The int it returns is the number of results
        /// left on the Lua stack, which is 0 on every success path here.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_moveBy_xlua_st_(System.IntPtr L)
        {
            // The translator is looked up from the Lua state pointer on each call rather than kept
            // in a field. Every later Assignable, Get and GetObject call goes through it, so it
            // has to be the one for the state L that invoked this callback.
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            // lua_gettop gives the number of values on the stack, which at entry is the number of
            // arguments the Lua caller passed. Each branch below compares this first, and because
            // && short-circuits, no type test runs against a stack index beyond that count.
            int __gen_param_count = LuaAPI.lua_gettop(L);

            // The try covers both the type tests and the moveBy call, so a failure in conversion
            // or inside iTween ends up in the catch below instead of escaping across the native
            // boundary.
            try
            {
                // Branches are tried strictly in order, and the first one whose count and type
                // tests all pass is the one that runs. Example: a Lua call with a GameObject, two
                // numbers and a Vector3 has count 4, passes these four tests and reaches the
                // four-argument moveBy. Stack index 1 is the GameObject in every branch.
                if (__gen_param_count == 4 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4))
                {
                    // GetObject fetches the slot as the requested type, and the cast gives it the
                    // static type moveBy expects. The same read opens every branch.
                    UnityEngine.GameObject _obj = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    // Value-type arguments are read into out variables with the typed Get
                    // overloads instead of GetObject, one slot each, in the same index order as
                    // the Assignable tests above.
                    System.Nullable<float> _amount;translator.Get(L, 2, out _amount);
                    System.Nullable<float> _time;translator.Get(L, 3, out _time);
                    // The Vector3 is read by value and is not nullable in this family, which is
                    // why the branch test requires Assignable<Vector3> at index 4.
                    UnityEngine.Vector3 _vec3;translator.Get(L, 4, out _vec3);
                    
                    // The converted values are passed straight through. Nothing is range-checked
                    // or altered in this wrapper, so any rules about their values belong to
                    // iTween.
                    iTween.moveBy( _obj, _amount, _time, _vec3 );
                    
					
                    
                    // Returning 0 tells Lua the call produced no results, because nothing from
                    // moveBy is pushed back onto the stack.
                    return 0;
                }
                // This branch has the same shape as the four-argument one, plus an easing value at
                // index 5. The count test alone keeps the two branches from overlapping.
                if (__gen_param_count == 5 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5))
                {
                    UnityEngine.GameObject _obj = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _amount;translator.Get(L, 2, out _amount);
                    System.Nullable<float> _time;translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _vec3;translator.Get(L, 4, out _vec3);
                    // Easing is read into a nullable enum through the typed Get, which matches the
                    // Assignable<Nullable<EasingType>> test that admitted this slot.
                    System.Nullable<iTween.EasingType> _easingType;translator.Get(L, 5, out _easingType);
                    
                    iTween.moveBy( _obj, _amount, _time, _vec3, _easingType );
                    
					
                    
                    return 0;
                }
                // This is the first branch of the second family: after the GameObject come five
                // separate nullable floats, read as x, y, z, time and delay. Example: obj, 1, 0,
                // 0, 2, 0 from Lua gives count 6 and lands here, since no other branch accepts 6
                // arguments.
                if (__gen_param_count == 6 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6))
                {
                    UnityEngine.GameObject _obj = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _z;translator.Get(L, 4, out _z);
                    System.Nullable<float> _time;translator.Get(L, 5, out _time);
                    System.Nullable<float> _delay;translator.Get(L, 6, out _delay);
                    
                    iTween.moveBy( _obj, _x, _y, _z, _time, _delay );
                    
					
                    
                    return 0;
                }
                // Two branches accept seven arguments. This one needs a nullable float at index 4
                // and at index 6. The next one needs a Vector3 at index 4 and nil or a string at
                // index 6. A call such as obj, x, y, z, time, delay, easing is therefore routed
                // here. If an argument list ever satisfies both tests, this branch wins because it
                // is checked first.
                if (__gen_param_count == 7 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7))
                {
                    UnityEngine.GameObject _obj = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _z;translator.Get(L, 4, out _z);
                    System.Nullable<float> _time;translator.Get(L, 5, out _time);
                    System.Nullable<float> _delay;translator.Get(L, 6, out _delay);
                    System.Nullable<iTween.EasingType> _easingType;translator.Get(L, 7, out _easingType);
                    
                    iTween.moveBy( _obj, _x, _y, _z, _time, _delay, _easingType );
                    
					
                    
                    return 0;
                }
                // This branch is the amount family with an on-complete pair: index 6 holds the
                // method name and index 7 holds any object. The name slot is checked with lua_type
                // rather than Assignable, and it must be nil or a Lua string. A number there is
                // refused even though lua_tostring could convert one.
                if (__gen_param_count == 7 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5) && translator.Assignable<object>(L, 7) && (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING))
                {
                    UnityEngine.GameObject _obj = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _amount;translator.Get(L, 2, out _amount);
                    System.Nullable<float> _time;translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _vec3;translator.Get(L, 4, out _vec3);
                    System.Nullable<iTween.EasingType> _easingType;translator.Get(L, 5, out _easingType);
                    // The name is read only after the guard has confirmed that this slot holds nil
                    // or a string.
                    string _onCompleteMethod = LuaAPI.lua_tostring(L, 6);
                    // The target is fetched as object, the widest type, which matches the
                    // Assignable<object> test that admitted it.
                    object _onCompleteTarget = translator.GetObject(L, 7, typeof(object));
                    
                    iTween.moveBy( _obj, _amount, _time, _vec3, _easingType, _onCompleteMethod, _onCompleteTarget );
                    
					
                    
                    return 0;
                }
                // This branch adds a GameObject at index 8 to the seven-argument amount shape. The
                // completion params are therefore typed as a GameObject, not as a general object
                // like the target at index 7.
                if (__gen_param_count == 8 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5) && translator.Assignable<object>(L, 7) && translator.Assignable<UnityEngine.GameObject>(L, 8) && (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING))
                {
                    UnityEngine.GameObject _obj = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _amount;translator.Get(L, 2, out _amount);
                    System.Nullable<float> _time;translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _vec3;translator.Get(L, 4, out _vec3);
                    System.Nullable<iTween.EasingType> _easingType;translator.Get(L, 5, out _easingType);
                    string _onCompleteMethod = LuaAPI.lua_tostring(L, 6);
                    object _onCompleteTarget = translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _onCompleteParams = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    
                    iTween.moveBy( _obj, _amount, _time, _vec3, _easingType, _onCompleteMethod, _onCompleteTarget, _onCompleteParams );
                    
					
                    
                    return 0;
                }
                // This is the x/y/z family with easing and an on-complete pair. The name sits at
                // index 8 and the target at 9 because five floats come before the easing value at
                // index 7. Nine arguments match no other branch.
                if (__gen_param_count == 9 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7) && translator.Assignable<object>(L, 9) && (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING))
                {
                    UnityEngine.GameObject _obj = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _z;translator.Get(L, 4, out _z);
                    System.Nullable<float> _time;translator.Get(L, 5, out _time);
                    System.Nullable<float> _delay;translator.Get(L, 6, out _delay);
                    System.Nullable<iTween.EasingType> _easingType;translator.Get(L, 7, out _easingType);
                    // The name is read from index 8, the slot whose nil-or-string guard appears at
                    // the end of this branch's test.
                    string _onCompleteMethod = LuaAPI.lua_tostring(L, 8);
                    object _onCompleteTarget = translator.GetObject(L, 9, typeof(object));
                    
                    iTween.moveBy( _obj, _x, _y, _z, _time, _delay, _easingType, _onCompleteMethod, _onCompleteTarget );
                    
					
                    
                    return 0;
                }
                // This branch takes the nine-argument shape plus the completion params GameObject
                // at index 10. It is the only branch with a count of 10.
                if (__gen_param_count == 10 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7) && translator.Assignable<object>(L, 9) && translator.Assignable<UnityEngine.GameObject>(L, 10) && (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING))
                {
                    UnityEngine.GameObject _obj = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _z;translator.Get(L, 4, out _z);
                    System.Nullable<float> _time;translator.Get(L, 5, out _time);
                    System.Nullable<float> _delay;translator.Get(L, 6, out _delay);
                    System.Nullable<iTween.EasingType> _easingType;translator.Get(L, 7, out _easingType);
                    string _onCompleteMethod = LuaAPI.lua_tostring(L, 8);
                    object _onCompleteTarget = translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject _onCompleteParams = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    
                    iTween.moveBy( _obj, _x, _y, _z, _time, _delay, _easingType, _onCompleteMethod, _onCompleteTarget, _onCompleteParams );
                    
					
                    
                    return 0;
                }
                // This branch takes eleven arguments: the amount family with two callback triples,
                // complete at 6 to 8 and update at 9 to 11. Each triple has a name (nil or
                // string), a target (object) and params (GameObject), and each name slot gets its
                // own nil-or-string guard.
                if (__gen_param_count == 11 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5) && translator.Assignable<object>(L, 7) && translator.Assignable<UnityEngine.GameObject>(L, 8) && (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING) && (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING) && translator.Assignable<object>(L, 10) && translator.Assignable<UnityEngine.GameObject>(L, 11))
                {
                    UnityEngine.GameObject _obj = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _amount;translator.Get(L, 2, out _amount);
                    System.Nullable<float> _time;translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _vec3;translator.Get(L, 4, out _vec3);
                    System.Nullable<iTween.EasingType> _easingType;translator.Get(L, 5, out _easingType);
                    string _onCompleteMethod = LuaAPI.lua_tostring(L, 6);
                    object _onCompleteTarget = translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _onCompleteParams = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    // The update name is guarded independently of the completion name, so either
                    // one can be nil while the other is a string.
                    string _onUpdateMethod = LuaAPI.lua_tostring(L, 9);
                    object _onUpdateTarget = translator.GetObject(L, 10, typeof(object));
                    UnityEngine.GameObject _onUpdateParams = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    
                    iTween.moveBy( _obj, _amount, _time, _vec3, _easingType, _onCompleteMethod, _onCompleteTarget, _onCompleteParams, _onUpdateMethod, _onUpdateTarget, _onUpdateParams );
                    
					
                    
                    return 0;
                }
                // This branch takes thirteen arguments: the x/y/z family with both triples,
                // shifted two slots later than in the eleven-argument branch because of the extra
                // leading floats, so complete spans 8 to 10 and update 11 to 13. Counts 12, 14,
                // 15, 16 and 18 have no branch and fall through to the argument error.
                if (__gen_param_count == 13 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7) && translator.Assignable<object>(L, 9) && translator.Assignable<UnityEngine.GameObject>(L, 10) && translator.Assignable<object>(L, 12) && translator.Assignable<UnityEngine.GameObject>(L, 13) && (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING) && (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING))
                {
                    UnityEngine.GameObject _obj = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _z;translator.Get(L, 4, out _z);
                    System.Nullable<float> _time;translator.Get(L, 5, out _time);
                    System.Nullable<float> _delay;translator.Get(L, 6, out _delay);
                    System.Nullable<iTween.EasingType> _easingType;translator.Get(L, 7, out _easingType);
                    string _onCompleteMethod = LuaAPI.lua_tostring(L, 8);
                    object _onCompleteTarget = translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject _onCompleteParams = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    string _onUpdateMethod = LuaAPI.lua_tostring(L, 11);
                    object _onUpdateTarget = translator.GetObject(L, 12, typeof(object));
                    UnityEngine.GameObject _onUpdateParams = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    
                    iTween.moveBy( _obj, _x, _y, _z, _time, _delay, _easingType, _onCompleteMethod, _onCompleteTarget, _onCompleteParams, _onUpdateMethod, _onUpdateTarget, _onUpdateParams );
                    
					
                    
                    return 0;
                }
                // This is the first of two seventeen-argument branches, and they differ only at
                // index 6: this one requires a Transform there, the next a nullable Vector3.
                // Indices 7 and 8 hold a nullable AxisType and a nullable float, then come the
                // complete (9 to 11), update (12 to 14) and start (15 to 17) triples. The tests
                // are written out of index order, which does not change the result because every
                // one must pass.
                if (__gen_param_count == 17 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5) && translator.Assignable<object>(L, 10) && translator.Assignable<UnityEngine.GameObject>(L, 11) && translator.Assignable<object>(L, 13) && translator.Assignable<UnityEngine.GameObject>(L, 14) && translator.Assignable<object>(L, 16) && translator.Assignable<UnityEngine.GameObject>(L, 17) && translator.Assignable<UnityEngine.Transform>(L, 6) && translator.Assignable<System.Nullable<iTween.AxisType>>(L, 7) && translator.Assignable<System.Nullable<float>>(L, 8) && (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING) && (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING) && (LuaAPI.lua_isnil(L, 15) || LuaAPI.lua_type(L, 15) == LuaTypes.LUA_TSTRING))
                {
                    UnityEngine.GameObject _obj = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _amount;translator.Get(L, 2, out _amount);
                    System.Nullable<float> _time;translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _vec3;translator.Get(L, 4, out _vec3);
                    System.Nullable<iTween.EasingType> _easingType;translator.Get(L, 5, out _easingType);
                    // The cast to Transform gives this argument its static type, and that type is
                    // what makes the compiler bind the moveBy overload whose sixth parameter is a
                    // Transform.
                    UnityEngine.Transform _localSpaceOf = (UnityEngine.Transform)translator.GetObject(L, 6, typeof(UnityEngine.Transform));
                    System.Nullable<iTween.AxisType> _maskType;translator.Get(L, 7, out _maskType);
                    System.Nullable<float> _maskRadius;translator.Get(L, 8, out _maskRadius);
                    string _onCompleteMethod = LuaAPI.lua_tostring(L, 9);
                    object _onCompleteTarget = translator.GetObject(L, 10, typeof(object));
                    UnityEngine.GameObject _onCompleteParams = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    string _onUpdateMethod = LuaAPI.lua_tostring(L, 12);
                    object _onUpdateTarget = translator.GetObject(L, 13, typeof(object));
                    UnityEngine.GameObject _onUpdateParams = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    string _onStartMethod = LuaAPI.lua_tostring(L, 15);
                    object _onStartTarget = translator.GetObject(L, 16, typeof(object));
                    UnityEngine.GameObject _onStartParams = (UnityEngine.GameObject)translator.GetObject(L, 17, typeof(UnityEngine.GameObject));
                    
                    iTween.moveBy( _obj, _amount, _time, _vec3, _easingType, _localSpaceOf, _maskType, _maskRadius, _onCompleteMethod, _onCompleteTarget, _onCompleteParams, _onUpdateMethod, _onUpdateTarget, _onUpdateParams, _onStartMethod, _onStartTarget, _onStartParams );
                    
					
                    
                    return 0;
                }
                // This branch is reached only when the Transform branch above rejected the call.
                // The Vector3? at index 6 selects the moveBy overload that takes a nullable
                // Vector3 in that position. A value that passes both the Transform and the
                // Vector3? tests goes to the branch above.
                if (__gen_param_count == 17 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5) && translator.Assignable<object>(L, 10) && translator.Assignable<UnityEngine.GameObject>(L, 11) && translator.Assignable<object>(L, 13) && translator.Assignable<UnityEngine.GameObject>(L, 14) && translator.Assignable<object>(L, 16) && translator.Assignable<UnityEngine.GameObject>(L, 17) && translator.Assignable<System.Nullable<UnityEngine.Vector3>>(L, 6) && translator.Assignable<System.Nullable<iTween.AxisType>>(L, 7) && translator.Assignable<System.Nullable<float>>(L, 8) && (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING) && (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING) && (LuaAPI.lua_isnil(L, 15) || LuaAPI.lua_type(L, 15) == LuaTypes.LUA_TSTRING))
                {
                    UnityEngine.GameObject _obj = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _amount;translator.Get(L, 2, out _amount);
                    System.Nullable<float> _time;translator.Get(L, 3, out _time);
                    UnityEngine.Vector3 _vec3;translator.Get(L, 4, out _vec3);
                    System.Nullable<iTween.EasingType> _easingType;translator.Get(L, 5, out _easingType);
                    // The value is read with the typed Get into a nullable Vector3, unlike the
                    // Transform path, which uses GetObject and a cast.
                    System.Nullable<UnityEngine.Vector3> _space;translator.Get(L, 6, out _space);
                    System.Nullable<iTween.AxisType> _maskType;translator.Get(L, 7, out _maskType);
                    System.Nullable<float> _maskRadius;translator.Get(L, 8, out _maskRadius);
                    string _onCompleteMethod = LuaAPI.lua_tostring(L, 9);
                    object _onCompleteTarget = translator.GetObject(L, 10, typeof(object));
                    UnityEngine.GameObject _onCompleteParams = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    string _onUpdateMethod = LuaAPI.lua_tostring(L, 12);
                    object _onUpdateTarget = translator.GetObject(L, 13, typeof(object));
                    UnityEngine.GameObject _onUpdateParams = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    string _onStartMethod = LuaAPI.lua_tostring(L, 15);
                    object _onStartTarget = translator.GetObject(L, 16, typeof(object));
                    UnityEngine.GameObject _onStartParams = (UnityEngine.GameObject)translator.GetObject(L, 17, typeof(UnityEngine.GameObject));
                    
                    iTween.moveBy( _obj, _amount, _time, _vec3, _easingType, _space, _maskType, _maskRadius, _onCompleteMethod, _onCompleteTarget, _onCompleteParams, _onUpdateMethod, _onUpdateTarget, _onUpdateParams, _onStartMethod, _onStartTarget, _onStartParams );
                    
					
                    
                    return 0;
                }
                // This branch takes nineteen arguments: the x/y/z family with space, mask and all
                // three triples. Here the nullable Vector3 test at index 8 comes before the
                // Transform branch below, the reverse of the seventeen-argument pair. An index-8
                // value that passes both checks is therefore treated as a Vector3?.
                if (__gen_param_count == 19 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7) && translator.Assignable<System.Nullable<UnityEngine.Vector3>>(L, 8) && translator.Assignable<System.Nullable<iTween.AxisType>>(L, 9) && translator.Assignable<System.Nullable<float>>(L, 10) && translator.Assignable<object>(L, 12) && translator.Assignable<UnityEngine.GameObject>(L, 13) && translator.Assignable<object>(L, 15) && translator.Assignable<UnityEngine.GameObject>(L, 16) && translator.Assignable<object>(L, 18) && translator.Assignable<UnityEngine.GameObject>(L, 19) && (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING) && (LuaAPI.lua_isnil(L, 14) || LuaAPI.lua_type(L, 14) == LuaTypes.LUA_TSTRING) && (LuaAPI.lua_isnil(L, 17) || LuaAPI.lua_type(L, 17) == LuaTypes.LUA_TSTRING))
                {
                    UnityEngine.GameObject _obj = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _z;translator.Get(L, 4, out _z);
                    System.Nullable<float> _time;translator.Get(L, 5, out _time);
                    System.Nullable<float> _delay;translator.Get(L, 6, out _delay);
                    System.Nullable<iTween.EasingType> _easingType;translator.Get(L, 7, out _easingType);
                    // Index 8 here plays the role that index 6 plays in the amount family, because
                    // the two extra leading floats push every later slot back by two.
                    System.Nullable<UnityEngine.Vector3> _space;translator.Get(L, 8, out _space);
                    System.Nullable<iTween.AxisType> _maskType;translator.Get(L, 9, out _maskType);
                    System.Nullable<float> _maskRadius;translator.Get(L, 10, out _maskRadius);
                    string _onCompleteMethod = LuaAPI.lua_tostring(L, 11);
                    object _onCompleteTarget = translator.GetObject(L, 12, typeof(object));
                    UnityEngine.GameObject _onCompleteParams = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    string _onUpdateMethod = LuaAPI.lua_tostring(L, 14);
                    object _onUpdateTarget = translator.GetObject(L, 15, typeof(object));
                    UnityEngine.GameObject _onUpdateParams = (UnityEngine.GameObject)translator.GetObject(L, 16, typeof(UnityEngine.GameObject));
                    string _onStartMethod = LuaAPI.lua_tostring(L, 17);
                    object _onStartTarget = translator.GetObject(L, 18, typeof(object));
                    UnityEngine.GameObject _onStartParams = (UnityEngine.GameObject)translator.GetObject(L, 19, typeof(UnityEngine.GameObject));
                    
                    iTween.moveBy( _obj, _x, _y, _z, _time, _delay, _easingType, _space, _maskType, _maskRadius, _onCompleteMethod, _onCompleteTarget, _onCompleteParams, _onUpdateMethod, _onUpdateTarget, _onUpdateParams, _onStartMethod, _onStartTarget, _onStartParams );
                    
					
                    
                    return 0;
                }
                // This is the other nineteen-argument shape, with a Transform at index 8. It runs
                // only when the branch above did not match.
                if (__gen_param_count == 19 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7) && translator.Assignable<UnityEngine.Transform>(L, 8) && translator.Assignable<System.Nullable<iTween.AxisType>>(L, 9) && translator.Assignable<System.Nullable<float>>(L, 10) && translator.Assignable<object>(L, 12) && translator.Assignable<UnityEngine.GameObject>(L, 13) && translator.Assignable<object>(L, 15) && translator.Assignable<UnityEngine.GameObject>(L, 16) && translator.Assignable<object>(L, 18) && translator.Assignable<UnityEngine.GameObject>(L, 19) && (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING) && (LuaAPI.lua_isnil(L, 14) || LuaAPI.lua_type(L, 14) == LuaTypes.LUA_TSTRING) && (LuaAPI.lua_isnil(L, 17) || LuaAPI.lua_type(L, 17) == LuaTypes.LUA_TSTRING))
                {
                    UnityEngine.GameObject _obj = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _z;translator.Get(L, 4, out _z);
                    System.Nullable<float> _time;translator.Get(L, 5, out _time);
                    System.Nullable<float> _delay;translator.Get(L, 6, out _delay);
                    System.Nullable<iTween.EasingType> _easingType;translator.Get(L, 7, out _easingType);
                    // The cast to Transform makes the compiler bind the moveBy overload that has a
                    // Transform parameter at this position.
                    UnityEngine.Transform _localSpaceOf = (UnityEngine.Transform)translator.GetObject(L, 8, typeof(UnityEngine.Transform));
                    System.Nullable<iTween.AxisType> _maskType;translator.Get(L, 9, out _maskType);
                    System.Nullable<float> _maskRadius;translator.Get(L, 10, out _maskRadius);
                    string _onCompleteMethod = LuaAPI.lua_tostring(L, 11);
                    object _onCompleteTarget = translator.GetObject(L, 12, typeof(object));
                    UnityEngine.GameObject _onCompleteParams = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    string _onUpdateMethod = LuaAPI.lua_tostring(L, 14);
                    object _onUpdateTarget = translator.GetObject(L, 15, typeof(object));
                    UnityEngine.GameObject _onUpdateParams = (UnityEngine.GameObject)translator.GetObject(L, 16, typeof(UnityEngine.GameObject));
                    string _onStartMethod = LuaAPI.lua_tostring(L, 17);
                    object _onStartTarget = translator.GetObject(L, 18, typeof(object));
                    UnityEngine.GameObject _onStartParams = (UnityEngine.GameObject)translator.GetObject(L, 19, typeof(UnityEngine.GameObject));
                    
                    iTween.moveBy( _obj, _x, _y, _z, _time, _delay, _easingType, _localSpaceOf, _maskType, _maskRadius, _onCompleteMethod, _onCompleteTarget, _onCompleteParams, _onUpdateMethod, _onUpdateTarget, _onUpdateParams, _onStartMethod, _onStartTarget, _onStartParams );
                    
					
                    
                    return 0;
                }
            }
            catch (System.Exception __gen_e) {
                // Concatenating the exception with a string calls its ToString, so the Lua error
                // text carries the exception's type, message and stack trace after the prefix. The
                // Lua caller receives this as an error rather than a return value.
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // This line is reached when no branch matched, either because the count is
            // unsupported, such as 3 or 12, or because some slot failed its type test. The message
            // names moveBy so the caller can tell which binding refused the call.
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.moveBy!");
        }
    }
}
