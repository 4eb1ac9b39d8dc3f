/*
 * Exposes the static iTween.rotateFrom to Lua through a single entry point that chooses among its
 * overloads. The number of Lua arguments and the type found at each stack position decide the
 * branch. There are two families of calls. One has a Vector3 at position 4 and a nullable
 * EasingType at 5. The other has nullable floats at positions 2 through 6 and a nullable
 * EasingType at 7. Either family can then take optional callback triples of name, parameters and
 * target GameObject. The chosen branch reads its arguments from the stack, calls
 * iTween.rotateFrom, and pushes no results.
 */
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    public partial class iTweenWrap 
    {
        /// <summary>
        /// The attribute lets this static method be passed to native Lua as a lua_CSFunction even
        /// under ahead-of-time compilation. The method receives the raw Lua state and returns how
        /// many values it pushed. Branches are tried top to bottom, and the first whose count and
        /// type checks all pass is called. Accepted counts are 4, 5, 6, 7, 8, 9, 10, 11, 13, 14 and
        /// 16. Any other count, such as 12 or 15, gets past every branch to the error at the end.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_rotateFrom_xlua_st_(System.IntPtr L)
        {
            // The translator is looked up from the pool by the state pointer on every call. It
            // supplies both the type tests (Assignable) and the conversions (Get, GetObject) used
            // below.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // In a called Lua C function, the stack top equals the number of arguments passed, so
            // this count is the main overload selector. Stack positions are 1-based, so argument n
            // is read at index n.
            int __gen_param_count = LuaDLL.Lua.lua_gettop(L);
            // The try covers every conversion and the iTween call, so a managed exception turns
            // into a Lua error instead of leaving the callback.
            try {
            
                // Vector3 form, shortest variant: target, two nullable floats, then a Vector3 at
                // position 4. All four checks must pass before anything is read, so a type
                // mismatch moves on to the next branch rather than throwing.
                if(__gen_param_count == 4&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)) 
                {
                    // The target is fetched as a plain object and cast. The Assignable check above
                    // is what makes this cast expected to succeed.
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    // The out-parameter form of Get fills a typed local directly. It is used for
                    // the nullable floats, the Vector3 and the nullable EasingType values
                    // throughout.
                    System.Nullable<float> _x; translator.Get(L, 2, out _x);
                    System.Nullable<float> _y; translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _rotation; translator.Get(L, 4, out _rotation);
                    
                    // The arguments are passed in the same order they were read from the stack,
                    // with one C# parameter per Lua position.
                    iTween.rotateFrom( _target, _x, _y, _rotation );
                    
                    
                    
                    // Zero tells Lua that no return values were pushed, so a Lua caller receives
                    // nothing from rotateFrom.
                    return 0;
                }
                // Vector3 form with a fifth argument. Position 5 must be assignable to a nullable
                // iTween.EasingType, not a float.
                if(__gen_param_count == 5&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x; translator.Get(L, 2, out _x);
                    System.Nullable<float> _y; translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _rotation; translator.Get(L, 4, out _rotation);
                    // The local named _speed holds the nullable EasingType read from position 5.
                    // It is passed to rotateFrom as the fifth argument, exactly as read.
                    System.Nullable<iTween.EasingType> _speed; translator.Get(L, 5, out _speed);
                    
                    iTween.rotateFrom( _target, _x, _y, _rotation, _speed );
                    
                    
                    
                    return 0;
                }
                // Component form: five nullable floats at positions 2 to 6 with no easing. For
                // example, rotateFrom(go, 0, 90, 0, 2, 0.5) has six arguments and lands here.
                if(__gen_param_count == 6&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x; translator.Get(L, 2, out _x);
                    System.Nullable<float> _y; translator.Get(L, 3, out _y);
                    System.Nullable<float> _z; translator.Get(L, 4, out _z);
                    System.Nullable<float> _speed; translator.Get(L, 5, out _speed);
                    System.Nullable<float> _delay; translator.Get(L, 6, out _delay);
                    
                    // In this family each axis is passed separately as _x, _y and _z, where the
                    // other family passes one Vector3.
                    iTween.rotateFrom( _target, _x, _y, _z, _speed, _delay );
                    
                    
                    
                    return 0;
                }
                // Component form with an easing type at position 7. A count of 7 is also accepted
                // by the next branch. This one is tried first and needs a nullable float at
                // position 4, while the next needs a Vector3 there.
                if(__gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x; translator.Get(L, 2, out _x);
                    System.Nullable<float> _y; translator.Get(L, 3, out _y);
                    System.Nullable<float> _z; translator.Get(L, 4, out _z);
                    System.Nullable<float> _speed; translator.Get(L, 5, out _speed);
                    System.Nullable<float> _delay; translator.Get(L, 6, out _delay);
                    // The easing value comes from position 7, after the five floats, which is two
                    // places later than in the Vector3 family.
                    System.Nullable<iTween.EasingType> _easeType; translator.Get(L, 7, out _easeType);
                    
                    iTween.rotateFrom( _target, _x, _y, _z, _speed, _delay, _easeType );
                    
                    
                    
                    return 0;
                }
                // Vector3 form plus an update callback name and its parameters. Position 6 passes
                // the check if it is nil or a Lua string. Position 7 only needs to be assignable
                // to System.Object.
                if(__gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaDLL.Lua.lua_isnil(L, 6) || LuaDLL.Lua.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 7)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x; translator.Get(L, 2, out _x);
                    System.Nullable<float> _y; translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _rotation; translator.Get(L, 4, out _rotation);
                    System.Nullable<iTween.EasingType> _speed; translator.Get(L, 5, out _speed);
                    // The name is read with lua_tostring, not the translator, because the check
                    // above already limited it to nil or a string.
                    string _onupdate = LuaDLL.Lua.lua_tostring(L, 6);
                    // The parameters object is fetched as System.Object and handed on as is. Its
                    // runtime type is whatever the translator produces for the Lua value at
                    // position 7.
                    System.Object _onupdateparams = (System.Object)translator.GetObject(L, 7, typeof(System.Object));
                    
                    iTween.rotateFrom( _target, _x, _y, _rotation, _speed, _onupdate, _onupdateparams );
                    
                    
                    
                    return 0;
                }
                // Count 8 adds a GameObject at position 8 as the update target. This completes the
                // first callback triple of name, parameters and target.
                if(__gen_param_count == 8&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaDLL.Lua.lua_isnil(L, 6) || LuaDLL.Lua.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x; translator.Get(L, 2, out _x);
                    System.Nullable<float> _y; translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _rotation; translator.Get(L, 4, out _rotation);
                    System.Nullable<iTween.EasingType> _speed; translator.Get(L, 5, out _speed);
                    string _onupdate = LuaDLL.Lua.lua_tostring(L, 6);
                    System.Object _onupdateparams = (System.Object)translator.GetObject(L, 7, typeof(System.Object));
                    // The update target is read and cast the same way as the main target at
                    // position 1.
                    UnityEngine.GameObject _onupdatetarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    
                    iTween.rotateFrom( _target, _x, _y, _rotation, _speed, _onupdate, _onupdateparams, _onupdatetarget );
                    
                    
                    
                    return 0;
                }
                // Component form with easing and an update name and parameters but no target. The
                // string-or-nil check moves to position 8 because the component form uses two more
                // leading slots than the Vector3 form.
                if(__gen_param_count == 9&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaDLL.Lua.lua_isnil(L, 8) || LuaDLL.Lua.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 9)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x; translator.Get(L, 2, out _x);
                    System.Nullable<float> _y; translator.Get(L, 3, out _y);
                    System.Nullable<float> _z; translator.Get(L, 4, out _z);
                    System.Nullable<float> _speed; translator.Get(L, 5, out _speed);
                    System.Nullable<float> _delay; translator.Get(L, 6, out _delay);
                    System.Nullable<iTween.EasingType> _easeType; translator.Get(L, 7, out _easeType);
                    // The update name sits at position 8 here, against position 6 in the Vector3
                    // family. The offset of two holds for every callback position that follows.
                    string _onupdate = LuaDLL.Lua.lua_tostring(L, 8);
                    System.Object _onupdateparams = (System.Object)translator.GetObject(L, 9, typeof(System.Object));
                    
                    iTween.rotateFrom( _target, _x, _y, _z, _speed, _delay, _easeType, _onupdate, _onupdateparams );
                    
                    
                    
                    return 0;
                }
                // Component form with one full callback triple at positions 8 to 10, giving 7
                // leading arguments plus 3, for 10 in total.
                if(__gen_param_count == 10&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaDLL.Lua.lua_isnil(L, 8) || LuaDLL.Lua.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x; translator.Get(L, 2, out _x);
                    System.Nullable<float> _y; translator.Get(L, 3, out _y);
                    System.Nullable<float> _z; translator.Get(L, 4, out _z);
                    System.Nullable<float> _speed; translator.Get(L, 5, out _speed);
                    System.Nullable<float> _delay; translator.Get(L, 6, out _delay);
                    System.Nullable<iTween.EasingType> _easeType; translator.Get(L, 7, out _easeType);
                    string _onupdate = LuaDLL.Lua.lua_tostring(L, 8);
                    System.Object _onupdateparams = (System.Object)translator.GetObject(L, 9, typeof(System.Object));
                    UnityEngine.GameObject _onupdatetarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    
                    // This forwards ten arguments, ending with the update target, so the other
                    // callback triples are not supplied by this branch.
                    iTween.rotateFrom( _target, _x, _y, _z, _speed, _delay, _easeType, _onupdate, _onupdateparams, _onupdatetarget );
                    
                    
                    
                    return 0;
                }
                // Vector3 form with two full triples, for update and complete, giving 5 leading
                // arguments plus 2 times 3, for 11 in total. Each name position (6 and 9) is
                // checked as nil or string. Each target position (8 and 11) must be assignable to
                // GameObject.
                if(__gen_param_count == 11&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaDLL.Lua.lua_isnil(L, 6) || LuaDLL.Lua.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& (LuaDLL.Lua.lua_isnil(L, 9) || LuaDLL.Lua.lua_type(L, 9) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 10)&& translator.Assignable<UnityEngine.GameObject>(L, 11)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x; translator.Get(L, 2, out _x);
                    System.Nullable<float> _y; translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _rotation; translator.Get(L, 4, out _rotation);
                    System.Nullable<iTween.EasingType> _speed; translator.Get(L, 5, out _speed);
                    string _onupdate = LuaDLL.Lua.lua_tostring(L, 6);
                    System.Object _onupdateparams = (System.Object)translator.GetObject(L, 7, typeof(System.Object));
                    UnityEngine.GameObject _onupdatetarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    // The complete name comes from position 9, right after the update triple. Its
                    // own parameters and target follow at positions 10 and 11.
                    string _oncomplete = LuaDLL.Lua.lua_tostring(L, 9);
                    System.Object _oncompleteparams = (System.Object)translator.GetObject(L, 10, typeof(System.Object));
                    UnityEngine.GameObject _oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    
                    iTween.rotateFrom( _target, _x, _y, _rotation, _speed, _onupdate, _onupdateparams, _onupdatetarget, _oncomplete, _oncompleteparams, _oncompletetarget );
                    
                    
                    
                    return 0;
                }
                // Component form with update and complete triples, giving 7 plus 6, for 13 in
                // total. Because triples are only ever added whole once a target is present, no
                // branch takes 12 arguments. A call with 12 therefore ends at the
                // invalid-arguments error.
                if(__gen_param_count == 13&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaDLL.Lua.lua_isnil(L, 8) || LuaDLL.Lua.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)&& (LuaDLL.Lua.lua_isnil(L, 11) || LuaDLL.Lua.lua_type(L, 11) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 12)&& translator.Assignable<UnityEngine.GameObject>(L, 13)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x; translator.Get(L, 2, out _x);
                    System.Nullable<float> _y; translator.Get(L, 3, out _y);
                    System.Nullable<float> _z; translator.Get(L, 4, out _z);
                    System.Nullable<float> _speed; translator.Get(L, 5, out _speed);
                    System.Nullable<float> _delay; translator.Get(L, 6, out _delay);
                    System.Nullable<iTween.EasingType> _easeType; translator.Get(L, 7, out _easeType);
                    string _onupdate = LuaDLL.Lua.lua_tostring(L, 8);
                    System.Object _onupdateparams = (System.Object)translator.GetObject(L, 9, typeof(System.Object));
                    UnityEngine.GameObject _onupdatetarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    string _oncomplete = LuaDLL.Lua.lua_tostring(L, 11);
                    System.Object _oncompleteparams = (System.Object)translator.GetObject(L, 12, typeof(System.Object));
                    UnityEngine.GameObject _oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    
                    // The parameter order mirrors the stack order: target, five floats, easing,
                    // then the update triple and the complete triple.
                    iTween.rotateFrom( _target, _x, _y, _z, _speed, _delay, _easeType, _onupdate, _onupdateparams, _onupdatetarget, _oncomplete, _oncompleteparams, _oncompletetarget );
                    
                    
                    
                    return 0;
                }
                // Vector3 form with all three triples (update, complete, start), giving 5 plus 9,
                // for 14 in total. Every name slot (6, 9, 12) allows nil or a string. Every target
                // slot (8, 11, 14) must be a GameObject.
                if(__gen_param_count == 14&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaDLL.Lua.lua_isnil(L, 6) || LuaDLL.Lua.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& (LuaDLL.Lua.lua_isnil(L, 9) || LuaDLL.Lua.lua_type(L, 9) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 10)&& translator.Assignable<UnityEngine.GameObject>(L, 11)&& (LuaDLL.Lua.lua_isnil(L, 12) || LuaDLL.Lua.lua_type(L, 12) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 13)&& translator.Assignable<UnityEngine.GameObject>(L, 14)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x; translator.Get(L, 2, out _x);
                    System.Nullable<float> _y; translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _rotation; translator.Get(L, 4, out _rotation);
                    System.Nullable<iTween.EasingType> _speed; translator.Get(L, 5, out _speed);
                    string _onupdate = LuaDLL.Lua.lua_tostring(L, 6);
                    System.Object _onupdateparams = (System.Object)translator.GetObject(L, 7, typeof(System.Object));
                    UnityEngine.GameObject _onupdatetarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    string _oncomplete = LuaDLL.Lua.lua_tostring(L, 9);
                    System.Object _oncompleteparams = (System.Object)translator.GetObject(L, 10, typeof(System.Object));
                    UnityEngine.GameObject _oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    // The start triple occupies positions 12 to 14, after the complete triple.
                    string _onstart = LuaDLL.Lua.lua_tostring(L, 12);
                    System.Object _onstartparams = (System.Object)translator.GetObject(L, 13, typeof(System.Object));
                    UnityEngine.GameObject _onstarttarget = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    
                    iTween.rotateFrom( _target, _x, _y, _rotation, _speed, _onupdate, _onupdateparams, _onupdatetarget, _oncomplete, _oncompleteparams, _oncompletetarget, _onstart, _onstartparams, _onstarttarget );
                    
                    
                    
                    return 0;
                }
                // The longest variant: component form with all three triples, giving 7 plus 9, for
                // 16 in total. The start triple occupies positions 14 to 16. No branch takes 15
                // arguments, so that count is rejected.
                if(__gen_param_count == 16&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaDLL.Lua.lua_isnil(L, 8) || LuaDLL.Lua.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)&& (LuaDLL.Lua.lua_isnil(L, 11) || LuaDLL.Lua.lua_type(L, 11) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 12)&& translator.Assignable<UnityEngine.GameObject>(L, 13)&& (LuaDLL.Lua.lua_isnil(L, 14) || LuaDLL.Lua.lua_type(L, 14) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 15)&& translator.Assignable<UnityEngine.GameObject>(L, 16)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x; translator.Get(L, 2, out _x);
                    System.Nullable<float> _y; translator.Get(L, 3, out _y);
                    System.Nullable<float> _z; translator.Get(L, 4, out _z);
                    System.Nullable<float> _speed; translator.Get(L, 5, out _speed);
                    System.Nullable<float> _delay; translator.Get(L, 6, out _delay);
                    System.Nullable<iTween.EasingType> _easeType; translator.Get(L, 7, out _easeType);
                    string _onupdate = LuaDLL.Lua.lua_tostring(L, 8);
                    System.Object _onupdateparams = (System.Object)translator.GetObject(L, 9, typeof(System.Object));
                    UnityEngine.GameObject _onupdatetarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    string _oncomplete = LuaDLL.Lua.lua_tostring(L, 11);
                    System.Object _oncompleteparams = (System.Object)translator.GetObject(L, 12, typeof(System.Object));
                    UnityEngine.GameObject _oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    string _onstart = LuaDLL.Lua.lua_tostring(L, 14);
                    System.Object _onstartparams = (System.Object)translator.GetObject(L, 15, typeof(System.Object));
                    UnityEngine.GameObject _onstarttarget = (UnityEngine.GameObject)translator.GetObject(L, 16, typeof(UnityEngine.GameObject));
                    
                    // This call forwards all sixteen values in stack order. It is the only branch
                    // that passes a start callback together with separate axis floats, a delay and
                    // an easing type.
                    iTween.rotateFrom( _target, _x, _y, _z, _speed, _delay, _easeType, _onupdate, _onupdateparams, _onupdatetarget, _oncomplete, _oncompleteparams, _oncompletetarget, _onstart, _onstartparams, _onstarttarget );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                // Any exception thrown while converting arguments or running iTween.rotateFrom is
                // raised as a Lua error. The message is the prefix followed by the exception's
                // ToString(), which includes its type, message and stack trace. The return only
                // satisfies the lua_CSFunction signature.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when no branch matched, either from an unsupported argument count or from a
            // type that failed a check at some position. The Lua caller gets this error instead of
            // a silent no-op.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to iTween.rotateFrom!");
        }
        
	}
}
