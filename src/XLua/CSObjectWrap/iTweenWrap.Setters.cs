/*
 * Static and instance property setters that let Lua scripts assign iTween's shared default tween
 * settings and an iTween object's inProgress flag. Each one is a lua_CSFunction that the Lua state
 * calls with the new value on its stack. Static setters read the value from slot 1. The inProgress
 * setter finds the target iTween at slot 1 and the value at slot 2. Numbers are read through the
 * raw Lua C API and narrowed to float, while EasingType values go through the state's
 * ObjectTranslator. Each setter writes the field directly and returns 0 on success, and any .NET
 * exception raised while reading or writing is turned into a Lua error instead of crossing the
 * native boundary.
 */
using System;
using UnityEngine;
using XLua;
namespace XLua.CSObjectWrap
{
    public partial class iTweenWrap
    {

		/// <summary>
		/// The attribute marks this static method as a callback that native Lua code may invoke
		/// through a function pointer, which AOT-compiled platforms such as IL2CPP require.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_audioDefaultTransition(System.IntPtr L)
        {
		    // The translator is looked up on every call from the Lua state pointer because
		    // EasingType needs its conversion logic; the float setters below skip this lookup and
		    // use the raw API instead.
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                // Get converts stack slot 1 into an EasingType through an out parameter, and any
                // exception it throws is reported by the catch below; because the value lands in a
                // local first, a failed conversion leaves the current default untouched.
                iTween.EasingType gen_value;translator.Get(L, 1, out gen_value);
                        iTween.audioDefaultTransition = gen_value;
            } catch(System.Exception gen_e) {
                // Exception.ToString() contributes the type, message and stack trace, so the Lua
                // error text carries the whole .NET failure; luaL_error turns it into a Lua error
                // raised in the calling script.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // The return value is the number of results pushed for Lua, and an assignment gives
            // nothing back.
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_audioDefaultVolume(System.IntPtr L)
        {
		    
			try {
                // For a static setter, slot 1 holds the assigned value. lua_tonumber yields a
                // double, and the cast narrows it to float, so 0.1 becomes the nearest float,
                // about 0.100000001. Under the standard Lua C API, a value that is neither a
                // number nor a numeric string gives 0 rather than an error, so assigning a table
                // here sets the volume to 0.
                float gen_value = (float)LuaDLL.Lua.lua_tonumber(L, 1);
                        iTween.audioDefaultVolume = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_audioDefaultPitch(System.IntPtr L)
        {
		    
			try {
                // This follows the same float pattern as the volume setter, and no
                // ObjectTranslator is fetched because the raw Lua API does the whole conversion.
                float gen_value = (float)LuaDLL.Lua.lua_tonumber(L, 1);
                        iTween.audioDefaultPitch = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_shakeDefaultTime(System.IntPtr L)
        {
		    
			try {
                // The value is stored as given with no range check, so a negative or zero time
                // sent from Lua is written into iTween unchanged.
                float gen_value = (float)LuaDLL.Lua.lua_tonumber(L, 1);
                        iTween.shakeDefaultTime = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_shakeDefaultDelay(System.IntPtr L)
        {
		    
			try {
                // Writing the static field changes one shared default for the whole process rather
                // than a per-object value, which is why slot 1 is the value itself and not a
                // target object.
                float gen_value = (float)LuaDLL.Lua.lua_tonumber(L, 1);
                        iTween.shakeDefaultDelay = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_punchRotationDefaultTime(System.IntPtr L)
        {
		    
			try {
                // Lua integers convert as well: a Lua 2 arrives as 2.0 and is stored as 2f.
                float gen_value = (float)LuaDLL.Lua.lua_tonumber(L, 1);
                        iTween.punchRotationDefaultTime = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_punchRotationDefaultDelay(System.IntPtr L)
        {
		    
			try {
                float gen_value = (float)LuaDLL.Lua.lua_tonumber(L, 1);
                        iTween.punchRotationDefaultDelay = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_punchPositionDefaultTime(System.IntPtr L)
        {
		    
			try {
                float gen_value = (float)LuaDLL.Lua.lua_tonumber(L, 1);
                        iTween.punchPositionDefaultTime = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_punchPositionDefaultDelay(System.IntPtr L)
        {
		    
			try {
                float gen_value = (float)LuaDLL.Lua.lua_tonumber(L, 1);
                        iTween.punchPositionDefaultDelay = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_punchScaleDefaultTime(System.IntPtr L)
        {
		    
			try {
                float gen_value = (float)LuaDLL.Lua.lua_tonumber(L, 1);
                        // A double too large for float overflows in the cast, so 1e40 from Lua
                        // becomes float positive infinity and is stored as it is.
                        iTween.punchScaleDefaultTime = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_punchScaleDefaultDelay(System.IntPtr L)
        {
		    
			try {
                float gen_value = (float)LuaDLL.Lua.lua_tonumber(L, 1);
                        iTween.punchScaleDefaultDelay = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_fadeDefaultTime(System.IntPtr L)
        {
		    
			try {
                float gen_value = (float)LuaDLL.Lua.lua_tonumber(L, 1);
                        // A NaN produced in Lua, for example by 0/0, survives the double-to-float
                        // cast as float.NaN and is passed on without inspection.
                        iTween.fadeDefaultTime = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_fadeDefaultDelay(System.IntPtr L)
        {
		    
			try {
                float gen_value = (float)LuaDLL.Lua.lua_tonumber(L, 1);
                        iTween.fadeDefaultDelay = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_fadeDefaultTransition(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                // Fade transitions take the same translator path as the audio transition, so the
                // Lua value must be something the translator can map to EasingType.
                iTween.EasingType gen_value;translator.Get(L, 1, out gen_value);
                        iTween.fadeDefaultTransition = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_moveDefaultTime(System.IntPtr L)
        {
		    
			try {
                float gen_value = (float)LuaDLL.Lua.lua_tonumber(L, 1);
                        iTween.moveDefaultTime = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_moveDefaultDelay(System.IntPtr L)
        {
		    
			try {
                float gen_value = (float)LuaDLL.Lua.lua_tonumber(L, 1);
                        iTween.moveDefaultDelay = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_moveDefaultTransition(System.IntPtr L)
        {
		    // This lookup repeats on every call, because the state pointer passed in identifies
		    // which translator applies.
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                iTween.EasingType gen_value;translator.Get(L, 1, out gen_value);
                        iTween.moveDefaultTransition = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_moveDefaultLookSpeed(System.IntPtr L)
        {
		    
			try {
                float gen_value = (float)LuaDLL.Lua.lua_tonumber(L, 1);
                        // Look speed is read as a float like the time and delay values, and
                        // non-numeric input gives the same 0 result.
                        iTween.moveDefaultLookSpeed = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_lookDefaultTime(System.IntPtr L)
        {
		    
			try {
                float gen_value = (float)LuaDLL.Lua.lua_tonumber(L, 1);
                        iTween.lookDefaultTime = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_lookDefaultDelay(System.IntPtr L)
        {
		    
			try {
                float gen_value = (float)LuaDLL.Lua.lua_tonumber(L, 1);
                        // The delay is written directly to the static field, with no check that it
                        // is non-negative.
                        iTween.lookDefaultDelay = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_lookDefaultTransition(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                iTween.EasingType gen_value;translator.Get(L, 1, out gen_value);
                        iTween.lookDefaultTransition = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_moveBezierDefaultTime(System.IntPtr L)
        {
		    
			try {
                float gen_value = (float)LuaDLL.Lua.lua_tonumber(L, 1);
                        iTween.moveBezierDefaultTime = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_moveBezierDefaultDelay(System.IntPtr L)
        {
		    
			try {
                float gen_value = (float)LuaDLL.Lua.lua_tonumber(L, 1);
                        iTween.moveBezierDefaultDelay = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_moveBezierDefaultTransition(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                iTween.EasingType gen_value;translator.Get(L, 1, out gen_value);
                        // The bezier transition default goes through the same EasingType
                        // conversion, and the assignment is reached only if that conversion
                        // succeeds.
                        iTween.moveBezierDefaultTransition = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_moveBezierDefaultLookSpeed(System.IntPtr L)
        {
		    
			try {
                float gen_value = (float)LuaDLL.Lua.lua_tonumber(L, 1);
                        // As with the other float defaults, an integer or numeric string from Lua
                        // is accepted and narrowed to float.
                        iTween.moveBezierDefaultLookSpeed = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_scaleDefaultTime(System.IntPtr L)
        {
		    
			try {
                float gen_value = (float)LuaDLL.Lua.lua_tonumber(L, 1);
                        iTween.scaleDefaultTime = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_scaleDefaultDelay(System.IntPtr L)
        {
		    
			try {
                float gen_value = (float)LuaDLL.Lua.lua_tonumber(L, 1);
                        iTween.scaleDefaultDelay = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_scaleDefaultTransition(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                iTween.EasingType gen_value;translator.Get(L, 1, out gen_value);
                        iTween.scaleDefaultTransition = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_rotateDefaultTime(System.IntPtr L)
        {
		    
			try {
                float gen_value = (float)LuaDLL.Lua.lua_tonumber(L, 1);
                        // The rotation time follows the float path, so the precision and overflow
                        // behaviour described for the volume and scale setters applies here too.
                        iTween.rotateDefaultTime = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_rotateDefaultDelay(System.IntPtr L)
        {
		    
			try {
                float gen_value = (float)LuaDLL.Lua.lua_tonumber(L, 1);
                        iTween.rotateDefaultDelay = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_rotateDefaultTransition(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                iTween.EasingType gen_value;translator.Get(L, 1, out gen_value);
                        iTween.rotateDefaultTransition = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_colorDefaultTime(System.IntPtr L)
        {
		    
			try {
                float gen_value = (float)LuaDLL.Lua.lua_tonumber(L, 1);
                        iTween.colorDefaultTime = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_colorDefaultDelay(System.IntPtr L)
        {
		    
			try {
                float gen_value = (float)LuaDLL.Lua.lua_tonumber(L, 1);
                        iTween.colorDefaultDelay = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_colorDefaultTransition(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                iTween.EasingType gen_value;translator.Get(L, 1, out gen_value);
                        // The color transition setter repeats the translator-based conversion;
                        // only the target field differs from the other EasingType setters.
                        iTween.colorDefaultTransition = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_lookToUpdateDefaultSpeed(System.IntPtr L)
        {
		    
			try {
                float gen_value = (float)LuaDLL.Lua.lua_tonumber(L, 1);
                        // This speed default is a plain float read from slot 1, with no translator
                        // involved.
                        iTween.lookToUpdateDefaultSpeed = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_moveToUpdateDefaultTime(System.IntPtr L)
        {
		    
			try {
                float gen_value = (float)LuaDLL.Lua.lua_tonumber(L, 1);
                        // This is the last static float setter and has the same shape: read slot
                        // 1, narrow it, assign it, return 0.
                        iTween.moveToUpdateDefaultTime = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_inProgress(System.IntPtr L)
        {
		    // This instance setter needs the translator to map slot 1 back to the C# object that
		    // Lua is holding.
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                // FastGetCSObj fetches the C# object behind slot 1, and the cast throws
                // InvalidCastException if that object is not an iTween. If the lookup yields null,
                // the assignment below throws NullReferenceException. The catch reports both cases
                // as Lua errors.
                iTween gen_to_be_invoked = (iTween)translator.FastGetCSObj(L, 1);                
                        // Slot 2 holds the assigned value, and Lua truthiness applies: only nil
                        // and false give false, so assigning 0 sets inProgress to true, and
                        // omitting the value sets it to false.
                        gen_to_be_invoked.inProgress = LuaDLL.Lua.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
	}
}
