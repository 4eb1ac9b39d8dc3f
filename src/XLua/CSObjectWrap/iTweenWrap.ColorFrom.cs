/*
 * Lets Lua scripts call the static iTween.colorFrom overloads through one native callback. The
 * callback reads how many arguments are on the Lua stack and then tests a fixed list of overload
 * signatures in order. Each test checks the exact argument count first and then the Lua type of
 * every stack slot. The first signature that passes has its arguments converted to C# values and
 * forwarded to the matching overload. A thrown exception, or a call that fits no signature, is
 * reported back to Lua as a Lua error rather than a C# exception.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua.LuaDLL;
    using LuaAPI = XLua.LuaDLL.Lua;

    public partial class iTweenWrap
    {        
		/// <summary>
		/// The attribute marks the method as a callback that native Lua code invokes through a
		/// function pointer, matching the lua_CSFunction delegate shape; ahead-of-time compiled
		/// platforms need this marker to emit the reverse entry point.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_colorFrom_xlua_st_(System.IntPtr L)
        {
            // The translator for this state does all conversion between Lua values and C# objects
            // for every branch below, so it is fetched once before any signature test.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // lua_gettop counts every value on the stack, explicit trailing nils included. A Lua
            // call such as colorFrom(go, a, b, c, nil) therefore has a count of 5 and is tested
            // only against the five-argument signature, never the four-argument one.
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            // Both conversion failures and exceptions thrown inside iTween.colorFrom land in the
            // catch below, so a C# exception never crosses into native Lua code.
            try {
                // Every test puts the count comparison first, so the && short-circuits and the
                // slower type checks run only for calls of the right length. No argument is read
                // until all of a signature's checks pass, so a partial match converts nothing.
                if(gen_param_count == 4&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Color>(L, 4)) 
                {
                    // Slot 1 is the target GameObject in every signature, and each branch reads it
                    // the same way before the remaining slots.
                    UnityEngine.GameObject gen_param_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> gen_param_1;translator.Get(L, 2, out gen_param_1);
                    System.Nullable<float> gen_param_2;translator.Get(L, 3, out gen_param_2);
                    UnityEngine.Color gen_param_3;translator.Get(L, 4, out gen_param_3);
                    
                    // The C# compiler chooses the overload from the static types of the locals, so
                    // the local types declared above must match the signature this branch tested
                    // for.
                    iTween.colorFrom(gen_param_0, gen_param_1, gen_param_2, gen_param_3);
                    
                    
                    
                    // Returning 0 tells Lua the call produced no results, so a Lua caller that
                    // assigns the result gets nil.
                    return 0;
                }
                // Slot 5 is tested as a nullable easing type, so this signature adds an easing
                // value to the four-argument form of GameObject, two nullable floats and a Color.
                if(gen_param_count == 5&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Color>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)) 
                {
                    UnityEngine.GameObject gen_param_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> gen_param_1;translator.Get(L, 2, out gen_param_1);
                    System.Nullable<float> gen_param_2;translator.Get(L, 3, out gen_param_2);
                    UnityEngine.Color gen_param_3;translator.Get(L, 4, out gen_param_3);
                    System.Nullable<iTween.EasingType> gen_param_4;translator.Get(L, 5, out gen_param_4);
                    
                    iTween.colorFrom(gen_param_0, gen_param_1, gen_param_2, gen_param_3, gen_param_4);
                    
                    
                    
                    return 0;
                }
                // Six arguments take five nullable floats after the GameObject and no Color. Slot
                // 4 must pass a float check, not a Color check, which sets this apart from the
                // Color-based signatures.
                if(gen_param_count == 6&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)) 
                {
                    UnityEngine.GameObject gen_param_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> gen_param_1;translator.Get(L, 2, out gen_param_1);
                    System.Nullable<float> gen_param_2;translator.Get(L, 3, out gen_param_2);
                    System.Nullable<float> gen_param_3;translator.Get(L, 4, out gen_param_3);
                    System.Nullable<float> gen_param_4;translator.Get(L, 5, out gen_param_4);
                    System.Nullable<float> gen_param_5;translator.Get(L, 6, out gen_param_5);
                    
                    iTween.colorFrom(gen_param_0, gen_param_1, gen_param_2, gen_param_3, gen_param_4, gen_param_5);
                    
                    
                    
                    return 0;
                }
                // Two signatures take seven arguments. This one is tested first, so a call whose
                // slot 4 passes the Color check and whose slot 6 is nil or a string is handled
                // here. For example, a call with a Color in slot 4 and a number in slot 6 fails
                // this test and goes on to the next seven-argument signature. Reordering these two
                // blocks can change which overload a call reaches.
                if(gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Color>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 7)) 
                {
                    UnityEngine.GameObject gen_param_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> gen_param_1;translator.Get(L, 2, out gen_param_1);
                    System.Nullable<float> gen_param_2;translator.Get(L, 3, out gen_param_2);
                    UnityEngine.Color gen_param_3;translator.Get(L, 4, out gen_param_3);
                    System.Nullable<iTween.EasingType> gen_param_4;translator.Get(L, 5, out gen_param_4);
                    // A nil in slot 6 passes the check above, so the value read here comes
                    // straight from lua_tostring and is not validated any further before it is
                    // forwarded.
                    string gen_param_5 = LuaAPI.lua_tostring(L, 6);
                    object gen_param_6 = (object)translator.GetObject(L, 7, typeof(object));
                    
                    iTween.colorFrom(gen_param_0, gen_param_1, gen_param_2, gen_param_3, gen_param_4, gen_param_5, gen_param_6);
                    
                    
                    
                    return 0;
                }
                // The second seven-argument signature, reached only when the one above fails. It
                // needs five nullable floats in slots 2 to 6 and a nullable easing type in slot 7,
                // with no Color anywhere.
                if(gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)) 
                {
                    UnityEngine.GameObject gen_param_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> gen_param_1;translator.Get(L, 2, out gen_param_1);
                    System.Nullable<float> gen_param_2;translator.Get(L, 3, out gen_param_2);
                    System.Nullable<float> gen_param_3;translator.Get(L, 4, out gen_param_3);
                    System.Nullable<float> gen_param_4;translator.Get(L, 5, out gen_param_4);
                    System.Nullable<float> gen_param_5;translator.Get(L, 6, out gen_param_5);
                    System.Nullable<iTween.EasingType> gen_param_6;translator.Get(L, 7, out gen_param_6);
                    
                    iTween.colorFrom(gen_param_0, gen_param_1, gen_param_2, gen_param_3, gen_param_4, gen_param_5, gen_param_6);
                    
                    
                    
                    return 0;
                }
                // Nine arguments extend the float-based seven-argument form with a string-or-nil
                // slot 8 and an object slot 9. No count of 8 is handled, so an eight-argument call
                // reaches the invalid-arguments error at the end.
                if(gen_param_count == 9&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)) 
                {
                    UnityEngine.GameObject gen_param_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> gen_param_1;translator.Get(L, 2, out gen_param_1);
                    System.Nullable<float> gen_param_2;translator.Get(L, 3, out gen_param_2);
                    System.Nullable<float> gen_param_3;translator.Get(L, 4, out gen_param_3);
                    System.Nullable<float> gen_param_4;translator.Get(L, 5, out gen_param_4);
                    System.Nullable<float> gen_param_5;translator.Get(L, 6, out gen_param_5);
                    System.Nullable<iTween.EasingType> gen_param_6;translator.Get(L, 7, out gen_param_6);
                    string gen_param_7 = LuaAPI.lua_tostring(L, 8);
                    object gen_param_8 = (object)translator.GetObject(L, 9, typeof(object));
                    
                    iTween.colorFrom(gen_param_0, gen_param_1, gen_param_2, gen_param_3, gen_param_4, gen_param_5, gen_param_6, gen_param_7, gen_param_8);
                    
                    
                    
                    return 0;
                }
                // Ten arguments add a GameObject in slot 10 to the nine-argument float form. The
                // prefix checks repeat in full rather than being shared, so each signature is
                // tested on its own.
                if(gen_param_count == 10&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)) 
                {
                    UnityEngine.GameObject gen_param_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> gen_param_1;translator.Get(L, 2, out gen_param_1);
                    System.Nullable<float> gen_param_2;translator.Get(L, 3, out gen_param_2);
                    System.Nullable<float> gen_param_3;translator.Get(L, 4, out gen_param_3);
                    System.Nullable<float> gen_param_4;translator.Get(L, 5, out gen_param_4);
                    System.Nullable<float> gen_param_5;translator.Get(L, 6, out gen_param_5);
                    System.Nullable<iTween.EasingType> gen_param_6;translator.Get(L, 7, out gen_param_6);
                    string gen_param_7 = LuaAPI.lua_tostring(L, 8);
                    object gen_param_8 = (object)translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject gen_param_9 = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    
                    iTween.colorFrom(gen_param_0, gen_param_1, gen_param_2, gen_param_3, gen_param_4, gen_param_5, gen_param_6, gen_param_7, gen_param_8, gen_param_9);
                    
                    
                    
                    return 0;
                }
                // Slot 11 must be a real Lua boolean. Unlike the nullable-float slots, a nil or a
                // number here fails the test, so the call falls through to later signatures and,
                // with 11 arguments, to the error.
                if(gen_param_count == 11&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)&& LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TBOOLEAN) 
                {
                    UnityEngine.GameObject gen_param_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> gen_param_1;translator.Get(L, 2, out gen_param_1);
                    System.Nullable<float> gen_param_2;translator.Get(L, 3, out gen_param_2);
                    System.Nullable<float> gen_param_3;translator.Get(L, 4, out gen_param_3);
                    System.Nullable<float> gen_param_4;translator.Get(L, 5, out gen_param_4);
                    System.Nullable<float> gen_param_5;translator.Get(L, 6, out gen_param_5);
                    System.Nullable<iTween.EasingType> gen_param_6;translator.Get(L, 7, out gen_param_6);
                    string gen_param_7 = LuaAPI.lua_tostring(L, 8);
                    object gen_param_8 = (object)translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject gen_param_9 = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    // lua_toboolean is reached only after the slot was confirmed to be a boolean,
                    // so the value is exactly the Lua true or false that was passed.
                    bool gen_param_10 = LuaAPI.lua_toboolean(L, 11);
                    
                    iTween.colorFrom(gen_param_0, gen_param_1, gen_param_2, gen_param_3, gen_param_4, gen_param_5, gen_param_6, gen_param_7, gen_param_8, gen_param_9, gen_param_10);
                    
                    
                    
                    return 0;
                }
                // Fourteen arguments append a second group of string-or-nil, object and GameObject
                // in slots 12 to 14. Counts 12 and 13 match no signature and end in the
                // invalid-arguments error.
                if(gen_param_count == 14&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)&& LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TBOOLEAN&& (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 13)&& translator.Assignable<UnityEngine.GameObject>(L, 14)) 
                {
                    UnityEngine.GameObject gen_param_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> gen_param_1;translator.Get(L, 2, out gen_param_1);
                    System.Nullable<float> gen_param_2;translator.Get(L, 3, out gen_param_2);
                    System.Nullable<float> gen_param_3;translator.Get(L, 4, out gen_param_3);
                    System.Nullable<float> gen_param_4;translator.Get(L, 5, out gen_param_4);
                    System.Nullable<float> gen_param_5;translator.Get(L, 6, out gen_param_5);
                    System.Nullable<iTween.EasingType> gen_param_6;translator.Get(L, 7, out gen_param_6);
                    string gen_param_7 = LuaAPI.lua_tostring(L, 8);
                    object gen_param_8 = (object)translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject gen_param_9 = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    bool gen_param_10 = LuaAPI.lua_toboolean(L, 11);
                    string gen_param_11 = LuaAPI.lua_tostring(L, 12);
                    object gen_param_12 = (object)translator.GetObject(L, 13, typeof(object));
                    UnityEngine.GameObject gen_param_13 = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    
                    iTween.colorFrom(gen_param_0, gen_param_1, gen_param_2, gen_param_3, gen_param_4, gen_param_5, gen_param_6, gen_param_7, gen_param_8, gen_param_9, gen_param_10, gen_param_11, gen_param_12, gen_param_13);
                    
                    
                    
                    return 0;
                }
                // This fifteen-argument signature is the Color-based form, not the float-based
                // one. Slot 4 is a Color, slot 5 an easing type, and three groups of
                // string-or-nil, object and GameObject fill slots 6 to 8, 10 to 12 and 13 to 15,
                // with a boolean at slot 9.
                if(gen_param_count == 15&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Color>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TBOOLEAN&& (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 11)&& translator.Assignable<UnityEngine.GameObject>(L, 12)&& (LuaAPI.lua_isnil(L, 13) || LuaAPI.lua_type(L, 13) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 14)&& translator.Assignable<UnityEngine.GameObject>(L, 15)) 
                {
                    UnityEngine.GameObject gen_param_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> gen_param_1;translator.Get(L, 2, out gen_param_1);
                    System.Nullable<float> gen_param_2;translator.Get(L, 3, out gen_param_2);
                    UnityEngine.Color gen_param_3;translator.Get(L, 4, out gen_param_3);
                    System.Nullable<iTween.EasingType> gen_param_4;translator.Get(L, 5, out gen_param_4);
                    string gen_param_5 = LuaAPI.lua_tostring(L, 6);
                    object gen_param_6 = (object)translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject gen_param_7 = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    bool gen_param_8 = LuaAPI.lua_toboolean(L, 9);
                    string gen_param_9 = LuaAPI.lua_tostring(L, 10);
                    object gen_param_10 = (object)translator.GetObject(L, 11, typeof(object));
                    UnityEngine.GameObject gen_param_11 = (UnityEngine.GameObject)translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
                    string gen_param_12 = LuaAPI.lua_tostring(L, 13);
                    object gen_param_13 = (object)translator.GetObject(L, 14, typeof(object));
                    UnityEngine.GameObject gen_param_14 = (UnityEngine.GameObject)translator.GetObject(L, 15, typeof(UnityEngine.GameObject));
                    
                    iTween.colorFrom(gen_param_0, gen_param_1, gen_param_2, gen_param_3, gen_param_4, gen_param_5, gen_param_6, gen_param_7, gen_param_8, gen_param_9, gen_param_10, gen_param_11, gen_param_12, gen_param_13, gen_param_14);
                    
                    
                    
                    return 0;
                }
                // Seventeen is the largest count handled: the float-based form with three
                // string-or-nil, object and GameObject groups after the boolean at slot 11. Any
                // call with more than 17 arguments, or with 16, falls through to the error.
                if(gen_param_count == 17&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)&& LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TBOOLEAN&& (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 13)&& translator.Assignable<UnityEngine.GameObject>(L, 14)&& (LuaAPI.lua_isnil(L, 15) || LuaAPI.lua_type(L, 15) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 16)&& translator.Assignable<UnityEngine.GameObject>(L, 17)) 
                {
                    UnityEngine.GameObject gen_param_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> gen_param_1;translator.Get(L, 2, out gen_param_1);
                    System.Nullable<float> gen_param_2;translator.Get(L, 3, out gen_param_2);
                    System.Nullable<float> gen_param_3;translator.Get(L, 4, out gen_param_3);
                    System.Nullable<float> gen_param_4;translator.Get(L, 5, out gen_param_4);
                    System.Nullable<float> gen_param_5;translator.Get(L, 6, out gen_param_5);
                    System.Nullable<iTween.EasingType> gen_param_6;translator.Get(L, 7, out gen_param_6);
                    string gen_param_7 = LuaAPI.lua_tostring(L, 8);
                    object gen_param_8 = (object)translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject gen_param_9 = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    bool gen_param_10 = LuaAPI.lua_toboolean(L, 11);
                    string gen_param_11 = LuaAPI.lua_tostring(L, 12);
                    object gen_param_12 = (object)translator.GetObject(L, 13, typeof(object));
                    UnityEngine.GameObject gen_param_13 = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    string gen_param_14 = LuaAPI.lua_tostring(L, 15);
                    object gen_param_15 = (object)translator.GetObject(L, 16, typeof(object));
                    UnityEngine.GameObject gen_param_16 = (UnityEngine.GameObject)translator.GetObject(L, 17, typeof(UnityEngine.GameObject));
                    
                    iTween.colorFrom(gen_param_0, gen_param_1, gen_param_2, gen_param_3, gen_param_4, gen_param_5, gen_param_6, gen_param_7, gen_param_8, gen_param_9, gen_param_10, gen_param_11, gen_param_12, gen_param_13, gen_param_14, gen_param_15, gen_param_16);
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                // luaL_error raises a Lua error, so the int returned here is a formality of the
                // callback signature. The message joins the prefix with the exception's text,
                // which usually includes its type, message and stack trace.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the argument count is not one of 4, 5, 6, 7, 9, 10, 11, 14, 15 or 17,
            // or when every signature of that count failed a type check. Lua receives this as a
            // raised error.
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.colorFrom!");
        }
    }

}
