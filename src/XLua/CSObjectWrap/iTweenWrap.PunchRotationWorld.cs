/*
 * Lets Lua scripts call the static iTween.punchRotationWorld, choosing one of its C# overloads at
 * run time from the number of Lua arguments and their types. The method reads the argument count
 * and tests each candidate signature in turn. The first branch whose count and per-slot type
 * checks all pass converts the stack values to C# and makes the call. Two argument shapes recur: a
 * Vector3 form (target, x, y, amount) and a five-number form (target, x, y, z, time, delay).
 * Either may be followed by one, two or three callback triplets of name, parameters and target
 * object. Every failure reaches Lua as a raised error rather than an escaping C# exception.
 */
namespace XLua.CSObjectWrap
{
    using System;
	using XLua;
	using UnityEngine;
    using LuaAPI = XLua.LuaDLL.Lua;

    public partial class iTweenWrap
    {
        /// <summary>
        /// The attribute marks the static method as a native callback, so the Lua runtime, which
        /// holds only a function pointer, can invoke it under Unity's ahead-of-time compilation. L
        /// is the calling Lua state, and the int returned is the number of results left on its
        /// stack.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_punchRotationWorld_xlua_st_(System.IntPtr L)
        {
            // The translator is looked up from the state L on every call and does all the checking
            // and conversion between Lua stack values and C# types below. Slot 1 is the first Lua
            // argument.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // At entry, lua_gettop equals the argument count, and every branch tests it first. The
            // accepted counts are 4, 6, 7, 8, 9, 10, 12, 13 and 15; any other count, such as 5 or
            // 11, falls through to the invalid-arguments error.
            int gen_param_count = LuaAPI.lua_gettop(L);

            // The try covers both the type checks and the call into iTween, so an exception from
            // either is converted to a Lua error by the catch.
            try
            {
                // Vector3 form with no callbacks: target, two nullable floats and an amount
                // vector. The && chain stops at the first failing check, so once an earlier slot
                // fails, later slots are not inspected.
                if (gen_param_count == 4 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    // Each read uses the same float? type that Assignable approved for this slot,
                    // so the check and the conversion agree.
                    float? _x;translator.Get(L, 2, out _x);
                    float? _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _amount;translator.Get(L, 4, out _amount);
                    
                    // The C# overload is bound from the static types of these locals (GameObject,
                    // float?, float?, Vector3), so each branch always calls exactly one fixed
                    // iTween overload.
                    iTween.punchRotationWorld( _target, _x, _y, _amount );
                    
                    
                    
                    // Returning 0 leaves no results for the Lua caller; the call's effect is only
                    // what iTween does to the target.
                    return 0;
                }
                // Number form with no callbacks. It shares the count 6 with the next branch and is
                // tested first, so the slots decide between them: here slot 4 must pass as float?,
                // and slots 5 and 6 as float? too, while the next branch wants a Vector3 in slot 4
                // and a string or nil in slot 5. A call whose arguments satisfy both sets of
                // checks takes this branch.
                if (gen_param_count == 6 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<float?>(L, 4) && translator.Assignable<float?>(L, 5) && translator.Assignable<float?>(L, 6))
                {
                    // Slot 1 was already approved for GameObject by Assignable, so the cast on the
                    // fetched object matches that check.
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _x;translator.Get(L, 2, out _x);
                    float? _y;translator.Get(L, 3, out _y);
                    float? _z;translator.Get(L, 4, out _z);
                    float? _time;translator.Get(L, 5, out _time);
                    float? _delay;translator.Get(L, 6, out _delay);
                    
                    // Only the number forms pass time and delay; none of the Vector3 forms have
                    // slots for them.
                    iTween.punchRotationWorld( _target, _x, _y, _z, _time, _delay );
                    
                    
                    
                    return 0;
                }
                // Vector3 form with the completion triplet. The name slot accepts only a Lua
                // string or nil, and lua_type reports a number as a number, not a string. So a
                // call passing 42 in slot 5 fails this check, even though lua_tostring could turn
                // it into text; with no other branch matching, the call ends in the
                // invalid-arguments error.
                if (gen_param_count == 6 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.Object>(L, 6))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _x;translator.Get(L, 2, out _x);
                    float? _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _amount;translator.Get(L, 4, out _amount);
                    // The name is read with lua_tostring directly rather than through the
                    // translator, which is why the check above tests the raw Lua type instead of
                    // calling Assignable.
                    string _onCompleteString = LuaAPI.lua_tostring(L, 5);
                    // Slot 6 is checked against and fetched as System.Object, the widest type, so
                    // this slot constrains the completion parameters the least.
                    System.Object _onCompleteParams = (System.Object)translator.GetObject(L, 6, typeof(System.Object));
                    
                    iTween.punchRotationWorld( _target, _x, _y, _amount, _onCompleteString, _onCompleteParams );
                    
                    
                    
                    return 0;
                }
                // As the previous branch plus slot 7, the GameObject for the completion callback.
                // Each callback triplet always runs name, parameters, target in that order.
                if (gen_param_count == 7 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.Object>(L, 6) && translator.Assignable<UnityEngine.GameObject>(L, 7))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _x;translator.Get(L, 2, out _x);
                    float? _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _amount;translator.Get(L, 4, out _amount);
                    string _onCompleteString = LuaAPI.lua_tostring(L, 5);
                    System.Object _onCompleteParams = (System.Object)translator.GetObject(L, 6, typeof(System.Object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
                    
                    iTween.punchRotationWorld( _target, _x, _y, _amount, _onCompleteString, _onCompleteParams, _onCompleteTarget );
                    
                    
                    
                    return 0;
                }
                // Number form with the completion triplet. The triplet starts at slot 7 because
                // the five floats take slots 2 to 6; in the Vector3 forms the same triplet starts
                // at slot 5.
                if (gen_param_count == 8 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<float?>(L, 4) && translator.Assignable<float?>(L, 5) && translator.Assignable<float?>(L, 6) && (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.Object>(L, 8))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _x;translator.Get(L, 2, out _x);
                    float? _y;translator.Get(L, 3, out _y);
                    float? _z;translator.Get(L, 4, out _z);
                    float? _time;translator.Get(L, 5, out _time);
                    float? _delay;translator.Get(L, 6, out _delay);
                    string _onCompleteString = LuaAPI.lua_tostring(L, 7);
                    System.Object _onCompleteParams = (System.Object)translator.GetObject(L, 8, typeof(System.Object));
                    
                    iTween.punchRotationWorld( _target, _x, _y, _z, _time, _delay, _onCompleteString, _onCompleteParams );
                    
                    
                    
                    return 0;
                }
                // Number form with a full completion triplet: 1 target + 5 floats + 3 triplet
                // slots = 9, so the completion target is slot 9.
                if (gen_param_count == 9 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<float?>(L, 4) && translator.Assignable<float?>(L, 5) && translator.Assignable<float?>(L, 6) && (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.Object>(L, 8) && translator.Assignable<UnityEngine.GameObject>(L, 9))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _x;translator.Get(L, 2, out _x);
                    float? _y;translator.Get(L, 3, out _y);
                    float? _z;translator.Get(L, 4, out _z);
                    float? _time;translator.Get(L, 5, out _time);
                    float? _delay;translator.Get(L, 6, out _delay);
                    string _onCompleteString = LuaAPI.lua_tostring(L, 7);
                    System.Object _onCompleteParams = (System.Object)translator.GetObject(L, 8, typeof(System.Object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 9, typeof(UnityEngine.GameObject));
                    
                    iTween.punchRotationWorld( _target, _x, _y, _z, _time, _delay, _onCompleteString, _onCompleteParams, _onCompleteTarget );
                    
                    
                    
                    return 0;
                }
                // Vector3 form with completion and update triplets: 4 leading slots plus 2 × 3
                // callback slots gives 10, with the update name at slot 8.
                if (gen_param_count == 10 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.Object>(L, 6) && translator.Assignable<UnityEngine.GameObject>(L, 7) && (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.Object>(L, 9) && translator.Assignable<UnityEngine.GameObject>(L, 10))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _x;translator.Get(L, 2, out _x);
                    float? _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _amount;translator.Get(L, 4, out _amount);
                    string _onCompleteString = LuaAPI.lua_tostring(L, 5);
                    System.Object _onCompleteParams = (System.Object)translator.GetObject(L, 6, typeof(System.Object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
                    // The update name, parameters and target mirror the completion triplet, offset
                    // by three slots.
                    string _onUpdateString = LuaAPI.lua_tostring(L, 8);
                    System.Object _onUpdateParams = (System.Object)translator.GetObject(L, 9, typeof(System.Object));
                    UnityEngine.GameObject _onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    
                    iTween.punchRotationWorld( _target, _x, _y, _amount, _onCompleteString, _onCompleteParams, _onCompleteTarget, _onUpdateString, _onUpdateParams, _onUpdateTarget );
                    
                    
                    
                    return 0;
                }
                // Number form with completion and update triplets: 6 leading slots plus 2 × 3
                // gives 12, with the update name at slot 10.
                if (gen_param_count == 12 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<float?>(L, 4) && translator.Assignable<float?>(L, 5) && translator.Assignable<float?>(L, 6) && (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.Object>(L, 8) && translator.Assignable<UnityEngine.GameObject>(L, 9) && (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.Object>(L, 11) && translator.Assignable<UnityEngine.GameObject>(L, 12))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _x;translator.Get(L, 2, out _x);
                    float? _y;translator.Get(L, 3, out _y);
                    float? _z;translator.Get(L, 4, out _z);
                    float? _time;translator.Get(L, 5, out _time);
                    float? _delay;translator.Get(L, 6, out _delay);
                    string _onCompleteString = LuaAPI.lua_tostring(L, 7);
                    System.Object _onCompleteParams = (System.Object)translator.GetObject(L, 8, typeof(System.Object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 9, typeof(UnityEngine.GameObject));
                    string _onUpdateString = LuaAPI.lua_tostring(L, 10);
                    System.Object _onUpdateParams = (System.Object)translator.GetObject(L, 11, typeof(System.Object));
                    UnityEngine.GameObject _onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
                    
                    iTween.punchRotationWorld( _target, _x, _y, _z, _time, _delay, _onCompleteString, _onCompleteParams, _onCompleteTarget, _onUpdateString, _onUpdateParams, _onUpdateTarget );
                    
                    
                    
                    return 0;
                }
                // Vector3 form with all three triplets, in the order completion, update, start: 4
                // + 3 × 3 = 13, the largest Vector3 signature.
                if (gen_param_count == 13 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.Object>(L, 6) && translator.Assignable<UnityEngine.GameObject>(L, 7) && (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.Object>(L, 9) && translator.Assignable<UnityEngine.GameObject>(L, 10) && (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.Object>(L, 12) && translator.Assignable<UnityEngine.GameObject>(L, 13))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _x;translator.Get(L, 2, out _x);
                    float? _y;translator.Get(L, 3, out _y);
                    UnityEngine.Vector3 _amount;translator.Get(L, 4, out _amount);
                    string _onCompleteString = LuaAPI.lua_tostring(L, 5);
                    System.Object _onCompleteParams = (System.Object)translator.GetObject(L, 6, typeof(System.Object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
                    string _onUpdateString = LuaAPI.lua_tostring(L, 8);
                    System.Object _onUpdateParams = (System.Object)translator.GetObject(L, 9, typeof(System.Object));
                    UnityEngine.GameObject _onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    string _onStartString = LuaAPI.lua_tostring(L, 11);
                    System.Object _onStartParams = (System.Object)translator.GetObject(L, 12, typeof(System.Object));
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    
                    iTween.punchRotationWorld( _target, _x, _y, _amount, _onCompleteString, _onCompleteParams, _onCompleteTarget, _onUpdateString, _onUpdateParams, _onUpdateTarget, _onStartString, _onStartParams, _onStartTarget );
                    
                    
                    
                    return 0;
                }
                // Number form with all three triplets: 6 + 3 × 3 = 15, the most arguments this
                // method accepts. A call with 16 or more matches no branch.
                if (gen_param_count == 15 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<float?>(L, 4) && translator.Assignable<float?>(L, 5) && translator.Assignable<float?>(L, 6) && (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.Object>(L, 8) && translator.Assignable<UnityEngine.GameObject>(L, 9) && (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.Object>(L, 11) && translator.Assignable<UnityEngine.GameObject>(L, 12) && (LuaAPI.lua_isnil(L, 13) || LuaAPI.lua_type(L, 13) == LuaTypes.LUA_TSTRING) && translator.Assignable<System.Object>(L, 14) && translator.Assignable<UnityEngine.GameObject>(L, 15))
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? _x;translator.Get(L, 2, out _x);
                    float? _y;translator.Get(L, 3, out _y);
                    float? _z;translator.Get(L, 4, out _z);
                    float? _time;translator.Get(L, 5, out _time);
                    float? _delay;translator.Get(L, 6, out _delay);
                    string _onCompleteString = LuaAPI.lua_tostring(L, 7);
                    System.Object _onCompleteParams = (System.Object)translator.GetObject(L, 8, typeof(System.Object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 9, typeof(UnityEngine.GameObject));
                    string _onUpdateString = LuaAPI.lua_tostring(L, 10);
                    System.Object _onUpdateParams = (System.Object)translator.GetObject(L, 11, typeof(System.Object));
                    UnityEngine.GameObject _onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
                    string _onStartString = LuaAPI.lua_tostring(L, 13);
                    System.Object _onStartParams = (System.Object)translator.GetObject(L, 14, typeof(System.Object));
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 15, typeof(UnityEngine.GameObject));
                    
                    // The start triplet comes last in both the Lua argument order and the C#
                    // parameter list, so the slots map onto the overload's parameters one to one.
                    iTween.punchRotationWorld( _target, _x, _y, _z, _time, _delay, _onCompleteString, _onCompleteParams, _onCompleteTarget, _onUpdateString, _onUpdateParams, _onUpdateTarget, _onStartString, _onStartParams, _onStartTarget );
                    
                    
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) 
            {
                // Any C# exception, whether from a conversion or from iTween itself, becomes a Lua
                // error whose message is "c# exception:" followed by the exception's ToString
                // output. The Lua caller can then catch it with pcall like any other Lua error.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when no branch matched, since every branch returns. The message names
            // the method but not which count or slot check failed.
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.punchRotationWorld!");
        }
    }
}
