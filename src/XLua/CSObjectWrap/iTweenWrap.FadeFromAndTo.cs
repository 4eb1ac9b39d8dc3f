/*
 * Exposes the static iTween.fadeFrom and iTween.fadeTo methods to Lua as xLua callbacks, each
 * choosing one C# overload per call. Each callback reads the Lua argument count and tries a fixed
 * list of candidate signatures in source order. It takes the first signature whose count matches
 * exactly and whose slots all pass their type checks. The matching branch converts each stack slot
 * into a C# value, calls iTween, and returns no results to Lua. Exceptions raised while converting
 * or calling become Lua errors, and a call that matches no signature is reported as an
 * invalid-arguments error that names the method.
 */
using UnityEngine;
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public partial class iTweenWrap
    {
        /// <summary>
        /// Marks the method as callable from native Lua code through the lua_CSFunction delegate
        /// type, which AOT platforms such as IL2CPP need for a static method passed as a native
        /// callback. The Lua state pointer is the only input; the arguments sit on its stack from
        /// slot 1 up to the top.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_fadeFrom_xlua_st_(RealStatePtr L)
        {
		    // The translator tied to this Lua state does the type checks and value conversion for
		    // every slot below. It is fetched once, before the try block, and shared by all
		    // branches.
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            // Everything from reading the count to calling iTween sits inside the try. A failing
            // conversion or an exception thrown inside iTween therefore becomes a Lua error
            // instead of leaving this native callback as a managed exception.
            try {
            
            
            
                // lua_gettop gives the number of values on the stack, which for a called function
                // is the number of arguments Lua passed. Every branch compares it with equality,
                // so there are no optional trailing arguments. fadeFrom accepts only 4, 5, 7, 8,
                // 9, 12 or 15 arguments; a call with 6 falls through to the invalid-arguments
                // error.
                int __gen_param_count = LuaAPI.lua_gettop(L);
                // The count test comes first in each && chain, so slot checks only run when that
                // many slots exist. This shortest form is target, alpha, includechildren and time,
                // in slots 1 to 4.
                if(__gen_param_count == 4&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)) 
                {
                    // Values are read only after the whole chain above has passed, so no slot is
                    // converted for a signature that is then rejected. The cast is made after
                    // GetObject converts the value for the type already checked.
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _alpha; translator.Get(L, 2, out _alpha);
                    System.Nullable<float> _includechildren; translator.Get(L, 3, out _includechildren);
                    System.Nullable<float> _time; translator.Get(L, 4, out _time);
                    
                    iTween.fadeFrom( _target, _alpha, _includechildren, _time );
                    
                    
                    
                    // Returning the number of results pushed, here none, ends the callback. Later
                    // branches are never examined once one has matched, and the Lua caller
                    // receives no results from any fadeFrom form.
                    return 0;
                }
                // Five arguments add an easing type in slot 5, checked as a nullable EasingType,
                // before any callback slots.
                if(__gen_param_count == 5&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<iTween.EasingType?>(L, 5)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _alpha; translator.Get(L, 2, out _alpha);
                    System.Nullable<float> _includechildren; translator.Get(L, 3, out _includechildren);
                    System.Nullable<float> _time; translator.Get(L, 4, out _time);
                    System.Nullable<iTween.EasingType> _easetype; translator.Get(L, 5, out _easetype);
                    
                    iTween.fadeFrom( _target, _alpha, _includechildren, _time, _easetype );
                    
                    
                    
                    return 0;
                }
                // Seven arguments add a completion callback pair. Slot 6 must be exactly nil or a
                // string by raw Lua type, tested without the translator, and slot 7 is checked as
                // System.Object. There is no six-argument fadeFrom form, so a callback name
                // without its params slot is rejected.
                if(__gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<iTween.EasingType?>(L, 5)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING )&& translator.Assignable<System.Object>(L, 7)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _alpha; translator.Get(L, 2, out _alpha);
                    System.Nullable<float> _includechildren; translator.Get(L, 3, out _includechildren);
                    System.Nullable<float> _time; translator.Get(L, 4, out _time);
                    System.Nullable<iTween.EasingType> _easetype; translator.Get(L, 5, out _easetype);
                    // lua_tostring reads the callback name straight from the stack. The type test
                    // above also lets nil through to this read.
                    string _oncomplete = LuaAPI.lua_tostring(L, 6);
                    // Slot 7 is fetched with typeof(System.Object) as its target, so the runtime
                    // type of this value depends on what the translator makes of the Lua value.
                    System.Object _oncompleteparams = (System.Object)translator.GetObject(L, 7, typeof(System.Object));
                    
                    iTween.fadeFrom( _target, _alpha, _includechildren, _time, _easetype, _oncomplete, _oncompleteparams );
                    
                    
                    
                    return 0;
                }
                // Eight arguments append the completion target, a GameObject in slot 8. Slots 1 to
                // 7 keep the same positions and checks as in the seven-argument form.
                if(__gen_param_count == 8&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<iTween.EasingType?>(L, 5)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING )&& translator.Assignable<System.Object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _alpha; translator.Get(L, 2, out _alpha);
                    System.Nullable<float> _includechildren; translator.Get(L, 3, out _includechildren);
                    System.Nullable<float> _time; translator.Get(L, 4, out _time);
                    System.Nullable<iTween.EasingType> _easetype; translator.Get(L, 5, out _easetype);
                    string _oncomplete = LuaAPI.lua_tostring(L, 6);
                    System.Object _oncompleteparams = (System.Object)translator.GetObject(L, 7, typeof(System.Object));
                    // The completion target is converted and cast only after slot 8 has passed the
                    // GameObject check in the condition above.
                    UnityEngine.GameObject _oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    
                    iTween.fadeFrom( _target, _alpha, _includechildren, _time, _easetype, _oncomplete, _oncompleteparams, _oncompletetarget );
                    
                    
                    
                    return 0;
                }
                // Nine arguments add slot 9, which must have the raw Lua type boolean. A number,
                // nil or any other value fails this check, and because the count is fixed at 9 the
                // call ends at the invalid-arguments error.
                if(__gen_param_count == 9&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<iTween.EasingType?>(L, 5)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING )&& translator.Assignable<System.Object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TBOOLEAN) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _alpha; translator.Get(L, 2, out _alpha);
                    System.Nullable<float> _includechildren; translator.Get(L, 3, out _includechildren);
                    System.Nullable<float> _time; translator.Get(L, 4, out _time);
                    System.Nullable<iTween.EasingType> _easetype; translator.Get(L, 5, out _easetype);
                    string _oncomplete = LuaAPI.lua_tostring(L, 6);
                    System.Object _oncompleteparams = (System.Object)translator.GetObject(L, 7, typeof(System.Object));
                    UnityEngine.GameObject _oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    // lua_toboolean is reached only after the type test, so it always converts an
                    // actual Lua boolean here.
                    bool _ignoretimescale = LuaAPI.lua_toboolean(L, 9);
                    
                    iTween.fadeFrom( _target, _alpha, _includechildren, _time, _easetype, _oncomplete, _oncompleteparams, _oncompletetarget, _ignoretimescale );
                    
                    
                    
                    return 0;
                }
                // Twelve arguments add the start callback triple in slots 10 to 12. These are
                // checked the same way as the completion triple: name as nil or string, params as
                // object, target as GameObject. Counts 10 and 11 have no form.
                if(__gen_param_count == 12&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<iTween.EasingType?>(L, 5)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING )&& translator.Assignable<System.Object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TBOOLEAN&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING )&& translator.Assignable<System.Object>(L, 11)&& translator.Assignable<UnityEngine.GameObject>(L, 12)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _alpha; translator.Get(L, 2, out _alpha);
                    System.Nullable<float> _includechildren; translator.Get(L, 3, out _includechildren);
                    System.Nullable<float> _time; translator.Get(L, 4, out _time);
                    System.Nullable<iTween.EasingType> _easetype; translator.Get(L, 5, out _easetype);
                    string _oncomplete = LuaAPI.lua_tostring(L, 6);
                    System.Object _oncompleteparams = (System.Object)translator.GetObject(L, 7, typeof(System.Object));
                    UnityEngine.GameObject _oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    bool _ignoretimescale = LuaAPI.lua_toboolean(L, 9);
                    // The start triple is read in name, params, target order, the same order as
                    // the completion triple and the order in which iTween.fadeFrom receives them.
                    string _onstart = LuaAPI.lua_tostring(L, 10);
                    System.Object _onstartparams = (System.Object)translator.GetObject(L, 11, typeof(System.Object));
                    UnityEngine.GameObject _onstarttarget = (UnityEngine.GameObject)translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
                    
                    iTween.fadeFrom( _target, _alpha, _includechildren, _time, _easetype, _oncomplete, _oncompleteparams, _oncompletetarget, _ignoretimescale, _onstart, _onstartparams, _onstarttarget );
                    
                    
                    
                    return 0;
                }
                // Fifteen arguments, the longest fadeFrom form, add the update triple in slots 13
                // to 15 after the start triple. Intermediate counts such as 13 or 14 are not
                // accepted.
                if(__gen_param_count == 15&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<iTween.EasingType?>(L, 5)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING )&& translator.Assignable<System.Object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TBOOLEAN&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING )&& translator.Assignable<System.Object>(L, 11)&& translator.Assignable<UnityEngine.GameObject>(L, 12)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 13) || LuaAPI.lua_type(L, 13) == LuaTypes.LUA_TSTRING )&& translator.Assignable<System.Object>(L, 14)&& translator.Assignable<UnityEngine.GameObject>(L, 15)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _alpha; translator.Get(L, 2, out _alpha);
                    System.Nullable<float> _includechildren; translator.Get(L, 3, out _includechildren);
                    System.Nullable<float> _time; translator.Get(L, 4, out _time);
                    System.Nullable<iTween.EasingType> _easetype; translator.Get(L, 5, out _easetype);
                    string _oncomplete = LuaAPI.lua_tostring(L, 6);
                    System.Object _oncompleteparams = (System.Object)translator.GetObject(L, 7, typeof(System.Object));
                    UnityEngine.GameObject _oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    bool _ignoretimescale = LuaAPI.lua_toboolean(L, 9);
                    string _onstart = LuaAPI.lua_tostring(L, 10);
                    System.Object _onstartparams = (System.Object)translator.GetObject(L, 11, typeof(System.Object));
                    UnityEngine.GameObject _onstarttarget = (UnityEngine.GameObject)translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
                    // The update callback name is read from slot 13 under the same nil-or-string
                    // rule as the other two callback names.
                    string _onupdate = LuaAPI.lua_tostring(L, 13);
                    System.Object _onupdateparams = (System.Object)translator.GetObject(L, 14, typeof(System.Object));
                    UnityEngine.GameObject _onupdatetarget = (UnityEngine.GameObject)translator.GetObject(L, 15, typeof(UnityEngine.GameObject));
                    
                    iTween.fadeFrom( _target, _alpha, _includechildren, _time, _easetype, _oncomplete, _oncompleteparams, _oncompletetarget, _ignoretimescale, _onstart, _onstartparams, _onstarttarget, _onupdate, _onupdateparams, _onupdatetarget );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception e) {
				// Any exception from the branch that ran is reported to Lua after a fixed prefix.
				// The message uses Exception.ToString, so it includes the exception type, its
				// message and its stack trace.
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
            
            // Reached only when no branch matched, either because the count is not one of the
            // listed values or because a slot failed its check. The message names the method but
            // not the slot that failed.
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.fadeFrom!");
        }
        
        
        /// <summary>
        /// Binds iTween.fadeTo the same way as the fadeFrom callback. Several of its forms also
        /// carry an iTween.LoopType argument, which moves later arguments to different slots than
        /// in fadeFrom.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_fadeTo_xlua_st_(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
            
            
            
                // fadeTo accepts 4, 5, 6, 7, 8, 9, 10, 13 or 16 arguments. Eight is the only count
                // served by two forms, and slot 8 tells them apart further down.
                int __gen_param_count = LuaAPI.lua_gettop(L);
                // The forms for 4 and 5 arguments use the same slots and checks as their fadeFrom
                // counterparts.
                if(__gen_param_count == 4&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _alpha; translator.Get(L, 2, out _alpha);
                    System.Nullable<float> _includechildren; translator.Get(L, 3, out _includechildren);
                    System.Nullable<float> _time; translator.Get(L, 4, out _time);
                    
                    iTween.fadeTo( _target, _alpha, _includechildren, _time );
                    
                    
                    
                    return 0;
                }
                if(__gen_param_count == 5&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<iTween.EasingType?>(L, 5)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _alpha; translator.Get(L, 2, out _alpha);
                    System.Nullable<float> _includechildren; translator.Get(L, 3, out _includechildren);
                    System.Nullable<float> _time; translator.Get(L, 4, out _time);
                    System.Nullable<iTween.EasingType> _easetype; translator.Get(L, 5, out _easetype);
                    
                    iTween.fadeTo( _target, _alpha, _includechildren, _time, _easetype );
                    
                    
                    
                    return 0;
                }
                // Six arguments put the loop type directly after the easing type, in slot 6, with
                // no callbacks. fadeFrom has no six-argument form.
                if(__gen_param_count == 6&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<iTween.EasingType?>(L, 5)&& translator.Assignable<iTween.LoopType>(L, 6)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _alpha; translator.Get(L, 2, out _alpha);
                    System.Nullable<float> _includechildren; translator.Get(L, 3, out _includechildren);
                    System.Nullable<float> _time; translator.Get(L, 4, out _time);
                    System.Nullable<iTween.EasingType> _easetype; translator.Get(L, 5, out _easetype);
                    // Unlike the easing type, the loop type is not nullable here, so
                    // translator.Get fills a plain enum value.
                    iTween.LoopType _looptype; translator.Get(L, 6, out _looptype);
                    
                    iTween.fadeTo( _target, _alpha, _includechildren, _time, _easetype, _looptype );
                    
                    
                    
                    return 0;
                }
                // Seven arguments mirror the fadeFrom completion form: the name in slot 6 as nil
                // or string, and the params in slot 7 as object.
                if(__gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<iTween.EasingType?>(L, 5)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING )&& translator.Assignable<System.Object>(L, 7)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _alpha; translator.Get(L, 2, out _alpha);
                    System.Nullable<float> _includechildren; translator.Get(L, 3, out _includechildren);
                    System.Nullable<float> _time; translator.Get(L, 4, out _time);
                    System.Nullable<iTween.EasingType> _easetype; translator.Get(L, 5, out _easetype);
                    string _oncomplete = LuaAPI.lua_tostring(L, 6);
                    System.Object _oncompleteparams = (System.Object)translator.GetObject(L, 7, typeof(System.Object));
                    
                    iTween.fadeTo( _target, _alpha, _includechildren, _time, _easetype, _oncomplete, _oncompleteparams );
                    
                    
                    
                    return 0;
                }
                // First of two eight-argument forms, with slot 8 tested as a GameObject completion
                // target. It is tried before the loop-type form below, so any slot-8 value that
                // passes both checks goes to this overload.
                if(__gen_param_count == 8&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<iTween.EasingType?>(L, 5)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING )&& translator.Assignable<System.Object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _alpha; translator.Get(L, 2, out _alpha);
                    System.Nullable<float> _includechildren; translator.Get(L, 3, out _includechildren);
                    System.Nullable<float> _time; translator.Get(L, 4, out _time);
                    System.Nullable<iTween.EasingType> _easetype; translator.Get(L, 5, out _easetype);
                    string _oncomplete = LuaAPI.lua_tostring(L, 6);
                    System.Object _oncompleteparams = (System.Object)translator.GetObject(L, 7, typeof(System.Object));
                    UnityEngine.GameObject _oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    
                    iTween.fadeTo( _target, _alpha, _includechildren, _time, _easetype, _oncomplete, _oncompleteparams, _oncompletetarget );
                    
                    
                    
                    return 0;
                }
                // Second eight-argument form, reached only when slot 8 fails the GameObject check
                // above but is assignable to LoopType. Swapping these two branches would change
                // which overload receives values that pass both checks.
                if(__gen_param_count == 8&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<iTween.EasingType?>(L, 5)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING )&& translator.Assignable<System.Object>(L, 7)&& translator.Assignable<iTween.LoopType>(L, 8)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _alpha; translator.Get(L, 2, out _alpha);
                    System.Nullable<float> _includechildren; translator.Get(L, 3, out _includechildren);
                    System.Nullable<float> _time; translator.Get(L, 4, out _time);
                    System.Nullable<iTween.EasingType> _easetype; translator.Get(L, 5, out _easetype);
                    string _oncomplete = LuaAPI.lua_tostring(L, 6);
                    System.Object _oncompleteparams = (System.Object)translator.GetObject(L, 7, typeof(System.Object));
                    // Here the loop type comes from slot 8, the position the completion target
                    // holds in the form above.
                    iTween.LoopType _looptype; translator.Get(L, 8, out _looptype);
                    
                    iTween.fadeTo( _target, _alpha, _includechildren, _time, _easetype, _oncomplete, _oncompleteparams, _looptype );
                    
                    
                    
                    return 0;
                }
                // Nine arguments carry the full completion triple in slots 6 to 8 and the loop
                // type in slot 9. This differs from the nine-argument fadeFrom form, where slot 9
                // holds the boolean.
                if(__gen_param_count == 9&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<iTween.EasingType?>(L, 5)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING )&& translator.Assignable<System.Object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& translator.Assignable<iTween.LoopType>(L, 9)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _alpha; translator.Get(L, 2, out _alpha);
                    System.Nullable<float> _includechildren; translator.Get(L, 3, out _includechildren);
                    System.Nullable<float> _time; translator.Get(L, 4, out _time);
                    System.Nullable<iTween.EasingType> _easetype; translator.Get(L, 5, out _easetype);
                    string _oncomplete = LuaAPI.lua_tostring(L, 6);
                    System.Object _oncompleteparams = (System.Object)translator.GetObject(L, 7, typeof(System.Object));
                    UnityEngine.GameObject _oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    iTween.LoopType _looptype; translator.Get(L, 9, out _looptype);
                    
                    iTween.fadeTo( _target, _alpha, _includechildren, _time, _easetype, _oncomplete, _oncompleteparams, _oncompletetarget, _looptype );
                    
                    
                    
                    return 0;
                }
                // Ten arguments add the boolean in slot 10, one slot later than in fadeFrom
                // because the loop type occupies slot 9. The same raw boolean-type rule applies,
                // so any non-boolean value in slot 10 is rejected.
                if(__gen_param_count == 10&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<iTween.EasingType?>(L, 5)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING )&& translator.Assignable<System.Object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& translator.Assignable<iTween.LoopType>(L, 9)&& LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TBOOLEAN) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _alpha; translator.Get(L, 2, out _alpha);
                    System.Nullable<float> _includechildren; translator.Get(L, 3, out _includechildren);
                    System.Nullable<float> _time; translator.Get(L, 4, out _time);
                    System.Nullable<iTween.EasingType> _easetype; translator.Get(L, 5, out _easetype);
                    string _oncomplete = LuaAPI.lua_tostring(L, 6);
                    System.Object _oncompleteparams = (System.Object)translator.GetObject(L, 7, typeof(System.Object));
                    UnityEngine.GameObject _oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    iTween.LoopType _looptype; translator.Get(L, 9, out _looptype);
                    bool _ignoretimescale = LuaAPI.lua_toboolean(L, 10);
                    
                    iTween.fadeTo( _target, _alpha, _includechildren, _time, _easetype, _oncomplete, _oncompleteparams, _oncompletetarget, _looptype, _ignoretimescale );
                    
                    
                    
                    return 0;
                }
                // Thirteen arguments add the start triple in slots 11 to 13. Each slot is one
                // position after its fadeFrom counterpart, again because of the loop type in slot
                // 9.
                if(__gen_param_count == 13&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<iTween.EasingType?>(L, 5)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING )&& translator.Assignable<System.Object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& translator.Assignable<iTween.LoopType>(L, 9)&& LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TBOOLEAN&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING )&& translator.Assignable<System.Object>(L, 12)&& translator.Assignable<UnityEngine.GameObject>(L, 13)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _alpha; translator.Get(L, 2, out _alpha);
                    System.Nullable<float> _includechildren; translator.Get(L, 3, out _includechildren);
                    System.Nullable<float> _time; translator.Get(L, 4, out _time);
                    System.Nullable<iTween.EasingType> _easetype; translator.Get(L, 5, out _easetype);
                    string _oncomplete = LuaAPI.lua_tostring(L, 6);
                    System.Object _oncompleteparams = (System.Object)translator.GetObject(L, 7, typeof(System.Object));
                    UnityEngine.GameObject _oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    iTween.LoopType _looptype; translator.Get(L, 9, out _looptype);
                    bool _ignoretimescale = LuaAPI.lua_toboolean(L, 10);
                    // The start name is read from slot 11, not 10, to stay aligned with the
                    // shifted checks above. Changing the reads or the checks alone would pass the
                    // wrong value to each parameter.
                    string _onstart = LuaAPI.lua_tostring(L, 11);
                    System.Object _onstartparams = (System.Object)translator.GetObject(L, 12, typeof(System.Object));
                    UnityEngine.GameObject _onstarttarget = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    
                    iTween.fadeTo( _target, _alpha, _includechildren, _time, _easetype, _oncomplete, _oncompleteparams, _oncompletetarget, _looptype, _ignoretimescale, _onstart, _onstartparams, _onstarttarget );
                    
                    
                    
                    return 0;
                }
                // Sixteen arguments, the longest fadeTo form, add the update triple in slots 14 to
                // 16. For example, a Lua call with the 15 values of the longest fadeFrom form and
                // no loop type matches no fadeTo form and ends at the invalid-arguments error.
                if(__gen_param_count == 16&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<iTween.EasingType?>(L, 5)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING )&& translator.Assignable<System.Object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& translator.Assignable<iTween.LoopType>(L, 9)&& LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TBOOLEAN&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING )&& translator.Assignable<System.Object>(L, 12)&& translator.Assignable<UnityEngine.GameObject>(L, 13)&& (LuaTypes.LUA_TNIL == LuaAPI.lua_type(L, 14) || LuaAPI.lua_type(L, 14) == LuaTypes.LUA_TSTRING )&& translator.Assignable<System.Object>(L, 15)&& translator.Assignable<UnityEngine.GameObject>(L, 16)) 
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _alpha; translator.Get(L, 2, out _alpha);
                    System.Nullable<float> _includechildren; translator.Get(L, 3, out _includechildren);
                    System.Nullable<float> _time; translator.Get(L, 4, out _time);
                    System.Nullable<iTween.EasingType> _easetype; translator.Get(L, 5, out _easetype);
                    string _oncomplete = LuaAPI.lua_tostring(L, 6);
                    System.Object _oncompleteparams = (System.Object)translator.GetObject(L, 7, typeof(System.Object));
                    UnityEngine.GameObject _oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    iTween.LoopType _looptype; translator.Get(L, 9, out _looptype);
                    bool _ignoretimescale = LuaAPI.lua_toboolean(L, 10);
                    string _onstart = LuaAPI.lua_tostring(L, 11);
                    System.Object _onstartparams = (System.Object)translator.GetObject(L, 12, typeof(System.Object));
                    UnityEngine.GameObject _onstarttarget = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    // The update triple is read last, in name, params, target order, so slots 1 to
                    // 16 reach iTween.fadeTo in stack order.
                    string _onupdate = LuaAPI.lua_tostring(L, 14);
                    System.Object _onupdateparams = (System.Object)translator.GetObject(L, 15, typeof(System.Object));
                    UnityEngine.GameObject _onupdatetarget = (UnityEngine.GameObject)translator.GetObject(L, 16, typeof(UnityEngine.GameObject));
                    
                    iTween.fadeTo( _target, _alpha, _includechildren, _time, _easetype, _oncomplete, _oncompleteparams, _oncompletetarget, _looptype, _ignoretimescale, _onstart, _onstartparams, _onstarttarget, _onupdate, _onupdateparams, _onupdatetarget );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception e) {
				// Same conversion as in the fadeFrom callback: the exception's full text, after
				// the fixed prefix, becomes the Lua error message.
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
            
            // Reached when the count is outside the accepted list or no form with that count
            // passes all its slot checks. This includes an eight-argument call whose slot 8 is
            // assignable to neither GameObject nor LoopType.
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.fadeTo!");
        }
    }
}
