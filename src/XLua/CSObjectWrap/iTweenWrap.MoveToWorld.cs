/*
 * Exposes iTween.moveToWorld to Lua through xLua by working out which of its many overloads a Lua
 * call means. The single static entry point reads the argument count off the Lua stack. It then
 * tries candidate signatures in a fixed order, each gated first by an exact count and then by a
 * type check on every slot through the state's ObjectTranslator. The first signature that passes
 * converts each slot to its C# type, calls the matching overload and returns no results to Lua. An
 * exception during conversion or the tween call becomes a Lua error, and a call that matches no
 * signature raises an invalid-arguments error instead.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public partial class iTweenWrap
    {
        /// <summary>
        /// Marks the static method as a target for native-to-managed callbacks of the
        /// lua_CSFunction delegate type, which AOT builds such as IL2CPP need before Lua's C side
        /// can call back into it. The returned int is the number of values left on the stack as
        /// results, following the Lua C function convention.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_moveToWorld_xlua_st_(System.IntPtr L)
        {
            // Each Lua state has its own translator, which maps Lua values to C# objects. It is
            // looked up from the pool by the state pointer on every call, and every type check and
            // conversion below goes through this one instance.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // For a fresh C function call, lua_gettop gives the number of arguments Lua passed,
            // including nils written explicitly by the caller. Every branch compares against this
            // exact count, so a call with one argument too many or too few matches nothing and
            // reaches the error at the end. Counts 1 to 3, 15, 16 and above 20 have no branch at
            // all.
            int gen_param_count = LuaAPI.lua_gettop(L);

            // The try covers the type checks, the conversions and the tween call itself, so a
            // failure anywhere inside a matched branch is reported to Lua through the catch below
            // rather than escaping as a C# exception.
            try
            {
                // Branch order is part of the behavior: branches are tested top to bottom and the
                // first whose checks all pass is the one that runs. The count test comes first in
                // every condition, so && stops before Assignable probes slots above the stack top.
                // Example: a Lua call with a GameObject, 2, 0.5 and a Vector3 has count 4 and
                // lands here, calling the overload with target, time, delay and position.
                if (gen_param_count == 4 && translator.Assignable<GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<Vector3>(L, 4))
                {
                    // Slot 1 holds the GameObject being moved in every branch. The cast relies on
                    // the Assignable<GameObject> check in the condition above.
                    GameObject target = (GameObject)translator.GetObject(L, 1, typeof(GameObject));
                    // time and delay sit in slots 2 and 3 in every branch and are read as nullable
                    // floats, matching the nullable parameters of the overloads called below.
                    float? time; translator.Get<float?>(L, 2, out time);
                    float? delay; translator.Get<float?>(L, 3, out delay);
                    // Vector3 is read through the struct form of Get, which fills the out value
                    // directly instead of going through GetObject and a cast as the reference-type
                    // slots do.
                    Vector3 position; translator.Get(L, 4, out position);

                    // Arguments are only read after the whole condition has passed, so a call that
                    // partly matches reads nothing and falls through to the next candidate.
                    iTween.moveToWorld(target, time, delay, position);
                    // Zero means nothing is pushed back, so the Lua caller gets no return values
                    // from any path here.
                    return 0;
                }
                // Five arguments have two candidates that differ only in slot 5: a LoopType here
                // and a nullable EasingType in the next branch. Because this one is tested first,
                // a fifth argument that would pass both checks goes to the LoopType overload, and
                // swapping the two branches would change which overload runs.
                if (gen_param_count == 5 && translator.Assignable<GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<Vector3>(L, 4) && translator.Assignable<iTween.LoopType>(L, 5))
                {
                    GameObject target = (GameObject)translator.GetObject(L, 1, typeof(GameObject));
                    float? time; translator.Get<float?>(L, 2, out time);
                    float? delay; translator.Get<float?>(L, 3, out delay);
                    Vector3 position; translator.Get(L, 4, out position);
                    // Loop mode is read as a non-nullable enum, unlike easeType, matching the
                    // overload's parameter type.
                    iTween.LoopType loopType; translator.Get<iTween.LoopType>(L, 5, out loopType);

                    // Same position form as the four-argument call, with a loop mode appended.
                    iTween.moveToWorld(target, time, delay, position, loopType);
                    return 0;
                }
                // Reached for five arguments only when slot 5 failed the LoopType check above but
                // passes the nullable EasingType check.
                if (gen_param_count == 5 && translator.Assignable<GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<Vector3>(L, 4) && translator.Assignable<iTween.EasingType?>(L, 5))
                {
                    GameObject target = (GameObject)translator.GetObject(L, 1, typeof(GameObject));
                    float? time; translator.Get<float?>(L, 2, out time);
                    float? delay; translator.Get<float?>(L, 3, out delay);
                    Vector3 position; translator.Get(L, 4, out position);
                    // easeType stays nullable, matching the overload's EasingType? parameter.
                    iTween.EasingType? easeType; translator.Get<iTween.EasingType?>(L, 5, out easeType);

                    // Calls the position overload that takes an easing type instead of a loop
                    // mode.
                    iTween.moveToWorld(target, time, delay, position, easeType);
                    return 0;
                }
                // Six arguments split on slot 4. Here slots 4 to 6 are three separate nullable
                // floats for x, y and z, while the next branch expects a Vector3 in slot 4,
                // followed by easing and loop mode. The type check on slot 4 is what tells the two
                // forms apart.
                if (gen_param_count == 6 && translator.Assignable<GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<float?>(L, 4) && translator.Assignable<float?>(L, 5) && translator.Assignable<float?>(L, 6))
                {
                    GameObject target = (GameObject)translator.GetObject(L, 1, typeof(GameObject));
                    float? time; translator.Get<float?>(L, 2, out time);
                    float? delay; translator.Get<float?>(L, 3, out delay);
                    // x, y and z stay as separate nullable values and are passed through unchanged
                    // to the per-axis overload.
                    float? x; translator.Get<float?>(L, 4, out x);
                    float? y; translator.Get<float?>(L, 5, out y);
                    float? z; translator.Get<float?>(L, 6, out z);

                    // Per-axis overload with no easing and no loop mode.
                    iTween.moveToWorld(target, time, delay, x, y, z);
                    return 0;
                }
                // The six-argument position form: a Vector3, then easing, then loop mode. Easing
                // comes before loop mode here, as in every branch that takes both.
                if (gen_param_count == 6 && translator.Assignable<GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<Vector3>(L, 4) && translator.Assignable<iTween.EasingType?>(L, 5) && translator.Assignable<iTween.LoopType>(L, 6))
                {
                    GameObject target = (GameObject)translator.GetObject(L, 1, typeof(GameObject));
                    float? time; translator.Get<float?>(L, 2, out time);
                    float? delay; translator.Get<float?>(L, 3, out delay);
                    Vector3 position; translator.Get(L, 4, out position);
                    iTween.EasingType? easeType; translator.Get<iTween.EasingType?>(L, 5, out easeType);
                    iTween.LoopType loopType; translator.Get<iTween.LoopType>(L, 6, out loopType);

                    iTween.moveToWorld(target, time, delay, position, easeType, loopType);
                    return 0;
                }
                // Seven arguments have three candidates, tried in this order: per-axis with loop
                // mode, per-axis with easing, then position with easing and a callback pair. The
                // first two differ only in the type expected in slot 7, so, as with the
                // five-argument pair, a seventh argument passing both checks goes to the loop-mode
                // overload.
                if (gen_param_count == 7 && translator.Assignable<GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<float?>(L, 4) && translator.Assignable<float?>(L, 5) && translator.Assignable<float?>(L, 6) && translator.Assignable<iTween.LoopType>(L, 7))
                {
                    GameObject target = (GameObject)translator.GetObject(L, 1, typeof(GameObject));
                    float? time; translator.Get<float?>(L, 2, out time);
                    float? delay; translator.Get<float?>(L, 3, out delay);
                    float? x; translator.Get<float?>(L, 4, out x);
                    float? y; translator.Get<float?>(L, 5, out y);
                    float? z; translator.Get<float?>(L, 6, out z);
                    iTween.LoopType loopType; translator.Get<iTween.LoopType>(L, 7, out loopType);

                    // Per-axis overload with a loop mode appended after z.
                    iTween.moveToWorld(target, time, delay, x, y, z, loopType);
                    return 0;
                }
                // Reached for seven per-axis arguments when slot 7 was not accepted as a LoopType.
                if (gen_param_count == 7 && translator.Assignable<GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<float?>(L, 4) && translator.Assignable<float?>(L, 5) && translator.Assignable<float?>(L, 6) && translator.Assignable<iTween.EasingType?>(L, 7))
                {
                    GameObject target = (GameObject)translator.GetObject(L, 1, typeof(GameObject));
                    float? time; translator.Get<float?>(L, 2, out time);
                    float? delay; translator.Get<float?>(L, 3, out delay);
                    float? x; translator.Get<float?>(L, 4, out x);
                    float? y; translator.Get<float?>(L, 5, out y);
                    float? z; translator.Get<float?>(L, 6, out z);
                    iTween.EasingType? easeType; translator.Get<iTween.EasingType?>(L, 7, out easeType);

                    iTween.moveToWorld(target, time, delay, x, y, z, easeType);
                    return 0;
                }
                // Slot 6 is a callback name and accepts only nil or a value whose Lua type is
                // string, so a number there is rejected even though lua_tostring could convert it.
                // Slot 7, the callback's parameters, is checked as object, the least specific
                // check used here. The Vector3 in slot 4 sets this form apart from the two
                // per-axis branches above, which test slot 4 as a float.
                if (gen_param_count == 7 && translator.Assignable<GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<Vector3>(L, 4) && translator.Assignable<iTween.EasingType?>(L, 5)
                    && (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 7))
                {
                    GameObject target = (GameObject)translator.GetObject(L, 1, typeof(GameObject));
                    float? time; translator.Get<float?>(L, 2, out time);
                    float? delay; translator.Get<float?>(L, 3, out delay);
                    Vector3 position; translator.Get(L, 4, out position);
                    iTween.EasingType? easeType; translator.Get<iTween.EasingType?>(L, 5, out easeType);
                    // lua_tostring returns the string held in the slot. For a nil slot the Lua API
                    // yields no string, so the callback name reaches the overload as null.
                    string callback1 = LuaAPI.lua_tostring(L, 6);
                    // The params value is fetched as a plain object with no cast, so whatever C#
                    // form the translator produces for that Lua value is passed along as is.
                    object callback1Params = translator.GetObject(L, 7, typeof(object));

                    // First call in this method that carries a callback: a name and its
                    // parameters, with no target object.
                    iTween.moveToWorld(target, time, delay, position, easeType, callback1, callback1Params);
                    return 0;
                }
                // Eight arguments have three candidates. This one is per-axis, with floats in
                // slots 4 to 6, then easing and loop mode and no callback. The other two take a
                // Vector3 in slot 4 plus a callback, so slot 4 separates this branch from them.
                if (gen_param_count == 8 && translator.Assignable<GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<float?>(L, 4) && translator.Assignable<float?>(L, 5) && translator.Assignable<float?>(L, 6) && translator.Assignable<iTween.EasingType?>(L, 7) && translator.Assignable<iTween.LoopType>(L, 8))
                {
                    GameObject target = (GameObject)translator.GetObject(L, 1, typeof(GameObject));
                    float? time; translator.Get<float?>(L, 2, out time);
                    float? delay; translator.Get<float?>(L, 3, out delay);
                    float? x; translator.Get<float?>(L, 4, out x);
                    float? y; translator.Get<float?>(L, 5, out y);
                    float? z; translator.Get<float?>(L, 6, out z);
                    iTween.EasingType? easeType; translator.Get<iTween.EasingType?>(L, 7, out easeType);
                    // Loop mode follows easing in slot 8 in the per-axis form, two slots later
                    // than in the Vector3 form, where it sits in slot 6.
                    iTween.LoopType loopType; translator.Get<iTween.LoopType>(L, 8, out loopType);

                    iTween.moveToWorld(target, time, delay, x, y, z, easeType, loopType);
                    return 0;
                }
                // Vector3 position with easing, loop mode and a callback name and params pair in
                // slots 7 and 8. It differs from the next branch in slot 6, loop mode here against
                // a callback name there, and in slot 8, params here against a target GameObject
                // there.
                if (gen_param_count == 8 && translator.Assignable<GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<Vector3>(L, 4) && translator.Assignable<iTween.EasingType?>(L, 5) && translator.Assignable<iTween.LoopType>(L, 6)
                    && (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 8))
                {
                    GameObject target = (GameObject)translator.GetObject(L, 1, typeof(GameObject));
                    float? time; translator.Get<float?>(L, 2, out time);
                    float? delay; translator.Get<float?>(L, 3, out delay);
                    Vector3 position; translator.Get(L, 4, out position);
                    iTween.EasingType? easeType; translator.Get<iTween.EasingType?>(L, 5, out easeType);
                    iTween.LoopType loopType; translator.Get<iTween.LoopType>(L, 6, out loopType);
                    // The callback name moves to slot 7 because loop mode takes slot 6, so every
                    // later slot is one higher than in the seven-argument callback form.
                    string callback1 = LuaAPI.lua_tostring(L, 7);
                    object callback1Params = translator.GetObject(L, 8, typeof(object));

                    iTween.moveToWorld(target, time, delay, position, easeType, loopType, callback1, callback1Params);
                    return 0;
                }
                // Vector3 position with easing and a full callback triple: the name in slot 6, the
                // params in 7 and a target GameObject in 8. Every callback triple in this method
                // uses that same name, params, target layout.
                if (gen_param_count == 8 && translator.Assignable<GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<Vector3>(L, 4) && translator.Assignable<iTween.EasingType?>(L, 5)
                    && (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 7) && translator.Assignable<GameObject>(L, 8))
                {
                    GameObject target = (GameObject)translator.GetObject(L, 1, typeof(GameObject));
                    float? time; translator.Get<float?>(L, 2, out time);
                    float? delay; translator.Get<float?>(L, 3, out delay);
                    Vector3 position; translator.Get(L, 4, out position);
                    iTween.EasingType? easeType; translator.Get<iTween.EasingType?>(L, 5, out easeType);
                    string callback1 = LuaAPI.lua_tostring(L, 6);
                    object callback1Params = translator.GetObject(L, 7, typeof(object));
                    // The callback target is cast to GameObject after the Assignable<GameObject>
                    // check on slot 8.
                    GameObject callback1Target = (GameObject)translator.GetObject(L, 8, typeof(GameObject));

                    iTween.moveToWorld(target, time, delay, position, easeType, callback1, callback1Params, callback1Target);
                    return 0;
                }
                // Nine arguments have two candidates. This one is per-axis with easing and a
                // callback name and params pair. The next takes a Vector3 with easing, loop mode
                // and a full callback triple. Counting them out, 1 + 2 + 3 + 1 + 2 = 9 and 1 + 2 +
                // 1 + 1 + 1 + 3 = 9, so the count alone cannot separate them and slot 4 does.
                if (gen_param_count == 9 && translator.Assignable<GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<float?>(L, 4) && translator.Assignable<float?>(L, 5) && translator.Assignable<float?>(L, 6) && translator.Assignable<iTween.EasingType?>(L, 7)
                    && (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 9))
                {
                    GameObject target = (GameObject)translator.GetObject(L, 1, typeof(GameObject));
                    float? time; translator.Get<float?>(L, 2, out time);
                    float? delay; translator.Get<float?>(L, 3, out delay);
                    float? x; translator.Get<float?>(L, 4, out x);
                    float? y; translator.Get<float?>(L, 5, out y);
                    float? z; translator.Get<float?>(L, 6, out z);
                    iTween.EasingType? easeType; translator.Get<iTween.EasingType?>(L, 7, out easeType);
                    // The callback name sits in slot 8, after the three coordinates and easing.
                    string callback1 = LuaAPI.lua_tostring(L, 8);
                    // The callback's params come from slot 9, directly after its name.
                    object callback1Params = translator.GetObject(L, 9, typeof(object));

                    iTween.moveToWorld(target, time, delay, x, y, z, easeType, callback1, callback1Params);
                    return 0;
                }
                // Position form with easing, loop mode and one full callback triple in slots 7 to
                // 9.
                if (gen_param_count == 9 && translator.Assignable<GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<Vector3>(L, 4) && translator.Assignable<iTween.EasingType?>(L, 5) && translator.Assignable<iTween.LoopType>(L, 6)
                    && (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 8) && translator.Assignable<GameObject>(L, 9))
                {
                    GameObject target = (GameObject)translator.GetObject(L, 1, typeof(GameObject));
                    float? time; translator.Get<float?>(L, 2, out time);
                    float? delay; translator.Get<float?>(L, 3, out delay);
                    Vector3 position; translator.Get(L, 4, out position);
                    iTween.EasingType? easeType; translator.Get<iTween.EasingType?>(L, 5, out easeType);
                    iTween.LoopType loopType; translator.Get<iTween.LoopType>(L, 6, out loopType);
                    string callback1 = LuaAPI.lua_tostring(L, 7);
                    object callback1Params = translator.GetObject(L, 8, typeof(object));
                    GameObject callback1Target = (GameObject)translator.GetObject(L, 9, typeof(GameObject));

                    iTween.moveToWorld(target, time, delay, position, easeType, loopType, callback1, callback1Params, callback1Target);
                    return 0;
                }
                // Ten arguments: per-axis with easing, loop mode and a callback name and params
                // pair in slots 9 and 10. The next branch has the same count but expects a
                // callback name in slot 8, where this one expects a loop mode.
                if (gen_param_count == 10 && translator.Assignable<GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<float?>(L, 4) && translator.Assignable<float?>(L, 5) && translator.Assignable<float?>(L, 6) && translator.Assignable<iTween.EasingType?>(L, 7) && translator.Assignable<iTween.LoopType>(L, 8)
                    && (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 10))
                {
                    GameObject target = (GameObject)translator.GetObject(L, 1, typeof(GameObject));
                    float? time; translator.Get<float?>(L, 2, out time);
                    float? delay; translator.Get<float?>(L, 3, out delay);
                    float? x; translator.Get<float?>(L, 4, out x);
                    float? y; translator.Get<float?>(L, 5, out y);
                    float? z; translator.Get<float?>(L, 6, out z);
                    iTween.EasingType? easeType; translator.Get<iTween.EasingType?>(L, 7, out easeType);
                    iTween.LoopType loopType; translator.Get<iTween.LoopType>(L, 8, out loopType);
                    // The name is in slot 9 because loop mode takes slot 8.
                    string callback1 = LuaAPI.lua_tostring(L, 9);
                    object callback1Params = translator.GetObject(L, 10, typeof(object));

                    iTween.moveToWorld(target, time, delay, x, y, z, easeType, loopType, callback1, callback1Params);
                    return 0;
                }
                // Per-axis with easing and a full callback triple in slots 8 to 10, and no loop
                // mode.
                if (gen_param_count == 10 && translator.Assignable<GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<float?>(L, 4) && translator.Assignable<float?>(L, 5) && translator.Assignable<float?>(L, 6) && translator.Assignable<iTween.EasingType?>(L, 7)
                    && (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 9) && translator.Assignable<GameObject>(L, 10))
                {
                    GameObject target = (GameObject)translator.GetObject(L, 1, typeof(GameObject));
                    float? time; translator.Get<float?>(L, 2, out time);
                    float? delay; translator.Get<float?>(L, 3, out delay);
                    float? x; translator.Get<float?>(L, 4, out x);
                    float? y; translator.Get<float?>(L, 5, out y);
                    float? z; translator.Get<float?>(L, 6, out z);
                    iTween.EasingType? easeType; translator.Get<iTween.EasingType?>(L, 7, out easeType);
                    string callback1 = LuaAPI.lua_tostring(L, 8);
                    object callback1Params = translator.GetObject(L, 9, typeof(object));
                    GameObject callback1Target = (GameObject)translator.GetObject(L, 10, typeof(GameObject));

                    iTween.moveToWorld(target, time, delay, x, y, z, easeType, callback1, callback1Params, callback1Target);
                    return 0;
                }
                // Eleven arguments have two candidates: per-axis with easing, loop mode and one
                // callback triple (this branch), or a Vector3 with easing and two callback triples
                // (next). Slot 4 separates them: a float here, a Vector3 there. Counting this
                // form: 1 + 2 + 3 + 1 + 1 + 3 = 11.
                if (gen_param_count == 11 && translator.Assignable<GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<float?>(L, 4) && translator.Assignable<float?>(L, 5) && translator.Assignable<float?>(L, 6) && translator.Assignable<iTween.EasingType?>(L, 7) && translator.Assignable<iTween.LoopType>(L, 8)
                    && (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 10) && translator.Assignable<GameObject>(L, 11))
                {
                    GameObject target = (GameObject)translator.GetObject(L, 1, typeof(GameObject));
                    float? time; translator.Get<float?>(L, 2, out time);
                    float? delay; translator.Get<float?>(L, 3, out delay);
                    float? x; translator.Get<float?>(L, 4, out x);
                    float? y; translator.Get<float?>(L, 5, out y);
                    float? z; translator.Get<float?>(L, 6, out z);
                    iTween.EasingType? easeType; translator.Get<iTween.EasingType?>(L, 7, out easeType);
                    iTween.LoopType loopType; translator.Get<iTween.LoopType>(L, 8, out loopType);
                    string callback1 = LuaAPI.lua_tostring(L, 9);
                    // The single callback triple here occupies slots 9 to 11.
                    object callback1Params = translator.GetObject(L, 10, typeof(object));
                    GameObject callback1Target = (GameObject)translator.GetObject(L, 11, typeof(GameObject));

                    iTween.moveToWorld(target, time, delay, x, y, z, easeType, loopType, callback1, callback1Params, callback1Target);
                    return 0;
                }
                // Two callback triples follow the easing slot, the first in slots 6 to 8 and the
                // second in 9 to 11. Each is checked with the same nil-or-string, object,
                // GameObject pattern.
                if (gen_param_count == 11 && translator.Assignable<GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<Vector3>(L, 4) && translator.Assignable<iTween.EasingType?>(L, 5)
                    && (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 7) && translator.Assignable<GameObject>(L, 8)
                    && (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 10) && translator.Assignable<GameObject>(L, 11))
                {
                    GameObject target = (GameObject)translator.GetObject(L, 1, typeof(GameObject));
                    float? time; translator.Get<float?>(L, 2, out time);
                    float? delay; translator.Get<float?>(L, 3, out delay);
                    Vector3 position; translator.Get(L, 4, out position);
                    iTween.EasingType? easeType; translator.Get<iTween.EasingType?>(L, 5, out easeType);
                    string callback1 = LuaAPI.lua_tostring(L, 6);
                    object callback1Params = translator.GetObject(L, 7, typeof(object));
                    GameObject callback1Target = (GameObject)translator.GetObject(L, 8, typeof(GameObject));
                    // The second callback's name is read under the same nil-or-string rule as the
                    // first.
                    string callback2 = LuaAPI.lua_tostring(L, 9);
                    object callback2Params = translator.GetObject(L, 10, typeof(object));
                    GameObject callback2Target = (GameObject)translator.GetObject(L, 11, typeof(GameObject));

                    iTween.moveToWorld(target, time, delay, position, easeType, callback1, callback1Params, callback1Target, callback2, callback2Params, callback2Target);
                    return 0;
                }
                // Twelve arguments: only this Vector3 form, with easing, loop mode and two
                // callback triples in slots 7 to 12.
                if (gen_param_count == 12 && translator.Assignable<GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<Vector3>(L, 4) && translator.Assignable<iTween.EasingType?>(L, 5) && translator.Assignable<iTween.LoopType>(L, 6)
                    && (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 8) && translator.Assignable<GameObject>(L, 9)
                    && (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 11) && translator.Assignable<GameObject>(L, 12))
                {
                    GameObject target = (GameObject)translator.GetObject(L, 1, typeof(GameObject));
                    float? time; translator.Get<float?>(L, 2, out time);
                    float? delay; translator.Get<float?>(L, 3, out delay);
                    Vector3 position; translator.Get(L, 4, out position);
                    iTween.EasingType? easeType; translator.Get<iTween.EasingType?>(L, 5, out easeType);
                    iTween.LoopType loopType; translator.Get<iTween.LoopType>(L, 6, out loopType);
                    string callback1 = LuaAPI.lua_tostring(L, 7);
                    object callback1Params = translator.GetObject(L, 8, typeof(object));
                    // The first triple's target comes from slot 9, its third element.
                    GameObject callback1Target = (GameObject)translator.GetObject(L, 9, typeof(GameObject));
                    string callback2 = LuaAPI.lua_tostring(L, 10);
                    object callback2Params = translator.GetObject(L, 11, typeof(object));
                    GameObject callback2Target = (GameObject)translator.GetObject(L, 12, typeof(GameObject));

                    iTween.moveToWorld(target, time, delay, position, easeType, loopType, callback1, callback1Params, callback1Target, callback2, callback2Params, callback2Target);
                    return 0;
                }
                // Thirteen arguments: only the per-axis form with easing and two callback triples,
                // in slots 8 to 10 and 11 to 13.
                if (gen_param_count == 13 && translator.Assignable<GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<float?>(L, 4) && translator.Assignable<float?>(L, 5) && translator.Assignable<float?>(L, 6) && translator.Assignable<iTween.EasingType?>(L, 7)
                    && (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 9) && translator.Assignable<GameObject>(L, 10)
                    && (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 12) && translator.Assignable<GameObject>(L, 13))
                {
                    GameObject target = (GameObject)translator.GetObject(L, 1, typeof(GameObject));
                    float? time; translator.Get<float?>(L, 2, out time);
                    float? delay; translator.Get<float?>(L, 3, out delay);
                    float? x; translator.Get<float?>(L, 4, out x);
                    float? y; translator.Get<float?>(L, 5, out y);
                    float? z; translator.Get<float?>(L, 6, out z);
                    iTween.EasingType? easeType; translator.Get<iTween.EasingType?>(L, 7, out easeType);
                    string callback1 = LuaAPI.lua_tostring(L, 8);
                    object callback1Params = translator.GetObject(L, 9, typeof(object));
                    GameObject callback1Target = (GameObject)translator.GetObject(L, 10, typeof(GameObject));
                    string callback2 = LuaAPI.lua_tostring(L, 11);
                    object callback2Params = translator.GetObject(L, 12, typeof(object));
                    // The second triple's target comes from the final slot, 13.
                    GameObject callback2Target = (GameObject)translator.GetObject(L, 13, typeof(GameObject));

                    iTween.moveToWorld(target, time, delay, x, y, z, easeType, callback1, callback1Params, callback1Target, callback2, callback2Params, callback2Target);
                    return 0;
                }
                // Fourteen arguments: per-axis with easing, loop mode and two triples in slots 9
                // to 14. No branch takes 15 or 16 arguments, so those counts reach the
                // invalid-arguments error.
                if (gen_param_count == 14 && translator.Assignable<GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<float?>(L, 4) && translator.Assignable<float?>(L, 5) && translator.Assignable<float?>(L, 6) && translator.Assignable<iTween.EasingType?>(L, 7) && translator.Assignable<iTween.LoopType>(L, 8)
                    && (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 10) && translator.Assignable<GameObject>(L, 11)
                    && (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 13) && translator.Assignable<GameObject>(L, 14))
                {
                    GameObject target = (GameObject)translator.GetObject(L, 1, typeof(GameObject));
                    float? time; translator.Get<float?>(L, 2, out time);
                    float? delay; translator.Get<float?>(L, 3, out delay);
                    float? x; translator.Get<float?>(L, 4, out x);
                    float? y; translator.Get<float?>(L, 5, out y);
                    float? z; translator.Get<float?>(L, 6, out z);
                    iTween.EasingType? easeType; translator.Get<iTween.EasingType?>(L, 7, out easeType);
                    iTween.LoopType loopType; translator.Get<iTween.LoopType>(L, 8, out loopType);
                    string callback1 = LuaAPI.lua_tostring(L, 9);
                    object callback1Params = translator.GetObject(L, 10, typeof(object));
                    GameObject callback1Target = (GameObject)translator.GetObject(L, 11, typeof(GameObject));
                    string callback2 = LuaAPI.lua_tostring(L, 12);
                    object callback2Params = translator.GetObject(L, 13, typeof(object));
                    GameObject callback2Target = (GameObject)translator.GetObject(L, 14, typeof(GameObject));

                    iTween.moveToWorld(target, time, delay, x, y, z, easeType, loopType, callback1, callback1Params, callback1Target, callback2, callback2Params, callback2Target);
                    return 0;
                }
                // Seventeen arguments add a look-at group after the easing slot: something to face
                // in slot 6, an axis in slot 7 and a look time in slot 8, then three callback
                // triples in slots 9 to 17. Two branches share this count and differ only in slot
                // 6: a Transform here and a nullable Vector3 point in the next. Since this branch
                // is tested first, a slot 6 value passing both checks goes to the Transform
                // overload.
                if (gen_param_count == 17 && translator.Assignable<GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<Vector3>(L, 4) && translator.Assignable<iTween.EasingType?>(L, 5) && translator.Assignable<Transform>(L, 6) && translator.Assignable<iTween.AxisType?>(L, 7) && translator.Assignable<float?>(L, 8)
                    && (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 10) && translator.Assignable<GameObject>(L, 11)
                    && (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 13) && translator.Assignable<GameObject>(L, 14)
                    && (LuaAPI.lua_isnil(L, 15) || LuaAPI.lua_type(L, 15) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 16) && translator.Assignable<GameObject>(L, 17))
                {
                    GameObject target = (GameObject)translator.GetObject(L, 1, typeof(GameObject));
                    float? time; translator.Get<float?>(L, 2, out time);
                    float? delay; translator.Get<float?>(L, 3, out delay);
                    Vector3 position; translator.Get(L, 4, out position);
                    iTween.EasingType? easeType; translator.Get<iTween.EasingType?>(L, 5, out easeType);
                    // The Transform is cast after its Assignable check, the same way the
                    // GameObject slots are.
                    Transform lookTarget = (Transform)translator.GetObject(L, 6, typeof(Transform));
                    iTween.AxisType? axis; translator.Get<iTween.AxisType?>(L, 7, out axis);
                    // lookTime closes the look group and is read as a nullable float, like time
                    // and delay.
                    float? lookTime; translator.Get<float?>(L, 8, out lookTime);
                    string callback1 = LuaAPI.lua_tostring(L, 9);
                    object callback1Params = translator.GetObject(L, 10, typeof(object));
                    GameObject callback1Target = (GameObject)translator.GetObject(L, 11, typeof(GameObject));
                    string callback2 = LuaAPI.lua_tostring(L, 12);
                    object callback2Params = translator.GetObject(L, 13, typeof(object));
                    GameObject callback2Target = (GameObject)translator.GetObject(L, 14, typeof(GameObject));
                    // The third callback triple occupies slots 15 to 17.
                    string callback3 = LuaAPI.lua_tostring(L, 15);
                    object callback3Params = translator.GetObject(L, 16, typeof(object));
                    GameObject callback3Target = (GameObject)translator.GetObject(L, 17, typeof(GameObject));

                    iTween.moveToWorld(target, time, delay, position, easeType, lookTarget, axis, lookTime, callback1, callback1Params, callback1Target, callback2, callback2Params, callback2Target, callback3, callback3Params, callback3Target);
                    return 0;
                }
                // Same layout as the branch above, with a nullable Vector3 look point in slot 6.
                // It is only reached when slot 6 was not accepted as a Transform.
                if (gen_param_count == 17 && translator.Assignable<GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<Vector3>(L, 4) && translator.Assignable<iTween.EasingType?>(L, 5) && translator.Assignable<Vector3?>(L, 6) && translator.Assignable<iTween.AxisType?>(L, 7) && translator.Assignable<float?>(L, 8)
                    && (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 10) && translator.Assignable<GameObject>(L, 11)
                    && (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 13) && translator.Assignable<GameObject>(L, 14)
                    && (LuaAPI.lua_isnil(L, 15) || LuaAPI.lua_type(L, 15) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 16) && translator.Assignable<GameObject>(L, 17))
                {
                    GameObject target = (GameObject)translator.GetObject(L, 1, typeof(GameObject));
                    float? time; translator.Get<float?>(L, 2, out time);
                    float? delay; translator.Get<float?>(L, 3, out delay);
                    Vector3 position; translator.Get(L, 4, out position);
                    iTween.EasingType? easeType; translator.Get<iTween.EasingType?>(L, 5, out easeType);
                    // The look point is read as a Vector3? through the generic Get, while the
                    // Transform goes through GetObject and a cast.
                    Vector3? lookPoint; translator.Get<Vector3?>(L, 6, out lookPoint);
                    iTween.AxisType? axis; translator.Get<iTween.AxisType?>(L, 7, out axis);
                    float? lookTime; translator.Get<float?>(L, 8, out lookTime);
                    string callback1 = LuaAPI.lua_tostring(L, 9);
                    object callback1Params = translator.GetObject(L, 10, typeof(object));
                    GameObject callback1Target = (GameObject)translator.GetObject(L, 11, typeof(GameObject));
                    string callback2 = LuaAPI.lua_tostring(L, 12);
                    object callback2Params = translator.GetObject(L, 13, typeof(object));
                    GameObject callback2Target = (GameObject)translator.GetObject(L, 14, typeof(GameObject));
                    string callback3 = LuaAPI.lua_tostring(L, 15);
                    object callback3Params = translator.GetObject(L, 16, typeof(object));
                    GameObject callback3Target = (GameObject)translator.GetObject(L, 17, typeof(GameObject));

                    iTween.moveToWorld(target, time, delay, position, easeType, lookPoint, axis, lookTime, callback1, callback1Params, callback1Target, callback2, callback2Params, callback2Target, callback3, callback3Params, callback3Target);
                    return 0;
                }
                // Eighteen arguments: the seventeen-argument look-at forms with loop mode inserted
                // in slot 6, which shifts the look group to slots 7 to 9 and the triples to 10 to
                // 18. The Transform variant is again tested before the point variant.
                if (gen_param_count == 18 && translator.Assignable<GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<Vector3>(L, 4) && translator.Assignable<iTween.EasingType?>(L, 5) && translator.Assignable<iTween.LoopType>(L, 6) && translator.Assignable<Transform>(L, 7) && translator.Assignable<iTween.AxisType?>(L, 8) && translator.Assignable<float?>(L, 9)
                    && (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 11) && translator.Assignable<GameObject>(L, 12)
                    && (LuaAPI.lua_isnil(L, 13) || LuaAPI.lua_type(L, 13) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 14) && translator.Assignable<GameObject>(L, 15)
                    && (LuaAPI.lua_isnil(L, 16) || LuaAPI.lua_type(L, 16) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 17) && translator.Assignable<GameObject>(L, 18))
                {
                    GameObject target = (GameObject)translator.GetObject(L, 1, typeof(GameObject));
                    float? time; translator.Get<float?>(L, 2, out time);
                    float? delay; translator.Get<float?>(L, 3, out delay);
                    Vector3 position; translator.Get(L, 4, out position);
                    iTween.EasingType? easeType; translator.Get<iTween.EasingType?>(L, 5, out easeType);
                    iTween.LoopType loopType; translator.Get<iTween.LoopType>(L, 6, out loopType);
                    // With loop mode in slot 6, the Transform to face moves to slot 7.
                    Transform lookTarget = (Transform)translator.GetObject(L, 7, typeof(Transform));
                    iTween.AxisType? axis; translator.Get<iTween.AxisType?>(L, 8, out axis);
                    float? lookTime; translator.Get<float?>(L, 9, out lookTime);
                    string callback1 = LuaAPI.lua_tostring(L, 10);
                    object callback1Params = translator.GetObject(L, 11, typeof(object));
                    GameObject callback1Target = (GameObject)translator.GetObject(L, 12, typeof(GameObject));
                    string callback2 = LuaAPI.lua_tostring(L, 13);
                    object callback2Params = translator.GetObject(L, 14, typeof(object));
                    GameObject callback2Target = (GameObject)translator.GetObject(L, 15, typeof(GameObject));
                    string callback3 = LuaAPI.lua_tostring(L, 16);
                    object callback3Params = translator.GetObject(L, 17, typeof(object));
                    GameObject callback3Target = (GameObject)translator.GetObject(L, 18, typeof(GameObject));

                    iTween.moveToWorld(target, time, delay, position, easeType, loopType, lookTarget, axis, lookTime, callback1, callback1Params, callback1Target, callback2, callback2Params, callback2Target, callback3, callback3Params, callback3Target);
                    return 0;
                }
                // Reached for eighteen arguments when slot 7 failed the Transform check.
                if (gen_param_count == 18 && translator.Assignable<GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<Vector3>(L, 4) && translator.Assignable<iTween.EasingType?>(L, 5) && translator.Assignable<iTween.LoopType>(L, 6) && translator.Assignable<Vector3?>(L, 7) && translator.Assignable<iTween.AxisType?>(L, 8) && translator.Assignable<float?>(L, 9)
                    && (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 11) && translator.Assignable<GameObject>(L, 12)
                    && (LuaAPI.lua_isnil(L, 13) || LuaAPI.lua_type(L, 13) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 14) && translator.Assignable<GameObject>(L, 15)
                    && (LuaAPI.lua_isnil(L, 16) || LuaAPI.lua_type(L, 16) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 17) && translator.Assignable<GameObject>(L, 18))
                {
                    GameObject target = (GameObject)translator.GetObject(L, 1, typeof(GameObject));
                    float? time; translator.Get<float?>(L, 2, out time);
                    float? delay; translator.Get<float?>(L, 3, out delay);
                    Vector3 position; translator.Get(L, 4, out position);
                    iTween.EasingType? easeType; translator.Get<iTween.EasingType?>(L, 5, out easeType);
                    iTween.LoopType loopType; translator.Get<iTween.LoopType>(L, 6, out loopType);
                    // lookPoint comes from slot 7, one slot later than in the seventeen-argument
                    // form.
                    Vector3? lookPoint; translator.Get<Vector3?>(L, 7, out lookPoint);
                    iTween.AxisType? axis; translator.Get<iTween.AxisType?>(L, 8, out axis);
                    float? lookTime; translator.Get<float?>(L, 9, out lookTime);
                    string callback1 = LuaAPI.lua_tostring(L, 10);
                    object callback1Params = translator.GetObject(L, 11, typeof(object));
                    GameObject callback1Target = (GameObject)translator.GetObject(L, 12, typeof(GameObject));
                    string callback2 = LuaAPI.lua_tostring(L, 13);
                    object callback2Params = translator.GetObject(L, 14, typeof(object));
                    GameObject callback2Target = (GameObject)translator.GetObject(L, 15, typeof(GameObject));
                    string callback3 = LuaAPI.lua_tostring(L, 16);
                    object callback3Params = translator.GetObject(L, 17, typeof(object));
                    GameObject callback3Target = (GameObject)translator.GetObject(L, 18, typeof(GameObject));

                    iTween.moveToWorld(target, time, delay, position, easeType, loopType, lookPoint, axis, lookTime, callback1, callback1Params, callback1Target, callback2, callback2Params, callback2Target, callback3, callback3Params, callback3Target);
                    return 0;
                }
                // Nineteen arguments: per-axis coordinates with easing, then the look group in
                // slots 8 to 10 and three triples in 11 to 19. Unlike the Vector3-position pairs,
                // the point variant is tested here before the Transform variant, so with nineteen
                // arguments a slot 8 value passing both checks goes to the Vector3 point overload.
                if (gen_param_count == 19 && translator.Assignable<GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<float?>(L, 4) && translator.Assignable<float?>(L, 5) && translator.Assignable<float?>(L, 6) && translator.Assignable<iTween.EasingType?>(L, 7) && translator.Assignable<Vector3?>(L, 8) && translator.Assignable<iTween.AxisType?>(L, 9) && translator.Assignable<float?>(L, 10)
                    && (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 12) && translator.Assignable<GameObject>(L, 13)
                    && (LuaAPI.lua_isnil(L, 14) || LuaAPI.lua_type(L, 14) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 15) && translator.Assignable<GameObject>(L, 16)
                    && (LuaAPI.lua_isnil(L, 17) || LuaAPI.lua_type(L, 17) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 18) && translator.Assignable<GameObject>(L, 19))
                {
                    GameObject target = (GameObject)translator.GetObject(L, 1, typeof(GameObject));
                    float? time; translator.Get<float?>(L, 2, out time);
                    float? delay; translator.Get<float?>(L, 3, out delay);
                    float? x; translator.Get<float?>(L, 4, out x);
                    float? y; translator.Get<float?>(L, 5, out y);
                    float? z; translator.Get<float?>(L, 6, out z);
                    iTween.EasingType? easeType; translator.Get<iTween.EasingType?>(L, 7, out easeType);
                    Vector3? lookPoint; translator.Get<Vector3?>(L, 8, out lookPoint);
                    iTween.AxisType? axis; translator.Get<iTween.AxisType?>(L, 9, out axis);
                    // lookTime in slot 10 closes the look group, and the callback triples start at
                    // slot 11.
                    float? lookTime; translator.Get<float?>(L, 10, out lookTime);
                    string callback1 = LuaAPI.lua_tostring(L, 11);
                    object callback1Params = translator.GetObject(L, 12, typeof(object));
                    GameObject callback1Target = (GameObject)translator.GetObject(L, 13, typeof(GameObject));
                    string callback2 = LuaAPI.lua_tostring(L, 14);
                    object callback2Params = translator.GetObject(L, 15, typeof(object));
                    GameObject callback2Target = (GameObject)translator.GetObject(L, 16, typeof(GameObject));
                    string callback3 = LuaAPI.lua_tostring(L, 17);
                    object callback3Params = translator.GetObject(L, 18, typeof(object));
                    GameObject callback3Target = (GameObject)translator.GetObject(L, 19, typeof(GameObject));

                    iTween.moveToWorld(target, time, delay, x, y, z, easeType, lookPoint, axis, lookTime, callback1, callback1Params, callback1Target, callback2, callback2Params, callback2Target, callback3, callback3Params, callback3Target);
                    return 0;
                }
                // Reached for nineteen arguments when slot 8 failed the Vector3? check.
                if (gen_param_count == 19 && translator.Assignable<GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<float?>(L, 4) && translator.Assignable<float?>(L, 5) && translator.Assignable<float?>(L, 6) && translator.Assignable<iTween.EasingType?>(L, 7) && translator.Assignable<Transform>(L, 8) && translator.Assignable<iTween.AxisType?>(L, 9) && translator.Assignable<float?>(L, 10)
                    && (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 12) && translator.Assignable<GameObject>(L, 13)
                    && (LuaAPI.lua_isnil(L, 14) || LuaAPI.lua_type(L, 14) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 15) && translator.Assignable<GameObject>(L, 16)
                    && (LuaAPI.lua_isnil(L, 17) || LuaAPI.lua_type(L, 17) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 18) && translator.Assignable<GameObject>(L, 19))
                {
                    GameObject target = (GameObject)translator.GetObject(L, 1, typeof(GameObject));
                    float? time; translator.Get<float?>(L, 2, out time);
                    float? delay; translator.Get<float?>(L, 3, out delay);
                    float? x; translator.Get<float?>(L, 4, out x);
                    float? y; translator.Get<float?>(L, 5, out y);
                    float? z; translator.Get<float?>(L, 6, out z);
                    iTween.EasingType? easeType; translator.Get<iTween.EasingType?>(L, 7, out easeType);
                    // The Transform to face sits in slot 8, directly after easing.
                    Transform lookTarget = (Transform)translator.GetObject(L, 8, typeof(Transform));
                    iTween.AxisType? axis; translator.Get<iTween.AxisType?>(L, 9, out axis);
                    float? lookTime; translator.Get<float?>(L, 10, out lookTime);
                    string callback1 = LuaAPI.lua_tostring(L, 11);
                    object callback1Params = translator.GetObject(L, 12, typeof(object));
                    GameObject callback1Target = (GameObject)translator.GetObject(L, 13, typeof(GameObject));
                    string callback2 = LuaAPI.lua_tostring(L, 14);
                    object callback2Params = translator.GetObject(L, 15, typeof(object));
                    GameObject callback2Target = (GameObject)translator.GetObject(L, 16, typeof(GameObject));
                    string callback3 = LuaAPI.lua_tostring(L, 17);
                    object callback3Params = translator.GetObject(L, 18, typeof(object));
                    GameObject callback3Target = (GameObject)translator.GetObject(L, 19, typeof(GameObject));

                    iTween.moveToWorld(target, time, delay, x, y, z, easeType, lookTarget, axis, lookTime, callback1, callback1Params, callback1Target, callback2, callback2Params, callback2Target, callback3, callback3Params, callback3Target);
                    return 0;
                }
                // Twenty arguments, the longest accepted form: per-axis coordinates, easing, loop
                // mode, the look group in slots 9 to 11 and three triples in 12 to 20. As with
                // nineteen, the point variant is tried before the Transform one. Counting: 1 + 2 +
                // 3 + 1 + 1 + 3 + 9 = 20.
                if (gen_param_count == 20 && translator.Assignable<GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<float?>(L, 4) && translator.Assignable<float?>(L, 5) && translator.Assignable<float?>(L, 6) && translator.Assignable<iTween.EasingType?>(L, 7) && translator.Assignable<iTween.LoopType>(L, 8) && translator.Assignable<Vector3?>(L, 9) && translator.Assignable<iTween.AxisType?>(L, 10) && translator.Assignable<float?>(L, 11)
                    && (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 13) && translator.Assignable<GameObject>(L, 14)
                    && (LuaAPI.lua_isnil(L, 15) || LuaAPI.lua_type(L, 15) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 16) && translator.Assignable<GameObject>(L, 17)
                    && (LuaAPI.lua_isnil(L, 18) || LuaAPI.lua_type(L, 18) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 19) && translator.Assignable<GameObject>(L, 20))
                {
                    GameObject target = (GameObject)translator.GetObject(L, 1, typeof(GameObject));
                    float? time; translator.Get<float?>(L, 2, out time);
                    float? delay; translator.Get<float?>(L, 3, out delay);
                    float? x; translator.Get<float?>(L, 4, out x);
                    float? y; translator.Get<float?>(L, 5, out y);
                    float? z; translator.Get<float?>(L, 6, out z);
                    iTween.EasingType? easeType; translator.Get<iTween.EasingType?>(L, 7, out easeType);
                    iTween.LoopType loopType; translator.Get<iTween.LoopType>(L, 8, out loopType);
                    // The look point is in slot 9 because loop mode takes slot 8.
                    Vector3? lookPoint; translator.Get<Vector3?>(L, 9, out lookPoint);
                    iTween.AxisType? axis; translator.Get<iTween.AxisType?>(L, 10, out axis);
                    float? lookTime; translator.Get<float?>(L, 11, out lookTime);
                    string callback1 = LuaAPI.lua_tostring(L, 12);
                    object callback1Params = translator.GetObject(L, 13, typeof(object));
                    GameObject callback1Target = (GameObject)translator.GetObject(L, 14, typeof(GameObject));
                    string callback2 = LuaAPI.lua_tostring(L, 15);
                    object callback2Params = translator.GetObject(L, 16, typeof(object));
                    GameObject callback2Target = (GameObject)translator.GetObject(L, 17, typeof(GameObject));
                    string callback3 = LuaAPI.lua_tostring(L, 18);
                    object callback3Params = translator.GetObject(L, 19, typeof(object));
                    GameObject callback3Target = (GameObject)translator.GetObject(L, 20, typeof(GameObject));

                    iTween.moveToWorld(target, time, delay, x, y, z, easeType, loopType, lookPoint, axis, lookTime, callback1, callback1Params, callback1Target, callback2, callback2Params, callback2Target, callback3, callback3Params, callback3Target);
                    return 0;
                }
                // Last candidate, reached for twenty arguments when slot 9 failed the Vector3?
                // check.
                if (gen_param_count == 20 && translator.Assignable<GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<float?>(L, 4) && translator.Assignable<float?>(L, 5) && translator.Assignable<float?>(L, 6) && translator.Assignable<iTween.EasingType?>(L, 7) && translator.Assignable<iTween.LoopType>(L, 8) && translator.Assignable<Transform>(L, 9) && translator.Assignable<iTween.AxisType?>(L, 10) && translator.Assignable<float?>(L, 11)
                    && (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 13) && translator.Assignable<GameObject>(L, 14)
                    && (LuaAPI.lua_isnil(L, 15) || LuaAPI.lua_type(L, 15) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 16) && translator.Assignable<GameObject>(L, 17)
                    && (LuaAPI.lua_isnil(L, 18) || LuaAPI.lua_type(L, 18) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<object>(L, 19) && translator.Assignable<GameObject>(L, 20))
                {
                    GameObject target = (GameObject)translator.GetObject(L, 1, typeof(GameObject));
                    float? time; translator.Get<float?>(L, 2, out time);
                    float? delay; translator.Get<float?>(L, 3, out delay);
                    float? x; translator.Get<float?>(L, 4, out x);
                    float? y; translator.Get<float?>(L, 5, out y);
                    float? z; translator.Get<float?>(L, 6, out z);
                    iTween.EasingType? easeType; translator.Get<iTween.EasingType?>(L, 7, out easeType);
                    iTween.LoopType loopType; translator.Get<iTween.LoopType>(L, 8, out loopType);
                    // The Transform is in slot 9 for the same reason, with loop mode in slot 8.
                    Transform lookTarget = (Transform)translator.GetObject(L, 9, typeof(Transform));
                    iTween.AxisType? axis; translator.Get<iTween.AxisType?>(L, 10, out axis);
                    float? lookTime; translator.Get<float?>(L, 11, out lookTime);
                    string callback1 = LuaAPI.lua_tostring(L, 12);
                    object callback1Params = translator.GetObject(L, 13, typeof(object));
                    GameObject callback1Target = (GameObject)translator.GetObject(L, 14, typeof(GameObject));
                    string callback2 = LuaAPI.lua_tostring(L, 15);
                    object callback2Params = translator.GetObject(L, 16, typeof(object));
                    GameObject callback2Target = (GameObject)translator.GetObject(L, 17, typeof(GameObject));
                    string callback3 = LuaAPI.lua_tostring(L, 18);
                    object callback3Params = translator.GetObject(L, 19, typeof(object));
                    GameObject callback3Target = (GameObject)translator.GetObject(L, 20, typeof(GameObject));

                    // A twenty-argument call that fails this branch as well leaves the try and
                    // reaches the invalid-arguments error.
                    iTween.moveToWorld(target, time, delay, x, y, z, easeType, loopType, lookTarget, axis, lookTime, callback1, callback1Params, callback1Target, callback2, callback2Params, callback2Target, callback3, callback3Params, callback3Target);
                    return 0;
                }
            }
            catch (System.Exception gen_e)
            {
                // Exceptions from the translator's conversions or from iTween.moveToWorld become a
                // Lua error. Its message is "c# exception:" followed by the exception's ToString
                // text, which carries its type, message and stack trace. A Lua caller can catch
                // the error with pcall.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            // Reached when the argument count has no branch or every branch for that count failed
            // a type check. Nothing has been converted or called at this point, so no tween is
            // started.
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.moveToWorld!");
        }
    }
}
