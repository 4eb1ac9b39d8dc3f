/*
 * Exposes iTween.punchPositionWorld to Lua as one static callback that picks among ten C#
 * overloads at runtime. It reads how many arguments Lua passed, then tests each candidate
 * signature from top to bottom. Each test checks the exact count first, then whether every stack
 * slot can convert to that overload's parameter type. The first block that matches converts the
 * slots, calls iTween and returns without pushing a result. An exception during conversion or the
 * call becomes a Lua error, and so does an argument list that no block accepts.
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
        /// The attribute marks this static method as a callback that native Lua code invokes
        /// through the lua_CSFunction delegate type, which Unity's ahead-of-time builds need for
        /// calls coming in from native code. L is the Lua state whose stack holds the arguments, at
        /// indices 1 up to the stack top.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_punchPositionWorld_xlua_st_(System.IntPtr L)
        {
		    // The translator is looked up by Lua state, so every object conversion below uses the
		    // mapping tied to this same state.
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    // Nothing has been pushed yet, so the stack top equals the argument count. A Lua call
		    // with four arguments gives 4, and then only blocks that test for 4 can match.
		    int gen_param_count = XLua.LuaDLL.Lua.lua_gettop(L);
            
			// All conversion and the iTween call sit inside the try, so a thrown exception is
			// reported to Lua as an error by the catch below.
			try {
			    // The count test comes first in each condition, so the && chain short-circuits and
			    // no slot type is probed when the count differs. This 4-argument form is the base
			    // of one family: nullable floats at slots 2 and 3 and a Vector3 at slot 4. Its
			    // longer forms take 6, 7, 10 and 13 arguments.
			    if(gen_param_count == 4&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)) 
			    {
				    // Slot 1 is read as an object and then cast to GameObject, after the
				    // Assignable test above has accepted the slot for that type.
				    UnityEngine.GameObject _amount = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
				    // Nullable floats are read through translator.Get with an out parameter, so
				    // the value lands in a typed local with no cast from object.
				    System.Nullable<float> _time;translator.Get(L, 2, out _time);
				    System.Nullable<float> _delay;translator.Get(L, 3, out _delay);
				    UnityEngine.Vector3 _amount_2;translator.Get(L, 4, out _amount_2);
				    
				    // Arguments are passed by position in slot order, so each local must line up
				    // with the overload's parameter at the same place.
				    iTween.punchPositionWorld( _amount, _time, _delay, _amount_2 );
				    
				    
				    
				    // Returning 0 tells Lua that no results were pushed, so the Lua caller gets no
				    // return values. Control also leaves before any later block is tested.
				    return 0;
			    }
			    // This is the first of two 6-argument blocks, and here slots 2 through 6 must all
			    // accept a nullable float. It is the base of the second family, five floats, which
			    // grows to 8, 9, 12 and 15 arguments. Blocks are tested in order, so an argument
			    // list that passes both 6-argument tests is sent to this overload and never
			    // reaches the next one.
			    if(gen_param_count == 6&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)) 
			    {
				    UnityEngine.GameObject _amount = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
				    System.Nullable<float> _oneNumberToApplyToAllAxis;translator.Get(L, 2, out _oneNumberToApplyToAllAxis);
				    System.Nullable<float> _x;translator.Get(L, 3, out _x);
				    System.Nullable<float> _y;translator.Get(L, 4, out _y);
				    System.Nullable<float> _z;translator.Get(L, 5, out _z);
				    System.Nullable<float> _time;translator.Get(L, 6, out _time);
				    
				    iTween.punchPositionWorld( _amount, _oneNumberToApplyToAllAxis, _x, _y, _z, _time );
				    
				    
				    
				    return 0;
			    }
			    // The second 6-argument form keeps the 4-argument layout and adds a string-or-nil
			    // at slot 5 and an object at slot 6. The string test admits only nil or a value
			    // whose Lua type is string. A number at slot 5 therefore rejects this block, even
			    // though Lua could turn it into text.
			    if(gen_param_count == 6&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 6)) 
			    {
				    UnityEngine.GameObject _amount = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
				    System.Nullable<float> _time;translator.Get(L, 2, out _time);
				    System.Nullable<float> _delay;translator.Get(L, 3, out _delay);
				    UnityEngine.Vector3 _amount_2;translator.Get(L, 4, out _amount_2);
				    // Strings are read straight from the Lua API rather than through the
				    // translator, matching the raw lua_type test that admitted them.
				    string _easeType = LuaAPI.lua_tostring(L, 5);
				    // Slot 6 only has to be assignable to System.Object, the loosest test in the
				    // condition. Whatever the translator yields is passed on as a plain object.
				    System.Object _onUpdateTarget = (System.Object)translator.GetObject(L, 6, typeof(System.Object));
				    
				    iTween.punchPositionWorld( _amount, _time, _delay, _amount_2, _easeType, _onUpdateTarget );
				    
				    
				    
				    return 0;
			    }
			    // Seven arguments: the previous layout plus a GameObject at slot 7. The family
			    // grows by count: 4 base slots, plus 2 for the string and object gives 6, plus 1
			    // gives 7.
			    if(gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 6)&& translator.Assignable<UnityEngine.GameObject>(L, 7)) 
			    {
				    UnityEngine.GameObject _amount = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
				    System.Nullable<float> _time;translator.Get(L, 2, out _time);
				    System.Nullable<float> _delay;translator.Get(L, 3, out _delay);
				    UnityEngine.Vector3 _amount_2;translator.Get(L, 4, out _amount_2);
				    string _easeType = LuaAPI.lua_tostring(L, 5);
				    System.Object _onUpdateTarget = (System.Object)translator.GetObject(L, 6, typeof(System.Object));
				    // Slot 7 is the only argument this overload adds over the 6-argument Vector3
				    // form.
				    UnityEngine.GameObject _onComplete = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
				    
				    iTween.punchPositionWorld( _amount, _time, _delay, _amount_2, _easeType, _onUpdateTarget, _onComplete );
				    
				    
				    
				    return 0;
			    }
			    // Eight arguments: the five-float layout in slots 1–6, then a string-or-nil at 7
			    // and an object at 8. This mirrors how the Vector3 family grows from 4 to 6.
			    if(gen_param_count == 8&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 8)) 
			    {
				    UnityEngine.GameObject _amount = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
				    System.Nullable<float> _oneNumberToApplyToAllAxis;translator.Get(L, 2, out _oneNumberToApplyToAllAxis);
				    System.Nullable<float> _x;translator.Get(L, 3, out _x);
				    System.Nullable<float> _y;translator.Get(L, 4, out _y);
				    System.Nullable<float> _z;translator.Get(L, 5, out _z);
				    System.Nullable<float> _time;translator.Get(L, 6, out _time);
				    string _easeType = LuaAPI.lua_tostring(L, 7);
				    System.Object _onUpdateTarget = (System.Object)translator.GetObject(L, 8, typeof(System.Object));
				    
				    iTween.punchPositionWorld( _amount, _oneNumberToApplyToAllAxis, _x, _y, _z, _time, _easeType, _onUpdateTarget );
				    
				    
				    
				    return 0;
			    }
			    // Nine arguments: the 8-argument layout plus a GameObject at slot 9, the float
			    // family's counterpart of the 7-argument block.
			    if(gen_param_count == 9&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 8)&& translator.Assignable<UnityEngine.GameObject>(L, 9)) 
			    {
				    UnityEngine.GameObject _amount = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
				    System.Nullable<float> _oneNumberToApplyToAllAxis;translator.Get(L, 2, out _oneNumberToApplyToAllAxis);
				    System.Nullable<float> _x;translator.Get(L, 3, out _x);
				    System.Nullable<float> _y;translator.Get(L, 4, out _y);
				    System.Nullable<float> _z;translator.Get(L, 5, out _z);
				    System.Nullable<float> _time;translator.Get(L, 6, out _time);
				    string _easeType = LuaAPI.lua_tostring(L, 7);
				    System.Object _onUpdateTarget = (System.Object)translator.GetObject(L, 8, typeof(System.Object));
				    UnityEngine.GameObject _onComplete = (UnityEngine.GameObject)translator.GetObject(L, 9, typeof(UnityEngine.GameObject));
				    
				    iTween.punchPositionWorld( _amount, _oneNumberToApplyToAllAxis, _x, _y, _z, _time, _easeType, _onUpdateTarget, _onComplete );
				    
				    
				    
				    return 0;
			    }
			    // Ten arguments: the 7-argument layout extended by one more string-or-nil, object
			    // and GameObject group at slots 8–10. Each such group adds 3, so the Vector3
			    // family runs 4, 6, 7, 10, 13. Counts such as 5, 11 or 14 match no block and fall
			    // through to the error at the end.
			    if(gen_param_count == 10&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 6)&& translator.Assignable<UnityEngine.GameObject>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)) 
			    {
				    UnityEngine.GameObject _amount = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
				    System.Nullable<float> _time;translator.Get(L, 2, out _time);
				    System.Nullable<float> _delay;translator.Get(L, 3, out _delay);
				    UnityEngine.Vector3 _amount_2;translator.Get(L, 4, out _amount_2);
				    string _easeType = LuaAPI.lua_tostring(L, 5);
				    System.Object _onUpdateTarget = (System.Object)translator.GetObject(L, 6, typeof(System.Object));
				    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
				    // Slot 8 is read as text and passed as _onComplete, while slot 7 supplies the
				    // GameObject _onCompleteTarget. These reads must keep the overload's parameter
				    // order, since every local is passed by position.
				    string _onComplete = LuaAPI.lua_tostring(L, 8);
				    System.Object _onCompleteParams = (System.Object)translator.GetObject(L, 9, typeof(System.Object));
				    UnityEngine.GameObject _onUpdate = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
				    
				    iTween.punchPositionWorld( _amount, _time, _delay, _amount_2, _easeType, _onUpdateTarget, _onCompleteTarget, _onComplete, _onCompleteParams, _onUpdate );
				    
				    
				    
				    return 0;
			    }
			    // Twelve arguments: the float family's 9-argument layout plus a string-or-nil,
			    // object and GameObject group at slots 10–12. That family runs 6, 8, 9, 12, 15.
			    if(gen_param_count == 12&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 8)&& translator.Assignable<UnityEngine.GameObject>(L, 9)&& (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 11)&& translator.Assignable<UnityEngine.GameObject>(L, 12)) 
			    {
				    UnityEngine.GameObject _amount = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
				    System.Nullable<float> _oneNumberToApplyToAllAxis;translator.Get(L, 2, out _oneNumberToApplyToAllAxis);
				    System.Nullable<float> _x;translator.Get(L, 3, out _x);
				    System.Nullable<float> _y;translator.Get(L, 4, out _y);
				    System.Nullable<float> _z;translator.Get(L, 5, out _z);
				    System.Nullable<float> _time;translator.Get(L, 6, out _time);
				    string _easeType = LuaAPI.lua_tostring(L, 7);
				    System.Object _onUpdateTarget = (System.Object)translator.GetObject(L, 8, typeof(System.Object));
				    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 9, typeof(UnityEngine.GameObject));
				    string _onComplete = LuaAPI.lua_tostring(L, 10);
				    System.Object _onCompleteParams = (System.Object)translator.GetObject(L, 11, typeof(System.Object));
				    UnityEngine.GameObject _onUpdate = (UnityEngine.GameObject)translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
				    
				    iTween.punchPositionWorld( _amount, _oneNumberToApplyToAllAxis, _x, _y, _z, _time, _easeType, _onUpdateTarget, _onCompleteTarget, _onComplete, _onCompleteParams, _onUpdate );
				    
				    
				    
				    return 0;
			    }
			    // Thirteen arguments, the longest Vector3-family form: a third string, object and
			    // GameObject group at slots 11–13 on top of the 10-argument layout.
			    if(gen_param_count == 13&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 6)&& translator.Assignable<UnityEngine.GameObject>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)&& (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 12)&& translator.Assignable<UnityEngine.GameObject>(L, 13)) 
			    {
				    UnityEngine.GameObject _amount = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
				    System.Nullable<float> _time;translator.Get(L, 2, out _time);
				    System.Nullable<float> _delay;translator.Get(L, 3, out _delay);
				    UnityEngine.Vector3 _amount_2;translator.Get(L, 4, out _amount_2);
				    string _easeType = LuaAPI.lua_tostring(L, 5);
				    System.Object _onUpdateTarget = (System.Object)translator.GetObject(L, 6, typeof(System.Object));
				    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
				    string _onComplete = LuaAPI.lua_tostring(L, 8);
				    System.Object _onCompleteParams = (System.Object)translator.GetObject(L, 9, typeof(System.Object));
				    UnityEngine.GameObject _onUpdate = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
				    // The third group is read the same way as the second: text from slot 11, a
				    // plain object from 12 and a GameObject from 13.
				    string _onUpdateParams = LuaAPI.lua_tostring(L, 11);
				    System.Object _onUpdateParamsObj = (System.Object)translator.GetObject(L, 12, typeof(System.Object));
				    UnityEngine.GameObject _onUpdateParamsTarget = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
				    
				    iTween.punchPositionWorld( _amount, _time, _delay, _amount_2, _easeType, _onUpdateTarget, _onCompleteTarget, _onComplete, _onCompleteParams, _onUpdate, _onUpdateParams, _onUpdateParamsObj, _onUpdateParamsTarget );
				    
				    
				    
				    return 0;
			    }
			    // Fifteen arguments, the longest form overall: five floats at slots 2–6, then
			    // string, object and GameObject groups at 7–9, 10–12 and 13–15. With no block for
			    // more than 15 arguments, longer calls always end at the final error, as do calls
			    // with fewer than 4.
			    if(gen_param_count == 15&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<System.Nullable<float>>(L, 2)&& translator.Assignable<System.Nullable<float>>(L, 3)&& translator.Assignable<System.Nullable<float>>(L, 4)&& translator.Assignable<System.Nullable<float>>(L, 5)&& translator.Assignable<System.Nullable<float>>(L, 6)&& (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 8)&& translator.Assignable<UnityEngine.GameObject>(L, 9)&& (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 11)&& translator.Assignable<UnityEngine.GameObject>(L, 12)&& (LuaAPI.lua_isnil(L, 13) || LuaAPI.lua_type(L, 13) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Object>(L, 14)&& translator.Assignable<UnityEngine.GameObject>(L, 15)) 
			    {
				    UnityEngine.GameObject _amount = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
				    System.Nullable<float> _oneNumberToApplyToAllAxis;translator.Get(L, 2, out _oneNumberToApplyToAllAxis);
				    System.Nullable<float> _x;translator.Get(L, 3, out _x);
				    System.Nullable<float> _y;translator.Get(L, 4, out _y);
				    System.Nullable<float> _z;translator.Get(L, 5, out _z);
				    System.Nullable<float> _time;translator.Get(L, 6, out _time);
				    string _easeType = LuaAPI.lua_tostring(L, 7);
				    System.Object _onUpdateTarget = (System.Object)translator.GetObject(L, 8, typeof(System.Object));
				    UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 9, typeof(UnityEngine.GameObject));
				    string _onComplete = LuaAPI.lua_tostring(L, 10);
				    System.Object _onCompleteParams = (System.Object)translator.GetObject(L, 11, typeof(System.Object));
				    UnityEngine.GameObject _onUpdate = (UnityEngine.GameObject)translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
				    string _onUpdateParams = LuaAPI.lua_tostring(L, 13);
				    System.Object _onUpdateParamsObj = (System.Object)translator.GetObject(L, 14, typeof(System.Object));
				    UnityEngine.GameObject _onUpdateParamsTarget = (UnityEngine.GameObject)translator.GetObject(L, 15, typeof(UnityEngine.GameObject));
				    
				    // Fifteen locals are passed by position, so adding or reordering a read above
				    // changes which overload parameter receives it.
				    iTween.punchPositionWorld( _amount, _oneNumberToApplyToAllAxis, _x, _y, _z, _time, _easeType, _onUpdateTarget, _onCompleteTarget, _onComplete, _onCompleteParams, _onUpdate, _onUpdateParams, _onUpdateParamsObj, _onUpdateParamsTarget );
				    
				    
				    
				    return 0;
			    }
                
			}
			catch(System.Exception gen_e) {
				// Concatenation calls the exception's ToString, so after the prefix the Lua error
				// text carries the exception type, message and stack trace. luaL_error reports it
				// on L, and its result becomes this callback's return value.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached only when every block rejects the call. For example, five arguments fail
            // every count test, and a number at a string-or-nil slot fails the blocks whose layout
            // puts a string there.
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.punchPositionWorld!");
        }
    }
}
