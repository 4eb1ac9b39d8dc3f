/*
 * Exposes the overloaded static iTween.moveTo to Lua through xLua, picking a C# overload from the
 * number and kinds of values a Lua script passed. A single callback reads the argument count from
 * the Lua stack and tests a fixed list of signatures in order. The first signature whose count
 * matches and whose every slot passes the translator's type check has its values converted and
 * handed to moveTo. A matching branch returns 0, so Lua receives no results. An exception from
 * conversion or from moveTo becomes a Lua error, and an argument list that matches no branch
 * raises an "invalid arguments" error instead.
 */
using System;

using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public partial class iTweenWrap
    {
        /// <summary>
        /// Marks the static method as a native Lua callback so it can be registered under AOT
        /// builds such as IL2CPP. L is the calling Lua state, and the int returned is the number of
        /// values left on the stack as results for Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_moveTo_xlua_st_(IntPtr L)
        {
			// The translator bound to this Lua state does every type check and conversion below.
			// It is looked up once per call and shared by all branches.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // In a Lua C function the stack holds exactly the call's arguments, so the top index
            // equals the argument count. Argument i sits at stack index i, starting from 1 for the
            // target GameObject.
            int __gen_param_count = LuaAPI.lua_gettop(L);
            // Both the type tests and the conversions sit inside the try. A throw from a converter
            // or from moveTo itself therefore ends the call through the catch instead of unwinding
            // into native Lua code.
            try {
                
                // Shortest signature: four arguments, a GameObject, two nullable floats and a
                // Vector3. && stops at the first failing slot and no conversion runs until every
                // slot has passed. So a four-value call whose fourth value is not a Vector3
                // matches no later branch, since none takes four, and ends at the
                // invalid-arguments error.
                if(__gen_param_count == 4&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)) 
                {
                    // GetObject returns an object for the requested type, which is then cast to
                    // GameObject; the same fetch-and-cast pattern is used for every GameObject and
                    // Transform slot below.
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    // Nullable float slots go through the out-parameter Get overload, which fills
                    // the local from the given stack index; the same pattern repeats for every
                    // value type and enum below.
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _vector;translator.Get(L, 4, out _vector);
                    
                    // Forwards the values in the order Lua passed them; the static types of the
                    // locals make the compiler bind the moveTo taking (GameObject, float?, float?,
                    // Vector3).
                    iTween.moveTo( _target, _x, _y, _vector );
                    
                    // Zero tells Lua the call produced no values; nothing moveTo might return is
                    // pushed back.
                    return 0;
                }
                // Five arguments with a LoopType in slot 5. This test runs before the EasingType?
                // test at the same count, so a fifth value that passes both Assignable checks is
                // routed here. Moving this branch below the next one would change which moveTo
                // overload such a call reaches.
                if(__gen_param_count == 5&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<iTween.LoopType>(L, 5)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _vector;translator.Get(L, 4, out _vector);
                    // LoopType is read into a plain, non-nullable enum local, while every easing
                    // slot in this method uses Nullable<EasingType>.
                    iTween.LoopType _loopType;translator.Get(L, 5, out _loopType);
                    
                    // Binds the five-parameter moveTo whose last parameter is iTween.LoopType.
                    iTween.moveTo( _target, _x, _y, _vector, _loopType );
                    
                    return 0;
                }
                // Reached only when the fifth value failed the LoopType check above but passes as
                // a nullable EasingType; the first four slots are checked again from scratch.
                if(__gen_param_count == 5&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _vector;translator.Get(L, 4, out _vector);
                    // Easing is held as a nullable enum, so the local can carry either an
                    // EasingType value or no value, depending on what the translator produces for
                    // the Lua argument.
                    System.Nullable<iTween.EasingType> _easingType;translator.Get(L, 5, out _easingType);
                    
                    // Overload choice here is fixed at compile time by the local's type
                    // Nullable<EasingType>, not by the runtime Lua value.
                    iTween.moveTo( _target, _x, _y, _vector, _easingType );
                    
                    return 0;
                }
                // Six arguments split two ways on slot 4. A value that passes the nullable-float
                // check leads into this branch, where slots 4 to 6 become _x1, _y1 and _duration.
                // A Vector3 in slot 4 fails here and is tried by the next branch. Example:
                // moveTo(go, 0, 0, 5, 5, 2) has a GameObject and five numbers and lands here.
                if(__gen_param_count == 6&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    // In every float form, slots 4 and 5 hold _x1 and _y1 and slot 6 holds
                    // _duration, so the later float forms keep these three reads at the same
                    // indexes.
                    System.Nullable<float> _x1;translator.Get(L, 4, out _x1);
                    System.Nullable<float> _y1;translator.Get(L, 5, out _y1);
                    // Only the float forms have a _duration slot; the vector forms go straight
                    // from _vector to easing or loop.
                    System.Nullable<float> _duration;translator.Get(L, 6, out _duration);
                    
                    // Binds the moveTo taking five nullable floats after the target, the float
                    // form with no easing and no loop type.
                    iTween.moveTo( _target, _x, _y, _x1, _y1, _duration );
                    
                    return 0;
                }
                // Six-argument vector form: Vector3, then EasingType?, then LoopType. Both
                // trailing slots must pass their checks, in that order, for this branch to run.
                if(__gen_param_count == 6&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& translator.Assignable<iTween.LoopType>(L, 6)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _vector;translator.Get(L, 4, out _vector);
                    System.Nullable<iTween.EasingType> _easingType;translator.Get(L, 5, out _easingType);
                    iTween.LoopType _loopType;translator.Get(L, 6, out _loopType);
                    
                    // Easing is passed before loop, in the same order as the slots checked above.
                    iTween.moveTo( _target, _x, _y, _vector, _easingType, _loopType );
                    
                    return 0;
                }
                // Seven arguments are tried against three signatures in this order: five nullable
                // floats plus LoopType, five nullable floats plus EasingType?, then the vector
                // form with id and update parameters. A Vector3 in slot 4 rules out the first two,
                // and between those two, slot 7 decides.
                if(__gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<iTween.LoopType>(L, 7)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _x1;translator.Get(L, 4, out _x1);
                    System.Nullable<float> _y1;translator.Get(L, 5, out _y1);
                    // This is the float form's _duration, followed in slot 7 by the loop type that
                    // separates this branch from the next one.
                    System.Nullable<float> _duration;translator.Get(L, 6, out _duration);
                    iTween.LoopType _loopType;translator.Get(L, 7, out _loopType);
                    
                    // Binds the float overload whose last parameter is LoopType, with no easing
                    // argument.
                    iTween.moveTo( _target, _x, _y, _x1, _y1, _duration, _loopType );
                    
                    return 0;
                }
                // Same leading six slots as the branch above and only slot 7 differs, so a value
                // accepted there as LoopType never reaches this EasingType? branch.
                if(__gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _x1;translator.Get(L, 4, out _x1);
                    System.Nullable<float> _y1;translator.Get(L, 5, out _y1);
                    System.Nullable<float> _duration;translator.Get(L, 6, out _duration);
                    // In the float forms the easing slot is always 7, right after _duration, while
                    // in the vector forms it is always slot 5, right after _vector.
                    System.Nullable<iTween.EasingType> _easingType;translator.Get(L, 7, out _easingType);
                    
                    // Binds the float overload ending in easing, with no loop type.
                    iTween.moveTo( _target, _x, _y, _x1, _y1, _duration, _easingType );
                    
                    return 0;
                }
                // Vector form with an id and update parameters. Slot 6 is accepted only when it is
                // Lua nil or a Lua string, tested directly with lua_isnil and lua_type rather than
                // through the translator. So a number in slot 6 fails here even though Lua itself
                // can convert numbers to strings.
                if(__gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 7)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _vector;translator.Get(L, 4, out _vector);
                    // Easing comes from slot 5, directly after the Vector3, as in every vector
                    // form.
                    System.Nullable<iTween.EasingType> _easingType;translator.Get(L, 5, out _easingType);
                    // lua_tostring reads slot 6 straight from the stack. Because the check above
                    // also lets nil through, _id is built from whichever of nil or a string the
                    // caller passed.
                    string _id = LuaAPI.lua_tostring(L, 6);
                    // Slot 7 is fetched as System.Object, so whatever the translator produces for
                    // object is passed on with no narrower type.
                    object _onUpdateParams = translator.GetObject(L, 7, typeof(object));
                    
                    // Binds the overload taking easing, then a string id, then an object for
                    // update parameters.
                    iTween.moveTo( _target, _x, _y, _vector, _easingType, _id, _onUpdateParams );
                    
                    return 0;
                }
                // Eight-argument float form carrying both easing and loop. It is tested before the
                // two vector forms at this count, and slot 4 alone separates them, since both
                // vector forms require a Vector3 there.
                if(__gen_param_count == 8&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& translator.Assignable<iTween.LoopType>(L, 8)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _x1;translator.Get(L, 4, out _x1);
                    System.Nullable<float> _y1;translator.Get(L, 5, out _y1);
                    System.Nullable<float> _duration;translator.Get(L, 6, out _duration);
                    System.Nullable<iTween.EasingType> _easingType;translator.Get(L, 7, out _easingType);
                    // Loop type follows easing at slot 8, one index past the float form's easing
                    // slot.
                    iTween.LoopType _loopType;translator.Get(L, 8, out _loopType);
                    
                    // Argument order is the target, the five floats, easing, then loop.
                    iTween.moveTo( _target, _x, _y, _x1, _y1, _duration, _easingType, _loopType );
                    
                    return 0;
                }
                // Eight-argument vector form with a loop type before the id and update parameters.
                // The next branch shares the first five slots and differs from slot 6 on, where it
                // expects the id string or nil instead of a LoopType.
                if(__gen_param_count == 8&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& translator.Assignable<iTween.LoopType>(L, 6)&& (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 8)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _vector;translator.Get(L, 4, out _vector);
                    System.Nullable<iTween.EasingType> _easingType;translator.Get(L, 5, out _easingType);
                    iTween.LoopType _loopType;translator.Get(L, 6, out _loopType);
                    // The id sits at slot 7 here because LoopType took slot 6, so every later slot
                    // shifts by one compared with the seven-argument vector form.
                    string _id = LuaAPI.lua_tostring(L, 7);
                    // Update parameters follow the id in slot 8 and, as in every form here, are
                    // passed as a plain object.
                    object _onUpdateParams = translator.GetObject(L, 8, typeof(object));
                    
                    // Binds the vector overload with loop type, id and update parameters, ending
                    // before any update target.
                    iTween.moveTo( _target, _x, _y, _vector, _easingType, _loopType, _id, _onUpdateParams );
                    
                    return 0;
                }
                // Eight arguments ending in an update target GameObject, with no loop type. It is
                // tested after the loop-type form, so a call reaches it only when slot 6 fails the
                // LoopType check and is nil or a string.
                if(__gen_param_count == 8&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _vector;translator.Get(L, 4, out _vector);
                    System.Nullable<iTween.EasingType> _easingType;translator.Get(L, 5, out _easingType);
                    string _id = LuaAPI.lua_tostring(L, 6);
                    // Update parameters are at slot 7 here, one slot earlier than in the loop-type
                    // branch above, because this form has no LoopType slot.
                    object _onUpdateParams = translator.GetObject(L, 7, typeof(object));
                    // The update target at slot 8 is read and cast like the move target in slot 1.
                    UnityEngine.GameObject _onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    
                    // Binds the overload that takes an id, update parameters and an update target
                    // after easing.
                    iTween.moveTo( _target, _x, _y, _vector, _easingType, _id, _onUpdateParams, _onUpdateTarget );
                    
                    return 0;
                }
                // Nine-argument float form with easing, id and update parameters but no loop type;
                // slot 8 must be nil or a Lua string.
                if(__gen_param_count == 9&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _x1;translator.Get(L, 4, out _x1);
                    System.Nullable<float> _y1;translator.Get(L, 5, out _y1);
                    System.Nullable<float> _duration;translator.Get(L, 6, out _duration);
                    System.Nullable<iTween.EasingType> _easingType;translator.Get(L, 7, out _easingType);
                    // The id sits at slot 8 in float forms without a loop type and at slot 9 in
                    // those with one, mirroring the slot-6 versus slot-7 shift in the vector
                    // forms.
                    string _id = LuaAPI.lua_tostring(L, 8);
                    object _onUpdateParams = translator.GetObject(L, 9, typeof(object));
                    
                    // Binds the float overload whose trailing parameters are easing, id and update
                    // parameters.
                    iTween.moveTo( _target, _x, _y, _x1, _y1, _duration, _easingType, _id, _onUpdateParams );
                    
                    return 0;
                }
                // Nine-argument vector form with loop type, id, update parameters and update
                // target. A Vector3 versus a number in slot 4 is what keeps it apart from the
                // float branch above.
                if(__gen_param_count == 9&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& translator.Assignable<iTween.LoopType>(L, 6)&& (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 8)&& translator.Assignable<UnityEngine.GameObject>(L, 9)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _vector;translator.Get(L, 4, out _vector);
                    System.Nullable<iTween.EasingType> _easingType;translator.Get(L, 5, out _easingType);
                    iTween.LoopType _loopType;translator.Get(L, 6, out _loopType);
                    // Slot 7 carries the id because slot 6 is the loop type; the nil-or-string
                    // test above applies to this index.
                    string _id = LuaAPI.lua_tostring(L, 7);
                    object _onUpdateParams = translator.GetObject(L, 8, typeof(object));
                    // The update target ends this form at slot 9.
                    UnityEngine.GameObject _onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 9, typeof(UnityEngine.GameObject));
                    
                    // Binds the vector overload with loop type and the full update triple (id,
                    // parameters, target).
                    iTween.moveTo( _target, _x, _y, _vector, _easingType, _loopType, _id, _onUpdateParams, _onUpdateTarget );
                    
                    return 0;
                }
                // Ten arguments: float form with easing, loop, id and update parameters. The next
                // branch has the same count and the same first seven slots, and differs at slot 8,
                // which it requires to be nil or a string rather than a LoopType.
                if(__gen_param_count == 10&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& translator.Assignable<iTween.LoopType>(L, 8)&& (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 10)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _x1;translator.Get(L, 4, out _x1);
                    System.Nullable<float> _y1;translator.Get(L, 5, out _y1);
                    System.Nullable<float> _duration;translator.Get(L, 6, out _duration);
                    System.Nullable<iTween.EasingType> _easingType;translator.Get(L, 7, out _easingType);
                    iTween.LoopType _loopType;translator.Get(L, 8, out _loopType);
                    // With the loop type occupying slot 8, the id moves to slot 9 and the update
                    // parameters to slot 10.
                    string _id = LuaAPI.lua_tostring(L, 9);
                    object _onUpdateParams = translator.GetObject(L, 10, typeof(object));
                    
                    // Binds the float overload ending in loop type, id and update parameters, with
                    // no update target.
                    iTween.moveTo( _target, _x, _y, _x1, _y1, _duration, _easingType, _loopType, _id, _onUpdateParams );
                    
                    return 0;
                }
                // Ten-argument float form without a loop type, ending in an update target
                // GameObject at slot 10.
                if(__gen_param_count == 10&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _x1;translator.Get(L, 4, out _x1);
                    System.Nullable<float> _y1;translator.Get(L, 5, out _y1);
                    System.Nullable<float> _duration;translator.Get(L, 6, out _duration);
                    System.Nullable<iTween.EasingType> _easingType;translator.Get(L, 7, out _easingType);
                    string _id = LuaAPI.lua_tostring(L, 8);
                    object _onUpdateParams = translator.GetObject(L, 9, typeof(object));
                    // Update target in slot 10 closes the float form's update triple (8, 9, 10)
                    // when no loop type is present.
                    UnityEngine.GameObject _onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    
                    // Binds the float overload with easing and the full update triple.
                    iTween.moveTo( _target, _x, _y, _x1, _y1, _duration, _easingType, _id, _onUpdateParams, _onUpdateTarget );
                    
                    return 0;
                }
                // Eleven arguments exist in both float and vector forms, and slot 4 decides
                // between them. Example: a call whose slot 4 is the number 3 can only take this
                // branch, while one whose slot 4 is a Vector3 fails that check and is tried by the
                // next.
                if(__gen_param_count == 11&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& translator.Assignable<iTween.LoopType>(L, 8)&& (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 10)&& translator.Assignable<UnityEngine.GameObject>(L, 11)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _x1;translator.Get(L, 4, out _x1);
                    System.Nullable<float> _y1;translator.Get(L, 5, out _y1);
                    System.Nullable<float> _duration;translator.Get(L, 6, out _duration);
                    System.Nullable<iTween.EasingType> _easingType;translator.Get(L, 7, out _easingType);
                    iTween.LoopType _loopType;translator.Get(L, 8, out _loopType);
                    // Loop type at slot 8 pushes the update triple to slots 9 to 11.
                    string _id = LuaAPI.lua_tostring(L, 9);
                    object _onUpdateParams = translator.GetObject(L, 10, typeof(object));
                    UnityEngine.GameObject _onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    
                    // Binds the float overload with easing, loop and the full update triple.
                    iTween.moveTo( _target, _x, _y, _x1, _y1, _duration, _easingType, _loopType, _id, _onUpdateParams, _onUpdateTarget );
                    
                    return 0;
                }
                // Eleven-argument vector form that adds completion arguments. Slots 9 to 11 repeat
                // the shape of the update triple, and slot 9 is again limited to nil or a Lua
                // string and read into _onCompleteMethodName.
                if(__gen_param_count == 11&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 10)&& translator.Assignable<UnityEngine.GameObject>(L, 11)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _vector;translator.Get(L, 4, out _vector);
                    System.Nullable<iTween.EasingType> _easingType;translator.Get(L, 5, out _easingType);
                    string _id = LuaAPI.lua_tostring(L, 6);
                    object _onUpdateParams = translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    // Read with lua_tostring from slot 9 in the same way as _id, under the same
                    // nil-or-string check.
                    string _onCompleteMethodName = LuaAPI.lua_tostring(L, 9);
                    object _onCompleteParams = translator.GetObject(L, 10, typeof(object));
                    // The completion target closes the second triple at slot 11; completion
                    // parameters in slot 10 are passed as a plain object, like the update
                    // parameters.
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    
                    // Binds the vector overload with easing, the update triple and the completion
                    // triple.
                    iTween.moveTo( _target, _x, _y, _vector, _easingType, _id, _onUpdateParams, _onUpdateTarget, _onCompleteMethodName, _onCompleteParams, _onCompleteTarget );
                    
                    return 0;
                }
                // Twelve arguments can only match this vector form with a loop type; no float form
                // takes this count.
                if(__gen_param_count == 12&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& translator.Assignable<iTween.LoopType>(L, 6)&& (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 8)&& translator.Assignable<UnityEngine.GameObject>(L, 9)&& (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 11)&& translator.Assignable<UnityEngine.GameObject>(L, 12)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _vector;translator.Get(L, 4, out _vector);
                    System.Nullable<iTween.EasingType> _easingType;translator.Get(L, 5, out _easingType);
                    iTween.LoopType _loopType;translator.Get(L, 6, out _loopType);
                    string _id = LuaAPI.lua_tostring(L, 7);
                    object _onUpdateParams = translator.GetObject(L, 8, typeof(object));
                    UnityEngine.GameObject _onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 9, typeof(UnityEngine.GameObject));
                    // With the loop type at slot 6, the completion method name moves to slot 10,
                    // one past its index in the eleven-argument vector form.
                    string _onCompleteMethodName = LuaAPI.lua_tostring(L, 10);
                    object _onCompleteParams = translator.GetObject(L, 11, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
                    
                    // Binds the vector overload with loop type, the update triple and the
                    // completion triple.
                    iTween.moveTo( _target, _x, _y, _vector, _easingType, _loopType, _id, _onUpdateParams, _onUpdateTarget, _onCompleteMethodName, _onCompleteParams, _onCompleteTarget );
                    
                    return 0;
                }
                // Thirteen-argument float form without a loop type: five floats, easing, then the
                // update and completion triples.
                if(__gen_param_count == 13&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)&& (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 12)&& translator.Assignable<UnityEngine.GameObject>(L, 13)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _x1;translator.Get(L, 4, out _x1);
                    System.Nullable<float> _y1;translator.Get(L, 5, out _y1);
                    System.Nullable<float> _duration;translator.Get(L, 6, out _duration);
                    System.Nullable<iTween.EasingType> _easingType;translator.Get(L, 7, out _easingType);
                    string _id = LuaAPI.lua_tostring(L, 8);
                    object _onUpdateParams = translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject _onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    // The completion name is at slot 11 here, three slots past the id at slot 8,
                    // the same gap as in every form that carries both triples.
                    string _onCompleteMethodName = LuaAPI.lua_tostring(L, 11);
                    object _onCompleteParams = translator.GetObject(L, 12, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    
                    // Binds the float overload with easing, the update triple and the completion
                    // triple.
                    iTween.moveTo( _target, _x, _y, _x1, _y1, _duration, _easingType, _id, _onUpdateParams, _onUpdateTarget, _onCompleteMethodName, _onCompleteParams, _onCompleteTarget );
                    
                    return 0;
                }
                // Fourteen-argument float form with a loop type plus the update and completion
                // triples. No branch takes fifteen or sixteen arguments, so such calls fail every
                // count test and reach the invalid-arguments error below.
                if(__gen_param_count == 14&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& translator.Assignable<iTween.LoopType>(L, 8)&& (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 10)&& translator.Assignable<UnityEngine.GameObject>(L, 11)&& (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 13)&& translator.Assignable<UnityEngine.GameObject>(L, 14)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _x1;translator.Get(L, 4, out _x1);
                    System.Nullable<float> _y1;translator.Get(L, 5, out _y1);
                    System.Nullable<float> _duration;translator.Get(L, 6, out _duration);
                    System.Nullable<iTween.EasingType> _easingType;translator.Get(L, 7, out _easingType);
                    iTween.LoopType _loopType;translator.Get(L, 8, out _loopType);
                    string _id = LuaAPI.lua_tostring(L, 9);
                    object _onUpdateParams = translator.GetObject(L, 10, typeof(object));
                    UnityEngine.GameObject _onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    // Loop type at slot 8 shifts the completion name to slot 12, one past its
                    // place in the thirteen-argument form.
                    string _onCompleteMethodName = LuaAPI.lua_tostring(L, 12);
                    object _onCompleteParams = translator.GetObject(L, 13, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    
                    // Binds the float overload with easing, loop and both callback triples.
                    iTween.moveTo( _target, _x, _y, _x1, _y1, _duration, _easingType, _loopType, _id, _onUpdateParams, _onUpdateTarget, _onCompleteMethodName, _onCompleteParams, _onCompleteTarget );
                    
                    return 0;
                }
                // Seventeen arguments add look settings and a start triple to the vector form.
                // Slot 6 splits this count: this branch, tested first, wants a Transform, and the
                // next wants a nullable Vector3. A value accepted by both checks is therefore
                // handled here.
                if(__gen_param_count == 17&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& translator.Assignable<UnityEngine.Transform>(L, 6)&& translator.Assignable<System.Nullable<iTween.AxisType>>(L, 7)&& translator.Assignable<System.Nullable<float>>(L, 8)&& (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 10)&& translator.Assignable<UnityEngine.GameObject>(L, 11)&& (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 13)&& translator.Assignable<UnityEngine.GameObject>(L, 14)&& (LuaAPI.lua_isnil(L, 15) || LuaAPI.lua_type(L, 15) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 16)&& translator.Assignable<UnityEngine.GameObject>(L, 17)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _vector;translator.Get(L, 4, out _vector);
                    System.Nullable<iTween.EasingType> _easingType;translator.Get(L, 5, out _easingType);
                    // _lookTargeet is fetched as a Transform with GetObject and cast, unlike the
                    // nullable Vector3 look slot in the next branch, which goes through Get.
                    UnityEngine.Transform _lookTargeet = (UnityEngine.Transform)translator.GetObject(L, 6, typeof(UnityEngine.Transform));
                    System.Nullable<iTween.AxisType> _lookAxis;translator.Get(L, 7, out _lookAxis);
                    // The look axis and look time use the nullable Get pattern, so either may
                    // arrive without a value.
                    System.Nullable<float> _lookTime;translator.Get(L, 8, out _lookTime);
                    string _id = LuaAPI.lua_tostring(L, 9);
                    object _onUpdateParams = translator.GetObject(L, 10, typeof(object));
                    UnityEngine.GameObject _onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    string _onCompleteMethodName = LuaAPI.lua_tostring(L, 12);
                    object _onCompleteParams = translator.GetObject(L, 13, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    // The start method name follows the same nil-or-string rule as the id and
                    // completion name, here at slot 15.
                    string _onStartMethodName = LuaAPI.lua_tostring(L, 15);
                    object _onStartParams = translator.GetObject(L, 16, typeof(object));
                    // The start triple fills slots 15 to 17, after the update triple (9 to 11) and
                    // the completion triple (12 to 14).
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 17, typeof(UnityEngine.GameObject));
                    
                    // The Transform-typed local makes the compiler bind the overload whose sixth
                    // parameter is a Transform.
                    iTween.moveTo( _target, _x, _y, _vector, _easingType, _lookTargeet, _lookAxis, _lookTime, _id, _onUpdateParams, _onUpdateTarget, _onCompleteMethodName, _onCompleteParams, _onCompleteTarget, _onStartMethodName, _onStartParams, _onStartTarget );
                    
                    return 0;
                }
                // Same shape with a nullable Vector3 at slot 6, reached only when slot 6 failed
                // the Transform check above.
                if(__gen_param_count == 17&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& translator.Assignable<System.Nullable<UnityEngine.Vector3>>(L, 6)&& translator.Assignable<System.Nullable<iTween.AxisType>>(L, 7)&& translator.Assignable<System.Nullable<float>>(L, 8)&& (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 10)&& translator.Assignable<UnityEngine.GameObject>(L, 11)&& (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 13)&& translator.Assignable<UnityEngine.GameObject>(L, 14)&& (LuaAPI.lua_isnil(L, 15) || LuaAPI.lua_type(L, 15) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 16)&& translator.Assignable<UnityEngine.GameObject>(L, 17)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _vector;translator.Get(L, 4, out _vector);
                    System.Nullable<iTween.EasingType> _easingType;translator.Get(L, 5, out _easingType);
                    // The look position is a value type read with Get into a nullable local, not
                    // fetched as an object and cast.
                    System.Nullable<UnityEngine.Vector3> _lookAt;translator.Get(L, 6, out _lookAt);
                    System.Nullable<iTween.AxisType> _lookAxis;translator.Get(L, 7, out _lookAxis);
                    System.Nullable<float> _lookTime;translator.Get(L, 8, out _lookTime);
                    string _id = LuaAPI.lua_tostring(L, 9);
                    object _onUpdateParams = translator.GetObject(L, 10, typeof(object));
                    UnityEngine.GameObject _onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    string _onCompleteMethodName = LuaAPI.lua_tostring(L, 12);
                    object _onCompleteParams = translator.GetObject(L, 13, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    string _onStartMethodName = LuaAPI.lua_tostring(L, 15);
                    object _onStartParams = translator.GetObject(L, 16, typeof(object));
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 17, typeof(UnityEngine.GameObject));
                    
                    // Binds the overload whose sixth parameter is Vector3?, selected at compile
                    // time by the local's type.
                    iTween.moveTo( _target, _x, _y, _vector, _easingType, _lookAt, _lookAxis, _lookTime, _id, _onUpdateParams, _onUpdateTarget, _onCompleteMethodName, _onCompleteParams, _onCompleteTarget, _onStartMethodName, _onStartParams, _onStartTarget );
                    
                    return 0;
                }
                // Eighteen arguments: vector form with a loop type and a Transform look target at
                // slot 7. The nullable Vector3 variant with the same count follows and is tried
                // only if slot 7 fails this check.
                if(__gen_param_count == 18&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& translator.Assignable<iTween.LoopType>(L, 6)&& translator.Assignable<UnityEngine.Transform>(L, 7)&& translator.Assignable<System.Nullable<iTween.AxisType>>(L, 8)&& translator.Assignable<System.Nullable<float>>(L, 9)&& (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 11)&& translator.Assignable<UnityEngine.GameObject>(L, 12)&& (LuaAPI.lua_isnil(L, 13) || LuaAPI.lua_type(L, 13) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 14)&& translator.Assignable<UnityEngine.GameObject>(L, 15)&& (LuaAPI.lua_isnil(L, 16) || LuaAPI.lua_type(L, 16) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 17)&& translator.Assignable<UnityEngine.GameObject>(L, 18)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _vector;translator.Get(L, 4, out _vector);
                    System.Nullable<iTween.EasingType> _easingType;translator.Get(L, 5, out _easingType);
                    iTween.LoopType _loopType;translator.Get(L, 6, out _loopType);
                    UnityEngine.Transform _lookTargeet = (UnityEngine.Transform)translator.GetObject(L, 7, typeof(UnityEngine.Transform));
                    System.Nullable<iTween.AxisType> _lookAxis;translator.Get(L, 8, out _lookAxis);
                    // With the loop type at slot 6, look axis and look time move to slots 8 and 9,
                    // and each callback triple starts one slot later than in the
                    // seventeen-argument forms.
                    System.Nullable<float> _lookTime;translator.Get(L, 9, out _lookTime);
                    string _id = LuaAPI.lua_tostring(L, 10);
                    object _onUpdateParams = translator.GetObject(L, 11, typeof(object));
                    UnityEngine.GameObject _onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
                    string _onCompleteMethodName = LuaAPI.lua_tostring(L, 13);
                    object _onCompleteParams = translator.GetObject(L, 14, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 15, typeof(UnityEngine.GameObject));
                    string _onStartMethodName = LuaAPI.lua_tostring(L, 16);
                    object _onStartParams = translator.GetObject(L, 17, typeof(object));
                    // The start target ends the call at slot 18.
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 18, typeof(UnityEngine.GameObject));
                    
                    // Binds the vector overload with loop type and a Transform look target,
                    // followed by all three callback triples.
                    iTween.moveTo( _target, _x, _y, _vector, _easingType, _loopType, _lookTargeet, _lookAxis, _lookTime, _id, _onUpdateParams, _onUpdateTarget, _onCompleteMethodName, _onCompleteParams, _onCompleteTarget, _onStartMethodName, _onStartParams, _onStartTarget );
                    
                    return 0;
                }
                // Nullable Vector3 variant at eighteen arguments, reached when slot 7 failed the
                // Transform check above.
                if(__gen_param_count == 18&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& translator.Assignable<iTween.LoopType>(L, 6)&& translator.Assignable<System.Nullable<UnityEngine.Vector3>>(L, 7)&& translator.Assignable<System.Nullable<iTween.AxisType>>(L, 8)&& translator.Assignable<System.Nullable<float>>(L, 9)&& (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 11)&& translator.Assignable<UnityEngine.GameObject>(L, 12)&& (LuaAPI.lua_isnil(L, 13) || LuaAPI.lua_type(L, 13) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 14)&& translator.Assignable<UnityEngine.GameObject>(L, 15)&& (LuaAPI.lua_isnil(L, 16) || LuaAPI.lua_type(L, 16) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 17)&& translator.Assignable<UnityEngine.GameObject>(L, 18)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _vector;translator.Get(L, 4, out _vector);
                    System.Nullable<iTween.EasingType> _easingType;translator.Get(L, 5, out _easingType);
                    iTween.LoopType _loopType;translator.Get(L, 6, out _loopType);
                    // The look position comes from slot 7, right after the loop type.
                    System.Nullable<UnityEngine.Vector3> _lookAt;translator.Get(L, 7, out _lookAt);
                    System.Nullable<iTween.AxisType> _lookAxis;translator.Get(L, 8, out _lookAxis);
                    System.Nullable<float> _lookTime;translator.Get(L, 9, out _lookTime);
                    string _id = LuaAPI.lua_tostring(L, 10);
                    object _onUpdateParams = translator.GetObject(L, 11, typeof(object));
                    UnityEngine.GameObject _onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
                    string _onCompleteMethodName = LuaAPI.lua_tostring(L, 13);
                    object _onCompleteParams = translator.GetObject(L, 14, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 15, typeof(UnityEngine.GameObject));
                    string _onStartMethodName = LuaAPI.lua_tostring(L, 16);
                    object _onStartParams = translator.GetObject(L, 17, typeof(object));
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 18, typeof(UnityEngine.GameObject));
                    
                    // Binds the loop-type vector overload whose look parameter is Vector3?.
                    iTween.moveTo( _target, _x, _y, _vector, _easingType, _loopType, _lookAt, _lookAxis, _lookTime, _id, _onUpdateParams, _onUpdateTarget, _onCompleteMethodName, _onCompleteParams, _onCompleteTarget, _onStartMethodName, _onStartParams, _onStartTarget );
                    
                    return 0;
                }
                // Nineteen-argument float form. At this count the nullable Vector3 look branch is
                // tested before the Transform branch, the reverse of the seventeen- and
                // eighteen-argument order. So a slot-8 value that passes both checks is converted
                // to Vector3? here.
                if(__gen_param_count == 19&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& translator.Assignable<System.Nullable<UnityEngine.Vector3>>(L, 8)&& translator.Assignable<System.Nullable<iTween.AxisType>>(L, 9)&& translator.Assignable<System.Nullable<float>>(L, 10)&& (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 12)&& translator.Assignable<UnityEngine.GameObject>(L, 13)&& (LuaAPI.lua_isnil(L, 14) || LuaAPI.lua_type(L, 14) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 15)&& translator.Assignable<UnityEngine.GameObject>(L, 16)&& (LuaAPI.lua_isnil(L, 17) || LuaAPI.lua_type(L, 17) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 18)&& translator.Assignable<UnityEngine.GameObject>(L, 19)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _x1;translator.Get(L, 4, out _x1);
                    System.Nullable<float> _y1;translator.Get(L, 5, out _y1);
                    System.Nullable<float> _duration;translator.Get(L, 6, out _duration);
                    System.Nullable<iTween.EasingType> _easingType;translator.Get(L, 7, out _easingType);
                    // In the float forms the look slot follows easing at slot 8, two indexes later
                    // than in the vector forms, because the float form uses five slots where the
                    // vector form uses three.
                    System.Nullable<UnityEngine.Vector3> _lookAt;translator.Get(L, 8, out _lookAt);
                    System.Nullable<iTween.AxisType> _lookAxis;translator.Get(L, 9, out _lookAxis);
                    System.Nullable<float> _lookTime;translator.Get(L, 10, out _lookTime);
                    string _id = LuaAPI.lua_tostring(L, 11);
                    object _onUpdateParams = translator.GetObject(L, 12, typeof(object));
                    UnityEngine.GameObject _onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    string _onCompleteMethodName = LuaAPI.lua_tostring(L, 14);
                    object _onCompleteParams = translator.GetObject(L, 15, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 16, typeof(UnityEngine.GameObject));
                    string _onStartMethodName = LuaAPI.lua_tostring(L, 17);
                    object _onStartParams = translator.GetObject(L, 18, typeof(object));
                    // The start target closes the nineteen-argument form at slot 19.
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 19, typeof(UnityEngine.GameObject));
                    
                    // Binds the float overload with easing, a Vector3? look position, look
                    // settings and all three callback triples.
                    iTween.moveTo( _target, _x, _y, _x1, _y1, _duration, _easingType, _lookAt, _lookAxis, _lookTime, _id, _onUpdateParams, _onUpdateTarget, _onCompleteMethodName, _onCompleteParams, _onCompleteTarget, _onStartMethodName, _onStartParams, _onStartTarget );
                    
                    return 0;
                }
                // Reached when slot 8 failed the nullable Vector3 check above and passes as a
                // Transform.
                if(__gen_param_count == 19&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& translator.Assignable<UnityEngine.Transform>(L, 8)&& translator.Assignable<System.Nullable<iTween.AxisType>>(L, 9)&& translator.Assignable<System.Nullable<float>>(L, 10)&& (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 12)&& translator.Assignable<UnityEngine.GameObject>(L, 13)&& (LuaAPI.lua_isnil(L, 14) || LuaAPI.lua_type(L, 14) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 15)&& translator.Assignable<UnityEngine.GameObject>(L, 16)&& (LuaAPI.lua_isnil(L, 17) || LuaAPI.lua_type(L, 17) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 18)&& translator.Assignable<UnityEngine.GameObject>(L, 19)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _x1;translator.Get(L, 4, out _x1);
                    System.Nullable<float> _y1;translator.Get(L, 5, out _y1);
                    System.Nullable<float> _duration;translator.Get(L, 6, out _duration);
                    System.Nullable<iTween.EasingType> _easingType;translator.Get(L, 7, out _easingType);
                    // The Transform look target is fetched with GetObject and cast, as in the
                    // vector forms.
                    UnityEngine.Transform _lookTargeet = (UnityEngine.Transform)translator.GetObject(L, 8, typeof(UnityEngine.Transform));
                    System.Nullable<iTween.AxisType> _lookAxis;translator.Get(L, 9, out _lookAxis);
                    System.Nullable<float> _lookTime;translator.Get(L, 10, out _lookTime);
                    string _id = LuaAPI.lua_tostring(L, 11);
                    object _onUpdateParams = translator.GetObject(L, 12, typeof(object));
                    UnityEngine.GameObject _onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    string _onCompleteMethodName = LuaAPI.lua_tostring(L, 14);
                    object _onCompleteParams = translator.GetObject(L, 15, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 16, typeof(UnityEngine.GameObject));
                    string _onStartMethodName = LuaAPI.lua_tostring(L, 17);
                    object _onStartParams = translator.GetObject(L, 18, typeof(object));
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 19, typeof(UnityEngine.GameObject));
                    
                    // Binds the float overload whose look parameter is a Transform.
                    iTween.moveTo( _target, _x, _y, _x1, _y1, _duration, _easingType, _lookTargeet, _lookAxis, _lookTime, _id, _onUpdateParams, _onUpdateTarget, _onCompleteMethodName, _onCompleteParams, _onCompleteTarget, _onStartMethodName, _onStartParams, _onStartTarget );
                    
                    return 0;
                }
                // Twenty arguments, the longest signature: five floats, easing, loop, look
                // settings and three callback triples. As at nineteen, the nullable Vector3 look
                // branch is tried before the Transform one, here at slot 9.
                if(__gen_param_count == 20&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& translator.Assignable<iTween.LoopType>(L, 8)&& translator.Assignable<System.Nullable<UnityEngine.Vector3>>(L, 9)&& translator.Assignable<System.Nullable<iTween.AxisType>>(L, 10)&& translator.Assignable<System.Nullable<float>>(L, 11)&& (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 13)&& translator.Assignable<UnityEngine.GameObject>(L, 14)&& (LuaAPI.lua_isnil(L, 15) || LuaAPI.lua_type(L, 15) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 16)&& translator.Assignable<UnityEngine.GameObject>(L, 17)&& (LuaAPI.lua_isnil(L, 18) || LuaAPI.lua_type(L, 18) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 19)&& translator.Assignable<UnityEngine.GameObject>(L, 20)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _x1;translator.Get(L, 4, out _x1);
                    System.Nullable<float> _y1;translator.Get(L, 5, out _y1);
                    System.Nullable<float> _duration;translator.Get(L, 6, out _duration);
                    System.Nullable<iTween.EasingType> _easingType;translator.Get(L, 7, out _easingType);
                    iTween.LoopType _loopType;translator.Get(L, 8, out _loopType);
                    // The loop type at slot 8 pushes the look position to slot 9 and every later
                    // slot up by one compared with the nineteen-argument forms.
                    System.Nullable<UnityEngine.Vector3> _lookAt;translator.Get(L, 9, out _lookAt);
                    System.Nullable<iTween.AxisType> _lookAxis;translator.Get(L, 10, out _lookAxis);
                    System.Nullable<float> _lookTime;translator.Get(L, 11, out _lookTime);
                    string _id = LuaAPI.lua_tostring(L, 12);
                    object _onUpdateParams = translator.GetObject(L, 13, typeof(object));
                    UnityEngine.GameObject _onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    string _onCompleteMethodName = LuaAPI.lua_tostring(L, 15);
                    object _onCompleteParams = translator.GetObject(L, 16, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 17, typeof(UnityEngine.GameObject));
                    string _onStartMethodName = LuaAPI.lua_tostring(L, 18);
                    object _onStartParams = translator.GetObject(L, 19, typeof(object));
                    // Slot 20 is the highest stack index this callback reads.
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 20, typeof(UnityEngine.GameObject));
                    
                    // Binds the float overload with easing, loop, a Vector3? look position and all
                    // three callback triples.
                    iTween.moveTo( _target, _x, _y, _x1, _y1, _duration, _easingType, _loopType, _lookAt, _lookAxis, _lookTime, _id, _onUpdateParams, _onUpdateTarget, _onCompleteMethodName, _onCompleteParams, _onCompleteTarget, _onStartMethodName, _onStartParams, _onStartTarget );
                    
                    return 0;
                }
                // Twenty-argument Transform variant, reached only after slot 9 failed the nullable
                // Vector3 check above.
                if(__gen_param_count == 20&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& translator.Assignable<iTween.LoopType>(L, 8)&& translator.Assignable<UnityEngine.Transform>(L, 9)&& translator.Assignable<System.Nullable<iTween.AxisType>>(L, 10)&& translator.Assignable<System.Nullable<float>>(L, 11)&& (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 13)&& translator.Assignable<UnityEngine.GameObject>(L, 14)&& (LuaAPI.lua_isnil(L, 15) || LuaAPI.lua_type(L, 15) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 16)&& translator.Assignable<UnityEngine.GameObject>(L, 17)&& (LuaAPI.lua_isnil(L, 18) || LuaAPI.lua_type(L, 18) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 19)&& translator.Assignable<UnityEngine.GameObject>(L, 20)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _x;translator.Get(L, 2, out _x);
                    System.Nullable<float> _y;translator.Get(L, 3, out _y);
                    System.Nullable<float> _x1;translator.Get(L, 4, out _x1);
                    System.Nullable<float> _y1;translator.Get(L, 5, out _y1);
                    System.Nullable<float> _duration;translator.Get(L, 6, out _duration);
                    System.Nullable<iTween.EasingType> _easingType;translator.Get(L, 7, out _easingType);
                    iTween.LoopType _loopType;translator.Get(L, 8, out _loopType);
                    // Look target comes from slot 9, fetched and cast as a Transform.
                    UnityEngine.Transform _lookTargeet = (UnityEngine.Transform)translator.GetObject(L, 9, typeof(UnityEngine.Transform));
                    System.Nullable<iTween.AxisType> _lookAxis;translator.Get(L, 10, out _lookAxis);
                    System.Nullable<float> _lookTime;translator.Get(L, 11, out _lookTime);
                    string _id = LuaAPI.lua_tostring(L, 12);
                    object _onUpdateParams = translator.GetObject(L, 13, typeof(object));
                    UnityEngine.GameObject _onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    string _onCompleteMethodName = LuaAPI.lua_tostring(L, 15);
                    object _onCompleteParams = translator.GetObject(L, 16, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 17, typeof(UnityEngine.GameObject));
                    string _onStartMethodName = LuaAPI.lua_tostring(L, 18);
                    object _onStartParams = translator.GetObject(L, 19, typeof(object));
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 20, typeof(UnityEngine.GameObject));
                    
                    // Binds the float overload with easing, loop, a Transform look target and all
                    // three callback triples.
                    iTween.moveTo( _target, _x, _y, _x1, _y1, _duration, _easingType, _loopType, _lookTargeet, _lookAxis, _lookTime, _id, _onUpdateParams, _onUpdateTarget, _onCompleteMethodName, _onCompleteParams, _onCompleteTarget, _onStartMethodName, _onStartParams, _onStartTarget );
                    
                    return 0;
                }
            }
            catch(System.Exception __gen_e) {
                // Exception.ToString is appended, so the Lua error text includes the exception
                // type, message and stack trace. The error is raised on the Lua side, where pcall
                // can catch it.
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Reached when the count is outside the accepted set (below 4, 15, 16 or above 20) or
            // when every branch for that count failed a slot check. The Lua caller then gets this
            // fixed message and moveTo is never called.
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.moveTo!");
        }
        
        
    }
}
