/*
 * Lets Lua scripts call the static iTween.moveFromWorld through xLua by matching the Lua argument
 * list against each supported overload shape. The single entry point reads how many values are on
 * the Lua stack, then tries the shapes one after another, checking the count first and then each
 * slot's type in order. The first shape that fits has its values converted to C# and passed on.
 * Each branch returns no values to Lua. An exception thrown while reading arguments or inside
 * iTween becomes a Lua error, and a call that fits no shape raises a Lua error naming the method.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public partial class iTweenWrap 
    {
		
		
		/// <summary>
		/// The attribute marks the method as a native callback, so Unity's ahead-of-time builds can
		/// hand it to the Lua runtime as a function pointer. The signature, one state pointer in
		/// and an int result count out, is what the lua_CSFunction delegate type requires.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_moveFromWorld_xlua_st_(RealStatePtr L)
        {
			// The translator tied to this Lua state does every conversion between Lua values and
			// C# objects below. It is fetched before the try block, so a failure in this lookup is
			// not turned into the "c# exception" Lua error that the catch produces.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        
            try 
			{
			    // Because moveFromWorld is static, there is no self object on the stack. The top
			    // index therefore equals the number of arguments the Lua caller passed, and slot 1
			    // holds the first argument. Example: a Lua call with a GameObject, two numbers and
			    // a Vector3 leaves the top at 4.
			    int __gen_param_count = LuaAPI.lua_gettop(L);
            
                // Branches are tried strictly from top to bottom, and the first one whose count
                // and slot checks all pass wins. The order of these blocks therefore decides which
                // overload runs whenever a call fits more than one shape. The && chain stops at
                // the first failed check, so later slots of a non-matching shape are never
                // inspected. This is the shortest accepted shape: target, two nullable floats and
                // a world position.
                if(__gen_param_count == 4 
                    && translator.Assignable<UnityEngine.GameObject>(L, 1)
                    && translator.Assignable<System.Nullable<float>>(L, 2)
                    && translator.Assignable<System.Nullable<float>>(L, 3)
                    && translator.Assignable<UnityEngine.Vector3>(L, 4)) 
                {
                    // Values are read only after every check for the branch has passed, and in the
                    // same slot order as the parameters of the call they feed. The cast to
                    // GameObject follows the GameObject check on slot 1; if it still throws, the
                    // catch below reports it.
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    // Value types, nullable or not, are read through the typed Get overload into
                    // an out local. Reference types go through GetObject plus a cast. That split
                    // holds in every branch of this method.
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    // Vector3 is a struct, so it is read the same way as the nullable floats
                    // rather than through GetObject.
                    UnityEngine.Vector3 _position;translator.Get(L, 4, out _position);
                    
                    // The call runs inside the try block, so anything iTween throws is caught and
                    // reported as a Lua error instead of leaving this callback as a C# exception.
                    iTween.moveFromWorld( _target, _x, _y, _position );
                    
                    // A return count of 0 tells Lua that nothing was pushed, so the Lua caller
                    // gets no result from moveFromWorld in any branch.
                    return 0;
                }
                // This shape has the same four leading slots as the previous one, plus a nullable
                // easing type in slot 5. A five-argument call fails the count test of the
                // four-argument branch and reaches this one. Example: (target, 1, 2, position,
                // easing) gives a top of 5 and matches here.
                if(__gen_param_count == 5 
                    && translator.Assignable<UnityEngine.GameObject>(L, 1)
                    && translator.Assignable<System.Nullable<float>>(L, 2)
                    && translator.Assignable<System.Nullable<float>>(L, 3)
                    && translator.Assignable<UnityEngine.Vector3>(L, 4)
                    && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _position;translator.Get(L, 4, out _position);
                    System.Nullable<iTween.EasingType> _easing;translator.Get(L, 5, out _easing);
                    
                    iTween.moveFromWorld( _target, _x, _y, _position, _easing );
                    
                    return 0;
                }
                // The six-argument shape replaces the Vector3 with three more nullable floats. The
                // two families of overloads therefore differ from slot 4 onward: one uses a
                // position vector, the other uses the x2, y2 and defaultValue floats. Both
                // families recur in every longer branch below.
                if(__gen_param_count == 6 
                    && translator.Assignable<UnityEngine.GameObject>(L, 1)
                    && translator.Assignable<System.Nullable<float>>(L, 2)
                    && translator.Assignable<System.Nullable<float>>(L, 3)
                    && translator.Assignable<System.Nullable<float>>(L, 4)
                    && translator.Assignable<System.Nullable<float>>(L, 5)
                    && translator.Assignable<System.Nullable<float>>(L, 6)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    // x2 and y2 occupy slots 4 and 5, which the Vector3 family uses for position
                    // and easing. Every later slot in this family sits correspondingly further
                    // along.
                    System.Nullable<float> _x2;translator.Get(L, 4, out _x2);
                    System.Nullable<float> _y2;translator.Get(L, 5, out _y2);
                    System.Nullable<float> _defaultValue;translator.Get(L, 6, out _defaultValue);
                    
                    iTween.moveFromWorld( _target, _x, _y, _x2, _y2, _defaultValue );
                    
                    return 0;
                }
                // There are two seven-argument shapes. This one, with five floats and then easing,
                // is tested first, so a call that would pass both this check and the next branch's
                // check runs this overload. The next branch is reached only when some slot here
                // fails, for example when slot 4 holds a value that the nullable-float check
                // rejects.
                if(__gen_param_count == 7 
                    && translator.Assignable<UnityEngine.GameObject>(L, 1)
                    && translator.Assignable<System.Nullable<float>>(L, 2)
                    && translator.Assignable<System.Nullable<float>>(L, 3)
                    && translator.Assignable<System.Nullable<float>>(L, 4)
                    && translator.Assignable<System.Nullable<float>>(L, 5)
                    && translator.Assignable<System.Nullable<float>>(L, 6)
                    && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _x2;translator.Get(L, 4, out _x2);
                    System.Nullable<float> _y2;translator.Get(L, 5, out _y2);
                    System.Nullable<float> _defaultValue;translator.Get(L, 6, out _defaultValue);
                    System.Nullable<iTween.EasingType> _easing;translator.Get(L, 7, out _easing);
                    
                    iTween.moveFromWorld( _target, _x, _y, _x2, _y2, _defaultValue, _easing );
                    
                    return 0;
                }
                // The second seven-argument shape keeps the Vector3 family: easing moves to slot
                // 5, and slots 6 and 7 add a tween name and a requesting object. Slot 6 is tested
                // directly on the raw Lua type and passes only for nil or a string. A number there
                // fails this shape, even though Lua could convert it to text.
                if(__gen_param_count == 7 
                    && translator.Assignable<UnityEngine.GameObject>(L, 1)
                    && translator.Assignable<System.Nullable<float>>(L, 2)
                    && translator.Assignable<System.Nullable<float>>(L, 3)
                    && translator.Assignable<UnityEngine.Vector3>(L, 4)
                    && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)
                    && (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 7)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _position;translator.Get(L, 4, out _position);
                    System.Nullable<iTween.EasingType> _easing;translator.Get(L, 5, out _easing);
                    // Because of the slot 6 check, only nil or a string can reach this read. The
                    // name is therefore taken with the Lua string conversion directly, without
                    // going through the translator.
                    string _oTweenName = LuaAPI.lua_tostring(L, 6);
                    // The requesting object is read with the widest type, object, so whatever the
                    // translator produces for slot 7 is forwarded unchanged.
                    object _requestingObject = (object)translator.GetObject(L, 7, typeof(object));
                    
                    iTween.moveFromWorld( _target, _x, _y, _position, _easing, _oTweenName, _requestingObject );
                    
                    return 0;
                }
                // Eight arguments: the previous shape plus a GameObject controller in slot 8. The
                // name, requesting object and controller form a triple that the longer branches
                // repeat, once per triple.
                if(__gen_param_count == 8 
                    && translator.Assignable<UnityEngine.GameObject>(L, 1)
                    && translator.Assignable<System.Nullable<float>>(L, 2)
                    && translator.Assignable<System.Nullable<float>>(L, 3)
                    && translator.Assignable<UnityEngine.Vector3>(L, 4)
                    && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)
                    && (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 7)
                    && translator.Assignable<UnityEngine.GameObject>(L, 8)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _position;translator.Get(L, 4, out _position);
                    System.Nullable<iTween.EasingType> _easing;translator.Get(L, 5, out _easing);
                    string _oTweenName = LuaAPI.lua_tostring(L, 6);
                    object _requestingObject = (object)translator.GetObject(L, 7, typeof(object));
                    // The controller is cast to GameObject after the slot 8 check and is the last
                    // argument of this overload.
                    UnityEngine.GameObject _oTweenController = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    
                    iTween.moveFromWorld( _target, _x, _y, _position, _easing, _oTweenName, _requestingObject, _oTweenController );
                    
                    return 0;
                }
                // Nine arguments: the float family with easing in slot 7, followed by a name and
                // requesting-object pair in slots 8 and 9. Nine is the count of only this shape,
                // so any nine-argument call either matches here or falls through to the
                // invalid-arguments error.
                if(__gen_param_count == 9 
                    && translator.Assignable<UnityEngine.GameObject>(L, 1)
                    && translator.Assignable<System.Nullable<float>>(L, 2)
                    && translator.Assignable<System.Nullable<float>>(L, 3)
                    && translator.Assignable<System.Nullable<float>>(L, 4)
                    && translator.Assignable<System.Nullable<float>>(L, 5)
                    && translator.Assignable<System.Nullable<float>>(L, 6)
                    && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)
                    && (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 9)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _x2;translator.Get(L, 4, out _x2);
                    System.Nullable<float> _y2;translator.Get(L, 5, out _y2);
                    System.Nullable<float> _defaultValue;translator.Get(L, 6, out _defaultValue);
                    System.Nullable<iTween.EasingType> _easing;translator.Get(L, 7, out _easing);
                    // The name sits in slot 8 rather than slot 6 because the float family spends
                    // two extra leading slots on x2 and y2 plus defaultValue in place of the
                    // position.
                    string _oTweenName = LuaAPI.lua_tostring(L, 8);
                    object _requestingObject = (object)translator.GetObject(L, 9, typeof(object));
                    
                    iTween.moveFromWorld( _target, _x, _y, _x2, _y2, _defaultValue, _easing, _oTweenName, _requestingObject );
                    
                    return 0;
                }
                // Ten arguments: the nine-argument shape plus a controller GameObject in slot 10,
                // which completes one name, requester and controller triple after the easing.
                if(__gen_param_count == 10 
                    && translator.Assignable<UnityEngine.GameObject>(L, 1)
                    && translator.Assignable<System.Nullable<float>>(L, 2)
                    && translator.Assignable<System.Nullable<float>>(L, 3)
                    && translator.Assignable<System.Nullable<float>>(L, 4)
                    && translator.Assignable<System.Nullable<float>>(L, 5)
                    && translator.Assignable<System.Nullable<float>>(L, 6)
                    && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)
                    && (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 9)
                    && translator.Assignable<UnityEngine.GameObject>(L, 10)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _x2;translator.Get(L, 4, out _x2);
                    System.Nullable<float> _y2;translator.Get(L, 5, out _y2);
                    System.Nullable<float> _defaultValue;translator.Get(L, 6, out _defaultValue);
                    System.Nullable<iTween.EasingType> _easing;translator.Get(L, 7, out _easing);
                    string _oTweenName = LuaAPI.lua_tostring(L, 8);
                    object _requestingObject = (object)translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject _oTweenController = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    
                    iTween.moveFromWorld( _target, _x, _y, _x2, _y2, _defaultValue, _easing, _oTweenName, _requestingObject, _oTweenController );
                    
                    return 0;
                }
                // Eleven arguments: the Vector3 family with two triples, the first in slots 6 to 8
                // and the second in slots 9 to 11. No branch takes twelve arguments, so such a
                // call always ends at the invalid-arguments error below.
                if(__gen_param_count == 11 
                    && translator.Assignable<UnityEngine.GameObject>(L, 1)
                    && translator.Assignable<System.Nullable<float>>(L, 2)
                    && translator.Assignable<System.Nullable<float>>(L, 3)
                    && translator.Assignable<UnityEngine.Vector3>(L, 4)
                    && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)
                    && (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 7)
                    && translator.Assignable<UnityEngine.GameObject>(L, 8)
                    && (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 10)
                    && translator.Assignable<UnityEngine.GameObject>(L, 11)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _position;translator.Get(L, 4, out _position);
                    System.Nullable<iTween.EasingType> _easing;translator.Get(L, 5, out _easing);
                    // The first triple is read from slots 6, 7 and 8, and the second from slots 9,
                    // 10 and 11. The six values are passed in that same order as the ease1 and
                    // then ease2 arguments.
                    string _ease1OTweenName = LuaAPI.lua_tostring(L, 6);
                    object _ease1RequestingObject = (object)translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _ease1OTweenController = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    string _ease2OTweenName = LuaAPI.lua_tostring(L, 9);
                    object _ease2RequestingObject = (object)translator.GetObject(L, 10, typeof(object));
                    UnityEngine.GameObject _ease2OTweenController = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    
                    iTween.moveFromWorld( _target, _x, _y, _position, _easing, _ease1OTweenName, _ease1RequestingObject, _ease1OTweenController, _ease2OTweenName, _ease2RequestingObject, _ease2OTweenController );
                    
                    return 0;
                }
                // Thirteen arguments: the float family, whose two triples sit in slots 8 to 13
                // instead of 6 to 11 because it needs two more leading slots. Count check: 1
                // target + 5 floats + 1 easing + 2 × 3 triple slots = 13, against 1 + 2 + 1 + 1 +
                // 6 = 11 for the Vector3 family.
                if(__gen_param_count == 13 
                    && translator.Assignable<UnityEngine.GameObject>(L, 1)
                    && translator.Assignable<System.Nullable<float>>(L, 2)
                    && translator.Assignable<System.Nullable<float>>(L, 3)
                    && translator.Assignable<System.Nullable<float>>(L, 4)
                    && translator.Assignable<System.Nullable<float>>(L, 5)
                    && translator.Assignable<System.Nullable<float>>(L, 6)
                    && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)
                    && (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 9)
                    && translator.Assignable<UnityEngine.GameObject>(L, 10)
                    && (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 12)
                    && translator.Assignable<UnityEngine.GameObject>(L, 13)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _x2;translator.Get(L, 4, out _x2);
                    System.Nullable<float> _y2;translator.Get(L, 5, out _y2);
                    System.Nullable<float> _defaultValue;translator.Get(L, 6, out _defaultValue);
                    System.Nullable<iTween.EasingType> _easing;translator.Get(L, 7, out _easing);
                    // The reads map slots 8 to 13 onto the two triples in the same order as the
                    // eleven-argument branch, shifted by two.
                    string _ease1OTweenName = LuaAPI.lua_tostring(L, 8);
                    object _ease1RequestingObject = (object)translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject _ease1OTweenController = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    string _ease2OTweenName = LuaAPI.lua_tostring(L, 11);
                    object _ease2RequestingObject = (object)translator.GetObject(L, 12, typeof(object));
                    UnityEngine.GameObject _ease2OTweenController = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    
                    iTween.moveFromWorld( _target, _x, _y, _x2, _y2, _defaultValue, _easing, _ease1OTweenName, _ease1RequestingObject, _ease1OTweenController, _ease2OTweenName, _ease2RequestingObject, _ease2OTweenController );
                    
                    return 0;
                }
                // Seventeen arguments: the Vector3 family with a pivot, axis and rotation offset
                // in slots 6 to 8, then three triples in slots 9 to 17 for position, rotation and
                // scale. Count check: 1 + 2 + 1 + 1 + 3 + 9 = 17. This branch takes the pivot as a
                // Transform and is tested before the branch that takes it as a nullable Vector3,
                // so whenever slot 6 passes both checks, the Transform overload runs.
                if(__gen_param_count == 17 
                    && translator.Assignable<UnityEngine.GameObject>(L, 1)
                    && translator.Assignable<System.Nullable<float>>(L, 2)
                    && translator.Assignable<System.Nullable<float>>(L, 3)
                    && translator.Assignable<UnityEngine.Vector3>(L, 4)
                    && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)
                    && translator.Assignable<UnityEngine.Transform>(L, 6)
                    && translator.Assignable<System.Nullable<iTween.AxisType>>(L, 7)
                    && translator.Assignable<System.Nullable<float>>(L, 8)
                    && (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 10)
                    && translator.Assignable<UnityEngine.GameObject>(L, 11)
                    && (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 13)
                    && translator.Assignable<UnityEngine.GameObject>(L, 14)
                    && (LuaAPI.lua_isnil(L, 15) || LuaAPI.lua_type(L, 15) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 16)
                    && translator.Assignable<UnityEngine.GameObject>(L, 17)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _position;translator.Get(L, 4, out _position);
                    System.Nullable<iTween.EasingType> _easing;translator.Get(L, 5, out _easing);
                    // The Transform pivot is a reference type, so it comes through GetObject and a
                    // cast. The nullable Vector3 pivot of the next branch is read through the
                    // typed Get instead.
                    UnityEngine.Transform _pivot = (UnityEngine.Transform)translator.GetObject(L, 6, typeof(UnityEngine.Transform));
                    System.Nullable<iTween.AxisType> _axis;translator.Get(L, 7, out _axis);
                    System.Nullable<float> _rotationOffset;translator.Get(L, 8, out _rotationOffset);
                    // The three triples are read in position, rotation and scale order, starting
                    // at slots 9, 12 and 15, and are forwarded in that order.
                    string _positionOTweenName = LuaAPI.lua_tostring(L, 9);
                    object _positionRequestingObject = (object)translator.GetObject(L, 10, typeof(object));
                    UnityEngine.GameObject _positionOTweenController = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    string _rotationOTweenName = LuaAPI.lua_tostring(L, 12);
                    object _rotationRequestingObject = (object)translator.GetObject(L, 13, typeof(object));
                    UnityEngine.GameObject _rotationOTweenController = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    string _scaleOTweenName = LuaAPI.lua_tostring(L, 15);
                    object _scaleRequestingObject = (object)translator.GetObject(L, 16, typeof(object));
                    UnityEngine.GameObject _scaleOTweenController = (UnityEngine.GameObject)translator.GetObject(L, 17, typeof(UnityEngine.GameObject));
                    
                    iTween.moveFromWorld( _target, _x, _y, _position, _easing, _pivot, _axis, _rotationOffset, _positionOTweenName, _positionRequestingObject, _positionOTweenController, _rotationOTweenName, _rotationRequestingObject, _rotationOTweenController, _scaleOTweenName, _scaleRequestingObject, _scaleOTweenController );
                    
                    return 0;
                }
                // This shape has the same seventeen slots as the branch above, except that slot 6
                // must pass the nullable Vector3 check. It is reached only when the branch above
                // failed on some slot. Both branches call moveFromWorld with argument lists that
                // read the same; the declared type of _pivot decides which overload the compiler
                // binds.
                if(__gen_param_count == 17 
                    && translator.Assignable<UnityEngine.GameObject>(L, 1)
                    && translator.Assignable<System.Nullable<float>>(L, 2)
                    && translator.Assignable<System.Nullable<float>>(L, 3)
                    && translator.Assignable<UnityEngine.Vector3>(L, 4)
                    && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)
                    && translator.Assignable<System.Nullable<UnityEngine.Vector3>>(L, 6)
                    && translator.Assignable<System.Nullable<iTween.AxisType>>(L, 7)
                    && translator.Assignable<System.Nullable<float>>(L, 8)
                    && (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 10)
                    && translator.Assignable<UnityEngine.GameObject>(L, 11)
                    && (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 13)
                    && translator.Assignable<UnityEngine.GameObject>(L, 14)
                    && (LuaAPI.lua_isnil(L, 15) || LuaAPI.lua_type(L, 15) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 16)
                    && translator.Assignable<UnityEngine.GameObject>(L, 17)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _position;translator.Get(L, 4, out _position);
                    System.Nullable<iTween.EasingType> _easing;translator.Get(L, 5, out _easing);
                    // Because this local is declared as Nullable<Vector3>, the call below binds to
                    // the vector-pivot overload.
                    System.Nullable<UnityEngine.Vector3> _pivot;translator.Get(L, 6, out _pivot);
                    System.Nullable<iTween.AxisType> _axis;translator.Get(L, 7, out _axis);
                    System.Nullable<float> _rotationOffset;translator.Get(L, 8, out _rotationOffset);
                    string _positionOTweenName = LuaAPI.lua_tostring(L, 9);
                    object _positionRequestingObject = (object)translator.GetObject(L, 10, typeof(object));
                    UnityEngine.GameObject _positionOTweenController = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    string _rotationOTweenName = LuaAPI.lua_tostring(L, 12);
                    object _rotationRequestingObject = (object)translator.GetObject(L, 13, typeof(object));
                    UnityEngine.GameObject _rotationOTweenController = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    string _scaleOTweenName = LuaAPI.lua_tostring(L, 15);
                    object _scaleRequestingObject = (object)translator.GetObject(L, 16, typeof(object));
                    UnityEngine.GameObject _scaleOTweenController = (UnityEngine.GameObject)translator.GetObject(L, 17, typeof(UnityEngine.GameObject));
                    
                    iTween.moveFromWorld( _target, _x, _y, _position, _easing, _pivot, _axis, _rotationOffset, _positionOTweenName, _positionRequestingObject, _positionOTweenController, _rotationOTweenName, _rotationRequestingObject, _rotationOTweenController, _scaleOTweenName, _scaleRequestingObject, _scaleOTweenController );
                    
                    return 0;
                }
                // Nineteen arguments: the float family with pivot, axis and rotation offset in
                // slots 8 to 10, and the three triples in slots 11 to 19; 1 + 5 + 1 + 3 + 9 = 19.
                // Here the nullable Vector3 pivot is tested first and the Transform pivot second,
                // the reverse of the seventeen-argument pair. When slot 8 passes both checks, this
                // vector overload runs.
                if(__gen_param_count == 19 
                    && translator.Assignable<UnityEngine.GameObject>(L, 1)
                    && translator.Assignable<System.Nullable<float>>(L, 2)
                    && translator.Assignable<System.Nullable<float>>(L, 3)
                    && translator.Assignable<System.Nullable<float>>(L, 4)
                    && translator.Assignable<System.Nullable<float>>(L, 5)
                    && translator.Assignable<System.Nullable<float>>(L, 6)
                    && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)
                    && translator.Assignable<System.Nullable<UnityEngine.Vector3>>(L, 8)
                    && translator.Assignable<System.Nullable<iTween.AxisType>>(L, 9)
                    && translator.Assignable<System.Nullable<float>>(L, 10)
                    && (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 12)
                    && translator.Assignable<UnityEngine.GameObject>(L, 13)
                    && (LuaAPI.lua_isnil(L, 14) || LuaAPI.lua_type(L, 14) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 15)
                    && translator.Assignable<UnityEngine.GameObject>(L, 16)
                    && (LuaAPI.lua_isnil(L, 17) || LuaAPI.lua_type(L, 17) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 18)
                    && translator.Assignable<UnityEngine.GameObject>(L, 19)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _x2;translator.Get(L, 4, out _x2);
                    System.Nullable<float> _y2;translator.Get(L, 5, out _y2);
                    System.Nullable<float> _defaultValue;translator.Get(L, 6, out _defaultValue);
                    System.Nullable<iTween.EasingType> _easing;translator.Get(L, 7, out _easing);
                    // The pivot is read from slot 8, two slots later than in the Vector3 family,
                    // because slots 4 to 6 here hold x2, y2 and defaultValue.
                    System.Nullable<UnityEngine.Vector3> _pivot;translator.Get(L, 8, out _pivot);
                    System.Nullable<iTween.AxisType> _axis;translator.Get(L, 9, out _axis);
                    System.Nullable<float> _rotationOffset;translator.Get(L, 10, out _rotationOffset);
                    // The triples start at slot 11, two slots later than in the seventeen-argument
                    // branches, and are passed in the same position, rotation and scale order.
                    string _positionOTweenName = LuaAPI.lua_tostring(L, 11);
                    object _positionRequestingObject = (object)translator.GetObject(L, 12, typeof(object));
                    UnityEngine.GameObject _positionOTweenController = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    string _rotationOTweenName = LuaAPI.lua_tostring(L, 14);
                    object _rotationRequestingObject = (object)translator.GetObject(L, 15, typeof(object));
                    UnityEngine.GameObject _rotationOTweenController = (UnityEngine.GameObject)translator.GetObject(L, 16, typeof(UnityEngine.GameObject));
                    string _scaleOTweenName = LuaAPI.lua_tostring(L, 17);
                    object _scaleRequestingObject = (object)translator.GetObject(L, 18, typeof(object));
                    UnityEngine.GameObject _scaleOTweenController = (UnityEngine.GameObject)translator.GetObject(L, 19, typeof(UnityEngine.GameObject));
                    
                    iTween.moveFromWorld( _target, _x, _y, _x2, _y2, _defaultValue, _easing, _pivot, _axis, _rotationOffset, _positionOTweenName, _positionRequestingObject, _positionOTweenController, _rotationOTweenName, _rotationRequestingObject, _rotationOTweenController, _scaleOTweenName, _scaleRequestingObject, _scaleOTweenController );
                    
                    return 0;
                }
                // This shape is reached for nineteen arguments only when the previous one failed,
                // and slot 8 must pass the Transform check. Counts of 14, 15, 16 and 18, and
                // anything below 4 or above 19, have no branch at all.
                if(__gen_param_count == 19 
                    && translator.Assignable<UnityEngine.GameObject>(L, 1)
                    && translator.Assignable<System.Nullable<float>>(L, 2)
                    && translator.Assignable<System.Nullable<float>>(L, 3)
                    && translator.Assignable<System.Nullable<float>>(L, 4)
                    && translator.Assignable<System.Nullable<float>>(L, 5)
                    && translator.Assignable<System.Nullable<float>>(L, 6)
                    && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)
                    && translator.Assignable<UnityEngine.Transform>(L, 8)
                    && translator.Assignable<System.Nullable<iTween.AxisType>>(L, 9)
                    && translator.Assignable<System.Nullable<float>>(L, 10)
                    && (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 12)
                    && translator.Assignable<UnityEngine.GameObject>(L, 13)
                    && (LuaAPI.lua_isnil(L, 14) || LuaAPI.lua_type(L, 14) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 15)
                    && translator.Assignable<UnityEngine.GameObject>(L, 16)
                    && (LuaAPI.lua_isnil(L, 17) || LuaAPI.lua_type(L, 17) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 18)
                    && translator.Assignable<UnityEngine.GameObject>(L, 19)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _x2;translator.Get(L, 4, out _x2);
                    System.Nullable<float> _y2;translator.Get(L, 5, out _y2);
                    System.Nullable<float> _defaultValue;translator.Get(L, 6, out _defaultValue);
                    System.Nullable<iTween.EasingType> _easing;translator.Get(L, 7, out _easing);
                    // Reading the pivot through GetObject and a Transform cast gives the local a
                    // Transform type. That type binds the call below to the Transform-pivot
                    // overload, even though the argument list reads the same as in the previous
                    // branch.
                    UnityEngine.Transform _pivot = (UnityEngine.Transform)translator.GetObject(L, 8, typeof(UnityEngine.Transform));
                    System.Nullable<iTween.AxisType> _axis;translator.Get(L, 9, out _axis);
                    System.Nullable<float> _rotationOffset;translator.Get(L, 10, out _rotationOffset);
                    string _positionOTweenName = LuaAPI.lua_tostring(L, 11);
                    object _positionRequestingObject = (object)translator.GetObject(L, 12, typeof(object));
                    UnityEngine.GameObject _positionOTweenController = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    string _rotationOTweenName = LuaAPI.lua_tostring(L, 14);
                    object _rotationRequestingObject = (object)translator.GetObject(L, 15, typeof(object));
                    UnityEngine.GameObject _rotationOTweenController = (UnityEngine.GameObject)translator.GetObject(L, 16, typeof(UnityEngine.GameObject));
                    string _scaleOTweenName = LuaAPI.lua_tostring(L, 17);
                    object _scaleRequestingObject = (object)translator.GetObject(L, 18, typeof(object));
                    UnityEngine.GameObject _scaleOTweenController = (UnityEngine.GameObject)translator.GetObject(L, 19, typeof(UnityEngine.GameObject));
                    
                    iTween.moveFromWorld( _target, _x, _y, _x2, _y2, _defaultValue, _easing, _pivot, _axis, _rotationOffset, _positionOTweenName, _positionRequestingObject, _positionOTweenController, _rotationOTweenName, _rotationRequestingObject, _rotationOTweenController, _scaleOTweenName, _scaleRequestingObject, _scaleOTweenController );
                    
                    return 0;
                }
                
			}
			catch(System.Exception __gen_e) 
			{
				// Any exception from a cast, a translator read or iTween itself ends up here. It
				// is raised as a Lua error whose message is "c# exception:" followed by the
				// exception's text, so the failure surfaces to the Lua caller rather than
				// unwinding through the native call.
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
            
            // This line is reached when the try block finishes without any branch returning. That
            // happens when the argument count has no branch, or when a type check failed in every
            // branch with that count. The caller then gets a Lua error naming
            // iTween.moveFromWorld. Examples: a call with twelve arguments, or a four-argument
            // call whose slot 1 fails the GameObject check.
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.moveFromWorld!");
        }
        
		
		
    }
}
