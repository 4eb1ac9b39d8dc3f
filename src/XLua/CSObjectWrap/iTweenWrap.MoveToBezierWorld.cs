/*
 * Exposes the static iTween.moveToBezierWorld to Lua as one callback that picks an overload from
 * the arguments on the Lua stack. The method walks a fixed chain of guards in order. Each guard
 * checks the argument count and the type of each slot. The first guard that passes reads its
 * slots, calls the matching C# overload and returns. Every guard needs a GameObject in slot 1 and
 * nullable floats in slots 2 and 3. The branches then split into two shapes: a List of Vector3 at
 * a fixed slot with an exact count, or trailing Vector3 values gathered as a params array. If no
 * guard matches, or the call throws, the failure is raised back into Lua as an error.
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
        /// The attribute lets native Lua code call this static method through the lua_CSFunction
        /// delegate shape on ahead-of-time compiled platforms. The method returns how many results
        /// it pushed, which is zero on every successful branch.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_moveToBezierWorld_xlua_st_(System.IntPtr L)
        {
            // The translator is looked up from the Lua state L, and it does every Lua-to-C# type
            // test and conversion below. All Assignable, Get, GetObject and GetParams calls go
            // through it, so they all see the same stack.
            var translator = ObjectTranslatorPool.Instance.Find(L);
            // lua_gettop gives the number of arguments the Lua caller passed, because slots are
            // numbered 1 to top. Example: a Lua call with a GameObject, two numbers and a list
            // leaves top at 4. Each guard compares against this one value instead of probing the
            // stack again.
            int __gen_param_count = LuaAPI.lua_gettop(L);
            // One try covers the guards, the argument reads and the iTween call. An exception from
            // any of them ends up in the catch below, not in native Lua code.
            try {

                // This is the exact-count list shape, which needs exactly 4 arguments with slot 4
                // assignable to a List of Vector3. It is tested first, so a four-argument call
                // carrying a list never falls through to the params branch after it. Adding a
                // fifth argument of any type makes this test fail, because the count must be
                // equal.
                if(__gen_param_count == 4&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 4))
                {
                    // The target GameObject always comes from slot 1 in every branch. It is
                    // fetched with an explicit type so the translator converts toward GameObject
                    // before the cast.
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    // Time and speed are read as nullable floats, so the C# overload receives them
                    // without any default filled in by this wrapper.
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    // The list in slot 4 is handed to iTween as the object the translator returns.
                    // This wrapper builds no copy of its own.
                    System.Collections.Generic.List<UnityEngine.Vector3> _nodeList = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
                    
                    // The list overload is the one chosen here, not the params Vector3 array
                    // overload. This is decided only by the declared type of nodeList.
                    iTween.moveToBezierWorld( _target, _time, _speed, _nodeList );
                    
                    // Nothing is pushed onto the stack, so the Lua caller gets no return values
                    // from any branch of this method.
                    return 0;
                }
                // This is the params shape with no extra options, and it needs at least 3
                // arguments. Only slot 4 is tested: it must be absent (LUA_TNONE) or a Vector3. So
                // a plain three-argument call with no points also matches here. Later trailing
                // slots are not checked by this guard.
                if(__gen_param_count >= 3&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& (LuaTypes.LUA_TNONE == LuaAPI.lua_type(L, 4) || translator.Assignable<UnityEngine.Vector3>(L, 4)))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    // GetParams gathers every value from slot 4 up to the top of the stack into an
                    // array. Example: with 8 arguments, slots 4 to 8 become a five-element array.
                    // With exactly 3 arguments the range is empty.
                    UnityEngine.Vector3[] _nodes = translator.GetParams<UnityEngine.Vector3>(L, 4);
                    
                    // The trailing points are passed as the params array, so the overload receives
                    // them as one Vector3[] argument.
                    iTween.moveToBezierWorld( _target, _time, _speed, _nodes );
                    
                    return 0;
                }
                // This is the params shape with an easing type in slot 4 and the points starting
                // at slot 5. It is tested after the plain params branch. A call whose slot 4
                // already passed the Vector3-or-none test above never gets here.
                if(__gen_param_count >= 4&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 4)&& (LuaTypes.LUA_TNONE == LuaAPI.lua_type(L, 5) || translator.Assignable<UnityEngine.Vector3>(L, 5)))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    // The easing type is read as a nullable enum, in line with the guard's
                    // Nullable EasingType check on slot 4.
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 4, out _easeType);
                    // The points begin one slot later than in the branch above because the easing
                    // value takes slot 4. Example: with 7 arguments, slots 5 to 7 give three
                    // points.
                    UnityEngine.Vector3[] _nodes = translator.GetParams<UnityEngine.Vector3>(L, 5);
                    
                    iTween.moveToBezierWorld( _target, _time, _speed, _easeType, _nodes );
                    
                    return 0;
                }
                // This is the exact-count list shape with easing, and it needs exactly 5
                // arguments. The list is in slot 4 and the easing type is in slot 5. Note that the
                // list comes before the easing value here, while the params branches put easing in
                // slot 4 before the points.
                if(__gen_param_count == 5&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    System.Collections.Generic.List<UnityEngine.Vector3> _nodeList = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
                    // The easing type is read from slot 5, after the list, to match this
                    // overload's parameter order.
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    
                    iTween.moveToBezierWorld( _target, _time, _speed, _nodeList, _easeType );
                    
                    return 0;
                }
                // This is the exact-count list shape with a loop type, and it needs exactly 5
                // arguments. The loop type is in slot 4 and the list in slot 5. Slot 4 is checked
                // as a plain LoopType, not a nullable one, and that is the test that tells this
                // branch apart from the list-then-easing branch just above.
                if(__gen_param_count == 5&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<iTween.LoopType>(L, 4)&& translator.Assignable<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 5))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    // The loop type is a non-nullable enum, so whatever the translator gives for
                    // slot 4 is passed on directly.
                    iTween.LoopType _loopType;translator.Get(L, 4, out _loopType);
                    System.Collections.Generic.List<UnityEngine.Vector3> _nodeList = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, 5, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
                    
                    iTween.moveToBezierWorld( _target, _time, _speed, _loopType, _nodeList );
                    
                    return 0;
                }
                // This is the params shape with a loop type, and it needs at least 4 arguments.
                // The loop type is in slot 4, and only slot 5 is tested as absent or a Vector3. It
                // comes after the exact-count list branch for the same slot 4 type. So a
                // five-argument call with a list in slot 5 is taken by that branch first.
                if(__gen_param_count >= 4&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<iTween.LoopType>(L, 4)&& (LuaTypes.LUA_TNONE == LuaAPI.lua_type(L, 5) || translator.Assignable<UnityEngine.Vector3>(L, 5)))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    iTween.LoopType _loopType;translator.Get(L, 4, out _loopType);
                    // The points start at slot 5, after the loop type. Example: with 4 arguments
                    // there are no points, and with 6 arguments there are two.
                    UnityEngine.Vector3[] _nodes = translator.GetParams<UnityEngine.Vector3>(L, 5);
                    
                    iTween.moveToBezierWorld( _target, _time, _speed, _loopType, _nodes );
                    
                    return 0;
                }
                // This is the params shape with easing in slot 4 and loop type in slot 5, and it
                // needs at least 5 arguments. The first point, if there is one, is in slot 6.
                if(__gen_param_count >= 5&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 4)&& translator.Assignable<iTween.LoopType>(L, 5)&& (LuaTypes.LUA_TNONE == LuaAPI.lua_type(L, 6) || translator.Assignable<UnityEngine.Vector3>(L, 6)))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 4, out _easeType);
                    iTween.LoopType _loopType;translator.Get(L, 5, out _loopType);
                    UnityEngine.Vector3[] _nodes = translator.GetParams<UnityEngine.Vector3>(L, 6);
                    
                    iTween.moveToBezierWorld( _target, _time, _speed, _easeType, _loopType, _nodes );
                    
                    return 0;
                }
                // This is the exact-count list shape with 6 arguments: loop type in slot 4, list
                // in slot 5, easing in slot 6. The exact count keeps it from catching calls that
                // carry trailing points.
                if(__gen_param_count == 6&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<iTween.LoopType>(L, 4)&& translator.Assignable<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 5)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 6))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    iTween.LoopType _loopType;translator.Get(L, 4, out _loopType);
                    System.Collections.Generic.List<UnityEngine.Vector3> _nodeList = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, 5, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 6, out _easeType);
                    
                    iTween.moveToBezierWorld( _target, _time, _speed, _loopType, _nodeList, _easeType );
                    
                    return 0;
                }
                // This params branch adds a completion callback pair: slot 5 must be nil or a Lua
                // string, and slot 6 may be any object. A Lua number in slot 5 fails the
                // LUA_TSTRING test even though Lua could turn it into a string. The guard needs at
                // least 6 arguments, and the points start at slot 7.
                if(__gen_param_count >= 6&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 4)&& (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 6)&& (LuaTypes.LUA_TNONE == LuaAPI.lua_type(L, 7) || translator.Assignable<UnityEngine.Vector3>(L, 7)))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 4, out _easeType);
                    // Slot 5 has already been limited to nil or a string. lua_tostring turns it
                    // into the string handed to iTween as the first of the two completion
                    // arguments.
                    string _onCompleteFuncName = LuaAPI.lua_tostring(L, 5);
                    // Slot 6 is fetched as System.Object, so any value the translator can map is
                    // accepted and passed on without conversion to a narrower type.
                    System.Object _onCompleteFuncPara = translator.GetObject(L, 6, typeof(System.Object));
                    // The points start at slot 7. Example: with 9 arguments, slots 7 to 9 give
                    // three points.
                    UnityEngine.Vector3[] _nodes = translator.GetParams<UnityEngine.Vector3>(L, 7);
                    
                    iTween.moveToBezierWorld( _target, _time, _speed, _easeType, _onCompleteFuncName, _onCompleteFuncPara, _nodes );
                    
                    return 0;
                }
                // This is the exact-count list form of the completion pair, and it needs exactly 7
                // arguments. The list is in slot 4 and easing in slot 5, so the string-or-nil test
                // moves to slot 6 and the object to slot 7.
                if(__gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 7))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    System.Collections.Generic.List<UnityEngine.Vector3> _nodeList = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    // In the list branches, the string-or-nil value sits one slot later than in
                    // the params branches because the list takes slot 4.
                    string _onCompleteFuncName = LuaAPI.lua_tostring(L, 6);
                    System.Object _onCompleteFuncPara = translator.GetObject(L, 7, typeof(System.Object));
                    
                    iTween.moveToBezierWorld( _target, _time, _speed, _nodeList, _easeType, _onCompleteFuncName, _onCompleteFuncPara );
                    
                    return 0;
                }
                // This params branch adds a GameObject in slot 7 after the completion pair and
                // needs at least 7 arguments. Only slot 8 is tested as absent or a Vector3. It is
                // tested before the loop-type variant at the same count, so a GameObject in slot 7
                // sends the call here.
                if(__gen_param_count >= 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 4)&& (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 6)&& translator.Assignable<UnityEngine.GameObject>(L, 7)&& (LuaTypes.LUA_TNONE == LuaAPI.lua_type(L, 8) || translator.Assignable<UnityEngine.Vector3>(L, 8)))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 4, out _easeType);
                    string _onCompleteFuncName = LuaAPI.lua_tostring(L, 5);
                    System.Object _onCompleteFuncPara = translator.GetObject(L, 6, typeof(System.Object));
                    // The extra GameObject from slot 7 is passed on alongside the completion pair.
                    // This wrapper gives it no meaning of its own.
                    UnityEngine.GameObject _onCompleteLookTarget = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
                    UnityEngine.Vector3[] _nodes = translator.GetParams<UnityEngine.Vector3>(L, 8);
                    
                    iTween.moveToBezierWorld( _target, _time, _speed, _easeType, _onCompleteFuncName, _onCompleteFuncPara, _onCompleteLookTarget, _nodes );
                    
                    return 0;
                }
                // This is the exact-count list shape with 8 arguments: list, easing, completion
                // pair, then a GameObject in slot 8.
                if(__gen_param_count == 8&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    System.Collections.Generic.List<UnityEngine.Vector3> _nodeList = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    string _onCompleteFuncName = LuaAPI.lua_tostring(L, 6);
                    System.Object _onCompleteFuncPara = translator.GetObject(L, 7, typeof(System.Object));
                    UnityEngine.GameObject _onCompleteLookTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    
                    iTween.moveToBezierWorld( _target, _time, _speed, _nodeList, _easeType, _onCompleteFuncName, _onCompleteFuncPara, _onCompleteLookTarget );
                    
                    return 0;
                }
                // This params branch is the same as the slot-7 GameObject branch above, except
                // that slot 7 must be a LoopType. The points still start at slot 8. It is reached
                // only when the GameObject test on slot 7 in the earlier branch failed.
                if(__gen_param_count >= 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 4)&& (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 6)&& translator.Assignable<iTween.LoopType>(L, 7)&& (LuaTypes.LUA_TNONE == LuaAPI.lua_type(L, 8) || translator.Assignable<UnityEngine.Vector3>(L, 8)))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 4, out _easeType);
                    string _onCompleteFuncName = LuaAPI.lua_tostring(L, 5);
                    System.Object _onCompleteFuncPara = translator.GetObject(L, 6, typeof(System.Object));
                    iTween.LoopType _loopType;translator.Get(L, 7, out _loopType);
                    UnityEngine.Vector3[] _nodes = translator.GetParams<UnityEngine.Vector3>(L, 8);
                    
                    iTween.moveToBezierWorld( _target, _time, _speed, _easeType, _onCompleteFuncName, _onCompleteFuncPara, _loopType, _nodes );
                    
                    return 0;
                }
                // This is the exact-count list shape with 8 arguments that ends in a LoopType in
                // slot 8. It shares its count and its first seven slot tests with the branch at
                // 156, so the slot 8 type is the only thing that separates them, and the
                // GameObject form is tested first.
                if(__gen_param_count == 8&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 7)&& translator.Assignable<iTween.LoopType>(L, 8))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    System.Collections.Generic.List<UnityEngine.Vector3> _nodeList = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    string _onCompleteFuncName = LuaAPI.lua_tostring(L, 6);
                    System.Object _onCompleteFuncPara = translator.GetObject(L, 7, typeof(System.Object));
                    iTween.LoopType _loopType;translator.Get(L, 8, out _loopType);
                    
                    iTween.moveToBezierWorld( _target, _time, _speed, _nodeList, _easeType, _onCompleteFuncName, _onCompleteFuncPara, _loopType );
                    
                    return 0;
                }
                // This params branch has both a GameObject in slot 7 and a LoopType in slot 8, and
                // it needs at least 8 arguments. The first point is tested in slot 9.
                if(__gen_param_count >= 8&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 4)&& (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 6)&& translator.Assignable<UnityEngine.GameObject>(L, 7)&& translator.Assignable<iTween.LoopType>(L, 8)&& (LuaTypes.LUA_TNONE == LuaAPI.lua_type(L, 9) || translator.Assignable<UnityEngine.Vector3>(L, 9)))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 4, out _easeType);
                    string _onCompleteFuncName = LuaAPI.lua_tostring(L, 5);
                    System.Object _onCompleteFuncPara = translator.GetObject(L, 6, typeof(System.Object));
                    UnityEngine.GameObject _onCompleteLookTarget = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;translator.Get(L, 8, out _loopType);
                    UnityEngine.Vector3[] _nodes = translator.GetParams<UnityEngine.Vector3>(L, 9);
                    
                    iTween.moveToBezierWorld( _target, _time, _speed, _easeType, _onCompleteFuncName, _onCompleteFuncPara, _onCompleteLookTarget, _loopType, _nodes );
                    
                    return 0;
                }
                // This is the exact-count list counterpart with 9 arguments: the GameObject moves
                // to slot 8 and the LoopType to slot 9, because the list takes slot 4.
                if(__gen_param_count == 9&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& translator.Assignable<iTween.LoopType>(L, 9))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    System.Collections.Generic.List<UnityEngine.Vector3> _nodeList = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    string _onCompleteFuncName = LuaAPI.lua_tostring(L, 6);
                    System.Object _onCompleteFuncPara = translator.GetObject(L, 7, typeof(System.Object));
                    UnityEngine.GameObject _onCompleteLookTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;translator.Get(L, 9, out _loopType);
                    
                    iTween.moveToBezierWorld( _target, _time, _speed, _nodeList, _easeType, _onCompleteFuncName, _onCompleteFuncPara, _onCompleteLookTarget, _loopType );
                    
                    return 0;
                }
                // This params branch adds a boolean in slot 9 and a nullable Vector3 in slot 10,
                // and it needs at least 10 arguments. The boolean test needs a real Lua boolean,
                // so nil or a number in slot 9 makes this guard fail rather than being treated as
                // false.
                if(__gen_param_count >= 10&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 4)&& (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 6)&& translator.Assignable<UnityEngine.GameObject>(L, 7)&& translator.Assignable<iTween.LoopType>(L, 8)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 9)&& translator.Assignable<UnityEngine.Vector3?>(L, 10)&& (LuaTypes.LUA_TNONE == LuaAPI.lua_type(L, 11) || translator.Assignable<UnityEngine.Vector3>(L, 11)))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 4, out _easeType);
                    string _onCompleteFuncName = LuaAPI.lua_tostring(L, 5);
                    System.Object _onCompleteFuncPara = translator.GetObject(L, 6, typeof(System.Object));
                    UnityEngine.GameObject _onCompleteLookTarget = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;translator.Get(L, 8, out _loopType);
                    // The guard has already made sure slot 9 is a Lua boolean, so lua_toboolean
                    // gives exactly the value the caller passed.
                    bool _orientToPath = LuaAPI.lua_toboolean(L, 9);
                    // Slot 10 is read as a nullable Vector3 through the translator, matching the
                    // Vector3? test in the guard.
                    UnityEngine.Vector3? _lookAtOffset;translator.Get(L, 10, out _lookAtOffset);
                    UnityEngine.Vector3[] _nodes = translator.GetParams<UnityEngine.Vector3>(L, 11);
                    
                    iTween.moveToBezierWorld( _target, _time, _speed, _easeType, _onCompleteFuncName, _onCompleteFuncPara, _onCompleteLookTarget, _loopType, _orientToPath, _lookAtOffset, _nodes );
                    
                    return 0;
                }
                // This is the exact-count list counterpart with 11 arguments. Every option is
                // moved one slot later than in the params form, so the boolean is tested in slot
                // 10 and the nullable Vector3 in slot 11.
                if(__gen_param_count == 11&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& translator.Assignable<iTween.LoopType>(L, 9)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 10)&& translator.Assignable<UnityEngine.Vector3?>(L, 11))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    System.Collections.Generic.List<UnityEngine.Vector3> _nodeList = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    string _onCompleteFuncName = LuaAPI.lua_tostring(L, 6);
                    System.Object _onCompleteFuncPara = translator.GetObject(L, 7, typeof(System.Object));
                    UnityEngine.GameObject _onCompleteLookTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;translator.Get(L, 9, out _loopType);
                    // As in the params branch, slot 10 has already been limited to a real boolean,
                    // so no nil-to-false conversion happens here.
                    bool _orientToPath = LuaAPI.lua_toboolean(L, 10);
                    UnityEngine.Vector3? _lookAtOffset;translator.Get(L, 11, out _lookAtOffset);
                    
                    iTween.moveToBezierWorld( _target, _time, _speed, _nodeList, _easeType, _onCompleteFuncName, _onCompleteFuncPara, _onCompleteLookTarget, _loopType, _orientToPath, _lookAtOffset );
                    
                    return 0;
                }
                // This params branch adds a second callback triple after the nullable Vector3:
                // string-or-nil in slot 11, an object in slot 12, a GameObject in slot 13. It
                // needs at least 13 arguments, and only slot 14 is tested as absent or a Vector3.
                if(__gen_param_count >= 13&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 4)&& (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 6)&& translator.Assignable<UnityEngine.GameObject>(L, 7)&& translator.Assignable<iTween.LoopType>(L, 8)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 9)&& translator.Assignable<UnityEngine.Vector3?>(L, 10)&& (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 12)&& translator.Assignable<UnityEngine.GameObject>(L, 13)&& (LuaTypes.LUA_TNONE == LuaAPI.lua_type(L, 14) || translator.Assignable<UnityEngine.Vector3>(L, 14)))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 4, out _easeType);
                    string _onCompleteFuncName = LuaAPI.lua_tostring(L, 5);
                    System.Object _onCompleteFuncPara = translator.GetObject(L, 6, typeof(System.Object));
                    UnityEngine.GameObject _onCompleteLookTarget = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;translator.Get(L, 8, out _loopType);
                    bool _orientToPath = LuaAPI.lua_toboolean(L, 9);
                    UnityEngine.Vector3? _lookAtOffset;translator.Get(L, 10, out _lookAtOffset);
                    // The second string-or-nil slot is converted the same way as the first one.
                    // Each string slot has its own nil-or-string test in the guard.
                    string _lookAtCompleteFuncName = LuaAPI.lua_tostring(L, 11);
                    System.Object _lookAtCompleteFuncPara = translator.GetObject(L, 12, typeof(System.Object));
                    UnityEngine.GameObject _lookAtCompleteLookTarget = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    UnityEngine.Vector3[] _nodes = translator.GetParams<UnityEngine.Vector3>(L, 14);
                    
                    iTween.moveToBezierWorld( _target, _time, _speed, _easeType, _onCompleteFuncName, _onCompleteFuncPara, _onCompleteLookTarget, _loopType, _orientToPath, _lookAtOffset, _lookAtCompleteFuncName, _lookAtCompleteFuncPara, _lookAtCompleteLookTarget, _nodes );
                    
                    return 0;
                }
                // This is the exact-count list counterpart with 14 arguments. The second callback
                // triple fills slots 12 to 14, so no slot is left for trailing points.
                if(__gen_param_count == 14&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& translator.Assignable<iTween.LoopType>(L, 9)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 10)&& translator.Assignable<UnityEngine.Vector3?>(L, 11)&& (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 13)&& translator.Assignable<UnityEngine.GameObject>(L, 14))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    System.Collections.Generic.List<UnityEngine.Vector3> _nodeList = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    string _onCompleteFuncName = LuaAPI.lua_tostring(L, 6);
                    System.Object _onCompleteFuncPara = translator.GetObject(L, 7, typeof(System.Object));
                    UnityEngine.GameObject _onCompleteLookTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;translator.Get(L, 9, out _loopType);
                    bool _orientToPath = LuaAPI.lua_toboolean(L, 10);
                    UnityEngine.Vector3? _lookAtOffset;translator.Get(L, 11, out _lookAtOffset);
                    string _lookAtCompleteFuncName = LuaAPI.lua_tostring(L, 12);
                    System.Object _lookAtCompleteFuncPara = translator.GetObject(L, 13, typeof(System.Object));
                    UnityEngine.GameObject _lookAtCompleteLookTarget = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    
                    iTween.moveToBezierWorld( _target, _time, _speed, _nodeList, _easeType, _onCompleteFuncName, _onCompleteFuncPara, _onCompleteLookTarget, _loopType, _orientToPath, _lookAtOffset, _lookAtCompleteFuncName, _lookAtCompleteFuncPara, _lookAtCompleteLookTarget );
                    
                    return 0;
                }
                // This is the largest params shape, and it needs at least 18 arguments: slot 10 a
                // nullable Vector3, slot 11 a nullable AxisType, slot 12 a nullable float, then
                // two string-or-nil, object, GameObject triples in slots 13 to 15 and 16 to 18.
                // The first point is tested in slot 19.
                if(__gen_param_count >= 18&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 4)&& (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 6)&& translator.Assignable<UnityEngine.GameObject>(L, 7)&& translator.Assignable<iTween.LoopType>(L, 8)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 9)&& translator.Assignable<UnityEngine.Vector3?>(L, 10)&& translator.Assignable<iTween.AxisType?>(L, 11)&& translator.Assignable<System.Nullable<System.Single>>(L, 12)&& (LuaAPI.lua_isnil(L, 13) || LuaAPI.lua_type(L, 13) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 14)&& translator.Assignable<UnityEngine.GameObject>(L, 15)&& (LuaAPI.lua_isnil(L, 16) || LuaAPI.lua_type(L, 16) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 17)&& translator.Assignable<UnityEngine.GameObject>(L, 18)&& (LuaTypes.LUA_TNONE == LuaAPI.lua_type(L, 19) || translator.Assignable<UnityEngine.Vector3>(L, 19)))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 4, out _easeType);
                    string _onCompleteFuncName = LuaAPI.lua_tostring(L, 5);
                    System.Object _onCompleteFuncPara = translator.GetObject(L, 6, typeof(System.Object));
                    UnityEngine.GameObject _onCompleteLookTarget = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;translator.Get(L, 8, out _loopType);
                    bool _orientToPath = LuaAPI.lua_toboolean(L, 9);
                    UnityEngine.Vector3? _lookAtOffset;translator.Get(L, 10, out _lookAtOffset);
                    // The axis value in slot 11 and the float in slot 12 are both nullable and are
                    // passed through without checks beyond the guard.
                    iTween.AxisType? _lookAtAxis;translator.Get(L, 11, out _lookAtAxis);
                    System.Nullable<float> _lookAtAxisWeight;translator.Get(L, 12, out _lookAtAxisWeight);
                    string _lookAtCompleteFuncName = LuaAPI.lua_tostring(L, 13);
                    System.Object _lookAtCompleteFuncPara = translator.GetObject(L, 14, typeof(System.Object));
                    UnityEngine.GameObject _lookAtCompleteLookTarget = (UnityEngine.GameObject)translator.GetObject(L, 15, typeof(UnityEngine.GameObject));
                    string _lookAtCompleteLookAtFuncName = LuaAPI.lua_tostring(L, 16);
                    System.Object _lookAtCompleteLookAtFuncPara = translator.GetObject(L, 17, typeof(System.Object));
                    UnityEngine.GameObject _lookAtCompleteLookAtLookTarget = (UnityEngine.GameObject)translator.GetObject(L, 18, typeof(UnityEngine.GameObject));
                    UnityEngine.Vector3[] _nodes = translator.GetParams<UnityEngine.Vector3>(L, 19);
                    
                    iTween.moveToBezierWorld( _target, _time, _speed, _easeType, _onCompleteFuncName, _onCompleteFuncPara, _onCompleteLookTarget, _loopType, _orientToPath, _lookAtOffset, _lookAtAxis, _lookAtAxisWeight, _lookAtCompleteFuncName, _lookAtCompleteFuncPara, _lookAtCompleteLookTarget, _lookAtCompleteLookAtFuncName, _lookAtCompleteLookAtFuncPara, _lookAtCompleteLookAtLookTarget, _nodes );
                    
                    return 0;
                }
                // This branch has the same count and slot tests as the branch above, except that
                // slot 10 must be a Transform instead of a nullable Vector3. Because the nullable
                // Vector3 form is tested first, any slot 10 value that both tests accept goes to
                // that branch.
                if(__gen_param_count >= 18&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 4)&& (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 6)&& translator.Assignable<UnityEngine.GameObject>(L, 7)&& translator.Assignable<iTween.LoopType>(L, 8)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 9)&& translator.Assignable<UnityEngine.Transform>(L, 10)&& translator.Assignable<iTween.AxisType?>(L, 11)&& translator.Assignable<System.Nullable<System.Single>>(L, 12)&& (LuaAPI.lua_isnil(L, 13) || LuaAPI.lua_type(L, 13) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 14)&& translator.Assignable<UnityEngine.GameObject>(L, 15)&& (LuaAPI.lua_isnil(L, 16) || LuaAPI.lua_type(L, 16) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 17)&& translator.Assignable<UnityEngine.GameObject>(L, 18)&& (LuaTypes.LUA_TNONE == LuaAPI.lua_type(L, 19) || translator.Assignable<UnityEngine.Vector3>(L, 19)))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 4, out _easeType);
                    string _onCompleteFuncName = LuaAPI.lua_tostring(L, 5);
                    System.Object _onCompleteFuncPara = translator.GetObject(L, 6, typeof(System.Object));
                    UnityEngine.GameObject _onCompleteLookTarget = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;translator.Get(L, 8, out _loopType);
                    bool _orientToPath = LuaAPI.lua_toboolean(L, 9);
                    // The Transform is fetched with an explicit type and cast. It takes the
                    // slot-10 position that the previous branch used for a nullable Vector3.
                    UnityEngine.Transform _lookAtLookTarget = (UnityEngine.Transform)translator.GetObject(L, 10, typeof(UnityEngine.Transform));
                    iTween.AxisType? _lookAtAxis;translator.Get(L, 11, out _lookAtAxis);
                    System.Nullable<float> _lookAtAxisWeight;translator.Get(L, 12, out _lookAtAxisWeight);
                    string _lookAtCompleteFuncName = LuaAPI.lua_tostring(L, 13);
                    System.Object _lookAtCompleteFuncPara = translator.GetObject(L, 14, typeof(System.Object));
                    UnityEngine.GameObject _lookAtCompleteLookTarget = (UnityEngine.GameObject)translator.GetObject(L, 15, typeof(UnityEngine.GameObject));
                    string _lookAtCompleteLookAtFuncName = LuaAPI.lua_tostring(L, 16);
                    System.Object _lookAtCompleteLookAtFuncPara = translator.GetObject(L, 17, typeof(System.Object));
                    UnityEngine.GameObject _lookAtCompleteLookAtLookTarget = (UnityEngine.GameObject)translator.GetObject(L, 18, typeof(UnityEngine.GameObject));
                    UnityEngine.Vector3[] _nodes = translator.GetParams<UnityEngine.Vector3>(L, 19);
                    
                    iTween.moveToBezierWorld( _target, _time, _speed, _easeType, _onCompleteFuncName, _onCompleteFuncPara, _onCompleteLookTarget, _loopType, _orientToPath, _lookAtLookTarget, _lookAtAxis, _lookAtAxisWeight, _lookAtCompleteFuncName, _lookAtCompleteFuncPara, _lookAtCompleteLookTarget, _lookAtCompleteLookAtFuncName, _lookAtCompleteLookAtFuncPara, _lookAtCompleteLookAtLookTarget, _nodes );
                    
                    return 0;
                }
                // This is the exact-count list counterpart of the 18-argument params shape, and it
                // needs exactly 19 arguments. Every option is moved one slot later, so the
                // nullable Vector3 is in slot 11 and the two triples are in slots 14 to 16 and 17
                // to 19.
                if(__gen_param_count == 19&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& translator.Assignable<iTween.LoopType>(L, 9)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 10)&& translator.Assignable<UnityEngine.Vector3?>(L, 11)&& translator.Assignable<iTween.AxisType?>(L, 12)&& translator.Assignable<System.Nullable<System.Single>>(L, 13)&& (LuaAPI.lua_isnil(L, 14) || LuaAPI.lua_type(L, 14) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 15)&& translator.Assignable<UnityEngine.GameObject>(L, 16)&& (LuaAPI.lua_isnil(L, 17) || LuaAPI.lua_type(L, 17) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 18)&& translator.Assignable<UnityEngine.GameObject>(L, 19))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    System.Collections.Generic.List<UnityEngine.Vector3> _nodeList = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    string _onCompleteFuncName = LuaAPI.lua_tostring(L, 6);
                    System.Object _onCompleteFuncPara = translator.GetObject(L, 7, typeof(System.Object));
                    UnityEngine.GameObject _onCompleteLookTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;translator.Get(L, 9, out _loopType);
                    bool _orientToPath = LuaAPI.lua_toboolean(L, 10);
                    UnityEngine.Vector3? _lookAtOffset;translator.Get(L, 11, out _lookAtOffset);
                    iTween.AxisType? _lookAtAxis;translator.Get(L, 12, out _lookAtAxis);
                    System.Nullable<float> _lookAtAxisWeight;translator.Get(L, 13, out _lookAtAxisWeight);
                    string _lookAtCompleteFuncName = LuaAPI.lua_tostring(L, 14);
                    System.Object _lookAtCompleteFuncPara = translator.GetObject(L, 15, typeof(System.Object));
                    UnityEngine.GameObject _lookAtCompleteLookTarget = (UnityEngine.GameObject)translator.GetObject(L, 16, typeof(UnityEngine.GameObject));
                    string _lookAtCompleteLookAtFuncName = LuaAPI.lua_tostring(L, 17);
                    System.Object _lookAtCompleteLookAtFuncPara = translator.GetObject(L, 18, typeof(System.Object));
                    UnityEngine.GameObject _lookAtCompleteLookAtLookTarget = (UnityEngine.GameObject)translator.GetObject(L, 19, typeof(UnityEngine.GameObject));
                    
                    iTween.moveToBezierWorld( _target, _time, _speed, _nodeList, _easeType, _onCompleteFuncName, _onCompleteFuncPara, _onCompleteLookTarget, _loopType, _orientToPath, _lookAtOffset, _lookAtAxis, _lookAtAxisWeight, _lookAtCompleteFuncName, _lookAtCompleteFuncPara, _lookAtCompleteLookTarget, _lookAtCompleteLookAtFuncName, _lookAtCompleteLookAtFuncPara, _lookAtCompleteLookAtLookTarget );
                    
                    return 0;
                }
                // This branch has the same count and slot tests as the list branch above, except
                // that slot 11 is a Transform. It is the last guard. When none of the guards pass,
                // control falls out of the try and reaches the error return below.
                if(__gen_param_count == 19&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& translator.Assignable<iTween.LoopType>(L, 9)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 10)&& translator.Assignable<UnityEngine.Transform>(L, 11)&& translator.Assignable<iTween.AxisType?>(L, 12)&& translator.Assignable<System.Nullable<System.Single>>(L, 13)&& (LuaAPI.lua_isnil(L, 14) || LuaAPI.lua_type(L, 14) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 15)&& translator.Assignable<UnityEngine.GameObject>(L, 16)&& (LuaAPI.lua_isnil(L, 17) || LuaAPI.lua_type(L, 17) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 18)&& translator.Assignable<UnityEngine.GameObject>(L, 19))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _time;translator.Get(L, 2, out _time);
                    System.Nullable<float> _speed;translator.Get(L, 3, out _speed);
                    System.Collections.Generic.List<UnityEngine.Vector3> _nodeList = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    string _onCompleteFuncName = LuaAPI.lua_tostring(L, 6);
                    System.Object _onCompleteFuncPara = translator.GetObject(L, 7, typeof(System.Object));
                    UnityEngine.GameObject _onCompleteLookTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;translator.Get(L, 9, out _loopType);
                    bool _orientToPath = LuaAPI.lua_toboolean(L, 10);
                    // The Transform comes from slot 11 here, one slot later than in the params
                    // form, because the list takes slot 4.
                    UnityEngine.Transform _lookAtLookTarget = (UnityEngine.Transform)translator.GetObject(L, 11, typeof(UnityEngine.Transform));
                    iTween.AxisType? _lookAtAxis;translator.Get(L, 12, out _lookAtAxis);
                    System.Nullable<float> _lookAtAxisWeight;translator.Get(L, 13, out _lookAtAxisWeight);
                    string _lookAtCompleteFuncName = LuaAPI.lua_tostring(L, 14);
                    System.Object _lookAtCompleteFuncPara = translator.GetObject(L, 15, typeof(System.Object));
                    UnityEngine.GameObject _lookAtCompleteLookTarget = (UnityEngine.GameObject)translator.GetObject(L, 16, typeof(UnityEngine.GameObject));
                    string _lookAtCompleteLookAtFuncName = LuaAPI.lua_tostring(L, 17);
                    System.Object _lookAtCompleteLookAtFuncPara = translator.GetObject(L, 18, typeof(System.Object));
                    UnityEngine.GameObject _lookAtCompleteLookAtLookTarget = (UnityEngine.GameObject)translator.GetObject(L, 19, typeof(UnityEngine.GameObject));
                    
                    // This is the list overload whose Transform takes the place of the nullable
                    // Vector3. Its argument order matches the slot order read above.
                    iTween.moveToBezierWorld( _target, _time, _speed, _nodeList, _easeType, _onCompleteFuncName, _onCompleteFuncPara, _onCompleteLookTarget, _loopType, _orientToPath, _lookAtLookTarget, _lookAtAxis, _lookAtAxisWeight, _lookAtCompleteFuncName, _lookAtCompleteFuncPara, _lookAtCompleteLookTarget, _lookAtCompleteLookAtFuncName, _lookAtCompleteLookAtFuncPara, _lookAtCompleteLookAtLookTarget );
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                // Any exception from argument conversion or from iTween itself is turned into a
                // Lua error. The message is the text "c# exception:" joined with the exception's
                // string form. The value from luaL_error is returned as the callback's result.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // This is reached only when all the guards fail, for example from a wrong argument
            // count or a slot of the wrong type. The error names the method but does not say which
            // slot failed.
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.moveToBezierWorld!");
            
        }
        
        
    }
}
