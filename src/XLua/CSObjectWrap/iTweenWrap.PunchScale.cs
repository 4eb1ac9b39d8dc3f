/*
 * Lets Lua scripts call the static iTween.punchScale by picking one of ten argument shapes from
 * the Lua stack. The shape is chosen from the argument count and a type test on every slot. The
 * branches are tested in source order, and the first full match converts each slot to a C# value,
 * calls iTween and returns with no Lua results. A C# exception thrown while converting or calling
 * is turned into a Lua error, and if no shape matches the caller gets an "invalid arguments" Lua
 * error.
 */
using XLua;
using System;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    public partial class iTweenWrap
    {
        /// <summary>
        /// Marks the static method as a native-callable lua_CSFunction so the Lua runtime can
        /// invoke it through a function pointer, which AOT platforms require for such callbacks.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_punchScale_xlua_st_(System.IntPtr L)
        {
			// The translator is looked up for this specific Lua state and is used for every
			// Assignable test and every GetObject/Get conversion below.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            // Keeps every conversion and the iTween call inside the try, so any C# exception is
            // reported to Lua through luaL_error below instead of propagating out of this
            // callback.
            try {
			    // Because this is a static function, no self value sits on the stack and the top
			    // index equals the number of arguments; for example, punchScale(go, 1, 2, v) gives
			    // 4.
			    int gen_param_count = LuaAPI.lua_gettop(L);
            
				// Four-argument shape: a GameObject, two nullable floats and a Vector3 at slot 4.
				// The count test runs first, so the slower per-slot checks are skipped for calls
				// with any other count.
				if(gen_param_count == 4&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)) 
				{
					// GetObject returns object, so the result is cast to GameObject; the
					// Assignable test above has already accepted slot 1 for that type.
					UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
					float? _amount_x; translator.Get(L, 2, out _amount_x);
					float? _amount_y; translator.Get(L, 3, out _amount_y);
					UnityEngine.Vector3 _amount; translator.Get(L, 4, out _amount);
					
					// The stack slots map to parameters in order, so slot 2 feeds _amount_x, slot
					// 3 _amount_y and slot 4 the Vector3.
					iTween.punchScale( _target, _amount_x, _amount_y, _amount );
					
					// Returning 0 tells Lua that no values were pushed as results.
					return 0;
				}
				// Six-argument all-float shape (x, y, z, time, delay). It shares its count with
				// the next branch, and because it is tested first, a call that passes both tests
				// is routed here.
				if(gen_param_count == 6&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<float?>(L, 4)&& translator.Assignable<float?>(L, 5)&& translator.Assignable<float?>(L, 6)) 
				{
					UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
					float? _amount_x; translator.Get(L, 2, out _amount_x);
					float? _amount_y; translator.Get(L, 3, out _amount_y);
					float? _amount_z; translator.Get(L, 4, out _amount_z);
					float? _time; translator.Get(L, 5, out _time);
					float? _delay; translator.Get(L, 6, out _delay);
					
					iTween.punchScale( _target, _amount_x, _amount_y, _amount_z, _time, _delay );
					
					return 0;
				}
				// Six-argument callback shape. Slot 5 is checked directly for nil or a Lua string
				// rather than through the translator, so a number in slot 5 fails this test even
				// though Lua could convert it to text. Slot 6 is tested as object.
				if(gen_param_count == 6&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 6)) 
				{
					UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
					float? _amount_x; translator.Get(L, 2, out _amount_x);
					float? _amount_y; translator.Get(L, 3, out _amount_y);
					UnityEngine.Vector3 _amount; translator.Get(L, 4, out _amount);
					string _oncomplete = LuaAPI.lua_tostring(L, 5);
					// Slot 6 is fetched as plain object, so whatever Lua value is there is passed
					// through as the completion parameter without any further type check.
					object _oncompleteparams = translator.GetObject(L, 6, typeof(object));
					
					iTween.punchScale( _target, _amount_x, _amount_y, _amount, _oncomplete, _oncompleteparams );
					
					return 0;
				}
				// Adds a GameObject in slot 7 after the completion name and parameter, forming a
				// name/params/target triple in slots 5-7.
				if(gen_param_count == 7&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 6)&& translator.Assignable<UnityEngine.GameObject>(L, 7)) 
				{
					UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
					float? _amount_x; translator.Get(L, 2, out _amount_x);
					float? _amount_y; translator.Get(L, 3, out _amount_y);
					UnityEngine.Vector3 _amount; translator.Get(L, 4, out _amount);
					string _oncomplete = LuaAPI.lua_tostring(L, 5);
					object _oncompleteparams = translator.GetObject(L, 6, typeof(object));
					UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
					
					iTween.punchScale( _target, _amount_x, _amount_y, _amount, _oncomplete, _oncompleteparams, _onCompleteTarget );
					
					return 0;
				}
				// Eight-argument shape: the five floats of the time/delay form followed by the
				// completion name (nil or string) in slot 7 and its parameter in slot 8.
				if(gen_param_count == 8&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<float?>(L, 4)&& translator.Assignable<float?>(L, 5)&& translator.Assignable<float?>(L, 6)&& (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 8)) 
				{
					UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
					float? _amount_x; translator.Get(L, 2, out _amount_x);
					float? _amount_y; translator.Get(L, 3, out _amount_y);
					float? _amount_z; translator.Get(L, 4, out _amount_z);
					float? _time; translator.Get(L, 5, out _time);
					float? _delay; translator.Get(L, 6, out _delay);
					string _oncomplete = LuaAPI.lua_tostring(L, 7);
					object _oncompleteparams = translator.GetObject(L, 8, typeof(object));
					
					iTween.punchScale( _target, _amount_x, _amount_y, _amount_z, _time, _delay, _oncomplete, _oncompleteparams );
					
					return 0;
				}
				// Nine-argument shape: as the eight-argument one, plus the completion target
				// GameObject in slot 9.
				if(gen_param_count == 9&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<float?>(L, 4)&& translator.Assignable<float?>(L, 5)&& translator.Assignable<float?>(L, 6)&& (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 8)&& translator.Assignable<UnityEngine.GameObject>(L, 9)) 
				{
					UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
					float? _amount_x; translator.Get(L, 2, out _amount_x);
					float? _amount_y; translator.Get(L, 3, out _amount_y);
					float? _amount_z; translator.Get(L, 4, out _amount_z);
					float? _time; translator.Get(L, 5, out _time);
					float? _delay; translator.Get(L, 6, out _delay);
					string _oncomplete = LuaAPI.lua_tostring(L, 7);
					object _oncompleteparams = translator.GetObject(L, 8, typeof(object));
					UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 9, typeof(UnityEngine.GameObject));
					
					iTween.punchScale( _target, _amount_x, _amount_y, _amount_z, _time, _delay, _oncomplete, _oncompleteparams, _onCompleteTarget );
					
					return 0;
				}
				// Ten-argument shape: after the Vector3, two triples follow, completion in slots
				// 5-7 and start in slots 8-10. Each triple has a name slot that must be nil or
				// string, an object slot and a GameObject slot.
				if(gen_param_count == 10&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 6)&& translator.Assignable<UnityEngine.GameObject>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)) 
				{
					UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
					float? _amount_x; translator.Get(L, 2, out _amount_x);
					float? _amount_y; translator.Get(L, 3, out _amount_y);
					UnityEngine.Vector3 _amount; translator.Get(L, 4, out _amount);
					string _oncomplete = LuaAPI.lua_tostring(L, 5);
					object _oncompleteparams = translator.GetObject(L, 6, typeof(object));
					UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
					// The start name is read from slot 8, directly after the completion target,
					// matching the slot order tested above.
					string _onstart = LuaAPI.lua_tostring(L, 8);
					object _onstartparams = translator.GetObject(L, 9, typeof(object));
					UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
					
					iTween.punchScale( _target, _amount_x, _amount_y, _amount, _oncomplete, _oncompleteparams, _onCompleteTarget, _onstart, _onstartparams, _onStartTarget );
					
					return 0;
				}
				// Twelve-argument shape: the five floats, then a completion triple in slots 7-9
				// and a start triple in slots 10-12.
				if(gen_param_count == 12&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<float?>(L, 4)&& translator.Assignable<float?>(L, 5)&& translator.Assignable<float?>(L, 6)&& (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 8)&& translator.Assignable<UnityEngine.GameObject>(L, 9)&& (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 11)&& translator.Assignable<UnityEngine.GameObject>(L, 12)) 
				{
					UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
					float? _amount_x; translator.Get(L, 2, out _amount_x);
					float? _amount_y; translator.Get(L, 3, out _amount_y);
					float? _amount_z; translator.Get(L, 4, out _amount_z);
					float? _time; translator.Get(L, 5, out _time);
					float? _delay; translator.Get(L, 6, out _delay);
					string _oncomplete = LuaAPI.lua_tostring(L, 7);
					object _oncompleteparams = translator.GetObject(L, 8, typeof(object));
					UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 9, typeof(UnityEngine.GameObject));
					string _onstart = LuaAPI.lua_tostring(L, 10);
					object _onstartparams = translator.GetObject(L, 11, typeof(object));
					UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
					
					// The twelve values go to iTween in stack order, with the completion triple
					// before the start triple.
					iTween.punchScale( _target, _amount_x, _amount_y, _amount_z, _time, _delay, _oncomplete, _oncompleteparams, _onCompleteTarget, _onstart, _onstartparams, _onStartTarget );
					
					return 0;
				}
				// Thirteen-argument shape: three triples after the Vector3, in the order
				// completion (5-7), update (8-10) and start (11-13). Swapping two of them in Lua
				// still passes the type tests, since every triple has the same slot types, but it
				// assigns each callback to the wrong event.
				if(gen_param_count == 13&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<UnityEngine.Vector3>(L, 4)&& (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 6)&& translator.Assignable<UnityEngine.GameObject>(L, 7)&& (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 9)&& translator.Assignable<UnityEngine.GameObject>(L, 10)&& (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 12)&& translator.Assignable<UnityEngine.GameObject>(L, 13)) 
				{
					UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
					float? _amount_x; translator.Get(L, 2, out _amount_x);
					float? _amount_y; translator.Get(L, 3, out _amount_y);
					UnityEngine.Vector3 _amount; translator.Get(L, 4, out _amount);
					string _oncomplete = LuaAPI.lua_tostring(L, 5);
					object _oncompleteparams = translator.GetObject(L, 6, typeof(object));
					UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 7, typeof(UnityEngine.GameObject));
					// The update triple sits between completion and start, so its slots are offset
					// by three from the completion slots.
					string _onupdate = LuaAPI.lua_tostring(L, 8);
					object _onupdateparams = translator.GetObject(L, 9, typeof(object));
					UnityEngine.GameObject _onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 10, typeof(UnityEngine.GameObject));
					string _onstart = LuaAPI.lua_tostring(L, 11);
					object _onstartparams = translator.GetObject(L, 12, typeof(object));
					UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 13, typeof(UnityEngine.GameObject));
					
					iTween.punchScale( _target, _amount_x, _amount_y, _amount, _oncomplete, _oncompleteparams, _onCompleteTarget, _onupdate, _onupdateparams, _onUpdateTarget, _onstart, _onstartparams, _onStartTarget );
					
					return 0;
				}
				// Fifteen-argument shape: the five floats, then completion (7-9), update (10-12)
				// and start (13-15) triples. This is the largest count accepted, and anything
				// above 15 falls through to the error below.
				if(gen_param_count == 15&& translator.Assignable<UnityEngine.GameObject>(L, 1)&& translator.Assignable<float?>(L, 2)&& translator.Assignable<float?>(L, 3)&& translator.Assignable<float?>(L, 4)&& translator.Assignable<float?>(L, 5)&& translator.Assignable<float?>(L, 6)&& (LuaAPI.lua_isnil(L, 7) || LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 8)&& translator.Assignable<UnityEngine.GameObject>(L, 9)&& (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 11)&& translator.Assignable<UnityEngine.GameObject>(L, 12)&& (LuaAPI.lua_isnil(L, 13) || LuaAPI.lua_type(L, 13) == LuaTypes.LUA_TSTRING)&& translator.Assignable<object>(L, 14)&& translator.Assignable<UnityEngine.GameObject>(L, 15)) 
				{
					UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
					float? _amount_x; translator.Get(L, 2, out _amount_x);
					float? _amount_y; translator.Get(L, 3, out _amount_y);
					float? _amount_z; translator.Get(L, 4, out _amount_z);
					float? _time; translator.Get(L, 5, out _time);
					float? _delay; translator.Get(L, 6, out _delay);
					string _oncomplete = LuaAPI.lua_tostring(L, 7);
					object _oncompleteparams = translator.GetObject(L, 8, typeof(object));
					UnityEngine.GameObject _onCompleteTarget = (UnityEngine.GameObject)translator.GetObject(L, 9, typeof(UnityEngine.GameObject));
					string _onupdate = LuaAPI.lua_tostring(L, 10);
					object _onupdateparams = translator.GetObject(L, 11, typeof(object));
					UnityEngine.GameObject _onUpdateTarget = (UnityEngine.GameObject)translator.GetObject(L, 12, typeof(UnityEngine.GameObject));
					string _onstart = LuaAPI.lua_tostring(L, 13);
					object _onstartparams = translator.GetObject(L, 14, typeof(object));
					// The last slot of the stack supplies the start target GameObject.
					UnityEngine.GameObject _onStartTarget = (UnityEngine.GameObject)translator.GetObject(L, 15, typeof(UnityEngine.GameObject));
					
					iTween.punchScale( _target, _amount_x, _amount_y, _amount_z, _time, _delay, _oncomplete, _oncompleteparams, _onCompleteTarget, _onupdate, _onupdateparams, _onUpdateTarget, _onstart, _onstartparams, _onStartTarget );
					
					return 0;
				}
				
			}
			catch(System.Exception gen_e) {
				// The message prefixes the exception text with "c# exception:". luaL_error raises
				// a Lua error and does not return normally, so the return only satisfies the C#
				// compiler.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached when no shape matched, for example with 5, 11 or 14 arguments, or with a
            // valid count but a wrong slot type such as a number where a callback name is
            // expected.
            return LuaAPI.luaL_error(L, "invalid arguments to iTween.punchScale!");
        }
        
	}
}
