/*
 * Exposes three static iTween calls (shakeWorld, stab and lookToUpdate) to Lua scripts through
 * xLua's native callback convention. Each entry point finds the ObjectTranslator for the calling
 * Lua state, counts the arguments on the Lua stack, and tests a fixed list of overload forms in
 * source order. It takes the first form whose count and per-position type checks all pass. That
 * branch converts each stack slot to its C# type, calls the matching iTween overload and returns
 * 0, so Lua gets no results. A C# exception becomes a Lua error carrying the exception text, and a
 * call that fits no form ends in an "invalid arguments" error naming the method.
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
        /// The attribute lets native Lua invoke this static method through a lua_CSFunction
        /// delegate. The method dispatches Lua calls of iTween.shakeWorld. Argument counts with a
        /// branch are 4, 6, 7, 8, 9, 10, 12, 13 and 15. Any other count, such as 5, 11 or 14, skips
        /// every branch and ends in the invalid arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_shakeWorld_xlua_st_(RealStatePtr L)
        {
            // The translator belongs to this Lua state and does every conversion between stack
            // slots and C# values below. It is fetched before the try block opens.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    // The try covers the count, every conversion and the iTween call, so a throw at any of
		    // those steps is handed back to Lua as an error instead of propagating out of the
		    // callback.
		    try {
                // A Lua C function sees its arguments at indices 1 to top, so the top index is the
                // argument count. Each condition below compares the count first, and &&
                // short-circuits, so the longer Assignable chains never run on calls of the wrong
                // size.
                int __gen_param_count = LuaAPI.lua_gettop(L);
            
                // Four arguments: target, time, delay and a Vector3 amount. For example,
                // shakeWorld(go, 1, 0, v) with v a Vector3 lands here, and no later branch is
                // tried.
                if(__gen_param_count == 4&& translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)) 
                {
                    // Each value is read by the fixed stack index that its Assignable test already
                    // approved, so the casts in this block rely on those tests having passed.
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    // time and delay are kept as nullable floats all the way to the iTween call;
                    // nothing in this wrapper substitutes a default number for them.
                    System.Nullable<float> time;translator.Get(L, 2, out time);
                    System.Nullable<float> delay;translator.Get(L, 3, out delay);
                    UnityEngine.Vector3 amount; translator.Get(L, 4, out amount);
                    
                    // The called overload's parameter list mirrors the stack positions one to one.
                    iTween.shakeWorld( target, time, delay, amount );
                    
                    

                    // Returning 0 tells Lua that this callback pushed no results, which holds for
                    // every branch in the file.
                    return 0;
                }
                // Six arguments appear in two branches. This one, with separate X, Y and Z amounts
                // as nullable floats in positions 4 to 6, is tested first. A six-argument call
                // reaches the Vector3-plus-callback form below only when this chain of tests
                // fails.
                if(__gen_param_count == 6&& translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)) 
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> time;translator.Get(L, 2, out time);
                    System.Nullable<float> delay;translator.Get(L, 3, out delay);
                    System.Nullable<float> amountX;translator.Get(L, 4, out amountX);
                    System.Nullable<float> amountY;translator.Get(L, 5, out amountY);
                    System.Nullable<float> amountZ;translator.Get(L, 6, out amountZ);
                    
                    // Per-axis overload: the three amounts are passed individually instead of
                    // packed into a Vector3.
                    iTween.shakeWorld( target, time, delay, amountX, amountY, amountZ );
                    
                    

                    return 0;
                }
                // Second six-argument form: a Vector3 amount, then an oncomplete name in position
                // 5 that must be nil or a Lua string, then any object as its parameters. The
                // string test compares the raw Lua type, so a number in position 5 is rejected
                // here even though Lua could coerce it to text.
                if(__gen_param_count == 6&& translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 6)) 
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> time;translator.Get(L, 2, out time);
                    System.Nullable<float> delay;translator.Get(L, 3, out delay);
                    UnityEngine.Vector3 amount; translator.Get(L, 4, out amount);
                    // The name is read straight from the Lua stack with lua_tostring rather than
                    // through the translator, matching the nil-or-string check in the condition.
                    string oncompletetype = LuaAPI.lua_tostring(L, 5);
                    // The parameters are typed only as object, so this wrapper enforces no shape
                    // on them and leaves that to iTween.
                    System.Object oncompleteparams = translator.GetObject(L, 6, typeof(System.Object));
                    
                    iTween.shakeWorld( target, time, delay, amount, oncompletetype, oncompleteparams );
                    
                    

                    return 0;
                }
                // Seven arguments: the previous form plus a GameObject in position 7, passed on as
                // oncompletetarget. This gives 4 + 3 positions.
                if(__gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 6)&& translator.Assignable<UnityEngine.GameObject>(L, 7)) 
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> time;translator.Get(L, 2, out time);
                    System.Nullable<float> delay;translator.Get(L, 3, out delay);
                    UnityEngine.Vector3 amount; translator.Get(L, 4, out amount);
                    string oncompletetype = LuaAPI.lua_tostring(L, 5);
                    System.Object oncompleteparams = translator.GetObject(L, 6, typeof(System.Object));
                    UnityEngine.GameObject oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
                    
                    iTween.shakeWorld( target, time, delay, amount, oncompletetype, oncompleteparams, oncompletetarget );
                    
                    

                    return 0;
                }
                // Eight arguments: per-axis amounts in positions 4 to 6, then the oncomplete name
                // and parameters in 7 and 8. For example, shakeWorld(go, 1, 0, 0.2, 0.2, 0,
                // "done", p) fits here when p passes the object test.
                if(__gen_param_count == 8&& translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 8)) 
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> time;translator.Get(L, 2, out time);
                    System.Nullable<float> delay;translator.Get(L, 3, out delay);
                    System.Nullable<float> amountX;translator.Get(L, 4, out amountX);
                    System.Nullable<float> amountY;translator.Get(L, 5, out amountY);
                    System.Nullable<float> amountZ;translator.Get(L, 6, out amountZ);
                    string oncompletetype = LuaAPI.lua_tostring(L, 7);
                    System.Object oncompleteparams = translator.GetObject(L, 8, typeof(System.Object));
                    
                    iTween.shakeWorld( target, time, delay, amountX, amountY, amountZ, oncompletetype, oncompleteparams );
                    
                    

                    return 0;
                }
                // Nine arguments: the eight-argument form plus an oncompletetarget GameObject in
                // position 9, so 6 + 3.
                if(__gen_param_count == 9&& translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 8)&& translator.Assignable<UnityEngine.GameObject>(L, 9)) 
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> time;translator.Get(L, 2, out time);
                    System.Nullable<float> delay;translator.Get(L, 3, out delay);
                    System.Nullable<float> amountX;translator.Get(L, 4, out amountX);
                    System.Nullable<float> amountY;translator.Get(L, 5, out amountY);
                    System.Nullable<float> amountZ;translator.Get(L, 6, out amountZ);
                    string oncompletetype = LuaAPI.lua_tostring(L, 7);
                    System.Object oncompleteparams = translator.GetObject(L, 8, typeof(System.Object));
                    UnityEngine.GameObject oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 9, typeof(UnityEngine.GameObject));
                    
                    iTween.shakeWorld( target, time, delay, amountX, amountY, amountZ, oncompletetype, oncompleteparams, oncompletetarget );
                    
                    

                    return 0;
                }
                // Ten arguments: a Vector3 amount with two callback triples, each made of a name
                // (nil or string), a parameters object and a GameObject. The triples fill
                // positions 5 to 7 for oncomplete and 8 to 10 for onstart, so the count is 4 + 3 +
                // 3.
                if(__gen_param_count == 10&& translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 6)&& translator.Assignable<UnityEngine.GameObject>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)) 
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> time;translator.Get(L, 2, out time);
                    System.Nullable<float> delay;translator.Get(L, 3, out delay);
                    UnityEngine.Vector3 amount; translator.Get(L, 4, out amount);
                    string oncompletetype = LuaAPI.lua_tostring(L, 5);
                    System.Object oncompleteparams = translator.GetObject(L, 6, typeof(System.Object));
                    UnityEngine.GameObject oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
                    string onstarttype = LuaAPI.lua_tostring(L, 8);
                    System.Object onstartparams = translator.GetObject(L, 9, typeof(System.Object));
                    UnityEngine.GameObject onstarttarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    
                    iTween.shakeWorld( target, time, delay, amount, oncompletetype, oncompleteparams, oncompletetarget, onstarttype, onstartparams, onstarttarget );
                    
                    

                    return 0;
                }
                // Twelve arguments: per-axis amounts plus the same two triples, 6 + 3 + 3. The
                // triples start at positions 7 and 10.
                if(__gen_param_count == 12&& translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 8)&& translator.Assignable<UnityEngine.GameObject>(L, 9)&& (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 11)&& translator.Assignable<UnityEngine.GameObject>(L, 12)) 
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> time;translator.Get(L, 2, out time);
                    System.Nullable<float> delay;translator.Get(L, 3, out delay);
                    System.Nullable<float> amountX;translator.Get(L, 4, out amountX);
                    System.Nullable<float> amountY;translator.Get(L, 5, out amountY);
                    System.Nullable<float> amountZ;translator.Get(L, 6, out amountZ);
                    string oncompletetype = LuaAPI.lua_tostring(L, 7);
                    System.Object oncompleteparams = translator.GetObject(L, 8, typeof(System.Object));
                    UnityEngine.GameObject oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 9, typeof(UnityEngine.GameObject));
                    string onstarttype = LuaAPI.lua_tostring(L, 10);
                    System.Object onstartparams = translator.GetObject(L, 11, typeof(System.Object));
                    UnityEngine.GameObject onstarttarget = (UnityEngine.GameObject)translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
                    
                    iTween.shakeWorld( target, time, delay, amountX, amountY, amountZ, oncompletetype, oncompleteparams, oncompletetarget, onstarttype, onstartparams, onstarttarget );
                    
                    

                    return 0;
                }
                // Thirteen arguments: a Vector3 amount plus three triples for oncomplete, onstart
                // and itween at positions 5, 8 and 11, giving 4 + 3 + 3 + 3.
                if(__gen_param_count == 13&& translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 6)&& translator.Assignable<UnityEngine.GameObject>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10) && (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.Object>(L, 12) && translator.Assignable<UnityEngine.GameObject>(L, 13)) 
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> time;translator.Get(L, 2, out time);
                    System.Nullable<float> delay;translator.Get(L, 3, out delay);
                    UnityEngine.Vector3 amount; translator.Get(L, 4, out amount);
                    string oncompletetype = LuaAPI.lua_tostring(L, 5);
                    System.Object oncompleteparams = translator.GetObject(L, 6, typeof(System.Object));
                    UnityEngine.GameObject oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
                    string onstarttype = LuaAPI.lua_tostring(L, 8);
                    System.Object onstartparams = translator.GetObject(L, 9, typeof(System.Object));
                    UnityEngine.GameObject onstarttarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    string itweentype = LuaAPI.lua_tostring(L, 11);
                    System.Object itweenparams = translator.GetObject(L, 12, typeof(System.Object));
                    UnityEngine.GameObject itweentarget = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    
                    iTween.shakeWorld( target, time, delay, amount, oncompletetype, oncompleteparams, oncompletetarget, onstarttype, onstartparams, onstarttarget, itweentype, itweenparams, itweentarget );
                    
                    

                    return 0;
                }
                // Fifteen arguments, the longest shakeWorld form: per-axis amounts plus the three
                // triples at positions 7, 10 and 13, that is 6 + 3 + 3 + 3.
                if(__gen_param_count == 15&& translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 8)&& translator.Assignable<UnityEngine.GameObject>(L, 9)&& (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 11)&& translator.Assignable<UnityEngine.GameObject>(L, 12) && (LuaAPI.lua_isnil(L, 13) || LuaAPI.lua_type(L, 13) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 14)&& translator.Assignable<UnityEngine.GameObject>(L, 15)) 
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> time;translator.Get(L, 2, out time);
                    System.Nullable<float> delay;translator.Get(L, 3, out delay);
                    System.Nullable<float> amountX;translator.Get(L, 4, out amountX);
                    System.Nullable<float> amountY;translator.Get(L, 5, out amountY);
                    System.Nullable<float> amountZ;translator.Get(L, 6, out amountZ);
                    string oncompletetype = LuaAPI.lua_tostring(L, 7);
                    System.Object oncompleteparams = translator.GetObject(L, 8, typeof(System.Object));
                    UnityEngine.GameObject oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 9, typeof(UnityEngine.GameObject));
                    string onstarttype = LuaAPI.lua_tostring(L, 10);
                    System.Object onstartparams = translator.GetObject(L, 11, typeof(System.Object));
                    UnityEngine.GameObject onstarttarget = (UnityEngine.GameObject)translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
                    string itweentype = LuaAPI.lua_tostring(L, 13);
                    System.Object itweenparams = translator.GetObject(L, 14, typeof(System.Object));
                    UnityEngine.GameObject itweentarget = (UnityEngine.GameObject)translator.GetObject(L, 15, typeof(UnityEngine.GameObject));
                    
                    iTween.shakeWorld( target, time, delay, amountX, amountY, amountZ, oncompletetype, oncompleteparams, oncompletetarget, onstarttype, onstartparams, onstarttarget, itweentype, itweenparams, itweentarget );
                    
                    

                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                // An exception thrown while converting arguments or inside iTween.shakeWorld is
                // reported to Lua as an error. The message is the prefix joined to the exception's
                // ToString text, which includes its type, message and stack trace.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when no branch matched, either because the argument count has no form
            // or because one of that form's positional type checks failed. The error text names
            // the method so the Lua caller can tell which call was rejected.
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.shakeWorld!");
            
        }
        
        /// <summary>
        /// Lua entry point for iTween.stab. Branches exist for 5, 7, 8 and 14 arguments. Every form
        /// shares the first five positions: target; time, delay and delayFactor as nullable floats;
        /// and an AudioClip in position 5, named audioSource. Counts 6 and 9 to 13 have no branch
        /// and end in the invalid arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_stab_xlua_st_(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                int __gen_param_count = LuaAPI.lua_gettop(L);
            
                // Five arguments, with no callbacks. For example, stab(go, 1, 0, 0.5, clip) with
                // clip an AudioClip matches here.
                if(__gen_param_count == 5&& translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<UnityEngine.AudioClip>(L, 5)) 
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> time;translator.Get(L, 2, out time);
                    System.Nullable<float> delay;translator.Get(L, 3, out delay);
                    System.Nullable<float> delayFactor;translator.Get(L, 4, out delayFactor);
                    UnityEngine.AudioClip audioSource = (UnityEngine.AudioClip)translator.GetObject(L, 5, typeof(UnityEngine.AudioClip));
                    
                    iTween.stab( target, time, delay, delayFactor, audioSource );
                    
                    

                    return 0;
                }
                // Seven arguments: adds an oncomplete name in position 6, accepted only as nil or
                // a Lua string, and its parameters object in position 7.
                if(__gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<UnityEngine.AudioClip>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 7)) 
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> time;translator.Get(L, 2, out time);
                    System.Nullable<float> delay;translator.Get(L, 3, out delay);
                    System.Nullable<float> delayFactor;translator.Get(L, 4, out delayFactor);
                    UnityEngine.AudioClip audioSource = (UnityEngine.AudioClip)translator.GetObject(L, 5, typeof(UnityEngine.AudioClip));
                    string oncompletetype = LuaAPI.lua_tostring(L, 6);
                    System.Object oncompleteparams = translator.GetObject(L, 7, typeof(System.Object));
                    
                    iTween.stab( target, time, delay, delayFactor, audioSource, oncompletetype, oncompleteparams );
                    
                    

                    return 0;
                }
                // Eight arguments: the seven-argument form plus the oncompletetarget GameObject in
                // position 8, so 5 + 3.
                if(__gen_param_count == 8&& translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<UnityEngine.AudioClip>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)) 
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> time;translator.Get(L, 2, out time);
                    System.Nullable<float> delay;translator.Get(L, 3, out delay);
                    System.Nullable<float> delayFactor;translator.Get(L, 4, out delayFactor);
                    UnityEngine.AudioClip audioSource = (UnityEngine.AudioClip)translator.GetObject(L, 5, typeof(UnityEngine.AudioClip));
                    string oncompletetype = LuaAPI.lua_tostring(L, 6);
                    System.Object oncompleteparams = translator.GetObject(L, 7, typeof(System.Object));
                    UnityEngine.GameObject oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    
                    iTween.stab( target, time, delay, delayFactor, audioSource, oncompletetype, oncompleteparams, oncompletetarget );
                    
                    

                    return 0;
                }
                // Fourteen arguments: the five fixed positions followed by three triples of name,
                // parameters and GameObject at positions 6, 9 and 12, that is 5 + 3 + 3 + 3. There
                // is no eleven-argument form with only two triples, so such a call fails every
                // test.
                if(__gen_param_count == 14&& translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<UnityEngine.AudioClip>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 10)&& translator.Assignable<UnityEngine.GameObject>(L, 11)&& (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 13)&& translator.Assignable<UnityEngine.GameObject>(L, 14)) 
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> time;translator.Get(L, 2, out time);
                    System.Nullable<float> delay;translator.Get(L, 3, out delay);
                    System.Nullable<float> delayFactor;translator.Get(L, 4, out delayFactor);
                    UnityEngine.AudioClip audioSource = (UnityEngine.AudioClip)translator.GetObject(L, 5, typeof(UnityEngine.AudioClip));
                    string oncompletetype = LuaAPI.lua_tostring(L, 6);
                    System.Object oncompleteparams = translator.GetObject(L, 7, typeof(System.Object));
                    UnityEngine.GameObject oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    string onstarttype = LuaAPI.lua_tostring(L, 9);
                    System.Object onstartparams = translator.GetObject(L, 10, typeof(System.Object));
                    UnityEngine.GameObject onstarttarget = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    string itweentype = LuaAPI.lua_tostring(L, 12);
                    System.Object itweenparams = translator.GetObject(L, 13, typeof(System.Object));
                    UnityEngine.GameObject itweentarget = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    
                    iTween.stab( target, time, delay, delayFactor, audioSource, oncompletetype, oncompleteparams, oncompletetarget, onstarttype, onstartparams, onstarttarget, itweentype, itweenparams, itweentarget );
                    
                    

                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                // As in shakeWorld, the exception's full ToString text is sent back to Lua after
                // the prefix.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Any count other than 5, 7, 8 or 14, or a failed type check at one of those counts,
            // ends here.
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.stab!");
            
        }
        
        /// <summary>
        /// Lua entry point for iTween.lookToUpdate. It takes a GameObject and a Vector3, optionally
        /// followed by a look time, an iTween.AxisType, or both in that order. Forms exist for 2, 3
        /// and 4 arguments, with two competing three-argument forms.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_lookToUpdate_xlua_st_(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                int __gen_param_count = LuaAPI.lua_gettop(L);
            
                // Two arguments: the object and a Vector3 passed on as target2.
                if(__gen_param_count == 2&& translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<UnityEngine.Vector3>(L, 2)) 
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    UnityEngine.Vector3 target2; translator.Get(L, 2, out target2);
                    
                    iTween.lookToUpdate( target, target2 );
                    
                    

                    return 0;
                }
                // First three-argument form: position 3 must be a raw Lua number, read as
                // lookTime. Because it is tested before the AxisType form, any Lua number in
                // position 3 selects this branch. The axis form below is reached only by a value
                // whose Lua type is not number and which the translator accepts as
                // iTween.AxisType.
                if(__gen_param_count == 3&& translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<UnityEngine.Vector3>(L, 2)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3)) 
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    UnityEngine.Vector3 target2; translator.Get(L, 2, out target2);
                    // lua_tonumber yields a double that the cast narrows to float. For example,
                    // 0.1 becomes the nearest float, about 0.100000001.
                    float lookTime = (float)LuaAPI.lua_tonumber(L, 3);
                    
                    iTween.lookToUpdate( target, target2, lookTime );
                    
                    

                    return 0;
                }
                // Second three-argument form, with the axis in position 3. It is checked only
                // after the numeric test above has failed.
                if(__gen_param_count == 3&& translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<UnityEngine.Vector3>(L, 2)&& translator.Assignable<iTween.AxisType>(L, 3)) 
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    UnityEngine.Vector3 target2; translator.Get(L, 2, out target2);
                    iTween.AxisType axis;translator.Get(L, 3, out axis);
                    
                    iTween.lookToUpdate( target, target2, axis );
                    
                    

                    return 0;
                }
                // Four arguments: lookTime must again be a raw Lua number in position 3, with the
                // axis in position 4. No form takes the axis first, so swapping the two fails both
                // tests and ends in the invalid arguments error.
                if(__gen_param_count == 4&& translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<UnityEngine.Vector3>(L, 2)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3)&& translator.Assignable<iTween.AxisType>(L, 4)) 
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    UnityEngine.Vector3 target2; translator.Get(L, 2, out target2);
                    float lookTime = (float)LuaAPI.lua_tonumber(L, 3);
                    iTween.AxisType axis;translator.Get(L, 4, out axis);
                    
                    iTween.lookToUpdate( target, target2, lookTime, axis );
                    
                    

                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                // Conversion or iTween exceptions reach Lua as an error with the same prefix used
                // by the other two entry points.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the count is not 2, 3 or 4, or when its type checks fail. An example is
            // a three-argument call whose third value is neither a number nor assignable to
            // AxisType.
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.lookToUpdate!");
            
        }
        
        
        
    }
}
