/*
 * Lets Lua scripts call iTween.punchRotation by choosing one of its overloads from how many
 * arguments are on the Lua stack and what type each slot holds. The method gets the translator for
 * the calling Lua state and reads the argument count. It then tests each overload's guard in a
 * fixed order. The first guard that matches reads slots 1 to n into C# values, calls iTween and
 * returns no results to Lua. A thrown exception or a call that matches no guard is turned into a
 * Lua error, and nothing is kept between calls.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;

    public partial class iTweenWrap
    {
        /// <summary>
        /// The attribute lets the static method be handed to native Lua as a lua_CSFunction
        /// callback under ahead-of-time compilation, where a plain managed delegate cannot be
        /// marshalled back. The single IntPtr argument is the Lua state, and the int result is how
        /// many values the method pushed for Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_punchRotation_xlua_st_(IntPtr L)
        {
            // Each conversion below, both the Assignable type checks and the Get/GetObject reads,
            // goes through the translator registered for this Lua state L.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // lua_gettop gives the number of arguments the Lua caller passed. The branches accept
            // 4, 6, 7, 8, 9, 10, 12, 13 and 15 arguments, and two different shapes use 6. Counts
            // such as 5, 11 or 14 match no branch and fall through to the invalid-arguments error.
            int num = LuaDLL.Lua.lua_gettop(L);
            try
            {
                // This is the smallest shape: target GameObject, time, delay and a Vector3 amount.
                // Each later shape adds to one of two cores. The Vector3 core uses 4 slots and the
                // separate x, y, z core uses 6.
                if ((((num == 4) && translator.Assignable<UnityEngine.GameObject>(L, 1)) && translator.Assignable<float?>(L, 2)) && (translator.Assignable<float?>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4)))
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject) translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? time;
                    translator.Get<float?>(L, 2, out time);
                    float? delay;
                    translator.Get<float?>(L, 3, out delay);
                    UnityEngine.Vector3 amount;
                    // The Vector3 read uses the non-generic Get overload, with the type inferred
                    // from the out variable. That lets the translator build the struct from
                    // whatever Lua value passed the Assignable<Vector3> check.
                    translator.Get(L, 4, out amount);
                    iTween.punchRotation(target, time, delay, amount);
                    // Returning 0 tells Lua that this call pushed no return values.
                    return 0;
                }
                // This is the first six-argument shape, with the rotation given as three separate
                // numbers x, y and z at slots 4 to 6.
                if ((num == 6) && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<float?>(L, 4) && translator.Assignable<float?>(L, 5) && translator.Assignable<float?>(L, 6))
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject) translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? time;
                    translator.Get<float?>(L, 2, out time);
                    float? delay;
                    translator.Get<float?>(L, 3, out delay);
                    float? x;
                    translator.Get<float?>(L, 4, out x);
                    float? y;
                    translator.Get<float?>(L, 5, out y);
                    float? z;
                    translator.Get<float?>(L, 6, out z);
                    iTween.punchRotation(target, time, delay, x, y, z);
                    return 0;
                }
                // This is the second six-argument shape. It is reached only when the all-number
                // shape above did not match. Here slot 4 must be a Vector3, slot 5 a string or nil
                // for the function name, and slot 6 any value for the optional parameters.
                if (((((num == 6) && translator.Assignable<UnityEngine.GameObject>(L, 1)) && (translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3))) && translator.Assignable<UnityEngine.Vector3>(L, 4)) && ((LuaDLL.Lua.lua_isnil(L, 5) || (LuaDLL.Lua.lua_type(L, 5) == LuaTypes.LUA_TSTRING)) && translator.Assignable<object>(L, 6)))
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject) translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? time;
                    translator.Get<float?>(L, 2, out time);
                    float? delay;
                    translator.Get<float?>(L, 3, out delay);
                    UnityEngine.Vector3 amount;
                    translator.Get(L, 4, out amount);
                    // The slot 5 guard allows nil, so nameOfFunction can reach iTween as null
                    // instead of a string.
                    string nameOfFunction = LuaDLL.Lua.lua_tostring(L, 5);
                    // Assignable<object> accepts any value, so slot 6 is read through the
                    // translator's general object conversion without a type check of its own.
                    object optionalParams = translator.GetObject(L, 6, typeof(object));
                    iTween.punchRotation(target, time, delay, amount, nameOfFunction, optionalParams);
                    return 0;
                }
                // This shape has seven arguments: the Vector3 shape plus a GameObject at slot 7.
                // Slots 5 to 7 form one callback group of name, parameters and target object.
                if ((num == 7) && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && (LuaDLL.Lua.lua_isnil(L, 5) || (LuaDLL.Lua.lua_type(L, 5) == LuaTypes.LUA_TSTRING)) && translator.Assignable<object>(L, 6) && translator.Assignable<UnityEngine.GameObject>(L, 7))
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject) translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? time;
                    translator.Get<float?>(L, 2, out time);
                    float? delay;
                    translator.Get<float?>(L, 3, out delay);
                    UnityEngine.Vector3 amount;
                    translator.Get(L, 4, out amount);
                    string nameOfFunction = LuaDLL.Lua.lua_tostring(L, 5);
                    object optionalParams = translator.GetObject(L, 6, typeof(object));
                    UnityEngine.GameObject onTargetObject = (UnityEngine.GameObject) translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
                    iTween.punchRotation(target, time, delay, amount, nameOfFunction, optionalParams, onTargetObject);
                    return 0;
                }
                // This shape has eight arguments: the x, y, z core in slots 1 to 6, then a
                // function name that is a string or nil at slot 7 and any value at slot 8. It has
                // no target object, just as the second six-argument shape has none.
                if ((((num == 8) && translator.Assignable<UnityEngine.GameObject>(L, 1)) && (((translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3)) && translator.Assignable<float?>(L, 4)) && translator.Assignable<float?>(L, 5))) && ((translator.Assignable<float?>(L, 6) && ((LuaDLL.Lua.lua_isnil(L, 7) || (LuaDLL.Lua.lua_type(L, 7) == LuaTypes.LUA_TSTRING)) && translator.Assignable<object>(L, 8)))))
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject) translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? time;
                    translator.Get<float?>(L, 2, out time);
                    float? delay;
                    translator.Get<float?>(L, 3, out delay);
                    float? x;
                    translator.Get<float?>(L, 4, out x);
                    float? y;
                    translator.Get<float?>(L, 5, out y);
                    float? z;
                    translator.Get<float?>(L, 6, out z);
                    string nameOfFunction = LuaDLL.Lua.lua_tostring(L, 7);
                    object optionalParams = translator.GetObject(L, 8, typeof(object));
                    iTween.punchRotation(target, time, delay, x, y, z, nameOfFunction, optionalParams);
                    return 0;
                }
                // This shape has nine arguments. It is the eight-argument shape plus a target
                // GameObject at slot 9, so slots 7 to 9 form a full callback group.
                if ((num == 9) && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<float?>(L, 4) && translator.Assignable<float?>(L, 5) && translator.Assignable<float?>(L, 6) && (LuaDLL.Lua.lua_isnil(L, 7) || (LuaDLL.Lua.lua_type(L, 7) == LuaTypes.LUA_TSTRING)) && translator.Assignable<object>(L, 8) && translator.Assignable<UnityEngine.GameObject>(L, 9))
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject) translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? time;
                    translator.Get<float?>(L, 2, out time);
                    float? delay;
                    translator.Get<float?>(L, 3, out delay);
                    float? x;
                    translator.Get<float?>(L, 4, out x);
                    float? y;
                    translator.Get<float?>(L, 5, out y);
                    float? z;
                    translator.Get<float?>(L, 6, out z);
                    string nameOfFunction = LuaDLL.Lua.lua_tostring(L, 7);
                    object optionalParams = translator.GetObject(L, 8, typeof(object));
                    UnityEngine.GameObject onTargetObject = (UnityEngine.GameObject) translator.GetObject(L, 9, typeof(UnityEngine.GameObject));
                    iTween.punchRotation(target, time, delay, x, y, z, nameOfFunction, optionalParams, onTargetObject);
                    return 0;
                }
                // This shape has ten arguments, worked out as 4 + 3 + 3. The Vector3 core is
                // followed by two callback groups, with slots 5 to 7 for the first and slots 8 to
                // 10 for the second. Each group repeats the same checks: a string or nil name, any
                // parameters value and a GameObject.
                if ((num == 10) && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && (LuaDLL.Lua.lua_isnil(L, 5) || (LuaDLL.Lua.lua_type(L, 5) == LuaTypes.LUA_TSTRING)) && translator.Assignable<object>(L, 6) && translator.Assignable<UnityEngine.GameObject>(L, 7) && (LuaDLL.Lua.lua_isnil(L, 8) || (LuaDLL.Lua.lua_type(L, 8) == LuaTypes.LUA_TSTRING)) && translator.Assignable<object>(L, 9) && translator.Assignable<UnityEngine.GameObject>(L, 10))
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject) translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? time;
                    translator.Get<float?>(L, 2, out time);
                    float? delay;
                    translator.Get<float?>(L, 3, out delay);
                    UnityEngine.Vector3 amount;
                    translator.Get(L, 4, out amount);
                    string nameOfFunction = LuaDLL.Lua.lua_tostring(L, 5);
                    object optionalParams = translator.GetObject(L, 6, typeof(object));
                    UnityEngine.GameObject onTargetObject = (UnityEngine.GameObject) translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
                    // The second callback group is read in the same order as the first: name, then
                    // parameters, then target object.
                    string secondNameOfFunction = LuaDLL.Lua.lua_tostring(L, 8);
                    object secondOptionalParams = translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject secondTargetObject = (UnityEngine.GameObject) translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    iTween.punchRotation(target, time, delay, amount, nameOfFunction, optionalParams, onTargetObject, secondNameOfFunction, secondOptionalParams, secondTargetObject);
                    return 0;
                }
                // This shape has twelve arguments, worked out as 6 + 3 + 3. The x, y, z core is
                // followed by callback groups at slots 7 to 9 and 10 to 12.
                if ((num == 12) && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<float?>(L, 4) && translator.Assignable<float?>(L, 5) && translator.Assignable<float?>(L, 6) && (LuaDLL.Lua.lua_isnil(L, 7) || (LuaDLL.Lua.lua_type(L, 7) == LuaTypes.LUA_TSTRING)) && translator.Assignable<object>(L, 8) && translator.Assignable<UnityEngine.GameObject>(L, 9) && (LuaDLL.Lua.lua_isnil(L, 10) || (LuaDLL.Lua.lua_type(L, 10) == LuaTypes.LUA_TSTRING)) && translator.Assignable<object>(L, 11) && translator.Assignable<UnityEngine.GameObject>(L, 12))
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject) translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? time;
                    translator.Get<float?>(L, 2, out time);
                    float? delay;
                    translator.Get<float?>(L, 3, out delay);
                    float? x;
                    translator.Get<float?>(L, 4, out x);
                    float? y;
                    translator.Get<float?>(L, 5, out y);
                    float? z;
                    translator.Get<float?>(L, 6, out z);
                    string nameOfFunction = LuaDLL.Lua.lua_tostring(L, 7);
                    object optionalParams = translator.GetObject(L, 8, typeof(object));
                    UnityEngine.GameObject onTargetObject = (UnityEngine.GameObject) translator.GetObject(L, 9, typeof(UnityEngine.GameObject));
                    string secondNameOfFunction = LuaDLL.Lua.lua_tostring(L, 10);
                    object secondOptionalParams = translator.GetObject(L, 11, typeof(object));
                    UnityEngine.GameObject secondTargetObject = (UnityEngine.GameObject) translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
                    iTween.punchRotation(target, time, delay, x, y, z, nameOfFunction, optionalParams, onTargetObject, secondNameOfFunction, secondOptionalParams, secondTargetObject);
                    return 0;
                }
                // This shape has thirteen arguments, worked out as 4 + 3 × 3. The Vector3 core is
                // followed by three callback groups starting at slots 5, 8 and 11.
                if ((num == 13) && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && (LuaDLL.Lua.lua_isnil(L, 5) || (LuaDLL.Lua.lua_type(L, 5) == LuaTypes.LUA_TSTRING)) && translator.Assignable<object>(L, 6) && translator.Assignable<UnityEngine.GameObject>(L, 7) && (LuaDLL.Lua.lua_isnil(L, 8) || (LuaDLL.Lua.lua_type(L, 8) == LuaTypes.LUA_TSTRING)) && translator.Assignable<object>(L, 9) && translator.Assignable<UnityEngine.GameObject>(L, 10) && (LuaDLL.Lua.lua_isnil(L, 11) || (LuaDLL.Lua.lua_type(L, 11) == LuaTypes.LUA_TSTRING)) && translator.Assignable<object>(L, 12) && translator.Assignable<UnityEngine.GameObject>(L, 13))
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject) translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? time;
                    translator.Get<float?>(L, 2, out time);
                    float? delay;
                    translator.Get<float?>(L, 3, out delay);
                    UnityEngine.Vector3 amount;
                    translator.Get(L, 4, out amount);
                    string nameOfFunction = LuaDLL.Lua.lua_tostring(L, 5);
                    object optionalParams = translator.GetObject(L, 6, typeof(object));
                    UnityEngine.GameObject onTargetObject = (UnityEngine.GameObject) translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
                    string secondNameOfFunction = LuaDLL.Lua.lua_tostring(L, 8);
                    object secondOptionalParams = translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject secondTargetObject = (UnityEngine.GameObject) translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    // The third group uses slots 11 to 13, three past the second group at slots 8
                    // to 10.
                    string thirdNameOfFunction = LuaDLL.Lua.lua_tostring(L, 11);
                    object thirdOptionalParams = translator.GetObject(L, 12, typeof(object));
                    UnityEngine.GameObject thirdTargetObject = (UnityEngine.GameObject) translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    iTween.punchRotation(target, time, delay, amount, nameOfFunction, optionalParams, onTargetObject, secondNameOfFunction, secondOptionalParams, secondTargetObject, thirdNameOfFunction, thirdOptionalParams, thirdTargetObject);
                    return 0;
                }
                // This is the largest shape, with fifteen arguments worked out as 6 + 3 × 3. The
                // x, y, z core is followed by three callback groups starting at slots 7, 10 and
                // 13. A call with more than 15 arguments matches nothing and reaches the
                // invalid-arguments error.
                if ((num == 15) && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<float?>(L, 2) && translator.Assignable<float?>(L, 3) && translator.Assignable<float?>(L, 4) && translator.Assignable<float?>(L, 5) && translator.Assignable<float?>(L, 6) && (LuaDLL.Lua.lua_isnil(L, 7) || (LuaDLL.Lua.lua_type(L, 7) == LuaTypes.LUA_TSTRING)) && translator.Assignable<object>(L, 8) && translator.Assignable<UnityEngine.GameObject>(L, 9) && (LuaDLL.Lua.lua_isnil(L, 10) || (LuaDLL.Lua.lua_type(L, 10) == LuaTypes.LUA_TSTRING)) && translator.Assignable<object>(L, 11) && translator.Assignable<UnityEngine.GameObject>(L, 12) && (LuaDLL.Lua.lua_isnil(L, 13) || (LuaDLL.Lua.lua_type(L, 13) == LuaTypes.LUA_TSTRING)) && translator.Assignable<object>(L, 14) && translator.Assignable<UnityEngine.GameObject>(L, 15))
                {
                    UnityEngine.GameObject target = (UnityEngine.GameObject) translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? time;
                    translator.Get<float?>(L, 2, out time);
                    float? delay;
                    translator.Get<float?>(L, 3, out delay);
                    float? x;
                    translator.Get<float?>(L, 4, out x);
                    float? y;
                    translator.Get<float?>(L, 5, out y);
                    float? z;
                    translator.Get<float?>(L, 6, out z);
                    string nameOfFunction = LuaDLL.Lua.lua_tostring(L, 7);
                    object optionalParams = translator.GetObject(L, 8, typeof(object));
                    UnityEngine.GameObject onTargetObject = (UnityEngine.GameObject) translator.GetObject(L, 9, typeof(UnityEngine.GameObject));
                    string secondNameOfFunction = LuaDLL.Lua.lua_tostring(L, 10);
                    object secondOptionalParams = translator.GetObject(L, 11, typeof(object));
                    UnityEngine.GameObject secondTargetObject = (UnityEngine.GameObject) translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
                    // The third group starts at slot 13, three past the second group's start at
                    // slot 10.
                    string thirdNameOfFunction = LuaDLL.Lua.lua_tostring(L, 13);
                    object thirdOptionalParams = translator.GetObject(L, 14, typeof(object));
                    UnityEngine.GameObject thirdTargetObject = (UnityEngine.GameObject) translator.GetObject(L, 15, typeof(UnityEngine.GameObject));
                    iTween.punchRotation(target, time, delay, x, y, z, nameOfFunction, optionalParams, onTargetObject, secondNameOfFunction, secondOptionalParams, secondTargetObject, thirdNameOfFunction, thirdOptionalParams, thirdTargetObject);
                    return 0;
                }
            }
            catch (Exception exception)
            {
                // Any exception thrown while reading the arguments or running iTween.punchRotation
                // becomes a Lua error. Concatenating the exception calls its ToString, so the
                // message carries the type, the text and the stack trace after the prefix.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            // This is reached only when no branch matched. Examples are an argument count the
            // method does not list, or a slot whose Lua value fails its Assignable check, such as
            // a non-GameObject at slot 1.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to iTween.punchRotation!");
        }
    }
}
