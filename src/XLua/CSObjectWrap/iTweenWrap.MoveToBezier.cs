/*
 * Exposes the static iTween.moveToBezier overloads to Lua as one entry point, so a script can call
 * it with any of the argument shapes supported. The function counts the arguments on the Lua stack
 * and then tries a fixed chain of guards. Each guard checks the count and the type at each
 * position. The first guard that passes converts the arguments, calls the matching C# overload and
 * returns zero Lua results. Overloads that take a List of Vector3 need an exact count, while those
 * ending in Vector3 params accept any number of trailing points. If no guard passes, an
 * invalid-arguments Lua error is raised, and C# exceptions are turned into Lua errors.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public partial class iTweenWrap 
    {
        /// <summary>
        /// The attribute marks this static method as a callback of the lua_CSFunction delegate
        /// type, so it can be handed to native Lua on ahead-of-time compiled platforms. L is the
        /// calling Lua state, and its stack holds the arguments at indices 1 through the top. The
        /// returned int is the number of results left for Lua, and it is zero on every successful
        /// path here.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_moveToBezier_xlua_st_(RealStatePtr L)
        {
            // The translator belongs to this Lua state and does every conversion below. That
            // covers the Assignable checks that pick a branch, which only test whether a position
            // can become the named type. It also covers the GetObject, Get and GetParams reads
            // that then build each call's arguments.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
            // This is the number of arguments the caller passed, taken from the stack top. For
            // example, moveToBezier(go, 2, 0, p1, p2, p3) from Lua gives 6. Every guard compares
            // against this value first, so a wrong count rejects a branch before any per-position
            // type check runs.
            int __gen_param_count = LuaAPI.lua_gettop(L);
            
            // Guards are tried strictly top to bottom, and the first one that passes wins.
            // Inserting, removing or reordering a branch therefore changes which overload a given
            // Lua call reaches. Everything inside this try, conversions included, is covered by
            // the catch at the end.
            try {
                // Exact four-argument shape: target GameObject, nullable time, nullable speed and
                // a List of Vector3 points. It sits before the params form below, so a call such
                // as moveToBezier(go, 2, 0, list) is handled here. With any other count, or a
                // value at position 4 that fails the List check, control falls through to the next
                // guard.
                if(__gen_param_count == 4&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 4)) 
                {
                    UnityEngine.GameObject _path_Path = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<System.Single> _time;translator.Get(L, 2, out _time);
                    System.Nullable<System.Single> _speed;translator.Get(L, 3, out _speed);
                    // The points reach the overload as the List object the translator returns for
                    // position 4, not as an array.
                    System.Collections.Generic.List<UnityEngine.Vector3> _pathPoints = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
                    
                    iTween.moveToBezier( _path_Path, _time, _speed, _pathPoints );
                    
                    
                    
                    // Zero tells Lua that the call leaves no return values, so nothing the
                    // overload produces is pushed back to the script.
                    return 0;
                }
                // Params form without easing: GameObject, time, speed, then any number of Vector3
                // points from position 4. The count test is >= 3 because zero points is allowed.
                // For moveToBezier(go, 2, 0) the top is 3, lua_type at 4 is LUA_TNONE, and the
                // guard passes. For moveToBezier(go, 2, 0, p1, p2, p3) it passes because p1 is a
                // Vector3. Only the first trailing position is checked here; later ones are left
                // to GetParams.
                if(__gen_param_count >= 3&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)
                    && (LuaTypes.LUA_TNONE == LuaAPI.lua_type(L, 4) || translator.Assignable<UnityEngine.Vector3>(L, 4)) 
                )
                {
                    UnityEngine.GameObject _path_Path = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<System.Single> _time;translator.Get(L, 2, out _time);
                    System.Nullable<System.Single> _speed;translator.Get(L, 3, out _speed);
                    // GetParams gathers the arguments from position 4 up to the stack top into a
                    // Vector3 array. For the three-point example above it holds three entries, and
                    // with nothing after speed it is empty.
                    UnityEngine.Vector3[] __gen_params = translator.GetParams<UnityEngine.Vector3>(L, 4);
                    
                    iTween.moveToBezier( _path_Path, _time, _speed, __gen_params );
                    
                    
                    
                    // Like every branch, this one returns as soon as the call finishes, so no
                    // later guard is evaluated for the same call.
                    return 0;
                }
                // Easing form: a nullable easing type at position 4 and points from position 5
                // onward, with at least four arguments. It comes after the plain params guard, so
                // a four-argument call whose fourth value passes the Vector3 check has already
                // gone there. If the value at position 4 satisfies both this check and the
                // LoopType check further down, this earlier guard wins.
                if(__gen_param_count >= 4&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 4)
                    && (LuaTypes.LUA_TNONE == LuaAPI.lua_type(L, 5) || translator.Assignable<UnityEngine.Vector3>(L, 5)) 
                )
                {
                    UnityEngine.GameObject _path_Path = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<System.Single> _time;translator.Get(L, 2, out _time);
                    System.Nullable<System.Single> _speed;translator.Get(L, 3, out _speed);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 4, out _easeType);
                    // The trailing points now start at 5, one place later than in the branch
                    // above, because easing occupies position 4.
                    UnityEngine.Vector3[] __gen_params = translator.GetParams<UnityEngine.Vector3>(L, 5);
                    
                    // Easing goes before the params array in this overload, which is the same
                    // order the guard checked.
                    iTween.moveToBezier( _path_Path, _time, _speed, _easeType, __gen_params );
                    
                    
                    
                    return 0;
                }
                // Exact five-argument List shape with easing after the list: GameObject, time,
                // speed, List at 4 and easing at 5. In the List overloads the list keeps position
                // 4 and the optional values follow it. In the params overloads those values come
                // first and the points close the call.
                if(__gen_param_count == 5&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)) 
                {
                    UnityEngine.GameObject _path_Path = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<System.Single> _time;translator.Get(L, 2, out _time);
                    System.Nullable<System.Single> _speed;translator.Get(L, 3, out _speed);
                    // The List at position 4 is read before the easing at 5, mirroring the guard.
                    // Swapping the two reads would point each at the other's stack slot.
                    System.Collections.Generic.List<UnityEngine.Vector3> _pathPoints = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    
                    iTween.moveToBezier( _path_Path, _time, _speed, _pathPoints, _easeType );
                    
                    
                    
                    return 0;
                }
                // Exact five-argument shape with a LoopType at 4 and the List at 5. It has the
                // same count as the previous guard but differs at positions 4 and 5. A call
                // reaches it only after position 4 fails that guard's List check and passes the
                // LoopType check here. LoopType is tested as a plain enum, not a nullable one.
                if(__gen_param_count == 5&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<iTween.LoopType>(L, 4)&& translator.Assignable<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 5)) 
                {
                    UnityEngine.GameObject _path_Path = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<System.Single> _time;translator.Get(L, 2, out _time);
                    System.Nullable<System.Single> _speed;translator.Get(L, 3, out _speed);
                    // LoopType is read into a non-nullable local, matching the plain
                    // Assignable<iTween.LoopType> test in the guard.
                    iTween.LoopType _loopType;translator.Get(L, 4, out _loopType);
                    System.Collections.Generic.List<UnityEngine.Vector3> _pathPoints = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, 5, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
                    
                    iTween.moveToBezier( _path_Path, _time, _speed, _loopType, _pathPoints );
                    
                    
                    
                    return 0;
                }
                // Loop params form: LoopType at 4 and points from 5, with at least four arguments.
                // The easing params guard, which also reads position 4, is tried earlier. So a
                // value there that passes both the nullable EasingType and the LoopType checks
                // lands in the easing branch, not here.
                if(__gen_param_count >= 4&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<iTween.LoopType>(L, 4)
                    && (LuaTypes.LUA_TNONE == LuaAPI.lua_type(L, 5) || translator.Assignable<UnityEngine.Vector3>(L, 5)) 
                )
                {
                    UnityEngine.GameObject _path_Path = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<System.Single> _time;translator.Get(L, 2, out _time);
                    System.Nullable<System.Single> _speed;translator.Get(L, 3, out _speed);
                    iTween.LoopType _loopType;translator.Get(L, 4, out _loopType);
                    // Trailing Vector3 values from position 5 to the top become the params array,
                    // and it is empty when the call stops after the loop type.
                    UnityEngine.Vector3[] __gen_params = translator.GetParams<UnityEngine.Vector3>(L, 5);
                    
                    iTween.moveToBezier( _path_Path, _time, _speed, _loopType, __gen_params );
                    
                    
                    
                    return 0;
                }
                // Easing then loop, with points from 6 and at least five arguments. The
                // easing-only params guard above also starts its points right after position 4. It
                // takes the call first whenever position 5 passes its Vector3 check, so this
                // branch handles calls whose fifth value fails that check but passes the LoopType
                // check.
                if(__gen_param_count >= 5&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 4)&& translator.Assignable<iTween.LoopType>(L, 5)
                    && (LuaTypes.LUA_TNONE == LuaAPI.lua_type(L, 6) || translator.Assignable<UnityEngine.Vector3>(L, 6)) 
                )
                {
                    UnityEngine.GameObject _path_Path = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<System.Single> _time;translator.Get(L, 2, out _time);
                    System.Nullable<System.Single> _speed;translator.Get(L, 3, out _speed);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 4, out _easeType);
                    iTween.LoopType _loopType;translator.Get(L, 5, out _loopType);
                    // Points start at 6 here because easing and loop take positions 4 and 5.
                    UnityEngine.Vector3[] __gen_params = translator.GetParams<UnityEngine.Vector3>(L, 6);
                    
                    iTween.moveToBezier( _path_Path, _time, _speed, _easeType, _loopType, __gen_params );
                    
                    
                    
                    return 0;
                }
                // Exact six-argument List shape with the loop first: LoopType at 4, List at 5 and
                // nullable easing at 6. This is the only List shape where the list is not at
                // position 4.
                if(__gen_param_count == 6&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<iTween.LoopType>(L, 4)&& translator.Assignable<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 5)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 6)) 
                {
                    UnityEngine.GameObject _path_Path = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<System.Single> _time;translator.Get(L, 2, out _time);
                    System.Nullable<System.Single> _speed;translator.Get(L, 3, out _speed);
                    iTween.LoopType _loopType;translator.Get(L, 4, out _loopType);
                    // The List is read from position 5 here, not 4, because the loop type comes
                    // first in this overload.
                    System.Collections.Generic.List<UnityEngine.Vector3> _pathPoints = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, 5, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 6, out _easeType);
                    
                    iTween.moveToBezier( _path_Path, _time, _speed, _loopType, _pathPoints, _easeType );
                    
                    
                    
                    return 0;
                }
                // Completion-message form: easing at 4, a message target at 5, an object argument
                // at 6 and points from 7, with at least six arguments. The target must be nil or a
                // Lua string. The string test is a raw lua_type comparison, so a number at
                // position 5 fails here even though Lua could turn it into text.
                if(__gen_param_count >= 6&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 4)
                    && (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 6)
                    && (LuaTypes.LUA_TNONE == LuaAPI.lua_type(L, 7) || translator.Assignable<UnityEngine.Vector3>(L, 7)) 
                )
                {
                    UnityEngine.GameObject _path_Path = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<System.Single> _time;translator.Get(L, 2, out _time);
                    System.Nullable<System.Single> _speed;translator.Get(L, 3, out _speed);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 4, out _easeType);
                    // The target is read with lua_tostring directly rather than through the
                    // translator, after the guard has limited this slot to nil or a string.
                    string _onCompleteSendMessageTarget = LuaAPI.lua_tostring(L, 5);
                    // This is fetched as System.Object, so whatever the translator yields for
                    // position 6 is passed along untyped as the completion message argument.
                    object _onCompleteSendMessageArgs = translator.GetObject(L, 6, typeof(System.Object));
                    // Points begin at position 7, right after the completion target and argument.
                    UnityEngine.Vector3[] __gen_params = translator.GetParams<UnityEngine.Vector3>(L, 7);
                    
                    iTween.moveToBezier( _path_Path, _time, _speed, _easeType, _onCompleteSendMessageTarget, _onCompleteSendMessageArgs, __gen_params );
                    
                    
                    
                    return 0;
                }
                // Exact seven-argument List counterpart: List at 4, easing at 5, a message target
                // at 6 that must be nil or a string, and the message argument at 7.
                if(__gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 7)) 
                {
                    UnityEngine.GameObject _path_Path = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<System.Single> _time;translator.Get(L, 2, out _time);
                    System.Nullable<System.Single> _speed;translator.Get(L, 3, out _speed);
                    System.Collections.Generic.List<UnityEngine.Vector3> _pathPoints = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    // This has the same nil-or-string rule as the params form, one place later
                    // because the List occupies position 4.
                    string _onCompleteSendMessageTarget = LuaAPI.lua_tostring(L, 6);
                    object _onCompleteSendMessageArgs = translator.GetObject(L, 7, typeof(System.Object));
                    
                    iTween.moveToBezier( _path_Path, _time, _speed, _pathPoints, _easeType, _onCompleteSendMessageTarget, _onCompleteSendMessageArgs );
                    
                    
                    
                    return 0;
                }
                // Adds a GameObject at 7 after the completion target and argument, with points
                // from 8 and at least seven arguments. This guard and the loop variant further
                // down both read position 7. Because this one is tried first, it takes any call
                // whose seventh value passes the GameObject check.
                if(__gen_param_count >= 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 4)
                    && (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 6)&& translator.Assignable<UnityEngine.GameObject>(L, 7)
                    && (LuaTypes.LUA_TNONE == LuaAPI.lua_type(L, 8) || translator.Assignable<UnityEngine.Vector3>(L, 8)) 
                )
                {
                    UnityEngine.GameObject _path_Path = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<System.Single> _time;translator.Get(L, 2, out _time);
                    System.Nullable<System.Single> _speed;translator.Get(L, 3, out _speed);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 4, out _easeType);
                    string _onCompleteSendMessageTarget = LuaAPI.lua_tostring(L, 5);
                    object _onCompleteSendMessageArgs = translator.GetObject(L, 6, typeof(System.Object));
                    // The GameObject at position 7 goes to the overload as the completion message
                    // sender, between the argument object and the points.
                    UnityEngine.GameObject _onCompleteSendMessageFromTarget = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
                    UnityEngine.Vector3[] __gen_params = translator.GetParams<UnityEngine.Vector3>(L, 8);
                    
                    iTween.moveToBezier( _path_Path, _time, _speed, _easeType, _onCompleteSendMessageTarget, _onCompleteSendMessageArgs, _onCompleteSendMessageFromTarget, __gen_params );
                    
                    
                    
                    return 0;
                }
                // Exact eight-argument List counterpart ending in a GameObject at 8. The List
                // variant ending in a LoopType at 8 has the same count and is tried after this
                // one.
                if(__gen_param_count == 8&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)) 
                {
                    UnityEngine.GameObject _path_Path = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<System.Single> _time;translator.Get(L, 2, out _time);
                    System.Nullable<System.Single> _speed;translator.Get(L, 3, out _speed);
                    System.Collections.Generic.List<UnityEngine.Vector3> _pathPoints = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    string _onCompleteSendMessageTarget = LuaAPI.lua_tostring(L, 6);
                    object _onCompleteSendMessageArgs = translator.GetObject(L, 7, typeof(System.Object));
                    // The sender comes from position 8, the last argument of this exact-count
                    // shape, so no params array follows it.
                    UnityEngine.GameObject _onCompleteSendMessageFromTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    
                    iTween.moveToBezier( _path_Path, _time, _speed, _pathPoints, _easeType, _onCompleteSendMessageTarget, _onCompleteSendMessageArgs, _onCompleteSendMessageFromTarget );
                    
                    
                    
                    return 0;
                }
                // This has the same prefix as the guard at position 7 above, but with a LoopType
                // at 7 instead of a GameObject. The remaining checks match that guard, so a call
                // arrives here only after position 7 has failed the GameObject check and passed
                // this LoopType check.
                if(__gen_param_count >= 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 4)
                    && (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 6)&& translator.Assignable<iTween.LoopType>(L, 7)
                    && (LuaTypes.LUA_TNONE == LuaAPI.lua_type(L, 8) || translator.Assignable<UnityEngine.Vector3>(L, 8)) 
                )
                {
                    UnityEngine.GameObject _path_Path = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<System.Single> _time;translator.Get(L, 2, out _time);
                    System.Nullable<System.Single> _speed;translator.Get(L, 3, out _speed);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 4, out _easeType);
                    string _onCompleteSendMessageTarget = LuaAPI.lua_tostring(L, 5);
                    object _onCompleteSendMessageArgs = translator.GetObject(L, 6, typeof(System.Object));
                    // The loop type sits right after the completion argument here, with no sender
                    // GameObject between them.
                    iTween.LoopType _loopType;translator.Get(L, 7, out _loopType);
                    UnityEngine.Vector3[] __gen_params = translator.GetParams<UnityEngine.Vector3>(L, 8);
                    
                    iTween.moveToBezier( _path_Path, _time, _speed, _easeType, _onCompleteSendMessageTarget, _onCompleteSendMessageArgs, _loopType, __gen_params );
                    
                    
                    
                    return 0;
                }
                // Exact eight-argument List counterpart ending in a LoopType at 8. It is tried
                // after the GameObject-ending shape of the same count, so a value at 8 that passes
                // both checks goes there.
                if(__gen_param_count == 8&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 7)&& translator.Assignable<iTween.LoopType>(L, 8)) 
                {
                    UnityEngine.GameObject _path_Path = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<System.Single> _time;translator.Get(L, 2, out _time);
                    System.Nullable<System.Single> _speed;translator.Get(L, 3, out _speed);
                    System.Collections.Generic.List<UnityEngine.Vector3> _pathPoints = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    string _onCompleteSendMessageTarget = LuaAPI.lua_tostring(L, 6);
                    object _onCompleteSendMessageArgs = translator.GetObject(L, 7, typeof(System.Object));
                    // The loop type is read last in this shape, after the nil-or-string target at
                    // 6 and the argument at 7.
                    iTween.LoopType _loopType;translator.Get(L, 8, out _loopType);
                    
                    iTween.moveToBezier( _path_Path, _time, _speed, _pathPoints, _easeType, _onCompleteSendMessageTarget, _onCompleteSendMessageArgs, _loopType );
                    
                    
                    
                    return 0;
                }
                // The completion target, argument and sender take positions 5 to 7, then a
                // LoopType at 8 and points from 9, with at least eight arguments. Every later
                // params guard keeps this prefix from position 4 to 8 and adds settings before the
                // trailing points.
                if(__gen_param_count >= 8&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 4)
                    && (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 6)&& translator.Assignable<UnityEngine.GameObject>(L, 7)&& translator.Assignable<iTween.LoopType>(L, 8)
                    && (LuaTypes.LUA_TNONE == LuaAPI.lua_type(L, 9) || translator.Assignable<UnityEngine.Vector3>(L, 9)) 
                )
                {
                    UnityEngine.GameObject _path_Path = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<System.Single> _time;translator.Get(L, 2, out _time);
                    System.Nullable<System.Single> _speed;translator.Get(L, 3, out _speed);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 4, out _easeType);
                    string _onCompleteSendMessageTarget = LuaAPI.lua_tostring(L, 5);
                    object _onCompleteSendMessageArgs = translator.GetObject(L, 6, typeof(System.Object));
                    UnityEngine.GameObject _onCompleteSendMessageFromTarget = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;translator.Get(L, 8, out _loopType);
                    // Points begin at 9. With moveToBezier(go, 2, 0, ease, "Done", nil, go, loop)
                    // the count is 8, position 9 is LUA_TNONE, and the array is empty. This
                    // assumes the guard accepts the nil argument at 6 as System.Object.
                    UnityEngine.Vector3[] __gen_params = translator.GetParams<UnityEngine.Vector3>(L, 9);
                    
                    iTween.moveToBezier( _path_Path, _time, _speed, _easeType, _onCompleteSendMessageTarget, _onCompleteSendMessageArgs, _onCompleteSendMessageFromTarget, _loopType, __gen_params );
                    
                    
                    
                    return 0;
                }
                // Exact nine-argument List counterpart: the List at 4, then the same easing,
                // completion triple, sender and LoopType shifted one place right, ending at 9.
                if(__gen_param_count == 9&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& translator.Assignable<iTween.LoopType>(L, 9)) 
                {
                    UnityEngine.GameObject _path_Path = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<System.Single> _time;translator.Get(L, 2, out _time);
                    System.Nullable<System.Single> _speed;translator.Get(L, 3, out _speed);
                    System.Collections.Generic.List<UnityEngine.Vector3> _pathPoints = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    string _onCompleteSendMessageTarget = LuaAPI.lua_tostring(L, 6);
                    object _onCompleteSendMessageArgs = translator.GetObject(L, 7, typeof(System.Object));
                    UnityEngine.GameObject _onCompleteSendMessageFromTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    // The loop type here is read from 9 because the List pushes every later value
                    // one position right compared with the params form.
                    iTween.LoopType _loopType;translator.Get(L, 9, out _loopType);
                    
                    iTween.moveToBezier( _path_Path, _time, _speed, _pathPoints, _easeType, _onCompleteSendMessageTarget, _onCompleteSendMessageArgs, _onCompleteSendMessageFromTarget, _loopType );
                    
                    
                    
                    return 0;
                }
                // Adds orientation settings. Position 9 must be a real Lua boolean, since the
                // guard compares lua_type with LUA_TBOOLEAN, and position 10 must be a nullable
                // Vector3 look target. Points start at 11, with at least ten arguments. A number
                // or nil at position 9 fails this guard even though Lua treats those as true or
                // false values.
                if(__gen_param_count >= 10&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 4)
                    && (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 6)&& translator.Assignable<UnityEngine.GameObject>(L, 7)&& translator.Assignable<iTween.LoopType>(L, 8)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 9)&& translator.Assignable<System.Nullable<UnityEngine.Vector3>>(L, 10)
                    && (LuaTypes.LUA_TNONE == LuaAPI.lua_type(L, 11) || translator.Assignable<UnityEngine.Vector3>(L, 11)) 
                )
                {
                    UnityEngine.GameObject _path_Path = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<System.Single> _time;translator.Get(L, 2, out _time);
                    System.Nullable<System.Single> _speed;translator.Get(L, 3, out _speed);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 4, out _easeType);
                    string _onCompleteSendMessageTarget = LuaAPI.lua_tostring(L, 5);
                    object _onCompleteSendMessageArgs = translator.GetObject(L, 6, typeof(System.Object));
                    UnityEngine.GameObject _onCompleteSendMessageFromTarget = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;translator.Get(L, 8, out _loopType);
                    // lua_toboolean is used directly because the guard has already restricted
                    // position 9 to a Lua boolean, so no truthiness coercion decides the result.
                    bool _orientToPath = LuaAPI.lua_toboolean(L, 9);
                    // The look target is read as a nullable Vector3 through the out overload of
                    // Get, and the overload receives a Vector3? in that slot.
                    System.Nullable<UnityEngine.Vector3> _lookAtTarget;translator.Get(L, 10, out _lookAtTarget);
                    // Points begin at 11, after the orientation flag and look target.
                    UnityEngine.Vector3[] __gen_params = translator.GetParams<UnityEngine.Vector3>(L, 11);
                    
                    iTween.moveToBezier( _path_Path, _time, _speed, _easeType, _onCompleteSendMessageTarget, _onCompleteSendMessageArgs, _onCompleteSendMessageFromTarget, _loopType, _orientToPath, _lookAtTarget, __gen_params );
                    
                    
                    
                    return 0;
                }
                // Exact eleven-argument List counterpart: the boolean at 10 and the nullable
                // Vector3 look target at 11, with every earlier value one place right of the
                // params form.
                if(__gen_param_count == 11&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& translator.Assignable<iTween.LoopType>(L, 9)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 10)&& translator.Assignable<System.Nullable<UnityEngine.Vector3>>(L, 11)) 
                {
                    UnityEngine.GameObject _path_Path = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<System.Single> _time;translator.Get(L, 2, out _time);
                    System.Nullable<System.Single> _speed;translator.Get(L, 3, out _speed);
                    System.Collections.Generic.List<UnityEngine.Vector3> _pathPoints = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    string _onCompleteSendMessageTarget = LuaAPI.lua_tostring(L, 6);
                    object _onCompleteSendMessageArgs = translator.GetObject(L, 7, typeof(System.Object));
                    UnityEngine.GameObject _onCompleteSendMessageFromTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;translator.Get(L, 9, out _loopType);
                    // As in the params form, the strict boolean type check in the guard lets
                    // lua_toboolean read position 10 as-is.
                    bool _orientToPath = LuaAPI.lua_toboolean(L, 10);
                    System.Nullable<UnityEngine.Vector3> _lookAtTarget;translator.Get(L, 11, out _lookAtTarget);
                    
                    iTween.moveToBezier( _path_Path, _time, _speed, _pathPoints, _easeType, _onCompleteSendMessageTarget, _onCompleteSendMessageArgs, _onCompleteSendMessageFromTarget, _loopType, _orientToPath, _lookAtTarget );
                    
                    
                    
                    return 0;
                }
                // Adds a start-message triple at 11 to 13: a nil-or-string target, an object
                // argument and a GameObject sender. Points start at 14, with at least thirteen
                // arguments. The start target follows the same raw type rule as the completion
                // target at 5.
                if(__gen_param_count >= 13&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 4)
                    && (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 6)&& translator.Assignable<UnityEngine.GameObject>(L, 7)&& translator.Assignable<iTween.LoopType>(L, 8)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 9)&& translator.Assignable<System.Nullable<UnityEngine.Vector3>>(L, 10)
                    && (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 12)&& translator.Assignable<UnityEngine.GameObject>(L, 13)
                    && (LuaTypes.LUA_TNONE == LuaAPI.lua_type(L, 14) || translator.Assignable<UnityEngine.Vector3>(L, 14)) 
                )
                {
                    UnityEngine.GameObject _path_Path = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<System.Single> _time;translator.Get(L, 2, out _time);
                    System.Nullable<System.Single> _speed;translator.Get(L, 3, out _speed);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 4, out _easeType);
                    string _onCompleteSendMessageTarget = LuaAPI.lua_tostring(L, 5);
                    object _onCompleteSendMessageArgs = translator.GetObject(L, 6, typeof(System.Object));
                    UnityEngine.GameObject _onCompleteSendMessageFromTarget = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;translator.Get(L, 8, out _loopType);
                    bool _orientToPath = LuaAPI.lua_toboolean(L, 9);
                    System.Nullable<UnityEngine.Vector3> _lookAtTarget;translator.Get(L, 10, out _lookAtTarget);
                    // The start target is read with lua_tostring for the same reason as the
                    // completion target at 5, since the guard limited it to nil or a string.
                    string _onStartSendMessageTarget = LuaAPI.lua_tostring(L, 11);
                    object _onStartSendMessageArgs = translator.GetObject(L, 12, typeof(System.Object));
                    UnityEngine.GameObject _onStartSendMessageFromTarget = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    // Points begin at 14, after both message triples and the orientation settings.
                    UnityEngine.Vector3[] __gen_params = translator.GetParams<UnityEngine.Vector3>(L, 14);
                    
                    iTween.moveToBezier( _path_Path, _time, _speed, _easeType, _onCompleteSendMessageTarget, _onCompleteSendMessageArgs, _onCompleteSendMessageFromTarget, _loopType, _orientToPath, _lookAtTarget, _onStartSendMessageTarget, _onStartSendMessageArgs, _onStartSendMessageFromTarget, __gen_params );
                    
                    
                    
                    return 0;
                }
                // Exact fourteen-argument List counterpart, with the start triple at 12 to 14 and
                // no trailing points.
                if(__gen_param_count == 14&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& translator.Assignable<iTween.LoopType>(L, 9)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 10)&& translator.Assignable<System.Nullable<UnityEngine.Vector3>>(L, 11)&& (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 13)&& translator.Assignable<UnityEngine.GameObject>(L, 14)) 
                {
                    UnityEngine.GameObject _path_Path = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<System.Single> _time;translator.Get(L, 2, out _time);
                    System.Nullable<System.Single> _speed;translator.Get(L, 3, out _speed);
                    System.Collections.Generic.List<UnityEngine.Vector3> _pathPoints = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    string _onCompleteSendMessageTarget = LuaAPI.lua_tostring(L, 6);
                    object _onCompleteSendMessageArgs = translator.GetObject(L, 7, typeof(System.Object));
                    UnityEngine.GameObject _onCompleteSendMessageFromTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;translator.Get(L, 9, out _loopType);
                    bool _orientToPath = LuaAPI.lua_toboolean(L, 10);
                    System.Nullable<UnityEngine.Vector3> _lookAtTarget;translator.Get(L, 11, out _lookAtTarget);
                    // The start target, argument and sender come from positions 12 to 14, each one
                    // place later than in the params form because of the List at 4.
                    string _onStartSendMessageTarget = LuaAPI.lua_tostring(L, 12);
                    object _onStartSendMessageArgs = translator.GetObject(L, 13, typeof(System.Object));
                    UnityEngine.GameObject _onStartSendMessageFromTarget = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    
                    iTween.moveToBezier( _path_Path, _time, _speed, _pathPoints, _easeType, _onCompleteSendMessageTarget, _onCompleteSendMessageArgs, _onCompleteSendMessageFromTarget, _loopType, _orientToPath, _lookAtTarget, _onStartSendMessageTarget, _onStartSendMessageArgs, _onStartSendMessageFromTarget );
                    
                    
                    
                    return 0;
                }
                // This is the widest params form with a Vector3 look target. It adds a nullable
                // AxisType at 11, a nullable float at 12, a start triple at 13 to 15, a stop
                // triple at 16 to 18 and points from 19, with at least eighteen arguments. It
                // differs from the Transform variant below only at position 10. Because it is
                // tried first, a value at 10 that passes the nullable Vector3 check selects this
                // overload.
                if(__gen_param_count >= 18&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 4)
                    && (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 6)&& translator.Assignable<UnityEngine.GameObject>(L, 7)&& translator.Assignable<iTween.LoopType>(L, 8)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 9)&& translator.Assignable<System.Nullable<UnityEngine.Vector3>>(L, 10)&& translator.Assignable<System.Nullable<iTween.AxisType>>(L, 11)&& translator.Assignable<System.Nullable<System.Single>>(L, 12)
                    && (LuaAPI.lua_isnil(L, 13) || LuaAPI.lua_type(L, 13) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 14)&& translator.Assignable<UnityEngine.GameObject>(L, 15)
                    && (LuaAPI.lua_isnil(L, 16) || LuaAPI.lua_type(L, 16) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 17)&& translator.Assignable<UnityEngine.GameObject>(L, 18)
                    && (LuaTypes.LUA_TNONE == LuaAPI.lua_type(L, 19) || translator.Assignable<UnityEngine.Vector3>(L, 19)) 
                )
                {
                    UnityEngine.GameObject _path_Path = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<System.Single> _time;translator.Get(L, 2, out _time);
                    System.Nullable<System.Single> _speed;translator.Get(L, 3, out _speed);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 4, out _easeType);
                    string _onCompleteSendMessageTarget = LuaAPI.lua_tostring(L, 5);
                    object _onCompleteSendMessageArgs = translator.GetObject(L, 6, typeof(System.Object));
                    UnityEngine.GameObject _onCompleteSendMessageFromTarget = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;translator.Get(L, 8, out _loopType);
                    bool _orientToPath = LuaAPI.lua_toboolean(L, 9);
                    System.Nullable<UnityEngine.Vector3> _lookAtTarget;translator.Get(L, 10, out _lookAtTarget);
                    // The axis and the nullable float at 11 and 12 come between the look target
                    // and the start triple. In this form they push the start triple from 11 to 13
                    // and 12 to 15.
                    System.Nullable<iTween.AxisType> _axis;translator.Get(L, 11, out _axis);
                    System.Nullable<System.Single> _pivotOffset;translator.Get(L, 12, out _pivotOffset);
                    string _onStartSendMessageTarget = LuaAPI.lua_tostring(L, 13);
                    object _onStartSendMessageArgs = translator.GetObject(L, 14, typeof(System.Object));
                    UnityEngine.GameObject _onStartSendMessageFromTarget = (UnityEngine.GameObject)translator.GetObject(L, 15, typeof(UnityEngine.GameObject));
                    // The stop triple uses the same nil-or-string target, object argument and
                    // GameObject sender pattern as the completion and start triples.
                    string _onStopSendMessageTarget = LuaAPI.lua_tostring(L, 16);
                    object _onStopSendMessageArgs = translator.GetObject(L, 17, typeof(System.Object));
                    UnityEngine.GameObject _onStopSendMessageFromTarget = (UnityEngine.GameObject)translator.GetObject(L, 18, typeof(UnityEngine.GameObject));
                    // Points begin at 19, the first position after the stop sender.
                    UnityEngine.Vector3[] __gen_params = translator.GetParams<UnityEngine.Vector3>(L, 19);
                    
                    iTween.moveToBezier( _path_Path, _time, _speed, _easeType, _onCompleteSendMessageTarget, _onCompleteSendMessageArgs, _onCompleteSendMessageFromTarget, _loopType, _orientToPath, _lookAtTarget, _axis, _pivotOffset, _onStartSendMessageTarget, _onStartSendMessageArgs, _onStartSendMessageFromTarget, _onStopSendMessageTarget, _onStopSendMessageArgs, _onStopSendMessageFromTarget, __gen_params );
                    
                    
                    
                    return 0;
                }
                // This has the same layout as the previous guard but with a Transform at 10 for
                // the look target. It differs from that guard only at position 10, so it is
                // reached when position 10 fails the nullable Vector3 check and is assignable to
                // Transform.
                if(__gen_param_count >= 18&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 4)
                    && (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 6)&& translator.Assignable<UnityEngine.GameObject>(L, 7)&& translator.Assignable<iTween.LoopType>(L, 8)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 9)&& translator.Assignable<UnityEngine.Transform>(L, 10)&& translator.Assignable<System.Nullable<iTween.AxisType>>(L, 11)&& translator.Assignable<System.Nullable<System.Single>>(L, 12)
                    && (LuaAPI.lua_isnil(L, 13) || LuaAPI.lua_type(L, 13) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 14)&& translator.Assignable<UnityEngine.GameObject>(L, 15)
                    && (LuaAPI.lua_isnil(L, 16) || LuaAPI.lua_type(L, 16) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 17)&& translator.Assignable<UnityEngine.GameObject>(L, 18)
                    && (LuaTypes.LUA_TNONE == LuaAPI.lua_type(L, 19) || translator.Assignable<UnityEngine.Vector3>(L, 19)) 
                )
                {
                    UnityEngine.GameObject _path_Path = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<System.Single> _time;translator.Get(L, 2, out _time);
                    System.Nullable<System.Single> _speed;translator.Get(L, 3, out _speed);
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 4, out _easeType);
                    string _onCompleteSendMessageTarget = LuaAPI.lua_tostring(L, 5);
                    object _onCompleteSendMessageArgs = translator.GetObject(L, 6, typeof(System.Object));
                    UnityEngine.GameObject _onCompleteSendMessageFromTarget = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;translator.Get(L, 8, out _loopType);
                    bool _orientToPath = LuaAPI.lua_toboolean(L, 9);
                    // The Transform is fetched with GetObject and cast, taking the slot the
                    // previous branch filled with a nullable Vector3. That makes the call below
                    // resolve to the Transform overload.
                    UnityEngine.Transform _lookAtObject = (UnityEngine.Transform)translator.GetObject(L, 10, typeof(UnityEngine.Transform));
                    System.Nullable<iTween.AxisType> _axis;translator.Get(L, 11, out _axis);
                    System.Nullable<System.Single> _pivotOffset;translator.Get(L, 12, out _pivotOffset);
                    string _onStartSendMessageTarget = LuaAPI.lua_tostring(L, 13);
                    object _onStartSendMessageArgs = translator.GetObject(L, 14, typeof(System.Object));
                    UnityEngine.GameObject _onStartSendMessageFromTarget = (UnityEngine.GameObject)translator.GetObject(L, 15, typeof(UnityEngine.GameObject));
                    string _onStopSendMessageTarget = LuaAPI.lua_tostring(L, 16);
                    object _onStopSendMessageArgs = translator.GetObject(L, 17, typeof(System.Object));
                    UnityEngine.GameObject _onStopSendMessageFromTarget = (UnityEngine.GameObject)translator.GetObject(L, 18, typeof(UnityEngine.GameObject));
                    UnityEngine.Vector3[] __gen_params = translator.GetParams<UnityEngine.Vector3>(L, 19);
                    
                    // The only difference from the previous call is the Transform in the tenth
                    // slot, and C# overload resolution picks the target from that type.
                    iTween.moveToBezier( _path_Path, _time, _speed, _easeType, _onCompleteSendMessageTarget, _onCompleteSendMessageArgs, _onCompleteSendMessageFromTarget, _loopType, _orientToPath, _lookAtObject, _axis, _pivotOffset, _onStartSendMessageTarget, _onStartSendMessageArgs, _onStartSendMessageFromTarget, _onStopSendMessageTarget, _onStopSendMessageArgs, _onStopSendMessageFromTarget, __gen_params );
                    
                    
                    
                    return 0;
                }
                // Exact nineteen-argument List form: a nullable Vector3 look target at 11, axis at
                // 12, nullable float at 13, start triple at 14 to 16 and stop triple at 17 to 19.
                // The two nineteen-argument List guards differ only at position 11, and this one
                // is tried first.
                if(__gen_param_count == 19&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& translator.Assignable<iTween.LoopType>(L, 9)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 10)&& translator.Assignable<System.Nullable<UnityEngine.Vector3>>(L, 11)&& translator.Assignable<System.Nullable<iTween.AxisType>>(L, 12)&& translator.Assignable<System.Nullable<System.Single>>(L, 13)&& (LuaAPI.lua_isnil(L, 14) || LuaAPI.lua_type(L, 14) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 15)&& translator.Assignable<UnityEngine.GameObject>(L, 16)&& (LuaAPI.lua_isnil(L, 17) || LuaAPI.lua_type(L, 17) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 18)&& translator.Assignable<UnityEngine.GameObject>(L, 19)) 
                {
                    UnityEngine.GameObject _path_Path = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<System.Single> _time;translator.Get(L, 2, out _time);
                    System.Nullable<System.Single> _speed;translator.Get(L, 3, out _speed);
                    System.Collections.Generic.List<UnityEngine.Vector3> _pathPoints = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    string _onCompleteSendMessageTarget = LuaAPI.lua_tostring(L, 6);
                    object _onCompleteSendMessageArgs = translator.GetObject(L, 7, typeof(System.Object));
                    UnityEngine.GameObject _onCompleteSendMessageFromTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;translator.Get(L, 9, out _loopType);
                    bool _orientToPath = LuaAPI.lua_toboolean(L, 10);
                    System.Nullable<UnityEngine.Vector3> _lookAtTarget;translator.Get(L, 11, out _lookAtTarget);
                    System.Nullable<iTween.AxisType> _axis;translator.Get(L, 12, out _axis);
                    System.Nullable<System.Single> _pivotOffset;translator.Get(L, 13, out _pivotOffset);
                    string _onStartSendMessageTarget = LuaAPI.lua_tostring(L, 14);
                    object _onStartSendMessageArgs = translator.GetObject(L, 15, typeof(System.Object));
                    UnityEngine.GameObject _onStartSendMessageFromTarget = (UnityEngine.GameObject)translator.GetObject(L, 16, typeof(UnityEngine.GameObject));
                    string _onStopSendMessageTarget = LuaAPI.lua_tostring(L, 17);
                    object _onStopSendMessageArgs = translator.GetObject(L, 18, typeof(System.Object));
                    UnityEngine.GameObject _onStopSendMessageFromTarget = (UnityEngine.GameObject)translator.GetObject(L, 19, typeof(UnityEngine.GameObject));
                    
                    // Every optional value is passed in the same order the guard checked, with the
                    // List fourth, and no params array follows it.
                    iTween.moveToBezier( _path_Path, _time, _speed, _pathPoints, _easeType, _onCompleteSendMessageTarget, _onCompleteSendMessageArgs, _onCompleteSendMessageFromTarget, _loopType, _orientToPath, _lookAtTarget, _axis, _pivotOffset, _onStartSendMessageTarget, _onStartSendMessageArgs, _onStartSendMessageFromTarget, _onStopSendMessageTarget, _onStopSendMessageArgs, _onStopSendMessageFromTarget );
                    
                    
                    
                    return 0;
                }
                // Transform counterpart of the previous guard, differing only at position 11. It
                // is the last shape tried before the invalid-arguments error.
                if(__gen_param_count == 19&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<System.Single>>(L, 2)&& translator.Assignable<System.Nullable<System.Single>>(L, 3)&& translator.Assignable<System.Collections.Generic.List<UnityEngine.Vector3>>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& translator.Assignable<iTween.LoopType>(L, 9)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 10)&& translator.Assignable<UnityEngine.Transform>(L, 11)&& translator.Assignable<System.Nullable<iTween.AxisType>>(L, 12)&& translator.Assignable<System.Nullable<System.Single>>(L, 13)&& (LuaAPI.lua_isnil(L, 14) || LuaAPI.lua_type(L, 14) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 15)&& translator.Assignable<UnityEngine.GameObject>(L, 16)&& (LuaAPI.lua_isnil(L, 17) || LuaAPI.lua_type(L, 17) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 18)&& translator.Assignable<UnityEngine.GameObject>(L, 19)) 
                {
                    UnityEngine.GameObject _path_Path = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<System.Single> _time;translator.Get(L, 2, out _time);
                    System.Nullable<System.Single> _speed;translator.Get(L, 3, out _speed);
                    System.Collections.Generic.List<UnityEngine.Vector3> _pathPoints = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
                    System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                    string _onCompleteSendMessageTarget = LuaAPI.lua_tostring(L, 6);
                    object _onCompleteSendMessageArgs = translator.GetObject(L, 7, typeof(System.Object));
                    UnityEngine.GameObject _onCompleteSendMessageFromTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;translator.Get(L, 9, out _loopType);
                    bool _orientToPath = LuaAPI.lua_toboolean(L, 10);
                    // The Transform look target is read from 11, one place later than in the
                    // params form, because the List occupies position 4.
                    UnityEngine.Transform _lookAtObject = (UnityEngine.Transform)translator.GetObject(L, 11, typeof(UnityEngine.Transform));
                    System.Nullable<iTween.AxisType> _axis;translator.Get(L, 12, out _axis);
                    System.Nullable<System.Single> _pivotOffset;translator.Get(L, 13, out _pivotOffset);
                    string _onStartSendMessageTarget = LuaAPI.lua_tostring(L, 14);
                    object _onStartSendMessageArgs = translator.GetObject(L, 15, typeof(System.Object));
                    UnityEngine.GameObject _onStartSendMessageFromTarget = (UnityEngine.GameObject)translator.GetObject(L, 16, typeof(UnityEngine.GameObject));
                    string _onStopSendMessageTarget = LuaAPI.lua_tostring(L, 17);
                    object _onStopSendMessageArgs = translator.GetObject(L, 18, typeof(System.Object));
                    UnityEngine.GameObject _onStopSendMessageFromTarget = (UnityEngine.GameObject)translator.GetObject(L, 19, typeof(UnityEngine.GameObject));
                    
                    iTween.moveToBezier( _path_Path, _time, _speed, _pathPoints, _easeType, _onCompleteSendMessageTarget, _onCompleteSendMessageArgs, _onCompleteSendMessageFromTarget, _loopType, _orientToPath, _lookAtObject, _axis, _pivotOffset, _onStartSendMessageTarget, _onStartSendMessageArgs, _onStartSendMessageFromTarget, _onStopSendMessageTarget, _onStopSendMessageArgs, _onStopSendMessageFromTarget );
                    
                    
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                // Any exception from a conversion or from the called overload lands here. It is
                // reported to Lua through luaL_error with the exception text after the c#
                // exception prefix, so the Lua caller sees a Lua error instead of a C# exception
                // crossing into native code.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when no guard matched. For example, moveToBezier(go) has a count of 1,
            // below the smallest minimum of 3. A seven-argument call with a number at position 5
            // fails every string check. The message names the method but not which argument was
            // rejected.
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.moveToBezier!");
        }
    }
}
