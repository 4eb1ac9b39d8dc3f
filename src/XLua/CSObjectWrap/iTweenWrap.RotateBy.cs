/*
 * Exposes the static iTween.rotateBy overloads to Lua as a single callback that picks an overload
 * from the number of Lua arguments and their types. Twelve guarded branches are tried in turn.
 * Each one first checks every stack slot it needs, then reads the slots into C# values through the
 * ObjectTranslator, calls one overload and returns 0. Argument shapes follow two families: a
 * Vector3 at slot 4, or five nullable floats at slots 2–6. Either family can be followed by groups
 * of three: a string-or-nil, an object and a GameObject. Exceptions and unmatched calls both end
 * in a Lua error.
 */
using System;
using UnityEngine;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public partial class iTweenWrap
    {
        /// <summary>
        /// The native Lua runtime calls this static method through a function pointer. The
        /// attribute marks it as such a callback, so AOT platforms can marshal it. The signature
        /// must stay (IntPtr) -&gt; int to match lua_CSFunction.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_rotateBy_xlua_st_(System.IntPtr L)
        {
            // The translator is looked up from the Lua state on every call rather than cached. All
            // later Assignable, Get and GetObject calls use it to convert between Lua values and
            // C# objects for this state.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // On entry the Lua stack holds only the call's arguments, so the top index equals the
            // argument count. Each branch below first tests this count. The counts that can match
            // are 4, 5, 6, 7, 8, 9, 10, 11, 13, 14 and 16. Any other count falls straight through
            // to the invalid-arguments error at the end.
            int __gen_param_count = LuaAPI.lua_gettop(L);

            // The try covers both the conversions and the iTween call. A C# exception thrown by
            // either is turned into a Lua error by the catch below instead of crossing the native
            // boundary.
            try
            {
                // Shape with four arguments: GameObject, two nullable floats and a Vector3.
                // Assignable only tests a slot and converts nothing. Reading starts only after all
                // four checks pass, so a failed branch leaves the stack untouched for the next
                // one.
                if (__gen_param_count == 4 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4))
                {
                    // Slot 1 is read as a GameObject in every branch. The explicit cast relies on
                    // the Assignable<GameObject> check for slot 1 that this branch has just
                    // passed.
                    UnityEngine.GameObject __gen_param_1 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    // Nullable<float> is read through an out parameter. This lets a Lua value be
                    // passed as a float or as no value, as the translator decides for the slot.
                    System.Nullable<float> __gen_param_2;
                    translator.Get(L, 2, out __gen_param_2);

                    System.Nullable<float> __gen_param_3;
                    translator.Get(L, 3, out __gen_param_3);

                    UnityEngine.Vector3 __gen_param_4;
                    // The Vector3 is read with the translator's typed Get, like the nullable
                    // floats, rather than through GetObject and a cast.
                    translator.Get(L, 4, out __gen_param_4);


                    // The arguments go to the rotateBy overload in the same order as the Lua stack
                    // slots, with no reordering or defaults added here.
                    iTween.rotateBy(__gen_param_1, __gen_param_2, __gen_param_3, __gen_param_4);



                    // Returning 0 tells Lua that no results were pushed. Any value iTween.rotateBy
                    // produces is not passed back to the Lua caller.
                    return 0;
                }
                // Vector3 family with an easing value added at slot 5. Five Lua arguments can only
                // reach this branch, since the count guard is checked first.
                if (__gen_param_count == 5 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5))
                {
                    UnityEngine.GameObject __gen_param_1 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> __gen_param_2;
                    translator.Get(L, 2, out __gen_param_2);

                    System.Nullable<float> __gen_param_3;
                    translator.Get(L, 3, out __gen_param_3);

                    UnityEngine.Vector3 __gen_param_4;
                    translator.Get(L, 4, out __gen_param_4);

                    // The easing slot is read as Nullable<iTween.EasingType> through the same
                    // out-parameter pattern as the floats.
                    System.Nullable<iTween.EasingType> __gen_param_5;
                    translator.Get(L, 5, out __gen_param_5);


                    iTween.rotateBy(__gen_param_1, __gen_param_2, __gen_param_3, __gen_param_4, __gen_param_5);



                    return 0;
                }
                // Float family base shape: a GameObject followed by five nullable floats at slots
                // 2–6, with no Vector3. Six arguments reach only this branch.
                if (__gen_param_count == 6 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6))
                {
                    UnityEngine.GameObject __gen_param_1 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> __gen_param_2;
                    translator.Get(L, 2, out __gen_param_2);

                    System.Nullable<float> __gen_param_3;
                    translator.Get(L, 3, out __gen_param_3);

                    System.Nullable<float> __gen_param_4;
                    translator.Get(L, 4, out __gen_param_4);

                    System.Nullable<float> __gen_param_5;
                    translator.Get(L, 5, out __gen_param_5);

                    System.Nullable<float> __gen_param_6;
                    translator.Get(L, 6, out __gen_param_6);


                    // The six-argument overload is called with the five floats in the order they
                    // were read.
                    iTween.rotateBy(__gen_param_1, __gen_param_2, __gen_param_3, __gen_param_4, __gen_param_5, __gen_param_6);



                    return 0;
                }
                // The first of two branches for seven arguments: five floats plus easing at slot
                // 7. It is tried before the Vector3 branch below. A seven-argument call whose
                // slots pass all of these checks never reaches that branch.
                if (__gen_param_count == 7 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7))
                {
                    UnityEngine.GameObject __gen_param_1 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> __gen_param_2;
                    translator.Get(L, 2, out __gen_param_2);

                    System.Nullable<float> __gen_param_3;
                    translator.Get(L, 3, out __gen_param_3);

                    System.Nullable<float> __gen_param_4;
                    translator.Get(L, 4, out __gen_param_4);

                    System.Nullable<float> __gen_param_5;
                    translator.Get(L, 5, out __gen_param_5);

                    System.Nullable<float> __gen_param_6;
                    translator.Get(L, 6, out __gen_param_6);

                    System.Nullable<iTween.EasingType> __gen_param_7;
                    translator.Get(L, 7, out __gen_param_7);


                    iTween.rotateBy(__gen_param_1, __gen_param_2, __gen_param_3, __gen_param_4, __gen_param_5, __gen_param_6, __gen_param_7);



                    return 0;
                }
                // The second seven-argument shape: the Vector3 family with easing, then a
                // string-or-nil and an object. It has no trailing GameObject. It runs only when
                // the float branch above did not match, for example when slot 4 fails
                // Assignable<Nullable<float>>.
                if (__gen_param_count == 7 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5))
                {
                    // Slot 6 must be nil or a Lua string. A Lua number in this slot fails the test
                    // even though lua_tostring could convert it. Such a call then falls through to
                    // the error.
                    if (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)
                    {
                        // Slot 7 is checked as System.Object, the widest target type. It accepts
                        // whatever value the translator will convert to an object.
                        if (translator.Assignable<System.Object>(L, 7))
                        {
                            UnityEngine.GameObject __gen_param_1 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                            System.Nullable<float> __gen_param_2;
                            translator.Get(L, 2, out __gen_param_2);

                            System.Nullable<float> __gen_param_3;
                            translator.Get(L, 3, out __gen_param_3);

                            UnityEngine.Vector3 __gen_param_4;
                            translator.Get(L, 4, out __gen_param_4);

                            System.Nullable<iTween.EasingType> __gen_param_5;
                            translator.Get(L, 5, out __gen_param_5);

                            // The string slot is read with lua_tostring directly rather than
                            // through the translator. Only its nil-or-string test above guards it.
                            string __gen_param_6 = LuaAPI.lua_tostring(L, 6);
                            // Slot 7 is passed through as a plain object. Its meaning is left to
                            // the rotateBy overload that receives it.
                            System.Object __gen_param_7 = (System.Object)translator.GetObject(L, 7, typeof(System.Object));

                            iTween.rotateBy(__gen_param_1, __gen_param_2, __gen_param_3, __gen_param_4, __gen_param_5, __gen_param_6, __gen_param_7);



                            return 0;
                        }
                    }
                }
                // Eight arguments: the Vector3 base of five slots plus one full group of
                // string-or-nil, object and GameObject. This matches the count rule for that
                // family, 5 + 3 = 8.
                if (__gen_param_count == 8 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5))
                {
                    if (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)
                    {
                        // The object check and the trailing GameObject check sit together. A group
                        // counts only when all three of its slots pass.
                        if (translator.Assignable<System.Object>(L, 7) && translator.Assignable<UnityEngine.GameObject>(L, 8))
                        {
                            UnityEngine.GameObject __gen_param_1 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                            System.Nullable<float> __gen_param_2;
                            translator.Get(L, 2, out __gen_param_2);

                            System.Nullable<float> __gen_param_3;
                            translator.Get(L, 3, out __gen_param_3);

                            UnityEngine.Vector3 __gen_param_4;
                            translator.Get(L, 4, out __gen_param_4);

                            System.Nullable<iTween.EasingType> __gen_param_5;
                            translator.Get(L, 5, out __gen_param_5);

                            string __gen_param_6 = LuaAPI.lua_tostring(L, 6);
                            System.Object __gen_param_7 = (System.Object)translator.GetObject(L, 7, typeof(System.Object));
                            // The third member of the group, slot 8, is read as a GameObject with
                            // the same cast pattern as slot 1.
                            UnityEngine.GameObject __gen_param_8 = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));

                            iTween.rotateBy(__gen_param_1, __gen_param_2, __gen_param_3, __gen_param_4, __gen_param_5, __gen_param_6, __gen_param_7, __gen_param_8);



                            return 0;
                        }
                    }
                }
                // Nine arguments: the float base of seven slots (GameObject, five floats, easing)
                // plus a string-or-nil and an object. This is the same short group as in the
                // seven-argument Vector3 shape.
                if (__gen_param_count == 9 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7))
                {
                    // In the float family the first group starts at slot 8, two slots later than
                    // in the Vector3 family, because the base is seven slots long instead of five.
                    if (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)
                    {
                        if (translator.Assignable<System.Object>(L, 9))
                        {
                            UnityEngine.GameObject __gen_param_1 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                            System.Nullable<float> __gen_param_2;
                            translator.Get(L, 2, out __gen_param_2);

                            System.Nullable<float> __gen_param_3;
                            translator.Get(L, 3, out __gen_param_3);

                            System.Nullable<float> __gen_param_4;
                            translator.Get(L, 4, out __gen_param_4);

                            System.Nullable<float> __gen_param_5;
                            translator.Get(L, 5, out __gen_param_5);

                            System.Nullable<float> __gen_param_6;
                            translator.Get(L, 6, out __gen_param_6);

                            System.Nullable<iTween.EasingType> __gen_param_7;
                            translator.Get(L, 7, out __gen_param_7);

                            // Slot 8 is read as a string and slot 9 as an object, matching the
                            // checks just made on those slots.
                            string __gen_param_8 = LuaAPI.lua_tostring(L, 8);
                            System.Object __gen_param_9 = (System.Object)translator.GetObject(L, 9, typeof(System.Object));

                            iTween.rotateBy(__gen_param_1, __gen_param_2, __gen_param_3, __gen_param_4, __gen_param_5, __gen_param_6, __gen_param_7, __gen_param_8, __gen_param_9);



                            return 0;
                        }
                    }
                }
                // Ten arguments: the float base plus one full group at slots 8–10 (7 + 3 = 10).
                // Slot 10 must also pass Assignable<GameObject> before anything is read.
                if (__gen_param_count == 10 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7))
                {
                    if (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)
                    {
                        if (translator.Assignable<System.Object>(L, 9) && translator.Assignable<UnityEngine.GameObject>(L, 10))
                        {
                            UnityEngine.GameObject __gen_param_1 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                            System.Nullable<float> __gen_param_2;
                            translator.Get(L, 2, out __gen_param_2);

                            System.Nullable<float> __gen_param_3;
                            translator.Get(L, 3, out __gen_param_3);

                            System.Nullable<float> __gen_param_4;
                            translator.Get(L, 4, out __gen_param_4);

                            System.Nullable<float> __gen_param_5;
                            translator.Get(L, 5, out __gen_param_5);

                            System.Nullable<float> __gen_param_6;
                            translator.Get(L, 6, out __gen_param_6);

                            System.Nullable<iTween.EasingType> __gen_param_7;
                            translator.Get(L, 7, out __gen_param_7);

                            string __gen_param_8 = LuaAPI.lua_tostring(L, 8);
                            System.Object __gen_param_9 = (System.Object)translator.GetObject(L, 9, typeof(System.Object));
                            UnityEngine.GameObject __gen_param_10 = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));

                            iTween.rotateBy(__gen_param_1, __gen_param_2, __gen_param_3, __gen_param_4, __gen_param_5, __gen_param_6, __gen_param_7, __gen_param_8, __gen_param_9, __gen_param_10);



                            return 0;
                        }
                    }
                }
                // Eleven arguments: the Vector3 base plus two full groups, at slots 6–8 and 9–11
                // (5 + 2×3 = 11). The nesting checks the groups one after another. A failure in
                // any group drops out of the whole branch.
                if (__gen_param_count == 11 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5))
                {
                    if (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)
                    {
                        if (translator.Assignable<System.Object>(L, 7) && translator.Assignable<UnityEngine.GameObject>(L, 8))
                        {
                            // The second group's string slot, slot 9, gets the same nil-or-string
                            // test as the first group's slot 6.
                            if (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)
                            {
                                if (translator.Assignable<System.Object>(L, 10) && translator.Assignable<UnityEngine.GameObject>(L, 11))
                                {
                                    UnityEngine.GameObject __gen_param_1 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                                    System.Nullable<float> __gen_param_2;
                                    translator.Get(L, 2, out __gen_param_2);

                                    System.Nullable<float> __gen_param_3;
                                    translator.Get(L, 3, out __gen_param_3);

                                    UnityEngine.Vector3 __gen_param_4;
                                    translator.Get(L, 4, out __gen_param_4);

                                    System.Nullable<iTween.EasingType> __gen_param_5;
                                    translator.Get(L, 5, out __gen_param_5);

                                    string __gen_param_6 = LuaAPI.lua_tostring(L, 6);
                                    System.Object __gen_param_7 = (System.Object)translator.GetObject(L, 7, typeof(System.Object));
                                    UnityEngine.GameObject __gen_param_8 = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                                    string __gen_param_9 = LuaAPI.lua_tostring(L, 9);
                                    System.Object __gen_param_10 = (System.Object)translator.GetObject(L, 10, typeof(System.Object));
                                    UnityEngine.GameObject __gen_param_11 = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));

                                    iTween.rotateBy(__gen_param_1, __gen_param_2, __gen_param_3, __gen_param_4, __gen_param_5, __gen_param_6, __gen_param_7, __gen_param_8, __gen_param_9, __gen_param_10, __gen_param_11);



                                    return 0;
                                }
                            }
                        }
                    }
                }
                // Thirteen arguments: the float base plus two full groups at slots 8–10 and 11–13
                // (7 + 2×3 = 13). Twelve arguments fit neither family, so no branch handles
                // twelve.
                if (__gen_param_count == 13 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7))
                {
                    if (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)
                    {
                        if (translator.Assignable<System.Object>(L, 9) && translator.Assignable<UnityEngine.GameObject>(L, 10))
                        {
                            // Slot 11 is the second group's string slot in the float family. Slot
                            // 9 held that role in the Vector3 family.
                            if (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)
                            {
                                if (translator.Assignable<System.Object>(L, 12) && translator.Assignable<UnityEngine.GameObject>(L, 13))
                                {
                                    UnityEngine.GameObject __gen_param_1 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                                    System.Nullable<float> __gen_param_2;
                                    translator.Get(L, 2, out __gen_param_2);

                                    System.Nullable<float> __gen_param_3;
                                    translator.Get(L, 3, out __gen_param_3);

                                    System.Nullable<float> __gen_param_4;
                                    translator.Get(L, 4, out __gen_param_4);

                                    System.Nullable<float> __gen_param_5;
                                    translator.Get(L, 5, out __gen_param_5);

                                    System.Nullable<float> __gen_param_6;
                                    translator.Get(L, 6, out __gen_param_6);

                                    System.Nullable<iTween.EasingType> __gen_param_7;
                                    translator.Get(L, 7, out __gen_param_7);

                                    string __gen_param_8 = LuaAPI.lua_tostring(L, 8);
                                    System.Object __gen_param_9 = (System.Object)translator.GetObject(L, 9, typeof(System.Object));
                                    UnityEngine.GameObject __gen_param_10 = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                                    string __gen_param_11 = LuaAPI.lua_tostring(L, 11);
                                    System.Object __gen_param_12 = (System.Object)translator.GetObject(L, 12, typeof(System.Object));
                                    UnityEngine.GameObject __gen_param_13 = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));

                                    iTween.rotateBy(__gen_param_1, __gen_param_2, __gen_param_3, __gen_param_4, __gen_param_5, __gen_param_6, __gen_param_7, __gen_param_8, __gen_param_9, __gen_param_10, __gen_param_11, __gen_param_12, __gen_param_13);



                                    return 0;
                                }
                            }
                        }
                    }
                }
                // Fourteen arguments: the Vector3 base plus three full groups at slots 6–8, 9–11
                // and 12–14 (5 + 3×3 = 14). This is the longest Vector3-family shape.
                if (__gen_param_count == 14 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<UnityEngine.Vector3>(L, 4) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5))
                {
                    if (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)
                    {
                        if (translator.Assignable<System.Object>(L, 7) && translator.Assignable<UnityEngine.GameObject>(L, 8))
                        {
                            if (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)
                            {
                                if (translator.Assignable<System.Object>(L, 10) && translator.Assignable<UnityEngine.GameObject>(L, 11))
                                {
                                    // Third group for the Vector3 family: slot 12 must be nil or a
                                    // string, then slots 13 and 14 must pass the object and
                                    // GameObject checks.
                                    if (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING)
                                    {
                                        if (translator.Assignable<System.Object>(L, 13) && translator.Assignable<UnityEngine.GameObject>(L, 14))
                                        {
                                            UnityEngine.GameObject __gen_param_1 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                                            System.Nullable<float> __gen_param_2;
                                            translator.Get(L, 2, out __gen_param_2);

                                            System.Nullable<float> __gen_param_3;
                                            translator.Get(L, 3, out __gen_param_3);

                                            UnityEngine.Vector3 __gen_param_4;
                                            translator.Get(L, 4, out __gen_param_4);

                                            System.Nullable<iTween.EasingType> __gen_param_5;
                                            translator.Get(L, 5, out __gen_param_5);

                                            string __gen_param_6 = LuaAPI.lua_tostring(L, 6);
                                            System.Object __gen_param_7 = (System.Object)translator.GetObject(L, 7, typeof(System.Object));
                                            UnityEngine.GameObject __gen_param_8 = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                                            string __gen_param_9 = LuaAPI.lua_tostring(L, 9);
                                            System.Object __gen_param_10 = (System.Object)translator.GetObject(L, 10, typeof(System.Object));
                                            UnityEngine.GameObject __gen_param_11 = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                                            string __gen_param_12 = LuaAPI.lua_tostring(L, 12);
                                            System.Object __gen_param_13 = (System.Object)translator.GetObject(L, 13, typeof(System.Object));
                                            UnityEngine.GameObject __gen_param_14 = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));

                                            iTween.rotateBy(__gen_param_1, __gen_param_2, __gen_param_3, __gen_param_4, __gen_param_5, __gen_param_6, __gen_param_7, __gen_param_8, __gen_param_9, __gen_param_10, __gen_param_11, __gen_param_12, __gen_param_13, __gen_param_14);



                                            return 0;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Sixteen arguments: the float base plus three full groups at slots 8–10, 11–13
                // and 14–16 (7 + 3×3 = 16). This is the largest count any branch accepts.
                if (__gen_param_count == 16 && translator.Assignable<UnityEngine.GameObject>(L, 1) && translator.Assignable<System.Nullable<float>>(L, 2) && translator.Assignable<System.Nullable<float>>(L, 3) && translator.Assignable<System.Nullable<float>>(L, 4) && translator.Assignable<System.Nullable<float>>(L, 5) && translator.Assignable<System.Nullable<float>>(L, 6) && translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7))
                {
                    if (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)
                    {
                        if (translator.Assignable<System.Object>(L, 9) && translator.Assignable<UnityEngine.GameObject>(L, 10))
                        {
                            if (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)
                            {
                                if (translator.Assignable<System.Object>(L, 12) && translator.Assignable<UnityEngine.GameObject>(L, 13))
                                {
                                    if (LuaAPI.lua_isnil(L, 14) || LuaAPI.lua_type(L, 14) == LuaTypes.LUA_TSTRING)
                                    {
                                        if (translator.Assignable<System.Object>(L, 15) && translator.Assignable<UnityEngine.GameObject>(L, 16))
                                        {
                                            UnityEngine.GameObject __gen_param_1 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                                            System.Nullable<float> __gen_param_2;
                                            translator.Get(L, 2, out __gen_param_2);

                                            System.Nullable<float> __gen_param_3;
                                            translator.Get(L, 3, out __gen_param_3);

                                            System.Nullable<float> __gen_param_4;
                                            translator.Get(L, 4, out __gen_param_4);

                                            System.Nullable<float> __gen_param_5;
                                            translator.Get(L, 5, out __gen_param_5);

                                            System.Nullable<float> __gen_param_6;
                                            translator.Get(L, 6, out __gen_param_6);

                                            System.Nullable<iTween.EasingType> __gen_param_7;
                                            translator.Get(L, 7, out __gen_param_7);

                                            string __gen_param_8 = LuaAPI.lua_tostring(L, 8);
                                            System.Object __gen_param_9 = (System.Object)translator.GetObject(L, 9, typeof(System.Object));
                                            UnityEngine.GameObject __gen_param_10 = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                                            string __gen_param_11 = LuaAPI.lua_tostring(L, 11);
                                            System.Object __gen_param_12 = (System.Object)translator.GetObject(L, 12, typeof(System.Object));
                                            UnityEngine.GameObject __gen_param_13 = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                                            string __gen_param_14 = LuaAPI.lua_tostring(L, 14);
                                            System.Object __gen_param_15 = (System.Object)translator.GetObject(L, 15, typeof(System.Object));
                                            UnityEngine.GameObject __gen_param_16 = (UnityEngine.GameObject)translator.GetObject(L, 16, typeof(UnityEngine.GameObject));

                                            // All sixteen values are passed in stack order to the
                                            // longest rotateBy overload.
                                            iTween.rotateBy(__gen_param_1, __gen_param_2, __gen_param_3, __gen_param_4, __gen_param_5, __gen_param_6, __gen_param_7, __gen_param_8, __gen_param_9, __gen_param_10, __gen_param_11, __gen_param_12, __gen_param_13, __gen_param_14, __gen_param_15, __gen_param_16);



                                            return 0;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception __gen_e)
            {
                // Turns any exception from the conversions or from iTween into a Lua error. The
                // message is "c# exception:" followed by the exception's string form. Returning
                // the result of luaL_error is the usual pattern for raising a Lua error from a C
                // function.
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }


            // Reached when no branch returned. Either the argument count is not one listed above,
            // or some slot failed its type check. For example, nine arguments with a number at
            // slot 8 end here with this error.
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.rotateBy!");
        }
    }
}
