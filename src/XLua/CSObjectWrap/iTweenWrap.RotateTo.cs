/*
 * Exposes iTween.rotateTo to Lua as one function that picks among many C# overloads at run time.
 * On each call it looks up the translator for the calling Lua state and counts the stack
 * arguments. It then tests the branches from top to bottom, and the first whose count and per-slot
 * type checks all pass converts the slots and forwards them in order to iTween.rotateTo. One
 * family of branches takes a Vector3 in slot 4. The other takes three nullable singles in slots 4
 * to 6, which moves every later parameter two slots right. Thrown exceptions and calls that match
 * no branch become Lua errors.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{    
    public partial class iTweenWrap
    {
        
        /// <summary>
        /// Lua entry point for iTween.rotateTo. Slot 1 is read as the target GameObject, so no
        /// instance receiver sits on the stack. The attribute marks the static method as a callback
        /// that native code may invoke directly, which ahead-of-time builds such as IL2CPP require
        /// for methods handed to the Lua runtime. The return value is the number of results pushed
        /// for Lua, and every success path returns zero.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_rotateTo_xlua_st_(System.IntPtr L)
        {
            // Every Assignable, Get and GetObject call below goes through this translator, found
            // from L. Type checks and conversions therefore follow the rules of the state that
            // made the call.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);



                    // Holds the number of arguments the Lua caller passed, and each branch tests
                    // it first. Counts 4, 5, 6, 11, 12, 14, 15 and 17 have one candidate each.
                    // Counts 8, 9 and 10 have two, and 7 has three. Any other count, such as 3, 13
                    // or 16, matches no branch.
                    int __gen_top__ = LuaAPI.lua_gettop(L);
                    // Conversion failures and exceptions from iTween.rotateTo are caught here.
                    // They surface as a Lua error carrying the exception text instead of unwinding
                    // as a managed exception out of a function called from native Lua code.
                    try
                    {
                        
                            // Four arguments: target, _maxTime, _exceptionHandlercalback and a
                            // Vector3 in slot 4. The && chain stops at the first failed test, so a
                            // wrong count skips the slot tests entirely. No other branch takes
                            // four arguments, so a four-argument call whose slot 4 fails the
                            // Vector3 test ends at the invalid-arguments error.
                            if(__gen_top__ == 4 &&  translator.Assignable<UnityEngine.GameObject>(L, 1) &&  translator.Assignable<System.Nullable<Single>>(L, 2)&&  translator.Assignable<System.Nullable<Single>>(L, 3)&&  translator.Assignable<UnityEngine.Vector3>(L, 4))
                            {
                                // Conversion starts only after every test in the condition has
                                // passed, so these reads carry no type tests of their own. Any
                                // exception they still raise is handled by the catch below.
                                UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                                // Slots 2 and 3 are read as nullable singles in every branch of
                                // this function, so these two parameters keep the same positions
                                // in both argument families.
                                System.Nullable<Single> _maxTime;translator.Get(L, 2, out _maxTime);
                                System.Nullable<Single> _exceptionHandlercalback;translator.Get(L, 3, out _exceptionHandlercalback);
                                UnityEngine.Vector3 _rotation;translator.Get(L, 4, out _rotation);
                                
                                // Arguments pass positionally, slot n to parameter n. The C#
                                // compiler picks the rotateTo overload from the static types of
                                // these locals: GameObject, two float? and a Vector3.
                                iTween.rotateTo( _target, _maxTime, _exceptionHandlercalback, _rotation );
                                
                                
                                
                                // Returning 0 tells Lua that no results were pushed, so the Lua
                                // call yields no values. Every successful branch does the same.
                                return 0;
                            }
                            
                            // Five arguments: the four-argument Vector3 form plus a nullable
                            // EasingType in slot 5. For example, rotateTo(obj, 1, 0, v, ease) has
                            // a top of 5. It fails the first branch on count, passes all five
                            // tests here and returns after one call.
                            if(__gen_top__ == 5 &&  translator.Assignable<UnityEngine.GameObject>(L, 1) &&  translator.Assignable<System.Nullable<Single>>(L, 2)&&  translator.Assignable<System.Nullable<Single>>(L, 3)&&  translator.Assignable<UnityEngine.Vector3>(L, 4)&&  translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5))
                            {
                                UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                                System.Nullable<Single> _maxTime;translator.Get(L, 2, out _maxTime);
                                System.Nullable<Single> _exceptionHandlercalback;translator.Get(L, 3, out _exceptionHandlercalback);
                                UnityEngine.Vector3 _rotation;translator.Get(L, 4, out _rotation);
                                // The easing type is read as a nullable enum, matching the type
                                // tested for slot 5.
                                System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                                
                                iTween.rotateTo( _target, _maxTime, _exceptionHandlercalback, _rotation, _easeType );
                                
                                
                                
                                return 0;
                            }
                            
                            // Six arguments: slots 4, 5 and 6 each take a nullable single in place
                            // of one Vector3. This starts the second family. From here on, each
                            // extra parameter in this family sits two slots later than in the
                            // Vector3 family, for example the easing type in slot 7 rather than 5.
                            if(__gen_top__ == 6 &&  translator.Assignable<UnityEngine.GameObject>(L, 1) &&  translator.Assignable<System.Nullable<Single>>(L, 2)&&  translator.Assignable<System.Nullable<Single>>(L, 3)&&  translator.Assignable<System.Nullable<Single>>(L, 4)&&  translator.Assignable<System.Nullable<Single>>(L, 5)&&  translator.Assignable<System.Nullable<Single>>(L, 6))
                            {
                                UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                                System.Nullable<Single> _maxTime;translator.Get(L, 2, out _maxTime);
                                System.Nullable<Single> _exceptionHandlercalback;translator.Get(L, 3, out _exceptionHandlercalback);
                                // _speed, _y and _z come from slots 4, 5 and 6 in every branch of
                                // this family and are passed in that order as the fourth to sixth
                                // parameters.
                                System.Nullable<Single> _speed;translator.Get(L, 4, out _speed);
                                System.Nullable<Single> _y;translator.Get(L, 5, out _y);
                                System.Nullable<Single> _z;translator.Get(L, 6, out _z);
                                
                                // Six values forwarded in slot order to the overload taking a
                                // GameObject and five float? parameters.
                                iTween.rotateTo( _target, _maxTime, _exceptionHandlercalback, _speed, _y, _z );
                                
                                
                                
                                return 0;
                            }
                            
                            // First of three branches for seven arguments, tried in order. If slot
                            // 7 would pass both the nullable EasingType test here and the LoopType
                            // test of the third branch, this branch wins. The LoopType overload is
                            // then never reached for that call.
                            if(__gen_top__ == 7 &&  translator.Assignable<UnityEngine.GameObject>(L, 1) &&  translator.Assignable<System.Nullable<Single>>(L, 2)&&  translator.Assignable<System.Nullable<Single>>(L, 3)&&  translator.Assignable<System.Nullable<Single>>(L, 4)&&  translator.Assignable<System.Nullable<Single>>(L, 5)&&  translator.Assignable<System.Nullable<Single>>(L, 6)&&  translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7))
                            {
                                UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                                System.Nullable<Single> _maxTime;translator.Get(L, 2, out _maxTime);
                                System.Nullable<Single> _exceptionHandlercalback;translator.Get(L, 3, out _exceptionHandlercalback);
                                System.Nullable<Single> _speed;translator.Get(L, 4, out _speed);
                                System.Nullable<Single> _y;translator.Get(L, 5, out _y);
                                System.Nullable<Single> _z;translator.Get(L, 6, out _z);
                                System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                                
                                // The six-argument call with an easing type appended as the
                                // seventh parameter.
                                iTween.rotateTo( _target, _maxTime, _exceptionHandlercalback, _speed, _y, _z, _easeType );
                                
                                
                                
                                return 0;
                            }
                            
                            // Second seven-argument branch, in the Vector3 family: easing type in
                            // slot 5, a completion callback name in slot 6 and its parameter
                            // object in slot 7. The slot 6 test uses lua_type, which reports the
                            // stored type. A number in slot 6 therefore fails even though Lua
                            // could convert it to a string, while nil is admitted explicitly.
                            if(__gen_top__ == 7 &&  translator.Assignable<UnityEngine.GameObject>(L, 1) &&  translator.Assignable<System.Nullable<Single>>(L, 2)&&  translator.Assignable<System.Nullable<Single>>(L, 3)&&  translator.Assignable<UnityEngine.Vector3>(L, 4)&&  translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&&  translator.Assignable<object>(L, 7))
                            {
                                UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                                System.Nullable<Single> _maxTime;translator.Get(L, 2, out _maxTime);
                                System.Nullable<Single> _exceptionHandlercalback;translator.Get(L, 3, out _exceptionHandlercalback);
                                UnityEngine.Vector3 _rotation;translator.Get(L, 4, out _rotation);
                                System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                                // Read directly with lua_tostring rather than through the
                                // translator, since the condition already limited slot 6 to nil or
                                // a Lua string.
                                string _onCompleteCallback = LuaAPI.lua_tostring(L, 6);
                                // Fetched as plain object, so whatever the translator returns for
                                // slot 7 is forwarded unchanged as the callback's parameter.
                                object _onCompleteParams = translator.GetObject(L, 7, typeof(object));
                                
                                // Seven values forwarded in slot order; the callback name and its
                                // parameter follow the easing type.
                                iTween.rotateTo( _target, _maxTime, _exceptionHandlercalback, _rotation, _easeType, _onCompleteCallback, _onCompleteParams );
                                
                                
                                
                                return 0;
                            }
                            
                            // Third seven-argument branch: the six-argument singles form plus a
                            // LoopType in slot 7. It is reached only after both earlier
                            // seven-argument branches have failed a test.
                            if(__gen_top__ == 7 &&  translator.Assignable<UnityEngine.GameObject>(L, 1) &&  translator.Assignable<System.Nullable<Single>>(L, 2)&&  translator.Assignable<System.Nullable<Single>>(L, 3)&&  translator.Assignable<System.Nullable<Single>>(L, 4)&&  translator.Assignable<System.Nullable<Single>>(L, 5)&&  translator.Assignable<System.Nullable<Single>>(L, 6)&&  translator.Assignable<iTween.LoopType>(L, 7))
                            {
                                UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                                System.Nullable<Single> _maxTime;translator.Get(L, 2, out _maxTime);
                                System.Nullable<Single> _exceptionHandlercalback;translator.Get(L, 3, out _exceptionHandlercalback);
                                System.Nullable<Single> _speed;translator.Get(L, 4, out _speed);
                                System.Nullable<Single> _y;translator.Get(L, 5, out _y);
                                System.Nullable<Single> _z;translator.Get(L, 6, out _z);
                                // The loop type is read into a plain enum local, not a nullable,
                                // so the chosen overload receives a LoopType value.
                                iTween.LoopType _loopType;translator.Get(L, 7, out _loopType);
                                
                                // Seven values forwarded; the loop type takes the position the
                                // easing type has in the first seven-argument branch.
                                iTween.rotateTo( _target, _maxTime, _exceptionHandlercalback, _speed, _y, _z, _loopType );
                                
                                
                                
                                return 0;
                            }
                            
                            // First of two eight-argument branches: the seven-argument Vector3
                            // form plus a completion target GameObject in slot 8. The other
                            // eight-argument branch belongs to the singles family and tests slots
                            // 4 to 6 as nullable singles. This one is tried first.
                            if(__gen_top__ == 8 &&  translator.Assignable<UnityEngine.GameObject>(L, 1) &&  translator.Assignable<System.Nullable<Single>>(L, 2)&&  translator.Assignable<System.Nullable<Single>>(L, 3)&&  translator.Assignable<UnityEngine.Vector3>(L, 4)&&  translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&&  translator.Assignable<object>(L, 7)&&  translator.Assignable<UnityEngine.GameObject>(L, 8))
                            {
                                UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                                System.Nullable<Single> _maxTime;translator.Get(L, 2, out _maxTime);
                                System.Nullable<Single> _exceptionHandlercalback;translator.Get(L, 3, out _exceptionHandlercalback);
                                UnityEngine.Vector3 _rotation;translator.Get(L, 4, out _rotation);
                                System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                                string _onCompleteCallback = LuaAPI.lua_tostring(L, 6);
                                object _onCompleteParams = translator.GetObject(L, 7, typeof(object));
                                // Cast from the object GetObject returns; slot 8 has already
                                // passed the GameObject test.
                                UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                                
                                // Eight values forwarded in slot order: callback name, its
                                // parameter, then the target object for the callback.
                                iTween.rotateTo( _target, _maxTime, _exceptionHandlercalback, _rotation, _easeType, _onCompleteCallback, _onCompleteParams, _onCompleteTarget );
                                
                                
                                
                                return 0;
                            }
                            
                            // Second eight-argument branch: six singles, a nullable easing type in
                            // slot 7 and a LoopType in slot 8, with no callback slots. For
                            // example, obj, 1, 0, s, y, z, ease, loop has a top of 8. It reaches
                            // this branch when its slot 4 fails the Vector3 test above.
                            if(__gen_top__ == 8 &&  translator.Assignable<UnityEngine.GameObject>(L, 1) &&  translator.Assignable<System.Nullable<Single>>(L, 2)&&  translator.Assignable<System.Nullable<Single>>(L, 3)&&  translator.Assignable<System.Nullable<Single>>(L, 4)&&  translator.Assignable<System.Nullable<Single>>(L, 5)&&  translator.Assignable<System.Nullable<Single>>(L, 6)&&  translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&&  translator.Assignable<iTween.LoopType>(L, 8))
                            {
                                UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                                System.Nullable<Single> _maxTime;translator.Get(L, 2, out _maxTime);
                                System.Nullable<Single> _exceptionHandlercalback;translator.Get(L, 3, out _exceptionHandlercalback);
                                System.Nullable<Single> _speed;translator.Get(L, 4, out _speed);
                                System.Nullable<Single> _y;translator.Get(L, 5, out _y);
                                System.Nullable<Single> _z;translator.Get(L, 6, out _z);
                                System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                                // In this branch the loop type comes last, after the easing type.
                                iTween.LoopType _loopType;translator.Get(L, 8, out _loopType);
                                
                                // Eight values forwarded in slot order to the overload ending in
                                // an easing type and a loop type.
                                iTween.rotateTo( _target, _maxTime, _exceptionHandlercalback, _speed, _y, _z, _easeType, _loopType );
                                
                                
                                
                                return 0;
                            }
                            
                            // Nine arguments, singles family: easing type in slot 7, then the
                            // callback name in slot 8 and its parameter object in slot 9. This is
                            // the same callback pair as in the seven-argument Vector3 branch, two
                            // slots later.
                            if(__gen_top__ == 9 &&  translator.Assignable<UnityEngine.GameObject>(L, 1) &&  translator.Assignable<System.Nullable<Single>>(L, 2)&&  translator.Assignable<System.Nullable<Single>>(L, 3)&&  translator.Assignable<System.Nullable<Single>>(L, 4)&&  translator.Assignable<System.Nullable<Single>>(L, 5)&&  translator.Assignable<System.Nullable<Single>>(L, 6)&&  translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&&  translator.Assignable<object>(L, 9))
                            {
                                UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                                System.Nullable<Single> _maxTime;translator.Get(L, 2, out _maxTime);
                                System.Nullable<Single> _exceptionHandlercalback;translator.Get(L, 3, out _exceptionHandlercalback);
                                System.Nullable<Single> _speed;translator.Get(L, 4, out _speed);
                                System.Nullable<Single> _y;translator.Get(L, 5, out _y);
                                System.Nullable<Single> _z;translator.Get(L, 6, out _z);
                                System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                                // Slot 8 was limited to nil or a string by the condition, so
                                // lua_tostring reads it directly.
                                string _onCompleteCallback = LuaAPI.lua_tostring(L, 8);
                                object _onCompleteParams = translator.GetObject(L, 9, typeof(object));
                                
                                // Nine values forwarded in slot order; no completion target or
                                // loop type is passed in this overload.
                                iTween.rotateTo( _target, _maxTime, _exceptionHandlercalback, _speed, _y, _z, _easeType, _onCompleteCallback, _onCompleteParams );
                                
                                
                                
                                return 0;
                            }
                            
                            // Nine arguments, Vector3 family: the eight-argument Vector3 form plus
                            // a LoopType in slot 9. It is tried after the singles branch with the
                            // same count.
                            if(__gen_top__ == 9 &&  translator.Assignable<UnityEngine.GameObject>(L, 1) &&  translator.Assignable<System.Nullable<Single>>(L, 2)&&  translator.Assignable<System.Nullable<Single>>(L, 3)&&  translator.Assignable<UnityEngine.Vector3>(L, 4)&&  translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&&  translator.Assignable<object>(L, 7)&&  translator.Assignable<UnityEngine.GameObject>(L, 8)&&  translator.Assignable<iTween.LoopType>(L, 9))
                            {
                                UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                                System.Nullable<Single> _maxTime;translator.Get(L, 2, out _maxTime);
                                System.Nullable<Single> _exceptionHandlercalback;translator.Get(L, 3, out _exceptionHandlercalback);
                                UnityEngine.Vector3 _rotation;translator.Get(L, 4, out _rotation);
                                System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                                string _onCompleteCallback = LuaAPI.lua_tostring(L, 6);
                                object _onCompleteParams = translator.GetObject(L, 7, typeof(object));
                                UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                                // In this family the loop type follows the completion target
                                // rather than directly following the easing type.
                                iTween.LoopType _loopType;translator.Get(L, 9, out _loopType);
                                
                                // Nine values forwarded; the completion target comes before the
                                // loop type.
                                iTween.rotateTo( _target, _maxTime, _exceptionHandlercalback, _rotation, _easeType, _onCompleteCallback, _onCompleteParams, _onCompleteTarget, _loopType );
                                
                                
                                
                                return 0;
                            }
                            
                            // First ten-argument branch: the nine-argument singles form plus a
                            // completion target GameObject in slot 10. The next branch shares the
                            // same tests for slots 1 to 9 and differs only in slot 10. A call
                            // whose slots all pass here never reaches the LoopType branch.
                            if(__gen_top__ == 10 &&  translator.Assignable<UnityEngine.GameObject>(L, 1) &&  translator.Assignable<System.Nullable<Single>>(L, 2)&&  translator.Assignable<System.Nullable<Single>>(L, 3)&&  translator.Assignable<System.Nullable<Single>>(L, 4)&&  translator.Assignable<System.Nullable<Single>>(L, 5)&&  translator.Assignable<System.Nullable<Single>>(L, 6)&&  translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&&  translator.Assignable<object>(L, 9)&&  translator.Assignable<UnityEngine.GameObject>(L, 10))
                            {
                                UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                                System.Nullable<Single> _maxTime;translator.Get(L, 2, out _maxTime);
                                System.Nullable<Single> _exceptionHandlercalback;translator.Get(L, 3, out _exceptionHandlercalback);
                                System.Nullable<Single> _speed;translator.Get(L, 4, out _speed);
                                System.Nullable<Single> _y;translator.Get(L, 5, out _y);
                                System.Nullable<Single> _z;translator.Get(L, 6, out _z);
                                System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                                string _onCompleteCallback = LuaAPI.lua_tostring(L, 8);
                                object _onCompleteParams = translator.GetObject(L, 9, typeof(object));
                                // Slot 10 holds the target object for the completion callback.
                                UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                                
                                iTween.rotateTo( _target, _maxTime, _exceptionHandlercalback, _speed, _y, _z, _easeType, _onCompleteCallback, _onCompleteParams, _onCompleteTarget );
                                
                                
                                
                                return 0;
                            }
                            
                            // Second ten-argument branch: identical to the previous one through
                            // slot 9, with a LoopType in slot 10 in place of the completion
                            // target.
                            if(__gen_top__ == 10 &&  translator.Assignable<UnityEngine.GameObject>(L, 1) &&  translator.Assignable<System.Nullable<Single>>(L, 2)&&  translator.Assignable<System.Nullable<Single>>(L, 3)&&  translator.Assignable<System.Nullable<Single>>(L, 4)&&  translator.Assignable<System.Nullable<Single>>(L, 5)&&  translator.Assignable<System.Nullable<Single>>(L, 6)&&  translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&&  translator.Assignable<object>(L, 9)&&  translator.Assignable<iTween.LoopType>(L, 10))
                            {
                                UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                                System.Nullable<Single> _maxTime;translator.Get(L, 2, out _maxTime);
                                System.Nullable<Single> _exceptionHandlercalback;translator.Get(L, 3, out _exceptionHandlercalback);
                                System.Nullable<Single> _speed;translator.Get(L, 4, out _speed);
                                System.Nullable<Single> _y;translator.Get(L, 5, out _y);
                                System.Nullable<Single> _z;translator.Get(L, 6, out _z);
                                System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                                string _onCompleteCallback = LuaAPI.lua_tostring(L, 8);
                                object _onCompleteParams = translator.GetObject(L, 9, typeof(object));
                                // The loop type is read from slot 10; this overload has no
                                // completion target.
                                iTween.LoopType _loopType;translator.Get(L, 10, out _loopType);
                                
                                iTween.rotateTo( _target, _maxTime, _exceptionHandlercalback, _speed, _y, _z, _easeType, _onCompleteCallback, _onCompleteParams, _loopType );
                                
                                
                                
                                return 0;
                            }
                            
                            // Eleven arguments, singles family only: callback name, parameter
                            // object and target in slots 8 to 10, then a LoopType in slot 11. The
                            // same set of parameters in the Vector3 family takes nine slots and is
                            // handled by an earlier branch.
                            if(__gen_top__ == 11 &&  translator.Assignable<UnityEngine.GameObject>(L, 1) &&  translator.Assignable<System.Nullable<Single>>(L, 2)&&  translator.Assignable<System.Nullable<Single>>(L, 3)&&  translator.Assignable<System.Nullable<Single>>(L, 4)&&  translator.Assignable<System.Nullable<Single>>(L, 5)&&  translator.Assignable<System.Nullable<Single>>(L, 6)&&  translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&&  translator.Assignable<object>(L, 9)&&  translator.Assignable<UnityEngine.GameObject>(L, 10)&&  translator.Assignable<iTween.LoopType>(L, 11))
                            {
                                UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                                System.Nullable<Single> _maxTime;translator.Get(L, 2, out _maxTime);
                                System.Nullable<Single> _exceptionHandlercalback;translator.Get(L, 3, out _exceptionHandlercalback);
                                System.Nullable<Single> _speed;translator.Get(L, 4, out _speed);
                                System.Nullable<Single> _y;translator.Get(L, 5, out _y);
                                System.Nullable<Single> _z;translator.Get(L, 6, out _z);
                                System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                                string _onCompleteCallback = LuaAPI.lua_tostring(L, 8);
                                object _onCompleteParams = translator.GetObject(L, 9, typeof(object));
                                UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                                iTween.LoopType _loopType;translator.Get(L, 11, out _loopType);
                                
                                // All eleven values are forwarded in slot order to the overload
                                // whose parameter types match these locals.
                                iTween.rotateTo( _target, _maxTime, _exceptionHandlercalback, _speed, _y, _z, _easeType, _onCompleteCallback, _onCompleteParams, _onCompleteTarget, _loopType );
                                
                                
                                
                                return 0;
                            }
                            
                            // Twelve arguments, Vector3 family: the nine-argument Vector3 form
                            // followed by a second callback triple. The triple is a name in slot
                            // 10 (nil or string), a parameter object in slot 11 and a target
                            // GameObject in slot 12.
                            if(__gen_top__ == 12 &&  translator.Assignable<UnityEngine.GameObject>(L, 1) &&  translator.Assignable<System.Nullable<Single>>(L, 2)&&  translator.Assignable<System.Nullable<Single>>(L, 3)&&  translator.Assignable<UnityEngine.Vector3>(L, 4)&&  translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&&  translator.Assignable<object>(L, 7)&&  translator.Assignable<UnityEngine.GameObject>(L, 8)&&  translator.Assignable<iTween.LoopType>(L, 9)&& (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)&&  translator.Assignable<object>(L, 11)&&  translator.Assignable<UnityEngine.GameObject>(L, 12))
                            {
                                UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                                System.Nullable<Single> _maxTime;translator.Get(L, 2, out _maxTime);
                                System.Nullable<Single> _exceptionHandlercalback;translator.Get(L, 3, out _exceptionHandlercalback);
                                UnityEngine.Vector3 _rotation;translator.Get(L, 4, out _rotation);
                                System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                                string _onCompleteCallback = LuaAPI.lua_tostring(L, 6);
                                object _onCompleteParams = translator.GetObject(L, 7, typeof(object));
                                UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                                iTween.LoopType _loopType;translator.Get(L, 9, out _loopType);
                                // The second callback name is read directly, like the first, since
                                // slot 10 passed the nil-or-string test.
                                string _secondCallback = LuaAPI.lua_tostring(L, 10);
                                object _secondParams = translator.GetObject(L, 11, typeof(object));
                                UnityEngine.GameObject _secondTarget = (UnityEngine.GameObject)translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
                                
                                // Twelve values forwarded in slot order; the second callback
                                // triple follows the loop type.
                                iTween.rotateTo( _target, _maxTime, _exceptionHandlercalback, _rotation, _easeType, _onCompleteCallback, _onCompleteParams, _onCompleteTarget, _loopType, _secondCallback, _secondParams, _secondTarget );
                                
                                
                                
                                return 0;
                            }
                            
                            // Fourteen arguments, singles family: the eleven-argument form plus a
                            // second callback triple in slots 12 to 14, two slots later than in
                            // the twelve-argument branch. No branch takes thirteen arguments, so a
                            // thirteen-argument call ends at the invalid-arguments error.
                            if(__gen_top__ == 14 &&  translator.Assignable<UnityEngine.GameObject>(L, 1) &&  translator.Assignable<System.Nullable<Single>>(L, 2)&&  translator.Assignable<System.Nullable<Single>>(L, 3)&&  translator.Assignable<System.Nullable<Single>>(L, 4)&&  translator.Assignable<System.Nullable<Single>>(L, 5)&&  translator.Assignable<System.Nullable<Single>>(L, 6)&&  translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&&  translator.Assignable<object>(L, 9)&&  translator.Assignable<UnityEngine.GameObject>(L, 10)&&  translator.Assignable<iTween.LoopType>(L, 11)&& (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING)&&  translator.Assignable<object>(L, 13)&&  translator.Assignable<UnityEngine.GameObject>(L, 14))
                            {
                                UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                                System.Nullable<Single> _maxTime;translator.Get(L, 2, out _maxTime);
                                System.Nullable<Single> _exceptionHandlercalback;translator.Get(L, 3, out _exceptionHandlercalback);
                                System.Nullable<Single> _speed;translator.Get(L, 4, out _speed);
                                System.Nullable<Single> _y;translator.Get(L, 5, out _y);
                                System.Nullable<Single> _z;translator.Get(L, 6, out _z);
                                System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                                string _onCompleteCallback = LuaAPI.lua_tostring(L, 8);
                                object _onCompleteParams = translator.GetObject(L, 9, typeof(object));
                                UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                                iTween.LoopType _loopType;translator.Get(L, 11, out _loopType);
                                string _secondCallback = LuaAPI.lua_tostring(L, 12);
                                object _secondParams = translator.GetObject(L, 13, typeof(object));
                                UnityEngine.GameObject _secondTarget = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                                
                                // Fourteen values forwarded: the second callback triple follows
                                // the loop type, as in the twelve-argument branch.
                                iTween.rotateTo( _target, _maxTime, _exceptionHandlercalback, _speed, _y, _z, _easeType, _onCompleteCallback, _onCompleteParams, _onCompleteTarget, _loopType, _secondCallback, _secondParams, _secondTarget );
                                
                                
                                
                                return 0;
                            }
                            
                            // Fifteen arguments, Vector3 family: the twelve-argument form plus a
                            // third callback triple, with a name in slot 13, a parameter object in
                            // slot 14 and a target in slot 15.
                            if(__gen_top__ == 15 &&  translator.Assignable<UnityEngine.GameObject>(L, 1) &&  translator.Assignable<System.Nullable<Single>>(L, 2)&&  translator.Assignable<System.Nullable<Single>>(L, 3)&&  translator.Assignable<UnityEngine.Vector3>(L, 4)&&  translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&&  translator.Assignable<object>(L, 7)&&  translator.Assignable<UnityEngine.GameObject>(L, 8)&&  translator.Assignable<iTween.LoopType>(L, 9)&& (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)&&  translator.Assignable<object>(L, 11)&&  translator.Assignable<UnityEngine.GameObject>(L, 12)&& (LuaAPI.lua_isnil(L, 13) || LuaAPI.lua_type(L, 13) == LuaTypes.LUA_TSTRING)&&  translator.Assignable<object>(L, 14)&&  translator.Assignable<UnityEngine.GameObject>(L, 15))
                            {
                                UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                                System.Nullable<Single> _maxTime;translator.Get(L, 2, out _maxTime);
                                System.Nullable<Single> _exceptionHandlercalback;translator.Get(L, 3, out _exceptionHandlercalback);
                                UnityEngine.Vector3 _rotation;translator.Get(L, 4, out _rotation);
                                System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 5, out _easeType);
                                string _onCompleteCallback = LuaAPI.lua_tostring(L, 6);
                                object _onCompleteParams = translator.GetObject(L, 7, typeof(object));
                                UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                                iTween.LoopType _loopType;translator.Get(L, 9, out _loopType);
                                string _secondCallback = LuaAPI.lua_tostring(L, 10);
                                object _secondParams = translator.GetObject(L, 11, typeof(object));
                                UnityEngine.GameObject _secondTarget = (UnityEngine.GameObject)translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
                                // The third callback name is read directly, since slot 13 passed
                                // the nil-or-string test.
                                string _thirdCallback = LuaAPI.lua_tostring(L, 13);
                                object _thirdParams = translator.GetObject(L, 14, typeof(object));
                                UnityEngine.GameObject _thirdTarget = (UnityEngine.GameObject)translator.GetObject(L, 15, typeof(UnityEngine.GameObject));
                                
                                // Fifteen values forwarded in slot order, with two callback
                                // triples after the loop type.
                                iTween.rotateTo( _target, _maxTime, _exceptionHandlercalback, _rotation, _easeType, _onCompleteCallback, _onCompleteParams, _onCompleteTarget, _loopType, _secondCallback, _secondParams, _secondTarget, _thirdCallback, _thirdParams, _thirdTarget );
                                
                                
                                
                                return 0;
                            }
                            
                            // Seventeen arguments, the largest count accepted. This is the singles
                            // family with callback triples in slots 8 to 10, 12 to 14 and 15 to
                            // 17, and the loop type in slot 11. A call with sixteen, or more than
                            // seventeen, arguments matches no branch.
                            if(__gen_top__ == 17 &&  translator.Assignable<UnityEngine.GameObject>(L, 1) &&  translator.Assignable<System.Nullable<Single>>(L, 2)&&  translator.Assignable<System.Nullable<Single>>(L, 3)&&  translator.Assignable<System.Nullable<Single>>(L, 4)&&  translator.Assignable<System.Nullable<Single>>(L, 5)&&  translator.Assignable<System.Nullable<Single>>(L, 6)&&  translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&&  translator.Assignable<object>(L, 9)&&  translator.Assignable<UnityEngine.GameObject>(L, 10)&&  translator.Assignable<iTween.LoopType>(L, 11)&& (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING)&&  translator.Assignable<object>(L, 13)&&  translator.Assignable<UnityEngine.GameObject>(L, 14)&& (LuaAPI.lua_isnil(L, 15) || LuaAPI.lua_type(L, 15) == LuaTypes.LUA_TSTRING)&&  translator.Assignable<object>(L, 16)&&  translator.Assignable<UnityEngine.GameObject>(L, 17))
                            {
                                UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                                System.Nullable<Single> _maxTime;translator.Get(L, 2, out _maxTime);
                                System.Nullable<Single> _exceptionHandlercalback;translator.Get(L, 3, out _exceptionHandlercalback);
                                System.Nullable<Single> _speed;translator.Get(L, 4, out _speed);
                                System.Nullable<Single> _y;translator.Get(L, 5, out _y);
                                System.Nullable<Single> _z;translator.Get(L, 6, out _z);
                                System.Nullable<iTween.EasingType> _easeType;translator.Get(L, 7, out _easeType);
                                string _onCompleteCallback = LuaAPI.lua_tostring(L, 8);
                                object _onCompleteParams = translator.GetObject(L, 9, typeof(object));
                                UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                                iTween.LoopType _loopType;translator.Get(L, 11, out _loopType);
                                string _secondCallback = LuaAPI.lua_tostring(L, 12);
                                object _secondParams = translator.GetObject(L, 13, typeof(object));
                                UnityEngine.GameObject _secondTarget = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                                string _thirdCallback = LuaAPI.lua_tostring(L, 15);
                                object _thirdParams = translator.GetObject(L, 16, typeof(object));
                                UnityEngine.GameObject _thirdTarget = (UnityEngine.GameObject)translator.GetObject(L, 17, typeof(UnityEngine.GameObject));
                                
                                // Last call site; like every other branch, it returns 0 right
                                // after the call.
                                iTween.rotateTo( _target, _maxTime, _exceptionHandlercalback, _speed, _y, _z, _easeType, _onCompleteCallback, _onCompleteParams, _onCompleteTarget, _loopType, _secondCallback, _secondParams, _secondTarget, _thirdCallback, _thirdParams, _thirdTarget );
                                
                                
                                
                                return 0;
                            }
                            
                    }
                    catch(System.Exception gen_e) {
                        // The message joins the prefix with the exception's string form.
                        // luaL_error raises it as a Lua error in the calling script, where a Lua
                        // pcall can catch it.
                        return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
                    }
                    
            // Reached when no branch's count and type tests all passed, for example with fewer
            // than four arguments, a count of 13 or 16, or a slot of the wrong type. In that case
            // nothing has been converted and iTween.rotateTo has not been called.
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.rotateTo!");
            
        }
        
    }
}
