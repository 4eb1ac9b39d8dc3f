/*
 * Exposes the overloads of iTween.colorTo to Lua through one native callback that chooses an
 * overload at call time. The number of Lua arguments and a type test on each stack slot, both made
 * through the ObjectTranslator that the pool holds for the calling Lua state, pick the first
 * matching branch in source order. That branch converts each slot to its C# type, calls
 * iTween.colorTo and returns no values to Lua. An exception thrown during conversion or inside the
 * call becomes a Lua error, and a call that matches no branch raises a separate invalid-arguments
 * error.
 */
using System;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    using LuaAPI = XLua.LuaDLL.Lua;
    public partial class iTweenWrap 
    {
		
		
        
		
		/// <summary>
		/// The attribute names the lua_CFunction delegate type so this static method can be handed
		/// to native Lua as a callback under ahead-of-time compilation. Arguments arrive on the Lua
		/// stack at indices 1 through the stack top. The int returned is the number of values
		/// pushed back for Lua, and every successful branch returns 0.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_colorTo_xlua_st_(System.IntPtr L)
        {
            // The translator is looked up from L on every call, and it is used for both the
            // Assignable tests and the Get conversions below. A value that passes a check is
            // therefore read back by the same translator.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
        
            // lua_gettop gives the number of stack values, which here is the number of Lua
            // arguments. Each branch compares this count first, so because of && a branch's type
            // checks run only when its count matches. Handled counts are 4 through 13, 15, 16 and
            // 18. Counts 14 and 17, and any count below 4 or above 18, reach the invalid-arguments
            // error.
            int gen_param_count = LuaAPI.lua_gettop(L);
            // Every conversion and the iTween call run inside this try, so a managed exception
            // reaches Lua as an error message rather than leaving the callback.
            try {
                // This is the shortest form: a GameObject, _h, _s and a Color at index 4. The
                // branches use two layouts. In one, index 4 holds a Color, as here. In the other,
                // indices 2 to 6 hold five nullable floats (_a, _h, _s, _b, _time), which moves
                // every later argument two slots along. For example, the on-complete method string
                // is at index 6 in the Color layout and at index 8 in the float layout.
                if(gen_param_count == 4&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Color>(L, 4)) 
                {
                    // Values are read only after the whole condition has passed, so a branch that
                    // is rejected never converts anything.
                    UnityEngine.GameObject _gameObject = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _h;
// Each nullable float slot is read with the out-parameter Get, which fills a local of the exact C#
// type that the colorTo overload expects.
translator.Get(L, 2, out _h);
                    System.Nullable<float> _s;
translator.Get(L, 3, out _s);
                    UnityEngine.Color _b;
// Index 4 is read as a UnityEngine.Color value. In the Color layout the local named _b holds a
// Color, while in the float layout _b is a nullable float read from index 5.
translator.Get(L, 4, out _b);
                    
                    // The C# compiler chooses the colorTo overload from the static types of these
                    // locals. Each branch's local types must stay as they are for it to reach its
                    // intended overload.
                    iTween.colorTo( _gameObject, _h, _s, _b );
                    
                    
                    // Returning 0 makes the Lua call produce no results, even though the tween
                    // call has run.
                    return 0;
                }
                // This branch takes five arguments with a nullable EasingType at index 5. It is
                // tested before the other five-argument branch, which wants a LoopType there. A
                // fifth value that both checks accept is therefore treated as an easing type.
                if(gen_param_count == 5&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Color>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)) 
                {
                    UnityEngine.GameObject _gameObject = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _h;
translator.Get(L, 2, out _h);
                    System.Nullable<float> _s;
translator.Get(L, 3, out _s);
                    UnityEngine.Color _b;
translator.Get(L, 4, out _b);
                    System.Nullable<iTween.EasingType> _easeType;
// The easing argument is read as System.Nullable<iTween.EasingType>, so it keeps the nullable form
// that its Assignable check tested for.
translator.Get(L, 5, out _easeType);
                    
                    iTween.colorTo( _gameObject, _h, _s, _b, _easeType );
                    
                    
                    return 0;
                }
                // This branch takes five arguments with a LoopType at index 5 and is reached only
                // when the easing check above rejected index 5. In every branch the loop type is a
                // plain enum rather than a nullable one.
                if(gen_param_count == 5&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Color>(L, 4)&& translator.Assignable<iTween.LoopType>(L, 5)) 
                {
                    UnityEngine.GameObject _gameObject = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _h;
translator.Get(L, 2, out _h);
                    System.Nullable<float> _s;
translator.Get(L, 3, out _s);
                    UnityEngine.Color _b;
translator.Get(L, 4, out _b);
                    iTween.LoopType _loopType;
// The loop type is read with the same out-parameter Get that the nullable slots use, only with a
// non-nullable iTween.LoopType target.
translator.Get(L, 5, out _loopType);
                    
                    iTween.colorTo( _gameObject, _h, _s, _b, _loopType );
                    
                    
                    return 0;
                }
                // This is the shortest float-layout form. Indices 2 to 6 hold _a, _h, _s, _b and
                // _time, with no easing and no callback slots.
                if(gen_param_count == 6&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)) 
                {
                    UnityEngine.GameObject _gameObject = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _a;
translator.Get(L, 2, out _a);
                    System.Nullable<float> _h;
translator.Get(L, 3, out _h);
                    System.Nullable<float> _s;
translator.Get(L, 4, out _s);
                    System.Nullable<float> _b;
translator.Get(L, 5, out _b);
                    System.Nullable<float> _time;
// Only the float layout has a _time slot, at index 6. No Color-layout branch carries a time value.
translator.Get(L, 6, out _time);
                    
                    iTween.colorTo( _gameObject, _a, _h, _s, _b, _time );
                    
                    
                    return 0;
                }
                // This is the second six-argument branch, tried after the all-float one. It needs
                // a Color at index 4, then an EasingType at index 5 and a LoopType at index 6.
                if(gen_param_count == 6&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Color>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& translator.Assignable<iTween.LoopType>(L, 6)) 
                {
                    UnityEngine.GameObject _gameObject = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _h;
translator.Get(L, 2, out _h);
                    System.Nullable<float> _s;
translator.Get(L, 3, out _s);
                    UnityEngine.Color _b;
translator.Get(L, 4, out _b);
                    System.Nullable<iTween.EasingType> _easeType;
// Easing is read before loop type because the stack order has easing at index 5 and loop type at
// index 6, and colorTo receives them in that order.
translator.Get(L, 5, out _easeType);
                    iTween.LoopType _loopType;
translator.Get(L, 6, out _loopType);
                    
                    iTween.colorTo( _gameObject, _h, _s, _b, _easeType, _loopType );
                    
                    
                    return 0;
                }
                // This branch takes seven arguments in the Color layout, with an on-complete
                // method and its params. Index 6 accepts nil or a Lua string. A number there
                // fails, because lua_type is compared directly with LUA_TSTRING and no coercion is
                // applied. Index 7 only has to be assignable to object, which makes it the
                // broadest slot.
                if(gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Color>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 7)) 
                {
                    UnityEngine.GameObject _gameObject = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _h;
translator.Get(L, 2, out _h);
                    System.Nullable<float> _s;
translator.Get(L, 3, out _s);
                    UnityEngine.Color _b;
translator.Get(L, 4, out _b);
                    System.Nullable<iTween.EasingType> _easeType;
translator.Get(L, 5, out _easeType);
                    // Index 6 is read straight from the Lua API rather than through the
                    // translator. The check above has already limited it to nil or a string.
                    string _onCompleteMethod = LuaAPI.lua_tostring(L, 6);
                    // The params slot is fetched with object as its target type, and whatever the
                    // translator produces is passed straight to colorTo.
                    object _onCompleteParams = translator.GetObject(L, 7, typeof(object));
                    
                    // This call carries easing and the on-complete method and params but no
                    // target. The first eight-argument branch adds that target at index 8.
                    iTween.colorTo( _gameObject, _h, _s, _b, _easeType, _onCompleteMethod, _onCompleteParams );
                    
                    
                    return 0;
                }
                // This is the second of three seven-argument branches. It uses the float layout
                // and ends with a nullable EasingType at index 7. As with the five-argument pair,
                // this easing check comes before the LoopType check below, so a value at index 7
                // that both accept lands here.
                if(gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)) 
                {
                    UnityEngine.GameObject _gameObject = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _a;
translator.Get(L, 2, out _a);
                    System.Nullable<float> _h;
translator.Get(L, 3, out _h);
                    System.Nullable<float> _s;
translator.Get(L, 4, out _s);
                    System.Nullable<float> _b;
translator.Get(L, 5, out _b);
                    System.Nullable<float> _time;
translator.Get(L, 6, out _time);
                    System.Nullable<iTween.EasingType> _easeType;
translator.Get(L, 7, out _easeType);
                    
                    // The five floats go to the overload in stack order (_a, _h, _s, _b, _time),
                    // followed by the easing type.
                    iTween.colorTo( _gameObject, _a, _h, _s, _b, _time, _easeType );
                    
                    
                    return 0;
                }
                // This branch takes seven arguments in the float layout with a LoopType at index
                // 7. It is chosen only when both the Color branch and the easing branch above have
                // rejected the call.
                if(gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<iTween.LoopType>(L, 7)) 
                {
                    UnityEngine.GameObject _gameObject = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _a;
translator.Get(L, 2, out _a);
                    System.Nullable<float> _h;
translator.Get(L, 3, out _h);
                    System.Nullable<float> _s;
translator.Get(L, 4, out _s);
                    System.Nullable<float> _b;
translator.Get(L, 5, out _b);
                    System.Nullable<float> _time;
translator.Get(L, 6, out _time);
                    iTween.LoopType _loopType;
translator.Get(L, 7, out _loopType);
                    
                    iTween.colorTo( _gameObject, _a, _h, _s, _b, _time, _loopType );
                    
                    
                    return 0;
                }
                // This branch takes eight arguments in the Color layout. It extends the
                // seven-argument on-complete form with a target GameObject at index 8. It is
                // tested before the next branch, which puts a LoopType at index 8 instead.
                if(gen_param_count == 8&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Color>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)) 
                {
                    UnityEngine.GameObject _gameObject = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _h;
translator.Get(L, 2, out _h);
                    System.Nullable<float> _s;
translator.Get(L, 3, out _s);
                    UnityEngine.Color _b;
translator.Get(L, 4, out _b);
                    System.Nullable<iTween.EasingType> _easeType;
translator.Get(L, 5, out _easeType);
                    string _onCompleteMethod = LuaAPI.lua_tostring(L, 6);
                    // The params value is read before the target because colorTo takes method,
                    // params and target in that order, matching indices 6, 7 and 8.
                    object _onCompleteParams = translator.GetObject(L, 7, typeof(object));
                    // The on-complete target is a second GameObject, read independently of the
                    // tweened object at index 1. Both go through the same checked cast.
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    
                    iTween.colorTo( _gameObject, _h, _s, _b, _easeType, _onCompleteMethod, _onCompleteParams, _onCompleteTarget );
                    
                    
                    return 0;
                }
                // This branch takes eight arguments in the Color layout. The on-complete method
                // and params are followed directly by a LoopType at index 8, with no target object
                // between them.
                if(gen_param_count == 8&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Color>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 7)&& translator.Assignable<iTween.LoopType>(L, 8)) 
                {
                    UnityEngine.GameObject _gameObject = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _h;
translator.Get(L, 2, out _h);
                    System.Nullable<float> _s;
translator.Get(L, 3, out _s);
                    UnityEngine.Color _b;
translator.Get(L, 4, out _b);
                    System.Nullable<iTween.EasingType> _easeType;
translator.Get(L, 5, out _easeType);
                    string _onCompleteMethod = LuaAPI.lua_tostring(L, 6);
                    object _onCompleteParams = translator.GetObject(L, 7, typeof(object));
                    iTween.LoopType _loopType;
// Index 8 holds the loop type here but the on-complete target in the branch above. Only the type
// test on index 8 tells the two branches apart.
translator.Get(L, 8, out _loopType);
                    
                    iTween.colorTo( _gameObject, _h, _s, _b, _easeType, _onCompleteMethod, _onCompleteParams, _loopType );
                    
                    
                    return 0;
                }
                // This branch takes eight arguments in the float layout: five floats, easing at
                // index 7 and loop type at index 8, with no callback slots.
                if(gen_param_count == 8&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& translator.Assignable<iTween.LoopType>(L, 8)) 
                {
                    UnityEngine.GameObject _gameObject = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _a;
translator.Get(L, 2, out _a);
                    System.Nullable<float> _h;
translator.Get(L, 3, out _h);
                    System.Nullable<float> _s;
translator.Get(L, 4, out _s);
                    System.Nullable<float> _b;
translator.Get(L, 5, out _b);
                    System.Nullable<float> _time;
translator.Get(L, 6, out _time);
                    System.Nullable<iTween.EasingType> _easeType;
translator.Get(L, 7, out _easeType);
                    iTween.LoopType _loopType;
translator.Get(L, 8, out _loopType);
                    
                    iTween.colorTo( _gameObject, _a, _h, _s, _b, _time, _easeType, _loopType );
                    
                    
                    return 0;
                }
                // This branch takes nine arguments in the float layout, with the on-complete
                // method at index 8 and params at index 9. It is two slots longer than the
                // matching seven-argument Color branch because the float layout uses five slots
                // where the Color layout uses three.
                if(gen_param_count == 9&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)) 
                {
                    UnityEngine.GameObject _gameObject = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _a;
translator.Get(L, 2, out _a);
                    System.Nullable<float> _h;
translator.Get(L, 3, out _h);
                    System.Nullable<float> _s;
translator.Get(L, 4, out _s);
                    System.Nullable<float> _b;
translator.Get(L, 5, out _b);
                    System.Nullable<float> _time;
translator.Get(L, 6, out _time);
                    System.Nullable<iTween.EasingType> _easeType;
translator.Get(L, 7, out _easeType);
                    string _onCompleteMethod = LuaAPI.lua_tostring(L, 8);
                    // Index 9 here plays the same role as index 7 in the Color layout, another
                    // instance of the two-slot offset.
                    object _onCompleteParams = translator.GetObject(L, 9, typeof(object));
                    
                    iTween.colorTo( _gameObject, _a, _h, _s, _b, _time, _easeType, _onCompleteMethod, _onCompleteParams );
                    
                    
                    return 0;
                }
                // This branch takes nine arguments in the Color layout: the on-complete method,
                // params and target, then a LoopType at index 9. It is tried after the
                // float-layout nine-argument branch, so a call reaches it only after failing at
                // least one test there.
                if(gen_param_count == 9&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Color>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& translator.Assignable<iTween.LoopType>(L, 9)) 
                {
                    UnityEngine.GameObject _gameObject = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _h;
translator.Get(L, 2, out _h);
                    System.Nullable<float> _s;
translator.Get(L, 3, out _s);
                    UnityEngine.Color _b;
translator.Get(L, 4, out _b);
                    System.Nullable<iTween.EasingType> _easeType;
translator.Get(L, 5, out _easeType);
                    string _onCompleteMethod = LuaAPI.lua_tostring(L, 6);
                    object _onCompleteParams = translator.GetObject(L, 7, typeof(object));
                    // The target is read from index 8 and the loop type from index 9, the same
                    // positions the eight-argument target and loop branches used separately.
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;
translator.Get(L, 9, out _loopType);
                    
                    iTween.colorTo( _gameObject, _h, _s, _b, _easeType, _onCompleteMethod, _onCompleteParams, _onCompleteTarget, _loopType );
                    
                    
                    return 0;
                }
                // This branch takes ten arguments in the Color layout and adds includeChildren at
                // index 10. That slot requires an actual Lua boolean. Unlike the string slots, it
                // rejects nil, so passing nil there sends the call to later branches or to the
                // invalid-arguments error.
                if(gen_param_count == 10&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Color>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& translator.Assignable<iTween.LoopType>(L, 9)&& LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TBOOLEAN) 
                {
                    UnityEngine.GameObject _gameObject = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _h;
translator.Get(L, 2, out _h);
                    System.Nullable<float> _s;
translator.Get(L, 3, out _s);
                    UnityEngine.Color _b;
translator.Get(L, 4, out _b);
                    System.Nullable<iTween.EasingType> _easeType;
translator.Get(L, 5, out _easeType);
                    string _onCompleteMethod = LuaAPI.lua_tostring(L, 6);
                    object _onCompleteParams = translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;
translator.Get(L, 9, out _loopType);
                    // lua_toboolean turns the checked slot into a C# bool. Because the check
                    // allowed only LUA_TBOOLEAN, the Lua value is either true or false.
                    bool _includeChildren = LuaAPI.lua_toboolean(L, 10);
                    
                    iTween.colorTo( _gameObject, _h, _s, _b, _easeType, _onCompleteMethod, _onCompleteParams, _onCompleteTarget, _loopType, _includeChildren );
                    
                    
                    return 0;
                }
                // This is the second ten-argument branch. It uses the float layout, with the
                // on-complete method, params and target at indices 8 to 10.
                if(gen_param_count == 10&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)) 
                {
                    UnityEngine.GameObject _gameObject = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _a;
translator.Get(L, 2, out _a);
                    System.Nullable<float> _h;
translator.Get(L, 3, out _h);
                    System.Nullable<float> _s;
translator.Get(L, 4, out _s);
                    System.Nullable<float> _b;
translator.Get(L, 5, out _b);
                    System.Nullable<float> _time;
translator.Get(L, 6, out _time);
                    System.Nullable<iTween.EasingType> _easeType;
translator.Get(L, 7, out _easeType);
                    string _onCompleteMethod = LuaAPI.lua_tostring(L, 8);
                    object _onCompleteParams = translator.GetObject(L, 9, typeof(object));
                    // The target is cast to GameObject only after index 10 has passed its
                    // Assignable test in the condition.
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    
                    iTween.colorTo( _gameObject, _a, _h, _s, _b, _time, _easeType, _onCompleteMethod, _onCompleteParams, _onCompleteTarget );
                    
                    
                    return 0;
                }
                // This branch takes ten arguments in the float layout, with a LoopType at index 10
                // where the previous branch has a target. It is the last of the three ten-argument
                // branches to be tried.
                if(gen_param_count == 10&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)&& translator.Assignable<iTween.LoopType>(L, 10)) 
                {
                    UnityEngine.GameObject _gameObject = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _a;
translator.Get(L, 2, out _a);
                    System.Nullable<float> _h;
translator.Get(L, 3, out _h);
                    System.Nullable<float> _s;
translator.Get(L, 4, out _s);
                    System.Nullable<float> _b;
translator.Get(L, 5, out _b);
                    System.Nullable<float> _time;
translator.Get(L, 6, out _time);
                    System.Nullable<iTween.EasingType> _easeType;
translator.Get(L, 7, out _easeType);
                    string _onCompleteMethod = LuaAPI.lua_tostring(L, 8);
                    object _onCompleteParams = translator.GetObject(L, 9, typeof(object));
                    iTween.LoopType _loopType;
// The loop type at index 10 here matches index 8 in the eight-argument Color loop branch, again
// two slots further along.
translator.Get(L, 10, out _loopType);
                    
                    iTween.colorTo( _gameObject, _a, _h, _s, _b, _time, _easeType, _onCompleteMethod, _onCompleteParams, _loopType );
                    
                    
                    return 0;
                }
                // This is the only branch that takes eleven arguments. It uses the float layout
                // with the full on-complete group, followed by the loop type at index 11.
                if(gen_param_count == 11&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)&& translator.Assignable<iTween.LoopType>(L, 11)) 
                {
                    UnityEngine.GameObject _gameObject = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _a;
translator.Get(L, 2, out _a);
                    System.Nullable<float> _h;
translator.Get(L, 3, out _h);
                    System.Nullable<float> _s;
translator.Get(L, 4, out _s);
                    System.Nullable<float> _b;
translator.Get(L, 5, out _b);
                    System.Nullable<float> _time;
translator.Get(L, 6, out _time);
                    System.Nullable<iTween.EasingType> _easeType;
translator.Get(L, 7, out _easeType);
                    string _onCompleteMethod = LuaAPI.lua_tostring(L, 8);
                    object _onCompleteParams = translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;
// In the float layout, index 11 always holds the loop type whenever the on-complete target is
// present at index 10.
translator.Get(L, 11, out _loopType);
                    
                    iTween.colorTo( _gameObject, _a, _h, _s, _b, _time, _easeType, _onCompleteMethod, _onCompleteParams, _onCompleteTarget, _loopType );
                    
                    
                    return 0;
                }
                // This is the only branch that takes twelve arguments. It uses the float layout
                // and adds includeChildren at index 12, which gets the same strict boolean test as
                // index 10 in the Color layout. Because no other branch has this count, the order
                // of checks does not affect it.
                if(gen_param_count == 12&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)&& translator.Assignable<iTween.LoopType>(L, 11)&& LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TBOOLEAN) 
                {
                    UnityEngine.GameObject _gameObject = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _a;
translator.Get(L, 2, out _a);
                    System.Nullable<float> _h;
translator.Get(L, 3, out _h);
                    System.Nullable<float> _s;
translator.Get(L, 4, out _s);
                    System.Nullable<float> _b;
translator.Get(L, 5, out _b);
                    System.Nullable<float> _time;
translator.Get(L, 6, out _time);
                    System.Nullable<iTween.EasingType> _easeType;
translator.Get(L, 7, out _easeType);
                    string _onCompleteMethod = LuaAPI.lua_tostring(L, 8);
                    object _onCompleteParams = translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;
translator.Get(L, 11, out _loopType);
                    // Index 12 in this layout corresponds to index 10 in the Color layout.
                    bool _includeChildren = LuaAPI.lua_toboolean(L, 12);
                    
                    iTween.colorTo( _gameObject, _a, _h, _s, _b, _time, _easeType, _onCompleteMethod, _onCompleteParams, _onCompleteTarget, _loopType, _includeChildren );
                    
                    
                    return 0;
                }
                // This branch takes thirteen arguments in the Color layout and adds an on-start
                // group. The method name is at index 11 (nil or string), the params at 12 and the
                // target at 13, repeating the string, object, GameObject pattern of the
                // on-complete group.
                if(gen_param_count == 13&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Color>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& translator.Assignable<iTween.LoopType>(L, 9)&& LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TBOOLEAN&& (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 12)&& translator.Assignable<UnityEngine.GameObject>(L, 13)) 
                {
                    UnityEngine.GameObject _gameObject = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _h;
translator.Get(L, 2, out _h);
                    System.Nullable<float> _s;
translator.Get(L, 3, out _s);
                    UnityEngine.Color _b;
translator.Get(L, 4, out _b);
                    System.Nullable<iTween.EasingType> _easeType;
translator.Get(L, 5, out _easeType);
                    string _onCompleteMethod = LuaAPI.lua_tostring(L, 6);
                    object _onCompleteParams = translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;
translator.Get(L, 9, out _loopType);
                    bool _includeChildren = LuaAPI.lua_toboolean(L, 10);
                    string _onStartMethod = LuaAPI.lua_tostring(L, 11);
                    object _onStartParams = translator.GetObject(L, 12, typeof(object));
                    // The on-start target uses the same checked GameObject cast as the on-complete
                    // target. Nothing ties the two to the same object.
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    
                    // The arguments go to colorTo in stack order, so the on-start group follows
                    // includeChildren here just as it does on the stack.
                    iTween.colorTo( _gameObject, _h, _s, _b, _easeType, _onCompleteMethod, _onCompleteParams, _onCompleteTarget, _loopType, _includeChildren, _onStartMethod, _onStartParams, _onStartTarget );
                    
                    
                    return 0;
                }
                // This branch takes fifteen arguments in the float layout, with the on-start group
                // at indices 13 to 15. No branch takes fourteen arguments. A float-layout call
                // that supplies the on-start method and params without a target therefore has no
                // match and raises the invalid-arguments error.
                if(gen_param_count == 15&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)&& translator.Assignable<iTween.LoopType>(L, 11)&& LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TBOOLEAN&& (LuaAPI.lua_isnil(L, 13) || LuaAPI.lua_type(L, 13) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 14)&& translator.Assignable<UnityEngine.GameObject>(L, 15)) 
                {
                    UnityEngine.GameObject _gameObject = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _a;
translator.Get(L, 2, out _a);
                    System.Nullable<float> _h;
translator.Get(L, 3, out _h);
                    System.Nullable<float> _s;
translator.Get(L, 4, out _s);
                    System.Nullable<float> _b;
translator.Get(L, 5, out _b);
                    System.Nullable<float> _time;
translator.Get(L, 6, out _time);
                    System.Nullable<iTween.EasingType> _easeType;
translator.Get(L, 7, out _easeType);
                    string _onCompleteMethod = LuaAPI.lua_tostring(L, 8);
                    object _onCompleteParams = translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;
translator.Get(L, 11, out _loopType);
                    bool _includeChildren = LuaAPI.lua_toboolean(L, 12);
                    string _onStartMethod = LuaAPI.lua_tostring(L, 13);
                    object _onStartParams = translator.GetObject(L, 14, typeof(object));
                    // Index 15 is the last slot this branch reads. Indices 13 to 15 here line up
                    // with indices 11 to 13 in the thirteen-argument Color branch.
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 15, typeof(UnityEngine.GameObject));
                    
                    iTween.colorTo( _gameObject, _a, _h, _s, _b, _time, _easeType, _onCompleteMethod, _onCompleteParams, _onCompleteTarget, _loopType, _includeChildren, _onStartMethod, _onStartParams, _onStartTarget );
                    
                    
                    return 0;
                }
                // This is the longest Color-layout form, with sixteen arguments. It adds an
                // on-update group at indices 14 to 16 after the on-start group. In each of the
                // three callback groups, the method slot is checked for nil or string.
                if(gen_param_count == 16&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Color>(L, 4)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 5)&& (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 7)&& translator.Assignable<UnityEngine.GameObject>(L, 8)&& translator.Assignable<iTween.LoopType>(L, 9)&& LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TBOOLEAN&& (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 12)&& translator.Assignable<UnityEngine.GameObject>(L, 13)&& (LuaAPI.lua_isnil(L, 14) || LuaAPI.lua_type(L, 14) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 15)&& translator.Assignable<UnityEngine.GameObject>(L, 16)) 
                {
                    UnityEngine.GameObject _gameObject = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _h;
translator.Get(L, 2, out _h);
                    System.Nullable<float> _s;
translator.Get(L, 3, out _s);
                    UnityEngine.Color _b;
translator.Get(L, 4, out _b);
                    System.Nullable<iTween.EasingType> _easeType;
translator.Get(L, 5, out _easeType);
                    string _onCompleteMethod = LuaAPI.lua_tostring(L, 6);
                    object _onCompleteParams = translator.GetObject(L, 7, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 8, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;
translator.Get(L, 9, out _loopType);
                    bool _includeChildren = LuaAPI.lua_toboolean(L, 10);
                    string _onStartMethod = LuaAPI.lua_tostring(L, 11);
                    object _onStartParams = translator.GetObject(L, 12, typeof(object));
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                    string _onUpdateMethod = LuaAPI.lua_tostring(L, 14);
                    object _onUpdateParams = translator.GetObject(L, 15, typeof(object));
                    // The on-update target at index 16 is the last value this branch reads.
                    UnityEngine.GameObject _onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 16, typeof(UnityEngine.GameObject));
                    
                    // The three callback groups reach colorTo in their fixed order of complete,
                    // start, then update, which matches their stack positions.
                    iTween.colorTo( _gameObject, _h, _s, _b, _easeType, _onCompleteMethod, _onCompleteParams, _onCompleteTarget, _loopType, _includeChildren, _onStartMethod, _onStartParams, _onStartTarget, _onUpdateMethod, _onUpdateParams, _onUpdateTarget );
                    
                    
                    return 0;
                }
                // This is the longest form overall, with eighteen arguments. It uses the float
                // layout with all three callback groups: on-complete at indices 8 to 10, on-start
                // at 13 to 15 and on-update at 16 to 18. No branch takes seventeen arguments, so
                // leaving out only the on-update target leaves the call unmatched.
                if(gen_param_count == 18&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& translator.Assignable<System.Nullable<iTween.EasingType>>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)&& translator.Assignable<iTween.LoopType>(L, 11)&& LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TBOOLEAN&& (LuaAPI.lua_isnil(L, 13) || LuaAPI.lua_type(L, 13) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 14)&& translator.Assignable<UnityEngine.GameObject>(L, 15)&& (LuaAPI.lua_isnil(L, 16) || LuaAPI.lua_type(L, 16) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 17)&& translator.Assignable<UnityEngine.GameObject>(L, 18)) 
                {
                    UnityEngine.GameObject _gameObject = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    System.Nullable<float> _a;
translator.Get(L, 2, out _a);
                    System.Nullable<float> _h;
translator.Get(L, 3, out _h);
                    System.Nullable<float> _s;
translator.Get(L, 4, out _s);
                    System.Nullable<float> _b;
translator.Get(L, 5, out _b);
                    System.Nullable<float> _time;
translator.Get(L, 6, out _time);
                    System.Nullable<iTween.EasingType> _easeType;
translator.Get(L, 7, out _easeType);
                    string _onCompleteMethod = LuaAPI.lua_tostring(L, 8);
                    object _onCompleteParams = translator.GetObject(L, 9, typeof(object));
                    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                    iTween.LoopType _loopType;
translator.Get(L, 11, out _loopType);
                    bool _includeChildren = LuaAPI.lua_toboolean(L, 12);
                    string _onStartMethod = LuaAPI.lua_tostring(L, 13);
                    object _onStartParams = translator.GetObject(L, 14, typeof(object));
                    UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 15, typeof(UnityEngine.GameObject));
                    string _onUpdateMethod = LuaAPI.lua_tostring(L, 16);
                    object _onUpdateParams = translator.GetObject(L, 17, typeof(object));
                    // Index 18 is the highest stack index that any branch reads.
                    UnityEngine.GameObject _onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 18, typeof(UnityEngine.GameObject));
                    
                    // All eighteen values are passed in stack order, starting with the tweened
                    // GameObject and ending with the on-update target.
                    iTween.colorTo( _gameObject, _a, _h, _s, _b, _time, _easeType, _onCompleteMethod, _onCompleteParams, _onCompleteTarget, _loopType, _includeChildren, _onStartMethod, _onStartParams, _onStartTarget, _onUpdateMethod, _onUpdateParams, _onUpdateTarget );
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                // Any exception from a conversion or from iTween.colorTo is reported as a Lua
                // error. Its text is "c# exception:" followed by the exception's ToString output,
                // which includes the exception's type and message.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // This line is reached when the count or a type test has rejected every branch. That
            // includes counts 14 and 17 and counts below 4 or above 18. In that case nothing has
            // been converted and colorTo has not been called.
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.colorTo!");
            
        }
        
		
        
		
        
        
        
        
        
        
        
        
        
        
        
        
        
    }
}
