/*
 * Exposes the static iTween.moveByWorld overloads to Lua through a single entry point that chooses
 * an overload at run time from the Lua arguments. It reads the argument count from the Lua stack,
 * then tests candidate overloads in a fixed order. Each candidate needs an exact count and a
 * per-position type check, and the first that passes converts every argument to its .NET type and
 * makes the call. Nothing is pushed back, so the Lua caller gets no results. An argument list that
 * fits no candidate, or a .NET exception thrown while reading or calling, is turned into a Lua
 * error.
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
		/// Marks the method as a callback that native Lua code may invoke through a function
		/// pointer, matching the lua_CSFunction delegate shape; Unity's ahead-of-time builds need
		/// this attribute on static methods handed to native code.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        
        static int _m_moveByWorld_xlua_st_(IntPtr L)
        {
			// The translator for this particular Lua state does all conversions between Lua stack
			// values and .NET objects in the checks and reads below, so it must be found before
			// any argument is touched.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Lua places the call's arguments at stack indices 1 through n, so the stack top
            // equals the argument count. The accepted counts are 4, 5, 6, 7, 8, 9, 10, 11, 13, 17
            // and 19; any other count, such as 0 to 3, 12 or 20, skips every branch and reaches
            // the error at the end.
            int gen_param_count = LuaAPI.lua_gettop(L);

            // Everything from the type checks through the call runs inside this try, so a failure
            // in conversion or inside moveByWorld is reported to Lua by the catch below.
            try {
                
            
                // Candidates are tried top to bottom and the first full match wins, so the order
                // of these blocks decides which overload runs when arguments fit more than one.
                // The checks are joined with short-circuit &&, so a wrong count rejects a block
                // before any per-position test runs. This is the shortest form: a GameObject, two
                // nullable floats and a Vector3 at position 4. For example, a Lua call with (obj,
                // 2, 0.5, v) where v converts to Vector3 gives a count of 4, passes every check
                // and lands here.
                if (gen_param_count == 4&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)) 
                {
                    // Stack index k feeds gen_param_(k-1), because Lua indices start at 1 and the
                    // parameter names start at 0; keep this offset if a block is edited.
                    UnityEngine.GameObject gen_param_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    // Slots declared float? are read through the translator's out-parameter Get,
                    // which fills the nullable value for the overload.
                    float? gen_param_1;translator.Get(L, 2, out gen_param_1);
                    float? gen_param_2;translator.Get(L, 3, out gen_param_2);
                    UnityEngine.Vector3 gen_param_3;translator.Get(L, 4, out gen_param_3);
                    
                    // Arguments are passed in the same order they were read, so the positional
                    // overload chosen by the check above is the one the compiler binds to here.
                    iTween.moveByWorld( gen_param_0, gen_param_1, gen_param_2, gen_param_3 );
                    
                    // The return value is the number of results pushed onto the Lua stack; zero
                    // means the Lua call evaluates to nothing.
                    return 0;
                }
                // Extends the four-argument form with a nullable iTween.EasingType at position 5,
                // so a five-argument call whose fifth value fails that check matches no candidate
                // at all.
                if (gen_param_count == 5&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<iTween.EasingType?>(L, 5)) 
                {
                    UnityEngine.GameObject gen_param_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? gen_param_1;translator.Get(L, 2, out gen_param_1);
                    float? gen_param_2;translator.Get(L, 3, out gen_param_2);
                    UnityEngine.Vector3 gen_param_3;translator.Get(L, 4, out gen_param_3);
                    // The easing value comes through the same out-parameter Get as the floats,
                    // because it is a nullable enum.
                    iTween.EasingType? gen_param_4;translator.Get(L, 5, out gen_param_4);
                    
                    iTween.moveByWorld( gen_param_0, gen_param_1, gen_param_2, gen_param_3, gen_param_4 );
                    
                    return 0;
                }
                // Second layout: three nullable floats at positions 4 to 6 take the place of the
                // single Vector3. It has a different count from the Vector3 layouts above, so no
                // call can match both.
                if (gen_param_count == 6&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<float?>(L, 4)&& translator.Assignable<float?>(L, 5)&& translator.Assignable<float?>(L, 6)) 
                {
                    UnityEngine.GameObject gen_param_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? gen_param_1;translator.Get(L, 2, out gen_param_1);
                    float? gen_param_2;translator.Get(L, 3, out gen_param_2);
                    float? gen_param_3;translator.Get(L, 4, out gen_param_3);
                    float? gen_param_4;translator.Get(L, 5, out gen_param_4);
                    float? gen_param_5;translator.Get(L, 6, out gen_param_5);
                    
                    iTween.moveByWorld( gen_param_0, gen_param_1, gen_param_2, gen_param_3, gen_param_4, gen_param_5 );
                    
                    return 0;
                }
                // This layout and the next both need exactly seven arguments, so they are told
                // apart only by type. This one wants floats at 4 to 6 and an easing type at 7. A
                // call with a Vector3 at position 4 fails here at that check and falls through to
                // the next block.
                if (gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<float?>(L, 4)&& translator.Assignable<float?>(L, 5)&& translator.Assignable<float?>(L, 6)&& translator.Assignable<iTween.EasingType?>(L, 7)) 
                {
                    UnityEngine.GameObject gen_param_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? gen_param_1;translator.Get(L, 2, out gen_param_1);
                    float? gen_param_2;translator.Get(L, 3, out gen_param_2);
                    float? gen_param_3;translator.Get(L, 4, out gen_param_3);
                    float? gen_param_4;translator.Get(L, 5, out gen_param_4);
                    float? gen_param_5;translator.Get(L, 6, out gen_param_5);
                    iTween.EasingType? gen_param_6;translator.Get(L, 7, out gen_param_6);
                    
                    iTween.moveByWorld( gen_param_0, gen_param_1, gen_param_2, gen_param_3, gen_param_4, gen_param_5, gen_param_6 );
                    
                    return 0;
                }
                // Seven-argument Vector3 layout: the five-argument form followed by a pair made of
                // a string-or-nil slot and an object slot. The string slot is tested with
                // lua_type, not the translator. Only a nil or an actual Lua string passes, so a
                // number at position 6 fails even though Lua could turn it into text.
                if (gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<iTween.EasingType?>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 7)) 
                {
                    UnityEngine.GameObject gen_param_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? gen_param_1;translator.Get(L, 2, out gen_param_1);
                    float? gen_param_2;translator.Get(L, 3, out gen_param_2);
                    UnityEngine.Vector3 gen_param_3;translator.Get(L, 4, out gen_param_3);
                    iTween.EasingType? gen_param_4;translator.Get(L, 5, out gen_param_4);
                    // The string is read straight from the Lua stack rather than through the
                    // translator. Because the check accepted nil, this read has to cope with a nil
                    // slot too.
                    string gen_param_5 = LuaAPI.lua_tostring(L, 6);
                    // The pairing slot is requested as System.Object, so whatever object the
                    // translator produces is passed on without a narrower cast.
                    System.Object gen_param_6 = translator.GetObject(L, 7, typeof(System.Object));
                    
                    iTween.moveByWorld( gen_param_0, gen_param_1, gen_param_2, gen_param_3, gen_param_4, gen_param_5, gen_param_6 );
                    
                    return 0;
                }
                // Eight-argument Vector3 layout: the pair from the seven-argument form plus a
                // GameObject at position 8. That makes a repeating triple of string-or-nil, object
                // and GameObject, which the longer layouts stack two or three times.
                if (gen_param_count == 8&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<iTween.EasingType?>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)) 
                {
                    UnityEngine.GameObject gen_param_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? gen_param_1;translator.Get(L, 2, out gen_param_1);
                    float? gen_param_2;translator.Get(L, 3, out gen_param_2);
                    UnityEngine.Vector3 gen_param_3;translator.Get(L, 4, out gen_param_3);
                    iTween.EasingType? gen_param_4;translator.Get(L, 5, out gen_param_4);
                    string gen_param_5 = LuaAPI.lua_tostring(L, 6);
                    System.Object gen_param_6 = translator.GetObject(L, 7, typeof(System.Object));
                    // The result of GetObject is cast to GameObject. The Assignable check on
                    // position 8 has already run, and any InvalidCastException raised here would
                    // still be caught and turned into a Lua error.
                    UnityEngine.GameObject gen_param_7 = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    
                    iTween.moveByWorld( gen_param_0, gen_param_1, gen_param_2, gen_param_3, gen_param_4, gen_param_5, gen_param_6, gen_param_7 );
                    
                    return 0;
                }
                // The float layout's counterpart of the seven-argument pair form. Its base is
                // seven values (GameObject, five floats, easing), so the string-or-nil and object
                // pair sits at positions 8 and 9, two places later than in the Vector3 layout.
                if (gen_param_count == 9&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<float?>(L, 4)&& translator.Assignable<float?>(L, 5)&& translator.Assignable<float?>(L, 6)&& translator.Assignable<iTween.EasingType?>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 9)) 
                {
                    UnityEngine.GameObject gen_param_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? gen_param_1;translator.Get(L, 2, out gen_param_1);
                    float? gen_param_2;translator.Get(L, 3, out gen_param_2);
                    float? gen_param_3;translator.Get(L, 4, out gen_param_3);
                    float? gen_param_4;translator.Get(L, 5, out gen_param_4);
                    float? gen_param_5;translator.Get(L, 6, out gen_param_5);
                    iTween.EasingType? gen_param_6;translator.Get(L, 7, out gen_param_6);
                    // Position 8 holds the string here, not 6, because the three floats push every
                    // later slot two places to the right.
                    string gen_param_7 = LuaAPI.lua_tostring(L, 8);
                    System.Object gen_param_8 = translator.GetObject(L, 9, typeof(System.Object));
                    
                    iTween.moveByWorld( gen_param_0, gen_param_1, gen_param_2, gen_param_3, gen_param_4, gen_param_5, gen_param_6, gen_param_7, gen_param_8 );
                    
                    return 0;
                }
                // Float layout with one complete triple: the pair at 8 and 9 plus a GameObject at
                // 10, giving 7 + 3 = 10 arguments.
                if (gen_param_count == 10&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<float?>(L, 4)&& translator.Assignable<float?>(L, 5)&& translator.Assignable<float?>(L, 6)&& translator.Assignable<iTween.EasingType?>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)) 
                {
                    UnityEngine.GameObject gen_param_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? gen_param_1;translator.Get(L, 2, out gen_param_1);
                    float? gen_param_2;translator.Get(L, 3, out gen_param_2);
                    float? gen_param_3;translator.Get(L, 4, out gen_param_3);
                    float? gen_param_4;translator.Get(L, 5, out gen_param_4);
                    float? gen_param_5;translator.Get(L, 6, out gen_param_5);
                    iTween.EasingType? gen_param_6;translator.Get(L, 7, out gen_param_6);
                    string gen_param_7 = LuaAPI.lua_tostring(L, 8);
                    System.Object gen_param_8 = translator.GetObject(L, 9, typeof(System.Object));
                    // The last argument of this form is the triple's GameObject at stack index 10,
                    // read into gen_param_9 following the index-minus-one rule.
                    UnityEngine.GameObject gen_param_9 = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    
                    iTween.moveByWorld( gen_param_0, gen_param_1, gen_param_2, gen_param_3, gen_param_4, gen_param_5, gen_param_6, gen_param_7, gen_param_8, gen_param_9 );
                    
                    return 0;
                }
                // Vector3 layout with two stacked triples: the five-value base plus triples at 6–8
                // and 9–11, giving 5 + 3 + 3 = 11 arguments. Each string slot in a triple has its
                // own nil-or-string test.
                if (gen_param_count == 11&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<iTween.EasingType?>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 10)&& translator.Assignable<UnityEngine.GameObject>(L, 11)) 
                {
                    UnityEngine.GameObject gen_param_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? gen_param_1;translator.Get(L, 2, out gen_param_1);
                    float? gen_param_2;translator.Get(L, 3, out gen_param_2);
                    UnityEngine.Vector3 gen_param_3;translator.Get(L, 4, out gen_param_3);
                    iTween.EasingType? gen_param_4;translator.Get(L, 5, out gen_param_4);
                    string gen_param_5 = LuaAPI.lua_tostring(L, 6);
                    System.Object gen_param_6 = translator.GetObject(L, 7, typeof(System.Object));
                    UnityEngine.GameObject gen_param_7 = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    // The second triple repeats the first one's read pattern: a raw Lua string,
                    // then a System.Object, then a GameObject.
                    string gen_param_8 = LuaAPI.lua_tostring(L, 9);
                    System.Object gen_param_9 = translator.GetObject(L, 10, typeof(System.Object));
                    UnityEngine.GameObject gen_param_10 = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    
                    iTween.moveByWorld( gen_param_0, gen_param_1, gen_param_2, gen_param_3, gen_param_4, gen_param_5, gen_param_6, gen_param_7, gen_param_8, gen_param_9, gen_param_10 );
                    
                    return 0;
                }
                // Float layout with two triples: base 7 plus 3 plus 3 gives 13. Twelve arguments
                // has no candidate, so a two-triple call with a missing value fails with the
                // invalid-arguments error rather than matching a shorter form.
                if (gen_param_count == 13&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<float?>(L, 4)&& translator.Assignable<float?>(L, 5)&& translator.Assignable<float?>(L, 6)&& translator.Assignable<iTween.EasingType?>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)&& (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 12)&& translator.Assignable<UnityEngine.GameObject>(L, 13)) 
                {
                    UnityEngine.GameObject gen_param_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? gen_param_1;translator.Get(L, 2, out gen_param_1);
                    float? gen_param_2;translator.Get(L, 3, out gen_param_2);
                    float? gen_param_3;translator.Get(L, 4, out gen_param_3);
                    float? gen_param_4;translator.Get(L, 5, out gen_param_4);
                    float? gen_param_5;translator.Get(L, 6, out gen_param_5);
                    iTween.EasingType? gen_param_6;translator.Get(L, 7, out gen_param_6);
                    string gen_param_7 = LuaAPI.lua_tostring(L, 8);
                    System.Object gen_param_8 = translator.GetObject(L, 9, typeof(System.Object));
                    UnityEngine.GameObject gen_param_9 = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    string gen_param_10 = LuaAPI.lua_tostring(L, 11);
                    System.Object gen_param_11 = translator.GetObject(L, 12, typeof(System.Object));
                    UnityEngine.GameObject gen_param_12 = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    
                    iTween.moveByWorld( gen_param_0, gen_param_1, gen_param_2, gen_param_3, gen_param_4, gen_param_5, gen_param_6, gen_param_7, gen_param_8, gen_param_9, gen_param_10, gen_param_11, gen_param_12 );
                    
                    return 0;
                }
                // Both seventeen-argument candidates extend the Vector3 base with three extra
                // values at positions 6 to 8 (a slot at 6, a nullable AxisType, a nullable float)
                // and then three triples at 9–17. This one wants a Transform at position 6. It is
                // tested first, so a value that passes both the Transform check and the Vector3?
                // check in the next block is routed here.
                if (gen_param_count == 17&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<iTween.EasingType?>(L, 5)&& translator.Assignable<UnityEngine.Transform>(L, 6)&& translator.Assignable<iTween.AxisType?>(L, 7)&& translator.Assignable<float?>(L, 8)&& (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 10)&& translator.Assignable<UnityEngine.GameObject>(L, 11)&& (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 13)&& translator.Assignable<UnityEngine.GameObject>(L, 14)&& (LuaAPI.lua_isnil(L, 15) || LuaAPI.lua_type(L, 15) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 16)&& translator.Assignable<UnityEngine.GameObject>(L, 17)) 
                {
                    UnityEngine.GameObject gen_param_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? gen_param_1;translator.Get(L, 2, out gen_param_1);
                    float? gen_param_2;translator.Get(L, 3, out gen_param_2);
                    UnityEngine.Vector3 gen_param_3;translator.Get(L, 4, out gen_param_3);
                    iTween.EasingType? gen_param_4;translator.Get(L, 5, out gen_param_4);
                    // The Transform is fetched as an object and cast, unlike the nullable Vector3
                    // in the next block, which is filled through the out-parameter Get.
                    UnityEngine.Transform gen_param_5 = (UnityEngine.Transform)translator.GetObject(L, 6, typeof(UnityEngine.Transform));
                    iTween.AxisType? gen_param_6;translator.Get(L, 7, out gen_param_6);
                    float? gen_param_7;translator.Get(L, 8, out gen_param_7);
                    string gen_param_8 = LuaAPI.lua_tostring(L, 9);
                    System.Object gen_param_9 = translator.GetObject(L, 10, typeof(System.Object));
                    UnityEngine.GameObject gen_param_10 = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    string gen_param_11 = LuaAPI.lua_tostring(L, 12);
                    System.Object gen_param_12 = translator.GetObject(L, 13, typeof(System.Object));
                    UnityEngine.GameObject gen_param_13 = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    string gen_param_14 = LuaAPI.lua_tostring(L, 15);
                    System.Object gen_param_15 = translator.GetObject(L, 16, typeof(System.Object));
                    UnityEngine.GameObject gen_param_16 = (UnityEngine.GameObject)translator.GetObject(L, 17, typeof(UnityEngine.GameObject));
                    
                    iTween.moveByWorld( gen_param_0, gen_param_1, gen_param_2, gen_param_3, gen_param_4, gen_param_5, gen_param_6, gen_param_7, gen_param_8, gen_param_9, gen_param_10, gen_param_11, gen_param_12, gen_param_13, gen_param_14, gen_param_15, gen_param_16 );
                    
                    return 0;
                }
                // The same shape as the block above except that position 6 must convert to a
                // nullable Vector3. This block is reached only if the Transform candidate was
                // rejected somewhere in its checks.
                if (gen_param_count == 17&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<iTween.EasingType?>(L, 5)&& translator.Assignable<UnityEngine.Vector3?>(L, 6)&& translator.Assignable<iTween.AxisType?>(L, 7)&& translator.Assignable<float?>(L, 8)&& (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 10)&& translator.Assignable<UnityEngine.GameObject>(L, 11)&& (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 13)&& translator.Assignable<UnityEngine.GameObject>(L, 14)&& (LuaAPI.lua_isnil(L, 15) || LuaAPI.lua_type(L, 15) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 16)&& translator.Assignable<UnityEngine.GameObject>(L, 17)) 
                {
                    UnityEngine.GameObject gen_param_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? gen_param_1;translator.Get(L, 2, out gen_param_1);
                    float? gen_param_2;translator.Get(L, 3, out gen_param_2);
                    UnityEngine.Vector3 gen_param_3;translator.Get(L, 4, out gen_param_3);
                    iTween.EasingType? gen_param_4;translator.Get(L, 5, out gen_param_4);
                    // The nullable Vector3 at index 6 is read with the out-parameter Get because
                    // it is a value type, not through a cast of GetObject.
                    UnityEngine.Vector3? gen_param_5;translator.Get(L, 6, out gen_param_5);
                    iTween.AxisType? gen_param_6;translator.Get(L, 7, out gen_param_6);
                    float? gen_param_7;translator.Get(L, 8, out gen_param_7);
                    string gen_param_8 = LuaAPI.lua_tostring(L, 9);
                    System.Object gen_param_9 = translator.GetObject(L, 10, typeof(System.Object));
                    UnityEngine.GameObject gen_param_10 = (UnityEngine.GameObject)translator.GetObject(L, 11, typeof(UnityEngine.GameObject));
                    string gen_param_11 = LuaAPI.lua_tostring(L, 12);
                    System.Object gen_param_12 = translator.GetObject(L, 13, typeof(System.Object));
                    UnityEngine.GameObject gen_param_13 = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    string gen_param_14 = LuaAPI.lua_tostring(L, 15);
                    System.Object gen_param_15 = translator.GetObject(L, 16, typeof(System.Object));
                    UnityEngine.GameObject gen_param_16 = (UnityEngine.GameObject)translator.GetObject(L, 17, typeof(UnityEngine.GameObject));
                    
                    iTween.moveByWorld( gen_param_0, gen_param_1, gen_param_2, gen_param_3, gen_param_4, gen_param_5, gen_param_6, gen_param_7, gen_param_8, gen_param_9, gen_param_10, gen_param_11, gen_param_12, gen_param_13, gen_param_14, gen_param_15, gen_param_16 );
                    
                    return 0;
                }
                // The float layout counterpart of the seventeen-argument forms: base 7 plus the
                // three extra slots at 8 to 10 plus three triples, giving 19. Unlike the
                // seventeen-argument pair, the nullable Vector3 candidate comes first here, so a
                // value at position 8 that passes both checks picks this overload, not the
                // Transform one.
                if (gen_param_count == 19&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<float?>(L, 4)&& translator.Assignable<float?>(L, 5)&& translator.Assignable<float?>(L, 6)&& translator.Assignable<iTween.EasingType?>(L, 7)&& translator.Assignable<UnityEngine.Vector3?>(L, 8)&& translator.Assignable<iTween.AxisType?>(L, 9)&& translator.Assignable<float?>(L, 10)&& (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 12)&& translator.Assignable<UnityEngine.GameObject>(L, 13)&& (LuaAPI.lua_isnil(L, 14) || LuaAPI.lua_type(L, 14) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 15)&& translator.Assignable<UnityEngine.GameObject>(L, 16)&& (LuaAPI.lua_isnil(L, 17) || LuaAPI.lua_type(L, 17) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 18)&& translator.Assignable<UnityEngine.GameObject>(L, 19)) 
                {
                    UnityEngine.GameObject gen_param_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? gen_param_1;translator.Get(L, 2, out gen_param_1);
                    float? gen_param_2;translator.Get(L, 3, out gen_param_2);
                    float? gen_param_3;translator.Get(L, 4, out gen_param_3);
                    float? gen_param_4;translator.Get(L, 5, out gen_param_4);
                    float? gen_param_5;translator.Get(L, 6, out gen_param_5);
                    iTween.EasingType? gen_param_6;translator.Get(L, 7, out gen_param_6);
                    // Index 8 is the slot that separates the two nineteen-argument candidates; in
                    // this block it is read as a nullable Vector3.
                    UnityEngine.Vector3? gen_param_7;translator.Get(L, 8, out gen_param_7);
                    iTween.AxisType? gen_param_8;translator.Get(L, 9, out gen_param_8);
                    float? gen_param_9;translator.Get(L, 10, out gen_param_9);
                    string gen_param_10 = LuaAPI.lua_tostring(L, 11);
                    System.Object gen_param_11 = translator.GetObject(L, 12, typeof(System.Object));
                    UnityEngine.GameObject gen_param_12 = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    string gen_param_13 = LuaAPI.lua_tostring(L, 14);
                    System.Object gen_param_14 = translator.GetObject(L, 15, typeof(System.Object));
                    UnityEngine.GameObject gen_param_15 = (UnityEngine.GameObject)translator.GetObject(L, 16, typeof(UnityEngine.GameObject));
                    string gen_param_16 = LuaAPI.lua_tostring(L, 17);
                    System.Object gen_param_17 = translator.GetObject(L, 18, typeof(System.Object));
                    UnityEngine.GameObject gen_param_18 = (UnityEngine.GameObject)translator.GetObject(L, 19, typeof(UnityEngine.GameObject));
                    
                    iTween.moveByWorld( gen_param_0, gen_param_1, gen_param_2, gen_param_3, gen_param_4, gen_param_5, gen_param_6, gen_param_7, gen_param_8, gen_param_9, gen_param_10, gen_param_11, gen_param_12, gen_param_13, gen_param_14, gen_param_15, gen_param_16, gen_param_17, gen_param_18 );
                    
                    return 0;
                }
                // Reached only when the nullable Vector3 check on position 8 above failed or an
                // earlier check in that block did. The block then needs a Transform in that same
                // slot, and every other position is identical.
                if (gen_param_count == 19&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<float?>(L, 4)&& translator.Assignable<float?>(L, 5)&& translator.Assignable<float?>(L, 6)&& translator.Assignable<iTween.EasingType?>(L, 7)&& translator.Assignable<UnityEngine.Transform>(L, 8)&& translator.Assignable<iTween.AxisType?>(L, 9)&& translator.Assignable<float?>(L, 10)&& (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 12)&& translator.Assignable<UnityEngine.GameObject>(L, 13)&& (LuaAPI.lua_isnil(L, 14) || LuaAPI.lua_type(L, 14) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 15)&& translator.Assignable<UnityEngine.GameObject>(L, 16)&& (LuaAPI.lua_isnil(L, 17) || LuaAPI.lua_type(L, 17) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 18)&& translator.Assignable<UnityEngine.GameObject>(L, 19)) 
                {
                    UnityEngine.GameObject gen_param_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    float? gen_param_1;translator.Get(L, 2, out gen_param_1);
                    float? gen_param_2;translator.Get(L, 3, out gen_param_2);
                    float? gen_param_3;translator.Get(L, 4, out gen_param_3);
                    float? gen_param_4;translator.Get(L, 5, out gen_param_4);
                    float? gen_param_5;translator.Get(L, 6, out gen_param_5);
                    iTween.EasingType? gen_param_6;translator.Get(L, 7, out gen_param_6);
                    // The Transform at index 8 is cast from GetObject, matching how the Transform
                    // variant reads its slot in the seventeen-argument pair.
                    UnityEngine.Transform gen_param_7 = (UnityEngine.Transform)translator.GetObject(L, 8, typeof(UnityEngine.Transform));
                    iTween.AxisType? gen_param_8;translator.Get(L, 9, out gen_param_8);
                    float? gen_param_9;translator.Get(L, 10, out gen_param_9);
                    string gen_param_10 = LuaAPI.lua_tostring(L, 11);
                    System.Object gen_param_11 = translator.GetObject(L, 12, typeof(System.Object));
                    UnityEngine.GameObject gen_param_12 = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    string gen_param_13 = LuaAPI.lua_tostring(L, 14);
                    System.Object gen_param_14 = translator.GetObject(L, 15, typeof(System.Object));
                    UnityEngine.GameObject gen_param_15 = (UnityEngine.GameObject)translator.GetObject(L, 16, typeof(UnityEngine.GameObject));
                    string gen_param_16 = LuaAPI.lua_tostring(L, 17);
                    System.Object gen_param_17 = translator.GetObject(L, 18, typeof(System.Object));
                    UnityEngine.GameObject gen_param_18 = (UnityEngine.GameObject)translator.GetObject(L, 19, typeof(UnityEngine.GameObject));
                    
                    iTween.moveByWorld( gen_param_0, gen_param_1, gen_param_2, gen_param_3, gen_param_4, gen_param_5, gen_param_6, gen_param_7, gen_param_8, gen_param_9, gen_param_10, gen_param_11, gen_param_12, gen_param_13, gen_param_14, gen_param_15, gen_param_16, gen_param_17, gen_param_18 );
                    
                    return 0;
                }
                {
                    // Reached when no candidate matched, whether from an unsupported count or a
                    // type check that failed in every block of that count. luaL_error raises a Lua
                    // error carrying this message, and returning its result follows the usual
                    // lua_CFunction idiom.
                    return LuaAPI.luaL_error(L, "invalid arguments to iTween.moveByWorld!");
                    
                }
            } 
            catch(System.Exception gen_e) 
            {
                // Turns any .NET exception from conversion, casting or moveByWorld itself into a
                // Lua error, so no managed exception escapes into the native Lua caller. String
                // concatenation uses the exception's ToString, so the message carries the
                // exception type, its text and the stack trace after the "c# exception:" prefix.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
    }
}
