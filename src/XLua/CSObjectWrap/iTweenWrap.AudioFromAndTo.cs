/*
 * Exposes iTween's static audioFrom and audioTo overloads to Lua by reading arguments off the Lua
 * stack and calling the matching C# overload. Each entry point looks up the ObjectTranslator for
 * the calling Lua state and counts the stack arguments. It then tests a fixed sequence of overload
 * signatures in order and runs the first one whose argument count and per-slot type checks all
 * pass. Neither entry point pushes results, so the Lua caller receives nothing back. A C#
 * exception raised during conversion or during the tween call is reported to Lua as an error, and
 * so is a call that fits no signature.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    public partial class iTweenWrap 	
	{
        
        /// <summary>
        /// The callback attribute lets this static method be handed to native Lua as a
        /// lua_CSFunction on ahead-of-time compiled platforms. L is the raw pointer to the calling
        /// Lua state, and the returned int is the number of results the method leaves for Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_audioFrom_xlua_st_(System.IntPtr L)
        {
            // Every Assignable, Get and GetObject call below goes through this translator. It is
            // looked up from L on each call rather than stored, so the method serves whichever Lua
            // state invoked it.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
        
            // The try covers both the argument conversion and the iTween call, so a failure in
            // either one ends at the catch below as a Lua error.
            try {
            
            
                // lua_gettop returns the index of the top slot, which equals the number of
                // arguments Lua passed; they sit at indices 1 through that count. Only counts 5,
                // 6, 7, 9, 10 and 16 have branches, so a call with 8 or 12 arguments skips every
                // branch and reaches the invalid-arguments error.
                int __gen_param_count = LuaAPI.lua_gettop(L);
            
                // Shortest form: a target GameObject, then four nullable floats for volume, pitch,
                // time and delay. The && chain stops at the first slot that fails its check, so
                // the conversions below run only after the whole signature has matched.
                if(__gen_param_count == 5 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5)) 
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    // Get fills the value through an out parameter. The Nullable<float> type
                    // matches the parameter types of the iTween overloads, so the same check and
                    // read serve each float slot.
                    System.Nullable<float> vol;translator.Get(L, 2, out vol);
                    System.Nullable<float> pitch;translator.Get(L, 3, out pitch);
                    System.Nullable<float> time;translator.Get(L, 4, out time);
                    System.Nullable<float> delay;translator.Get(L, 5, out delay);
                    
                    // Called only for its side effect; any return value is discarded, and
                    // returning 0 tells Lua that no results were pushed.
                    iTween.audioFrom( target, vol, pitch, time, delay );
                    
                    
                    
                    return 0;
                }
                // Two signatures take six arguments and differ only in slot 6: an AudioSource
                // here, an EasingType in the next branch. This one is tested first, so a slot-6
                // value that would pass both checks goes to the AudioSource overload. Example:
                // audioFrom(go, 0, 1, 2, 0, src) with src an AudioSource matches here; with an
                // EasingType value in slot 6, this check fails and the next branch runs.
                if(__gen_param_count == 6 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<UnityEngine.AudioSource>(L, 6)) 
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> vol;translator.Get(L, 2, out vol);
                    System.Nullable<float> pitch;translator.Get(L, 3, out pitch);
                    System.Nullable<float> time;translator.Get(L, 4, out time);
                    System.Nullable<float> delay;translator.Get(L, 5, out delay);
                    // GetObject returns object and the cast gives the concrete type; the
                    // Assignable check on slot 6 above is what gates this cast.
                    UnityEngine.AudioSource audiosourc = (UnityEngine.AudioSource)translator.GetObject(L, 6, typeof(UnityEngine.AudioSource));
                    
                    iTween.audioFrom( target, vol, pitch, time, delay, audiosourc );
                    
                    
                    
                    return 0;
                }
                // Reached only when slot 6 failed the AudioSource check above; here slot 6 must be
                // assignable to a nullable EasingType.
                if(__gen_param_count == 6 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 6)) 
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> vol;translator.Get(L, 2, out vol);
                    System.Nullable<float> pitch;translator.Get(L, 3, out pitch);
                    System.Nullable<float> time;translator.Get(L, 4, out time);
                    System.Nullable<float> delay;translator.Get(L, 5, out delay);
                    System.Nullable<iTween.EasingType> easeType;translator.Get(L, 6, out easeType);
                    
                    iTween.audioFrom( target, vol, pitch, time, delay, easeType );
                    
                    
                    
                    return 0;
                }
                // Seven arguments carry both the AudioSource and the easing type, in that order at
                // slots 6 and 7. Swapping them fails both checks, and because there is no other
                // seven-argument branch, the call ends in the invalid-arguments error.
                if(__gen_param_count == 7 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<UnityEngine.AudioSource>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)) 
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> vol;translator.Get(L, 2, out vol);
                    System.Nullable<float> pitch;translator.Get(L, 3, out pitch);
                    System.Nullable<float> time;translator.Get(L, 4, out time);
                    System.Nullable<float> delay;translator.Get(L, 5, out delay);
                    UnityEngine.AudioSource audiosourc = (UnityEngine.AudioSource)translator.GetObject(L, 6, typeof(UnityEngine.AudioSource));
                    System.Nullable<iTween.EasingType> easeType;translator.Get(L, 7, out easeType);
                    
                    iTween.audioFrom( target, vol, pitch, time, delay, audiosourc, easeType );
                    
                    
                    
                    return 0;
                }
                // From nine arguments on, the slots come in groups of three: a callback name, a
                // parameter object and a GameObject. Name slots accept only nil or a real Lua
                // string, so a number there fails the type test and the call falls through to the
                // error. Nine arguments supply only the first name and its parameter, without the
                // GameObject.
                if(__gen_param_count == 9 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<UnityEngine.AudioSource>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7) && (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.Object>(L, 9)) 
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> vol;translator.Get(L, 2, out vol);
                    System.Nullable<float> pitch;translator.Get(L, 3, out pitch);
                    System.Nullable<float> time;translator.Get(L, 4, out time);
                    System.Nullable<float> delay;translator.Get(L, 5, out delay);
                    UnityEngine.AudioSource audiosourc = (UnityEngine.AudioSource)translator.GetObject(L, 6, typeof(UnityEngine.AudioSource));
                    System.Nullable<iTween.EasingType> easeType;translator.Get(L, 7, out easeType);
                    // lua_tostring reads the name slot directly instead of going through the
                    // translator, because the check above already limited the slot to nil or a
                    // string.
                    string callback = LuaAPI.lua_tostring(L, 8);
                    // Slot 9 is tested against System.Object, the widest target type, and is
                    // passed to iTween as a plain object.
                    System.Object callbackparameter = (System.Object)translator.GetObject(L, 9, typeof(System.Object));
                    
                    iTween.audioFrom( target, vol, pitch, time, delay, audiosourc, easeType, callback, callbackparameter );
                    
                    
                    
                    return 0;
                }
                // Ten arguments add a GameObject at slot 10, bound to the look parameter. Counts
                // 11 through 15 have no branch, so a caller must either stop at ten arguments or
                // supply all sixteen.
                if(__gen_param_count == 10 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<UnityEngine.AudioSource>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7) && (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.Object>(L, 9) && translator.Assignable<UnityEngine.GameObject>(L, 10)) 
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> vol;translator.Get(L, 2, out vol);
                    System.Nullable<float> pitch;translator.Get(L, 3, out pitch);
                    System.Nullable<float> time;translator.Get(L, 4, out time);
                    System.Nullable<float> delay;translator.Get(L, 5, out delay);
                    UnityEngine.AudioSource audiosourc = (UnityEngine.AudioSource)translator.GetObject(L, 6, typeof(UnityEngine.AudioSource));
                    System.Nullable<iTween.EasingType> easeType;translator.Get(L, 7, out easeType);
                    string callback = LuaAPI.lua_tostring(L, 8);
                    System.Object callbackparameter = (System.Object)translator.GetObject(L, 9, typeof(System.Object));
                    UnityEngine.GameObject look = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    
                    iTween.audioFrom( target, vol, pitch, time, delay, audiosourc, easeType, callback, callbackparameter, look );
                    
                    
                    
                    return 0;
                }
                // The full form repeats the name, parameter and GameObject triple twice more, at
                // slots 11-13 and 14-16, and each name slot is again restricted to nil or string.
                // All sixteen slots are checked before any of them is read.
                if(__gen_param_count == 16 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<UnityEngine.AudioSource>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7) && (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.Object>(L, 9) && translator.Assignable<UnityEngine.GameObject>(L, 10) && (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.Object>(L, 12) && translator.Assignable<UnityEngine.GameObject>(L, 13) && (LuaAPI.lua_isnil(L, 14) || LuaAPI.lua_type(L, 14) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.Object>(L, 15) && translator.Assignable<UnityEngine.GameObject>(L, 16)) 
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> vol;translator.Get(L, 2, out vol);
                    System.Nullable<float> pitch;translator.Get(L, 3, out pitch);
                    System.Nullable<float> time;translator.Get(L, 4, out time);
                    System.Nullable<float> delay;translator.Get(L, 5, out delay);
                    UnityEngine.AudioSource audiosourc = (UnityEngine.AudioSource)translator.GetObject(L, 6, typeof(UnityEngine.AudioSource));
                    System.Nullable<iTween.EasingType> easeType;translator.Get(L, 7, out easeType);
                    string callback = LuaAPI.lua_tostring(L, 8);
                    System.Object callbackparameter = (System.Object)translator.GetObject(L, 9, typeof(System.Object));
                    UnityEngine.GameObject look = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    string includechildren_callback = LuaAPI.lua_tostring(L, 11);
                    System.Object includechildren_callbackparam = (System.Object)translator.GetObject(L, 12, typeof(System.Object));
                    UnityEngine.GameObject includechildren_callbacktarget = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    string includechildren_targetcallback = LuaAPI.lua_tostring(L, 14);
                    System.Object includechildren_targetcallbackparam = (System.Object)translator.GetObject(L, 15, typeof(System.Object));
                    UnityEngine.GameObject includechildren_targettarget = (UnityEngine.GameObject)translator.GetObject(L, 16, typeof(UnityEngine.GameObject));
                    
                    // Lua argument n is passed as the nth argument of this overload, so slot order
                    // on the Lua side must follow the overload's parameter order.
                    iTween.audioFrom( target, vol, pitch, time, delay, audiosourc, easeType, callback, callbackparameter, look, includechildren_callback, includechildren_callbackparam, includechildren_callbacktarget, includechildren_targetcallback, includechildren_targetcallbackparam, includechildren_targettarget );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                // The exception's string form, after a fixed prefix, becomes the Lua error
                // message. The value luaL_error returns is passed back as this method's result.
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Reached only when no branch matched, either because the argument count is
            // unsupported or because a slot check failed; the message does not say which.
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.audioFrom!");
        }
        
        /// <summary>
        /// Uses the same dispatch as audioFrom above, with identical signatures in the same order,
        /// but calls audioTo. Changing one branch list without the other makes the two Lua
        /// functions accept different calls.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_audioTo_xlua_st_(System.IntPtr L)
        {
            // Looked up from L on each call; nothing is cached between invocations.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
        
            // Everything from the count read to the tween call sits inside the try. A failed cast
            // and an exception thrown by audioTo itself both reach the catch below.
            try {
            
            
                // Example: audioTo(go, 1, 1, 0.5, 0) leaves five values on the stack, so the count
                // is 5 and the first branch applies. Adding an explicit trailing nil makes the
                // count 6, and the six-argument checks decide instead.
                int __gen_param_count = LuaAPI.lua_gettop(L);
            
                // Five-argument form. Each float slot is checked separately, and a failure in any
                // one of them moves on to the six-argument tests and then to the error.
                if(__gen_param_count == 5 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5)) 
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> vol;translator.Get(L, 2, out vol);
                    System.Nullable<float> pitch;translator.Get(L, 3, out pitch);
                    System.Nullable<float> time;translator.Get(L, 4, out time);
                    System.Nullable<float> delay;translator.Get(L, 5, out delay);
                    
                    // Nothing is pushed afterward, so the Lua caller gets no values back.
                    iTween.audioTo( target, vol, pitch, time, delay );
                    
                    
                    
                    return 0;
                }
                // The AudioSource-first ordering matters here as it does in audioFrom: the
                // easing-type branch below only sees calls whose slot 6 failed this check.
                if(__gen_param_count == 6 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<UnityEngine.AudioSource>(L, 6)) 
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> vol;translator.Get(L, 2, out vol);
                    System.Nullable<float> pitch;translator.Get(L, 3, out pitch);
                    System.Nullable<float> time;translator.Get(L, 4, out time);
                    System.Nullable<float> delay;translator.Get(L, 5, out delay);
                    UnityEngine.AudioSource audiosourc = (UnityEngine.AudioSource)translator.GetObject(L, 6, typeof(UnityEngine.AudioSource));
                    
                    iTween.audioTo( target, vol, pitch, time, delay, audiosourc );
                    
                    
                    
                    return 0;
                }
                // Easing type without an AudioSource; the overload called differs from the branch
                // above only in its sixth parameter type.
                if(__gen_param_count == 6 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 6)) 
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> vol;translator.Get(L, 2, out vol);
                    System.Nullable<float> pitch;translator.Get(L, 3, out pitch);
                    System.Nullable<float> time;translator.Get(L, 4, out time);
                    System.Nullable<float> delay;translator.Get(L, 5, out delay);
                    // Read with Get, like the floats, because the target type is a nullable value
                    // type rather than an object reference.
                    System.Nullable<iTween.EasingType> easeType;translator.Get(L, 6, out easeType);
                    
                    iTween.audioTo( target, vol, pitch, time, delay, easeType );
                    
                    
                    
                    return 0;
                }
                // AudioSource and easing type together at slots 6 and 7. This is the only
                // seven-argument signature, so any other type in those slots ends in the error.
                if(__gen_param_count == 7 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<UnityEngine.AudioSource>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)) 
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> vol;translator.Get(L, 2, out vol);
                    System.Nullable<float> pitch;translator.Get(L, 3, out pitch);
                    System.Nullable<float> time;translator.Get(L, 4, out time);
                    System.Nullable<float> delay;translator.Get(L, 5, out delay);
                    UnityEngine.AudioSource audiosourc = (UnityEngine.AudioSource)translator.GetObject(L, 6, typeof(UnityEngine.AudioSource));
                    System.Nullable<iTween.EasingType> easeType;translator.Get(L, 7, out easeType);
                    
                    iTween.audioTo( target, vol, pitch, time, delay, audiosourc, easeType );
                    
                    
                    
                    return 0;
                }
                // Callback name and parameter without a GameObject. A callback name given as a
                // number fails here, because only nil or string types pass the test on slot 8.
                if(__gen_param_count == 9 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<UnityEngine.AudioSource>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7) && (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.Object>(L, 9)) 
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> vol;translator.Get(L, 2, out vol);
                    System.Nullable<float> pitch;translator.Get(L, 3, out pitch);
                    System.Nullable<float> time;translator.Get(L, 4, out time);
                    System.Nullable<float> delay;translator.Get(L, 5, out delay);
                    UnityEngine.AudioSource audiosourc = (UnityEngine.AudioSource)translator.GetObject(L, 6, typeof(UnityEngine.AudioSource));
                    System.Nullable<iTween.EasingType> easeType;translator.Get(L, 7, out easeType);
                    // Name slots use lua_tostring, while every other slot goes through the
                    // translator.
                    string callback = LuaAPI.lua_tostring(L, 8);
                    System.Object callbackparameter = (System.Object)translator.GetObject(L, 9, typeof(System.Object));
                    
                    iTween.audioTo( target, vol, pitch, time, delay, audiosourc, easeType, callback, callbackparameter );
                    
                    
                    
                    return 0;
                }
                // Adds the look GameObject at slot 10 and is the longest form below sixteen
                // arguments.
                if(__gen_param_count == 10 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<UnityEngine.AudioSource>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7) && (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.Object>(L, 9) && translator.Assignable<UnityEngine.GameObject>(L, 10)) 
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> vol;translator.Get(L, 2, out vol);
                    System.Nullable<float> pitch;translator.Get(L, 3, out pitch);
                    System.Nullable<float> time;translator.Get(L, 4, out time);
                    System.Nullable<float> delay;translator.Get(L, 5, out delay);
                    UnityEngine.AudioSource audiosourc = (UnityEngine.AudioSource)translator.GetObject(L, 6, typeof(UnityEngine.AudioSource));
                    System.Nullable<iTween.EasingType> easeType;translator.Get(L, 7, out easeType);
                    string callback = LuaAPI.lua_tostring(L, 8);
                    System.Object callbackparameter = (System.Object)translator.GetObject(L, 9, typeof(System.Object));
                    UnityEngine.GameObject look = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    
                    iTween.audioTo( target, vol, pitch, time, delay, audiosourc, easeType, callback, callbackparameter, look );
                    
                    
                    
                    return 0;
                }
                // Sixteen-argument form. Counts 11-15 have no branch, so a caller who wants either
                // later triple must pass all sixteen arguments, using nil for any unused name
                // slot.
                if(__gen_param_count == 16 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<UnityEngine.AudioSource>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7) && (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.Object>(L, 9) && translator.Assignable<UnityEngine.GameObject>(L, 10) && (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.Object>(L, 12) && translator.Assignable<UnityEngine.GameObject>(L, 13) && (LuaAPI.lua_isnil(L, 14) || LuaAPI.lua_type(L, 14) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.Object>(L, 15) && translator.Assignable<UnityEngine.GameObject>(L, 16)) 
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> vol;translator.Get(L, 2, out vol);
                    System.Nullable<float> pitch;translator.Get(L, 3, out pitch);
                    System.Nullable<float> time;translator.Get(L, 4, out time);
                    System.Nullable<float> delay;translator.Get(L, 5, out delay);
                    UnityEngine.AudioSource audiosourc = (UnityEngine.AudioSource)translator.GetObject(L, 6, typeof(UnityEngine.AudioSource));
                    System.Nullable<iTween.EasingType> easeType;translator.Get(L, 7, out easeType);
                    string callback = LuaAPI.lua_tostring(L, 8);
                    System.Object callbackparameter = (System.Object)translator.GetObject(L, 9, typeof(System.Object));
                    UnityEngine.GameObject look = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    string includechildren_callback = LuaAPI.lua_tostring(L, 11);
                    System.Object includechildren_callbackparam = (System.Object)translator.GetObject(L, 12, typeof(System.Object));
                    UnityEngine.GameObject includechildren_callbacktarget = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    string includechildren_targetcallback = LuaAPI.lua_tostring(L, 14);
                    System.Object includechildren_targetcallbackparam = (System.Object)translator.GetObject(L, 15, typeof(System.Object));
                    UnityEngine.GameObject includechildren_targettarget = (UnityEngine.GameObject)translator.GetObject(L, 16, typeof(UnityEngine.GameObject));
                    
                    // Each Lua slot from 1 to 16 maps to the same position in the audioTo call.
                    iTween.audioTo( target, vol, pitch, time, delay, audiosourc, easeType, callback, callbackparameter, look, includechildren_callback, includechildren_callbackparam, includechildren_callbacktarget, includechildren_targetcallback, includechildren_targetcallbackparam, includechildren_targettarget );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                // Same error path as in audioFrom: the message carries the exception's string form
                // after a fixed prefix.
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Fall-through for argument counts without a branch, or for arguments whose types fit
            // no signature.
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.audioTo!");
        }
		
		
	}
}
