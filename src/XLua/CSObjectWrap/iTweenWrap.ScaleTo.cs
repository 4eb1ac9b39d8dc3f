/*
 * Exposes the static iTween.scaleTo overloads to Lua scripts through one entry point that xLua
 * calls with a Lua state. The function counts the arguments on the Lua stack, then tests sixteen
 * signatures in a fixed order, checking the argument count and whether each stack slot can convert
 * to that parameter's type. The first full match reads the slots into C# values and calls that
 * overload. One family of signatures has a Vector3 in slot 4 and the other has nullable floats in
 * slots 4 to 6; both can end in repeated groups of a string-or-nil slot, an object slot and a
 * GameObject slot. No value is returned to Lua, and a failed match or a thrown exception becomes a
 * Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public partial class iTweenWrap 
	{
        
        /// <summary>
        /// Entry point for iTween.scaleTo in this partial wrapper class. The attribute ties the
        /// method to the lua_CSFunction delegate shape so native Lua code can call it back, which
        /// AOT builds such as IL2CPP need for static methods called from native code. It receives
        /// only the Lua state pointer and takes every argument from that state's stack. The int it
        /// returns is the number of results pushed back, which is 0 on every success path here.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_scaleTo_xlua_st_(System.IntPtr L)
        {
            // Looks up the translator bound to this Lua state; every Assignable, Get and GetObject
            // call below goes through it, so all type tests and conversions use the same per-state
            // mapping.
            ObjectTranslator translator =  ObjectTranslatorPool.Instance.Find(L);
			// On entry, lua_gettop gives the index of the top slot, which equals the number of
			// arguments passed from Lua. Slot 1 is the first argument because Lua stack indices
			// start at 1. This count is the first filter in every branch, so a call with 13 or 16
			// arguments matches nothing and reaches the error at the end.
			int __gen_param_count = LuaAPI.lua_gettop(L);
            
            // The try covers both the argument conversions and the iTween call itself, so a
            // failure in either one is reported through the catch below.
            try {
                
                // Four arguments: a GameObject, two nullable floats and a Vector3. The && chain
                // stops at the first slot that fails, so later slots are not tested, and values
                // are read only after every slot passes. Branches are tried top to bottom and the
                // first full match wins. Reordering them can therefore change which overload a Lua
                // call reaches when its arguments would pass more than one branch's tests.
                if(__gen_param_count == 4&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)) 
                {
                    // Slot 1 is read with GetObject and cast, and the Assignable test on the same
                    // slot is what the cast relies on. The number in each __gen_arg name is not a
                    // dependable guide to its source; the index passed to Get or GetObject is.
                    UnityEngine.GameObject __gen_arg_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    // Nullable floats are filled through the out form of Get, so each variable is
                    // assigned by the translator before it is used, as C# requires for out
                    // arguments.
                    System.Nullable<float> __gen_arg_1;translator.Get(L, 2, out __gen_arg_1);
                    System.Nullable<float> __gen_arg_2;translator.Get(L, 3, out __gen_arg_2);
                    // The Vector3 in slot 4 is read into _color and passed as the fourth C#
                    // argument.
                    UnityEngine.Vector3 _color;translator.Get(L, 4, out _color);
                    
                    // C# overload resolution picks the four-parameter overload from the static
                    // types of these variables, so those types must stay in step with the
                    // Assignable checks above.
                    iTween.scaleTo( __gen_arg_0, __gen_arg_1, __gen_arg_2, _color );
                    
                    
                    
                    // No results are pushed, so the call from Lua evaluates to nothing.
                    return 0;
                }
                // Five arguments: the four-argument shape plus a nullable iTween.EasingType in
                // slot 5.
                if(__gen_param_count == 5&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)) 
                {
                    UnityEngine.GameObject __gen_arg_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> __gen_arg_1;translator.Get(L, 2, out __gen_arg_1);
                    System.Nullable<float> __gen_arg_2;translator.Get(L, 3, out __gen_arg_2);
                    UnityEngine.Vector3 _color;translator.Get(L, 4, out _color);
                    // Slot 5 is read as a nullable EasingType, matching the Assignable check made
                    // on the same slot.
                    System.Nullable<iTween.EasingType> __gen_arg_4;translator.Get(L, 5, out __gen_arg_4);
                    
                    iTween.scaleTo( __gen_arg_0, __gen_arg_1, __gen_arg_2, _color, __gen_arg_4 );
                    
                    
                    
                    return 0;
                }
                // At six arguments the second family starts: slots 2 to 6 are all nullable floats,
                // so slot 4 must convert to a nullable float here instead of a Vector3.
                if(__gen_param_count == 6&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)) 
                {
                    UnityEngine.GameObject __gen_arg_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> __gen_arg_1;translator.Get(L, 2, out __gen_arg_1);
                    System.Nullable<float> __gen_arg_2;translator.Get(L, 3, out __gen_arg_2);
                    System.Nullable<float> __gen_arg_3;translator.Get(L, 4, out __gen_arg_3);
                    System.Nullable<float> __gen_arg_4;translator.Get(L, 5, out __gen_arg_4);
                    System.Nullable<float> __gen_arg_5;translator.Get(L, 6, out __gen_arg_5);
                    
                    iTween.scaleTo( __gen_arg_0, __gen_arg_1, __gen_arg_2, __gen_arg_3, __gen_arg_4, __gen_arg_5 );
                    
                    
                    
                    return 0;
                }
                // Seven arguments with a nullable EasingType in slot 7. The next branch has the
                // same count and the same tests on slots 1 to 6 and differs only in wanting an
                // iTween.LoopType in slot 7. This branch comes first, so it takes any slot 7 value
                // that passes both tests.
                if(__gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)) 
                {
                    UnityEngine.GameObject __gen_arg_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> __gen_arg_1;translator.Get(L, 2, out __gen_arg_1);
                    System.Nullable<float> __gen_arg_2;translator.Get(L, 3, out __gen_arg_2);
                    System.Nullable<float> __gen_arg_3;translator.Get(L, 4, out __gen_arg_3);
                    System.Nullable<float> __gen_arg_4;translator.Get(L, 5, out __gen_arg_4);
                    System.Nullable<float> __gen_arg_5;translator.Get(L, 6, out __gen_arg_5);
                    System.Nullable<iTween.EasingType> __gen_arg_6;translator.Get(L, 7, out __gen_arg_6);
                    
                    iTween.scaleTo( __gen_arg_0, __gen_arg_1, __gen_arg_2, __gen_arg_3, __gen_arg_4, __gen_arg_5, __gen_arg_6 );
                    
                    
                    
                    return 0;
                }
                // Seven arguments ending in a LoopType. Because slots 1 to 6 are tested exactly as
                // in the branch above, this branch only runs when slot 7 failed the nullable
                // EasingType test there.
                if(__gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<iTween.LoopType>(L, 7)) 
                {
                    UnityEngine.GameObject __gen_arg_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> __gen_arg_1;translator.Get(L, 2, out __gen_arg_1);
                    System.Nullable<float> __gen_arg_2;translator.Get(L, 3, out __gen_arg_2);
                    System.Nullable<float> __gen_arg_3;translator.Get(L, 4, out __gen_arg_3);
                    System.Nullable<float> __gen_arg_4;translator.Get(L, 5, out __gen_arg_4);
                    System.Nullable<float> __gen_arg_5;translator.Get(L, 6, out __gen_arg_5);
                    // LoopType is read into a non-nullable variable, unlike the nullable
                    // EasingType in the previous branch.
                    iTween.LoopType __gen_arg_6;translator.Get(L, 7, out __gen_arg_6);
                    
                    iTween.scaleTo( __gen_arg_0, __gen_arg_1, __gen_arg_2, __gen_arg_3, __gen_arg_4, __gen_arg_5, __gen_arg_6 );
                    
                    
                    
                    return 0;
                }
                // Eight arguments, Vector3 family: after the EasingType in slot 5 come a slot that
                // must be nil or a real Lua string, then an object slot, then a LoopType. The
                // string test compares lua_type with LUA_TSTRING, so a Lua number in slot 6 fails
                // even though Lua can turn numbers into strings. This branch is tested before the
                // eight-argument float branch, which differs from it at slot 4.
                if(__gen_param_count == 8&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&&(LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 7)&& translator.Assignable<iTween.LoopType>(L, 8)) 
                {
                    UnityEngine.GameObject __gen_arg_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> __gen_arg_1;translator.Get(L, 2, out __gen_arg_1);
                    System.Nullable<float> __gen_arg_2;translator.Get(L, 3, out __gen_arg_2);
                    // Slot 4 again holds the Vector3, so the float parameters in slots 4 to 6 of
                    // the other family have no counterpart here.
                    UnityEngine.Vector3 _color;translator.Get(L, 4, out _color);
                    System.Nullable<iTween.EasingType> __gen_arg_4;translator.Get(L, 5, out __gen_arg_4);
                    // Slot 6 is read as text with lua_tostring; the guard above allowed either nil
                    // or a string in this slot.
                    string __gen_arg_5 = LuaAPI.lua_tostring(L, 6);
                    // Slot 7 is read as a plain object, with no type narrower than object, and is
                    // passed as _namedcolorvalue in the position right after the string.
                    object _namedcolorvalue = translator.GetObject(L, 7, typeof(object));
                    iTween.LoopType __gen_arg_7;translator.Get(L, 8, out __gen_arg_7);
                    
                    iTween.scaleTo( __gen_arg_0, __gen_arg_1, __gen_arg_2, _color, __gen_arg_4, __gen_arg_5, _namedcolorvalue, __gen_arg_7 );
                    
                    
                    
                    return 0;
                }
                // Eight arguments, float family: three floats in slots 4 to 6, then a nullable
                // EasingType and a LoopType, with no string or object slot.
                if(__gen_param_count == 8&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& translator.Assignable<iTween.LoopType>(L, 8)) 
                {
                    UnityEngine.GameObject __gen_arg_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> __gen_arg_1;translator.Get(L, 2, out __gen_arg_1);
                    System.Nullable<float> __gen_arg_2;translator.Get(L, 3, out __gen_arg_2);
                    System.Nullable<float> __gen_arg_3;translator.Get(L, 4, out __gen_arg_3);
                    System.Nullable<float> __gen_arg_4;translator.Get(L, 5, out __gen_arg_4);
                    System.Nullable<float> __gen_arg_5;translator.Get(L, 6, out __gen_arg_5);
                    System.Nullable<iTween.EasingType> __gen_arg_6;translator.Get(L, 7, out __gen_arg_6);
                    iTween.LoopType __gen_arg_7;translator.Get(L, 8, out __gen_arg_7);
                    
                    iTween.scaleTo( __gen_arg_0, __gen_arg_1, __gen_arg_2, __gen_arg_3, __gen_arg_4, __gen_arg_5, __gen_arg_6, __gen_arg_7 );
                    
                    
                    
                    return 0;
                }
                // Nine arguments, float family: after the EasingType in slot 7 come a
                // string-or-nil slot 8 and an object slot 9. This branch is tested before the
                // nine-argument Vector3 branch, which needs a Vector3 in slot 4 and a GameObject
                // and a LoopType at the end.
                if(__gen_param_count == 9&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&&(LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)) 
                {
                    UnityEngine.GameObject __gen_arg_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> __gen_arg_1;translator.Get(L, 2, out __gen_arg_1);
                    System.Nullable<float> __gen_arg_2;translator.Get(L, 3, out __gen_arg_2);
                    System.Nullable<float> __gen_arg_3;translator.Get(L, 4, out __gen_arg_3);
                    System.Nullable<float> __gen_arg_4;translator.Get(L, 5, out __gen_arg_4);
                    System.Nullable<float> __gen_arg_5;translator.Get(L, 6, out __gen_arg_5);
                    System.Nullable<iTween.EasingType> __gen_arg_6;translator.Get(L, 7, out __gen_arg_6);
                    // Slot 8 is read into __gen_arg_7 and becomes the eighth C# argument.
                    string __gen_arg_7 = LuaAPI.lua_tostring(L, 8);
                    object _namedcolorvalue = translator.GetObject(L, 9, typeof(object));
                    
                    iTween.scaleTo( __gen_arg_0, __gen_arg_1, __gen_arg_2, __gen_arg_3, __gen_arg_4, __gen_arg_5, __gen_arg_6, __gen_arg_7, _namedcolorvalue );
                    
                    
                    
                    return 0;
                }
                // Nine arguments, Vector3 family: the eight-argument Vector3 shape with a
                // GameObject inserted at slot 8, which moves the LoopType to slot 9.
                if(__gen_param_count == 9&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&&(LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& translator.Assignable<iTween.LoopType>(L, 9)) 
                {
                    UnityEngine.GameObject __gen_arg_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> __gen_arg_1;translator.Get(L, 2, out __gen_arg_1);
                    System.Nullable<float> __gen_arg_2;translator.Get(L, 3, out __gen_arg_2);
                    UnityEngine.Vector3 _color;translator.Get(L, 4, out _color);
                    System.Nullable<iTween.EasingType> __gen_arg_4;translator.Get(L, 5, out __gen_arg_4);
                    string __gen_arg_5 = LuaAPI.lua_tostring(L, 6);
                    object _namedcolorvalue = translator.GetObject(L, 7, typeof(object));
                    // To trace an argument, go by the slot index passed to GetObject, not the
                    // suffix. Here __gen_arg_8 comes from slot 8 and is the eighth C# argument,
                    // while in the ten-argument branches __gen_arg_9 comes from slot 10 and is the
                    // tenth.
                    UnityEngine.GameObject __gen_arg_8 = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    iTween.LoopType __gen_arg_9;translator.Get(L, 9, out __gen_arg_9);
                    
                    iTween.scaleTo( __gen_arg_0, __gen_arg_1, __gen_arg_2, _color, __gen_arg_4, __gen_arg_5, _namedcolorvalue, __gen_arg_8, __gen_arg_9 );
                    
                    
                    
                    return 0;
                }
                // Ten arguments, float family, ending in a GameObject at slot 10. The next branch
                // has the same count and the same first nine tests and differs only in wanting a
                // LoopType at slot 10. This GameObject form is tried first.
                if(__gen_param_count == 10&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&&(LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)) 
                {
                    UnityEngine.GameObject __gen_arg_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> __gen_arg_1;translator.Get(L, 2, out __gen_arg_1);
                    System.Nullable<float> __gen_arg_2;translator.Get(L, 3, out __gen_arg_2);
                    System.Nullable<float> __gen_arg_3;translator.Get(L, 4, out __gen_arg_3);
                    System.Nullable<float> __gen_arg_4;translator.Get(L, 5, out __gen_arg_4);
                    System.Nullable<float> __gen_arg_5;translator.Get(L, 6, out __gen_arg_5);
                    System.Nullable<iTween.EasingType> __gen_arg_6;translator.Get(L, 7, out __gen_arg_6);
                    string __gen_arg_7 = LuaAPI.lua_tostring(L, 8);
                    object _namedcolorvalue = translator.GetObject(L, 9, typeof(object));
                    // Slot 10 is read into __gen_arg_9 and passed as the tenth C# argument.
                    UnityEngine.GameObject __gen_arg_9 = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    
                    iTween.scaleTo( __gen_arg_0, __gen_arg_1, __gen_arg_2, __gen_arg_3, __gen_arg_4, __gen_arg_5, __gen_arg_6, __gen_arg_7, _namedcolorvalue, __gen_arg_9 );
                    
                    
                    
                    return 0;
                }
                // Ten arguments ending in a LoopType at slot 10. Slots 1 to 9 are tested as in the
                // branch above, so this one only runs when slot 10 failed the GameObject test
                // there.
                if(__gen_param_count == 10&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&&(LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)&& translator.Assignable<iTween.LoopType>(L, 10)) 
                {
                    UnityEngine.GameObject __gen_arg_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> __gen_arg_1;translator.Get(L, 2, out __gen_arg_1);
                    System.Nullable<float> __gen_arg_2;translator.Get(L, 3, out __gen_arg_2);
                    System.Nullable<float> __gen_arg_3;translator.Get(L, 4, out __gen_arg_3);
                    System.Nullable<float> __gen_arg_4;translator.Get(L, 5, out __gen_arg_4);
                    System.Nullable<float> __gen_arg_5;translator.Get(L, 6, out __gen_arg_5);
                    System.Nullable<iTween.EasingType> __gen_arg_6;translator.Get(L, 7, out __gen_arg_6);
                    string __gen_arg_7 = LuaAPI.lua_tostring(L, 8);
                    object _namedcolorvalue = translator.GetObject(L, 9, typeof(object));
                    // The LoopType from slot 10 is the last of the ten values passed on.
                    iTween.LoopType __gen_arg_9;translator.Get(L, 10, out __gen_arg_9);
                    
                    iTween.scaleTo( __gen_arg_0, __gen_arg_1, __gen_arg_2, __gen_arg_3, __gen_arg_4, __gen_arg_5, __gen_arg_6, __gen_arg_7, _namedcolorvalue, __gen_arg_9 );
                    
                    
                    
                    return 0;
                }
                // Eleven arguments, float family: the ten-argument GameObject shape followed by a
                // LoopType in slot 11.
                if(__gen_param_count == 11&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&&(LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)&& translator.Assignable<iTween.LoopType>(L, 11)) 
                {
                    UnityEngine.GameObject __gen_arg_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> __gen_arg_1;translator.Get(L, 2, out __gen_arg_1);
                    System.Nullable<float> __gen_arg_2;translator.Get(L, 3, out __gen_arg_2);
                    System.Nullable<float> __gen_arg_3;translator.Get(L, 4, out __gen_arg_3);
                    System.Nullable<float> __gen_arg_4;translator.Get(L, 5, out __gen_arg_4);
                    System.Nullable<float> __gen_arg_5;translator.Get(L, 6, out __gen_arg_5);
                    System.Nullable<iTween.EasingType> __gen_arg_6;translator.Get(L, 7, out __gen_arg_6);
                    string __gen_arg_7 = LuaAPI.lua_tostring(L, 8);
                    object _namedcolorvalue = translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject __gen_arg_9 = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    // The LoopType read from slot 11 is passed as the last argument of this form.
                    iTween.LoopType __gen_arg_10;translator.Get(L, 11, out __gen_arg_10);
                    
                    iTween.scaleTo( __gen_arg_0, __gen_arg_1, __gen_arg_2, __gen_arg_3, __gen_arg_4, __gen_arg_5, __gen_arg_6, __gen_arg_7, _namedcolorvalue, __gen_arg_9, __gen_arg_10 );
                    
                    
                    
                    return 0;
                }
                // Twelve arguments, Vector3 family: the nine-argument Vector3 shape plus one more
                // trailing group of a string-or-nil slot (10), an object slot (11) and a
                // GameObject slot (12).
                if(__gen_param_count == 12&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&&(LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& translator.Assignable<iTween.LoopType>(L, 9)&&(LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 11)&& translator.Assignable<UnityEngine.GameObject>(L, 12)) 
                {
                    UnityEngine.GameObject __gen_arg_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> __gen_arg_1;translator.Get(L, 2, out __gen_arg_1);
                    System.Nullable<float> __gen_arg_2;translator.Get(L, 3, out __gen_arg_2);
                    UnityEngine.Vector3 _color;translator.Get(L, 4, out _color);
                    System.Nullable<iTween.EasingType> __gen_arg_4;translator.Get(L, 5, out __gen_arg_4);
                    string __gen_arg_5 = LuaAPI.lua_tostring(L, 6);
                    object _namedcolorvalue = translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject __gen_arg_8 = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    iTween.LoopType __gen_arg_9;translator.Get(L, 9, out __gen_arg_9);
                    string __gen_arg_10 = LuaAPI.lua_tostring(L, 10);
                    // Second object slot, read into _namedcolorvalue1 and placed in the call
                    // directly after the string from slot 10.
                    object _namedcolorvalue1 = translator.GetObject(L, 11, typeof(object));
                    UnityEngine.GameObject __gen_arg_12 = (UnityEngine.GameObject)translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
                    
                    iTween.scaleTo( __gen_arg_0, __gen_arg_1, __gen_arg_2, _color, __gen_arg_4, __gen_arg_5, _namedcolorvalue, __gen_arg_8, __gen_arg_9, __gen_arg_10, _namedcolorvalue1, __gen_arg_12 );
                    
                    
                    
                    return 0;
                }
                // Fourteen arguments, float family: the eleven-argument shape plus a second
                // string-or-nil, object and GameObject group in slots 12 to 14.
                if(__gen_param_count == 14&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&&(LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)&& translator.Assignable<iTween.LoopType>(L, 11)&&(LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 13)&& translator.Assignable<UnityEngine.GameObject>(L, 14)) 
                {
                    UnityEngine.GameObject __gen_arg_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> __gen_arg_1;translator.Get(L, 2, out __gen_arg_1);
                    System.Nullable<float> __gen_arg_2;translator.Get(L, 3, out __gen_arg_2);
                    System.Nullable<float> __gen_arg_3;translator.Get(L, 4, out __gen_arg_3);
                    System.Nullable<float> __gen_arg_4;translator.Get(L, 5, out __gen_arg_4);
                    System.Nullable<float> __gen_arg_5;translator.Get(L, 6, out __gen_arg_5);
                    System.Nullable<iTween.EasingType> __gen_arg_6;translator.Get(L, 7, out __gen_arg_6);
                    string __gen_arg_7 = LuaAPI.lua_tostring(L, 8);
                    object _namedcolorvalue = translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject __gen_arg_9 = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    iTween.LoopType __gen_arg_10;translator.Get(L, 11, out __gen_arg_10);
                    // String from slot 12; like the earlier string slots, it passed the
                    // nil-or-string test before being read.
                    string __gen_arg_11 = LuaAPI.lua_tostring(L, 12);
                    object _namedcolorvalue1 = translator.GetObject(L, 13, typeof(object));
                    UnityEngine.GameObject __gen_arg_13 = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    
                    iTween.scaleTo( __gen_arg_0, __gen_arg_1, __gen_arg_2, __gen_arg_3, __gen_arg_4, __gen_arg_5, __gen_arg_6, __gen_arg_7, _namedcolorvalue, __gen_arg_9, __gen_arg_10, __gen_arg_11, _namedcolorvalue1, __gen_arg_13 );
                    
                    
                    
                    return 0;
                }
                // Fifteen arguments, Vector3 family and the longest form of it: the
                // twelve-argument shape plus a third string-or-nil, object and GameObject group in
                // slots 13 to 15.
                if(__gen_param_count == 15&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&&(LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& translator.Assignable<iTween.LoopType>(L, 9)&&(LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 11)&& translator.Assignable<UnityEngine.GameObject>(L, 12)&&(LuaAPI.lua_isnil(L, 13) || LuaAPI.lua_type(L, 13) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 14)&& translator.Assignable<UnityEngine.GameObject>(L, 15)) 
                {
                    UnityEngine.GameObject __gen_arg_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> __gen_arg_1;translator.Get(L, 2, out __gen_arg_1);
                    System.Nullable<float> __gen_arg_2;translator.Get(L, 3, out __gen_arg_2);
                    UnityEngine.Vector3 _color;translator.Get(L, 4, out _color);
                    System.Nullable<iTween.EasingType> __gen_arg_4;translator.Get(L, 5, out __gen_arg_4);
                    string __gen_arg_5 = LuaAPI.lua_tostring(L, 6);
                    object _namedcolorvalue = translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject __gen_arg_8 = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    iTween.LoopType __gen_arg_9;translator.Get(L, 9, out __gen_arg_9);
                    string __gen_arg_10 = LuaAPI.lua_tostring(L, 10);
                    object _namedcolorvalue1 = translator.GetObject(L, 11, typeof(object));
                    UnityEngine.GameObject __gen_arg_12 = (UnityEngine.GameObject)translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
                    string __gen_arg_13 = LuaAPI.lua_tostring(L, 13);
                    // Third object slot, read into _namedcolorvalue2 and placed just after the
                    // string from slot 13.
                    object _namedcolorvalue2 = translator.GetObject(L, 14, typeof(object));
                    UnityEngine.GameObject __gen_arg_14 = (UnityEngine.GameObject)translator.GetObject(L, 15, typeof(UnityEngine.GameObject));
                    
                    iTween.scaleTo( __gen_arg_0, __gen_arg_1, __gen_arg_2, _color, __gen_arg_4, __gen_arg_5, _namedcolorvalue, __gen_arg_8, __gen_arg_9, __gen_arg_10, _namedcolorvalue1, __gen_arg_12, __gen_arg_13, _namedcolorvalue2, __gen_arg_14 );
                    
                    
                    
                    return 0;
                }
                // Seventeen arguments, the largest count handled: the fourteen-argument float
                // shape plus a third string-or-nil, object and GameObject group in slots 15 to 17.
                // A call with more than seventeen arguments skips every branch.
                if(__gen_param_count == 17&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&&(LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)&& translator.Assignable<iTween.LoopType>(L, 11)&&(LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 13)&& translator.Assignable<UnityEngine.GameObject>(L, 14)&&(LuaAPI.lua_isnil(L, 15) || LuaAPI.lua_type(L, 15) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 16)&& translator.Assignable<UnityEngine.GameObject>(L, 17)) 
                {
                    UnityEngine.GameObject __gen_arg_0 = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> __gen_arg_1;translator.Get(L, 2, out __gen_arg_1);
                    System.Nullable<float> __gen_arg_2;translator.Get(L, 3, out __gen_arg_2);
                    System.Nullable<float> __gen_arg_3;translator.Get(L, 4, out __gen_arg_3);
                    System.Nullable<float> __gen_arg_4;translator.Get(L, 5, out __gen_arg_4);
                    System.Nullable<float> __gen_arg_5;translator.Get(L, 6, out __gen_arg_5);
                    System.Nullable<iTween.EasingType> __gen_arg_6;translator.Get(L, 7, out __gen_arg_6);
                    string __gen_arg_7 = LuaAPI.lua_tostring(L, 8);
                    object _namedcolorvalue = translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject __gen_arg_9 = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    iTween.LoopType __gen_arg_10;translator.Get(L, 11, out __gen_arg_10);
                    string __gen_arg_11 = LuaAPI.lua_tostring(L, 12);
                    object _namedcolorvalue1 = translator.GetObject(L, 13, typeof(object));
                    UnityEngine.GameObject __gen_arg_13 = (UnityEngine.GameObject)translator.GetObject(L, 14, typeof(UnityEngine.GameObject));
                    string __gen_arg_14 = LuaAPI.lua_tostring(L, 15);
                    object _namedcolorvalue2 = translator.GetObject(L, 16, typeof(object));
                    UnityEngine.GameObject __gen_arg_16 = (UnityEngine.GameObject)translator.GetObject(L, 17, typeof(UnityEngine.GameObject));
                    
                    // All seventeen values are passed in slot order, from slot 1 first to slot 17
                    // last.
                    iTween.scaleTo( __gen_arg_0, __gen_arg_1, __gen_arg_2, __gen_arg_3, __gen_arg_4, __gen_arg_5, __gen_arg_6, __gen_arg_7, _namedcolorvalue, __gen_arg_9, __gen_arg_10, __gen_arg_11, _namedcolorvalue1, __gen_arg_13, __gen_arg_14, _namedcolorvalue2, __gen_arg_16 );
                    
                    
                    
                    return 0;
                }
                
			}
			catch(System.Exception __gen_e) {
				// Any exception from a conversion or from iTween.scaleTo is caught here and turned
				// into a Lua error. Its message is the prefix followed by the exception's string
				// form, so the Lua caller gets an error instead of the exception leaving through
				// the native call.
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
            // Reached when no branch matched. Either the count has no signature (0 to 3, 13, 16,
            // or more than 17), or a slot failed its test, as with five arguments whose slot 5 is
            // not a nullable EasingType. In that case no overload is called.
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.scaleTo!");
        }
        
        
        
    }
}
