/*
 * Exposes iTween.shake to Lua through a single static callback that reads the arguments on the Lua
 * stack of state L and chooses one of several overload shapes. Each shape is matched by exact
 * argument count plus per-slot type checks made through the ObjectTranslator registered for L. The
 * shapes are tried top to bottom, and the first match wins. Its arguments are then converted from
 * the stack and passed to the iTween.shake overload of the same shape, and the callback returns
 * zero Lua results. Exceptions become Lua errors carrying the exception text, and a call that fits
 * no shape gets an "invalid arguments" Lua error.
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public partial class iTweenWrap 
    {
		/// <summary>
		/// The attribute marks this static method as a lua_CSFunction callback, so ahead-of-time
		/// builds can hand it to native Lua code as a function pointer. It must stay static, take
		/// only the state pointer and return the count of pushed results.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int _m_shake_xlua_st_(RealStatePtr L)
		{
		    // The translator is looked up per Lua state. Every Assignable check and every Get or
		    // GetObject below depends on it to map stack slots to C# values, so it must be fetched
		    // before any argument is read.
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            // The stack height at entry is exactly the number of arguments Lua passed. It is the
            // first key of every branch, so slot indexes 1..count below are always in range.
            int __gen_param_count = LuaAPI.lua_gettop(L);
            // The try covers matching, conversion and the iTween call, so a C# exception anywhere
            // in a branch is reported back as a Lua error.
            try {
            // Shortest shape, 4 arguments: the object to shake, amount, time, and one Vector3 in
            // slot 4 holding the per-axis amounts. Every later shape extends either this Vector3
            // form or the x/y/z scalar form with callback groups.
            if(__gen_param_count == 4&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)) 
            {
                // Slot 1 is read with GetObject and cast, matching the Assignable<GameObject> test
                // that admitted this branch.
                UnityEngine.GameObject _gameObject = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                // Amount and time are read as Nullable<float> through the translator's typed Get,
                // the same type their Assignable checks tested for.
                System.Nullable<float> _amount;translator.Get(L, 2, out _amount);
                System.Nullable<float> _time;translator.Get(L, 3, out _time);
                UnityEngine.Vector3 _amt;translator.Get(L, 4, out _amt);
                
                // Arguments go to iTween in stack order, so slot n of the Lua call lines up with
                // parameter n of this overload.
                iTween.shake( _gameObject, _amount, _time, _amt );
                
                
                
                // Zero tells Lua that nothing was pushed, so the Lua caller receives no return
                // values.
                return 0;
            }
            // First of two 6-argument shapes: slots 4 to 6 are three separate Nullable<float> axis
            // amounts. It is tested before the Vector3-plus-callback shape below, so a call that
            // passes both sets of checks goes to this x/y/z overload.
            if(__gen_param_count == 6&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)) 
            {
                UnityEngine.GameObject _gameObject = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                System.Nullable<float> _amount;translator.Get(L, 2, out _amount);
                System.Nullable<float> _time;translator.Get(L, 3, out _time);
                // The three axis values are read one by one from slots 4, 5 and 6, in the order
                // the overload takes them.
                System.Nullable<float> _x;translator.Get(L, 4, out _x);
                System.Nullable<float> _y;translator.Get(L, 5, out _y);
                System.Nullable<float> _z;translator.Get(L, 6, out _z);
                
                iTween.shake( _gameObject, _amount, _time, _x, _y, _z );
                
                
                
                return 0;
            }
            // Second 6-argument shape: Vector3 amounts plus an oncomplete pair. Slot 5 is tested
            // with lua_type, not the translator, and must be nil or a real Lua string. A number
            // there fails the check, even though lua_tostring could convert it.
            if(__gen_param_count == 6&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&&(LuaAPI.lua_isnil(L, 5) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 5))&& translator.Assignable<object>(L, 6)) 
            {
                UnityEngine.GameObject _gameObject = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                System.Nullable<float> _amount;translator.Get(L, 2, out _amount);
                System.Nullable<float> _time;translator.Get(L, 3, out _time);
                UnityEngine.Vector3 _amt;translator.Get(L, 4, out _amt);
                // The guard admitted nil or a string here. With nil, lua_tostring gives no string,
                // so iTween receives a null oncomplete name.
                string _oncomplete = LuaAPI.lua_tostring(L, 5);
                // Any Lua value is accepted as the callback parameter and handed over as a plain
                // object.
                object _oncompleteparams = translator.GetObject(L, 6, typeof(object));
                
                iTween.shake( _gameObject, _amount, _time, _amt, _oncomplete, _oncompleteparams );
                
                
                
                return 0;
            }
            // Vector3 form with a full oncomplete group of name, params and target GameObject: 4 +
            // 3 = 7 arguments. It differs from the 6-argument shape only by the target in slot 7.
            if(__gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&&(LuaAPI.lua_isnil(L, 5) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 5))&& translator.Assignable<object>(L, 6)&& translator.Assignable<UnityEngine.GameObject>(L, 7)) 
            {
                UnityEngine.GameObject _gameObject = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                System.Nullable<float> _amount;translator.Get(L, 2, out _amount);
                System.Nullable<float> _time;translator.Get(L, 3, out _time);
                UnityEngine.Vector3 _amt;translator.Get(L, 4, out _amt);
                string _oncomplete = LuaAPI.lua_tostring(L, 5);
                object _oncompleteparams = translator.GetObject(L, 6, typeof(object));
                // The oncomplete target is read with GetObject and cast to GameObject, after
                // Assignable<GameObject> admitted slot 7.
                UnityEngine.GameObject _oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
                
                iTween.shake( _gameObject, _amount, _time, _amt, _oncomplete, _oncompleteparams, _oncompletetarget );
                
                
                
                return 0;
            }
            // Scalar form with an oncomplete pair: 6 + 2 = 8 arguments. Because x, y and z take
            // three slots, the string check moves to slot 7 and the params to slot 8.
            if(__gen_param_count == 8&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&&(LuaAPI.lua_isnil(L, 7) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 7))&& translator.Assignable<object>(L, 8)) 
            {
                UnityEngine.GameObject _gameObject = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                System.Nullable<float> _amount;translator.Get(L, 2, out _amount);
                System.Nullable<float> _time;translator.Get(L, 3, out _time);
                System.Nullable<float> _x;translator.Get(L, 4, out _x);
                System.Nullable<float> _y;translator.Get(L, 5, out _y);
                System.Nullable<float> _z;translator.Get(L, 6, out _z);
                // The same nil-or-string rule applies here, so a nil in slot 7 yields a null name.
                string _oncomplete = LuaAPI.lua_tostring(L, 7);
                object _oncompleteparams = translator.GetObject(L, 8, typeof(object));
                
                iTween.shake( _gameObject, _amount, _time, _x, _y, _z, _oncomplete, _oncompleteparams );
                
                
                
                return 0;
            }
            // Scalar form with a full oncomplete group: 6 + 3 = 9 arguments, with the target
            // GameObject in slot 9.
            if(__gen_param_count == 9&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&&(LuaAPI.lua_isnil(L, 7) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 7))&& translator.Assignable<object>(L, 8)&& translator.Assignable<UnityEngine.GameObject>(L, 9)) 
            {
                UnityEngine.GameObject _gameObject = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                System.Nullable<float> _amount;translator.Get(L, 2, out _amount);
                System.Nullable<float> _time;translator.Get(L, 3, out _time);
                System.Nullable<float> _x;translator.Get(L, 4, out _x);
                System.Nullable<float> _y;translator.Get(L, 5, out _y);
                System.Nullable<float> _z;translator.Get(L, 6, out _z);
                string _oncomplete = LuaAPI.lua_tostring(L, 7);
                object _oncompleteparams = translator.GetObject(L, 8, typeof(object));
                UnityEngine.GameObject _oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 9, typeof(UnityEngine.GameObject));
                
                iTween.shake( _gameObject, _amount, _time, _x, _y, _z, _oncomplete, _oncompleteparams, _oncompletetarget );
                
                
                
                return 0;
            }
            // Vector3 form with full oncomplete and onupdate groups: 4 + 3 + 3 = 10. The onupdate
            // group takes three slots here, with no shorter variant, so a call with 8 or 9
            // arguments in this form can't carry an onupdate.
            if(__gen_param_count == 10&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&&(LuaAPI.lua_isnil(L, 5) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 5))&& translator.Assignable<object>(L, 6)&& translator.Assignable<UnityEngine.GameObject>(L, 7)&&(LuaAPI.lua_isnil(L, 8) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 8))&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)) 
            {
                UnityEngine.GameObject _gameObject = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                System.Nullable<float> _amount;translator.Get(L, 2, out _amount);
                System.Nullable<float> _time;translator.Get(L, 3, out _time);
                UnityEngine.Vector3 _amt;translator.Get(L, 4, out _amt);
                string _oncomplete = LuaAPI.lua_tostring(L, 5);
                object _oncompleteparams = translator.GetObject(L, 6, typeof(object));
                UnityEngine.GameObject _oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
                // The onupdate name follows the same string rule as oncomplete, checked on slot 8
                // in the guard above.
                string _onupdate = LuaAPI.lua_tostring(L, 8);
                object _onupdateparams = translator.GetObject(L, 9, typeof(object));
                UnityEngine.GameObject _onupdatetarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                
                iTween.shake( _gameObject, _amount, _time, _amt, _oncomplete, _oncompleteparams, _oncompletetarget, _onupdate, _onupdateparams, _onupdatetarget );
                
                
                
                return 0;
            }
            // Scalar form with oncomplete and onupdate groups: 6 + 3 + 3 = 12. There is no
            // 11-argument shape, so an onupdate with a two-slot oncomplete reaches the error at
            // the end.
            if(__gen_param_count == 12&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&&(LuaAPI.lua_isnil(L, 7) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 7))&& translator.Assignable<object>(L, 8)&& translator.Assignable<UnityEngine.GameObject>(L, 9)&&(LuaAPI.lua_isnil(L, 10) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 10))&& translator.Assignable<object>(L, 11)&& translator.Assignable<UnityEngine.GameObject>(L, 12)) 
            {
                UnityEngine.GameObject _gameObject = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                System.Nullable<float> _amount;translator.Get(L, 2, out _amount);
                System.Nullable<float> _time;translator.Get(L, 3, out _time);
                System.Nullable<float> _x;translator.Get(L, 4, out _x);
                System.Nullable<float> _y;translator.Get(L, 5, out _y);
                System.Nullable<float> _z;translator.Get(L, 6, out _z);
                string _oncomplete = LuaAPI.lua_tostring(L, 7);
                object _oncompleteparams = translator.GetObject(L, 8, typeof(object));
                UnityEngine.GameObject _oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 9, typeof(UnityEngine.GameObject));
                // The onupdate triple occupies slots 10 to 12, three places later than in the
                // 10-argument Vector3 form, because the axes take three slots instead of one.
                string _onupdate = LuaAPI.lua_tostring(L, 10);
                object _onupdateparams = translator.GetObject(L, 11, typeof(object));
                UnityEngine.GameObject _onupdatetarget = (UnityEngine.GameObject)translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
                
                iTween.shake( _gameObject, _amount, _time, _x, _y, _z, _oncomplete, _oncompleteparams, _oncompletetarget, _onupdate, _onupdateparams, _onupdatetarget );
                
                
                
                return 0;
            }
            // Vector3 form with oncomplete, onupdate and onstart groups: 4 + 3 × 3 = 13. The
            // groups must appear in this order, complete then update then start, to match the
            // checks slot by slot.
            if(__gen_param_count == 13&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&&(LuaAPI.lua_isnil(L, 5) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 5))&& translator.Assignable<object>(L, 6)&& translator.Assignable<UnityEngine.GameObject>(L, 7)&&(LuaAPI.lua_isnil(L, 8) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 8))&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)&&(LuaAPI.lua_isnil(L, 11) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 11))&& translator.Assignable<object>(L, 12)&& translator.Assignable<UnityEngine.GameObject>(L, 13)) 
            {
                UnityEngine.GameObject _gameObject = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                System.Nullable<float> _amount;translator.Get(L, 2, out _amount);
                System.Nullable<float> _time;translator.Get(L, 3, out _time);
                UnityEngine.Vector3 _amt;translator.Get(L, 4, out _amt);
                string _oncomplete = LuaAPI.lua_tostring(L, 5);
                object _oncompleteparams = translator.GetObject(L, 6, typeof(object));
                UnityEngine.GameObject _oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
                string _onupdate = LuaAPI.lua_tostring(L, 8);
                object _onupdateparams = translator.GetObject(L, 9, typeof(object));
                UnityEngine.GameObject _onupdatetarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
                // The onstart triple follows the same rules as the other two groups: nil or string
                // name, any object as params, and a GameObject target.
                string _onstart = LuaAPI.lua_tostring(L, 11);
                object _onstartparams = translator.GetObject(L, 12, typeof(object));
                UnityEngine.GameObject _onstarttarget = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
                
                iTween.shake( _gameObject, _amount, _time, _amt, _oncomplete, _oncompleteparams, _oncompletetarget, _onupdate, _onupdateparams, _onupdatetarget, _onstart, _onstartparams, _onstarttarget );
                
                
                
                return 0;
            }
            // Longest shape, scalar form with all three callback groups: 6 + 3 × 3 = 15 arguments.
            // No count beyond 15 is handled, so longer calls fall through to the invalid-arguments
            // error.
            if(__gen_param_count == 15&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&&(LuaAPI.lua_isnil(L, 7) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 7))&& translator.Assignable<object>(L, 8)&& translator.Assignable<UnityEngine.GameObject>(L, 9)&&(LuaAPI.lua_isnil(L, 10) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 10))&& translator.Assignable<object>(L, 11)&& translator.Assignable<UnityEngine.GameObject>(L, 12)&&(LuaAPI.lua_isnil(L, 13) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 13))&& translator.Assignable<object>(L, 14)&& translator.Assignable<UnityEngine.GameObject>(L, 15)) 
            {
                UnityEngine.GameObject _gameObject = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                System.Nullable<float> _amount;translator.Get(L, 2, out _amount);
                System.Nullable<float> _time;translator.Get(L, 3, out _time);
                System.Nullable<float> _x;translator.Get(L, 4, out _x);
                System.Nullable<float> _y;translator.Get(L, 5, out _y);
                System.Nullable<float> _z;translator.Get(L, 6, out _z);
                string _oncomplete = LuaAPI.lua_tostring(L, 7);
                object _oncompleteparams = translator.GetObject(L, 8, typeof(object));
                UnityEngine.GameObject _oncompletetarget = (UnityEngine.GameObject)translator.GetObject(L, 9, typeof(UnityEngine.GameObject));
                string _onupdate = LuaAPI.lua_tostring(L, 10);
                object _onupdateparams = translator.GetObject(L, 11, typeof(object));
                UnityEngine.GameObject _onupdatetarget = (UnityEngine.GameObject)translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
                string _onstart = LuaAPI.lua_tostring(L, 13);
                object _onstartparams = translator.GetObject(L, 14, typeof(object));
                UnityEngine.GameObject _onstarttarget = (UnityEngine.GameObject)translator.GetObject(L, 15, typeof(UnityEngine.GameObject));
                
                // All fifteen values are forwarded in stack order. Reordering the reads or the
                // call arguments would give iTween mismatched values, since no names travel with
                // the values.
                iTween.shake( _gameObject, _amount, _time, _x, _y, _z, _oncomplete, _oncompleteparams, _oncompletetarget, _onupdate, _onupdateparams, _onupdatetarget, _onstart, _onstartparams, _onstarttarget );
                
                
                
                return 0;
            }
            
            } catch(System.Exception gen_e) {
                // luaL_error raises a Lua error from this point. The message is "c# exception:"
                // followed by the exception's ToString text, which includes its type, message and
                // stack trace.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached only when no branch matched. Either the count is not one of 4, 6, 7, 8, 9,
            // 10, 12, 13 or 15 (for example 5, 11 or 14), or the count fits but some slot fails
            // its type check.
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.shake!");
            
        }
        
		
		
		
        
		
		
		
		
    }
}
