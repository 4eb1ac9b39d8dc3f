using System;
using XLua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public partial class iTweenWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(iTween);
			// The trailing numbers give the size of the per-instance tables: 0 metamethods, 2
			// methods, 1 getter and 1 setter. They must match the registrations that follow, so
			// adding or removing an instance member means updating these counts as well.
			Utils.BeginObjectRegister(type, L, translator, 0, 2, 1, 1, -1);
			
			// The instance method names are registered exactly as spelled, and Lua scripts must
			// use the same casing.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Start", _m_Start);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnDisable", _m_OnDisable);
			
			// inProgress is exposed per instance with both read and write access. The other
			// settings are static and registered further down.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "inProgress", _g_get_inProgress);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "inProgress", _s_set_inProgress);
            
			// With no extra metamethod or index handlers passed, member lookup uses only the
			// tables registered above.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

			    
			// These counts size the class-level tables. The 41 getters and 41 setters match the
			// property lists below. The first count covers the 41 static functions plus the
			// UnderlyingSystemType entry. Keep all of them in step when exposing or hiding
			// members.
			Utils.BeginClassRegister(type, L, __CreateInstance, 44, 41, 41);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "stop", _m_stop_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "stopType", _m_stopType_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "tweenCount", _m_tweenCount_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "audioFrom", _m_audioFrom_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "audioTo", _m_audioTo_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "colorFrom", _m_colorFrom_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "colorTo", _m_colorTo_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "fadeFrom", _m_fadeFrom_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "fadeTo", _m_fadeTo_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "lookFrom", _m_lookFrom_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "lookTo", _m_lookTo_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "moveBy", _m_moveBy_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "moveByWorld", _m_moveByWorld_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "moveFrom", _m_moveFrom_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "moveFromWorld", _m_moveFromWorld_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "moveTo", _m_moveTo_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "moveToWorld", _m_moveToWorld_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "moveToBezier", _m_moveToBezier_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "moveToBezierWorld", _m_moveToBezierWorld_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "punchPosition", _m_punchPosition_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "punchPositionWorld", _m_punchPositionWorld_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "punchRotation", _m_punchRotation_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "punchRotationWorld", _m_punchRotationWorld_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "punchScale", _m_punchScale_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "rotateAdd", _m_rotateAdd_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "rotateAddWorld", _m_rotateAddWorld_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "rotateBy", _m_rotateBy_xlua_st_);
            // Several world-space rotation entries start with a capital letter, unlike their
            // siblings. Lua must call them with that exact spelling, since lookups are
            // case-sensitive.
            Utils.RegisterFunc(L, Utils.CLS_IDX, "RotateByWorld", _m_RotateByWorld_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "rotateFrom", _m_rotateFrom_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "RotateFromWorld", _m_RotateFromWorld_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "rotateTo", _m_rotateTo_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "RotateToWorld", _m_RotateToWorld_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "scaleAdd", _m_scaleAdd_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "scaleBy", _m_scaleBy_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "scaleFrom", _m_scaleFrom_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "scaleTo", _m_scaleTo_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "shake", _m_shake_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "shakeWorld", _m_shakeWorld_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "stab", _m_stab_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "lookToUpdate", _m_lookToUpdate_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "lookToUpdateWorld", _m_lookToUpdateWorld_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "moveToUpdate", _m_moveToUpdate_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "moveToUpdateWorld", _m_moveToUpdateWorld_xlua_st_);
            
			
			// UnderlyingSystemType lets Lua code obtain the managed Type object for iTween.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(iTween));
			// The class-level getters expose the static default settings. Each one has a matching
			// setter in the list that follows, so reading and writing use the same name.
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "stabDefaultDelay", _g_get_stabDefaultDelay);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "stabDefaultVolume", _g_get_stabDefaultVolume);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "stabDefaultPitch", _g_get_stabDefaultPitch);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "audioDefaultTime", _g_get_audioDefaultTime);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "audioDefaultDelay", _g_get_audioDefaultDelay);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "audioDefaultTransition", _g_get_audioDefaultTransition);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "audioDefaultVolume", _g_get_audioDefaultVolume);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "audioDefaultPitch", _g_get_audioDefaultPitch);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "shakeDefaultTime", _g_get_shakeDefaultTime);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "shakeDefaultDelay", _g_get_shakeDefaultDelay);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "punchRotationDefaultTime", _g_get_punchRotationDefaultTime);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "punchRotationDefaultDelay", _g_get_punchRotationDefaultDelay);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "punchPositionDefaultTime", _g_get_punchPositionDefaultTime);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "punchPositionDefaultDelay", _g_get_punchPositionDefaultDelay);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "punchScaleDefaultTime", _g_get_punchScaleDefaultTime);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "punchScaleDefaultDelay", _g_get_punchScaleDefaultDelay);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "fadeDefaultTime", _g_get_fadeDefaultTime);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "fadeDefaultDelay", _g_get_fadeDefaultDelay);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "fadeDefaultTransition", _g_get_fadeDefaultTransition);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "moveDefaultTime", _g_get_moveDefaultTime);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "moveDefaultDelay", _g_get_moveDefaultDelay);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "moveDefaultTransition", _g_get_moveDefaultTransition);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "moveDefaultLookSpeed", _g_get_moveDefaultLookSpeed);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "lookDefaultTime", _g_get_lookDefaultTime);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "lookDefaultDelay", _g_get_lookDefaultDelay);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "lookDefaultTransition", _g_get_lookDefaultTransition);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "moveBezierDefaultTime", _g_get_moveBezierDefaultTime);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "moveBezierDefaultDelay", _g_get_moveBezierDefaultDelay);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "moveBezierDefaultTransition", _g_get_moveBezierDefaultTransition);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "moveBezierDefaultLookSpeed", _g_get_moveBezierDefaultLookSpeed);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "scaleDefaultTime", _g_get_scaleDefaultTime);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "scaleDefaultDelay", _g_get_scaleDefaultDelay);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "scaleDefaultTransition", _g_get_scaleDefaultTransition);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "rotateDefaultTime", _g_get_rotateDefaultTime);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "rotateDefaultDelay", _g_get_rotateDefaultDelay);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "rotateDefaultTransition", _g_get_rotateDefaultTransition);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "colorDefaultTime", _g_get_colorDefaultTime);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "colorDefaultDelay", _g_get_colorDefaultDelay);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "colorDefaultTransition", _g_get_colorDefaultTransition);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "lookToUpdateDefaultSpeed", _g_get_lookToUpdateDefaultSpeed);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "moveToUpdateDefaultTime", _g_get_moveToUpdateDefaultTime);
            
			// The setters change the shared static defaults. A change affects every tween started
			// afterwards, not only those started from Lua.
			Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "stabDefaultDelay", _s_set_stabDefaultDelay);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "stabDefaultVolume", _s_set_stabDefaultVolume);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "stabDefaultPitch", _s_set_stabDefaultPitch);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "audioDefaultTime", _s_set_audioDefaultTime);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "audioDefaultDelay", _s_set_audioDefaultDelay);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "audioDefaultTransition", _s_set_audioDefaultTransition);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "audioDefaultVolume", _s_set_audioDefaultVolume);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "audioDefaultPitch", _s_set_audioDefaultPitch);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "shakeDefaultTime", _s_set_shakeDefaultTime);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "shakeDefaultDelay", _s_set_shakeDefaultDelay);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "punchRotationDefaultTime", _s_set_punchRotationDefaultTime);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "punchRotationDefaultDelay", _s_set_punchRotationDefaultDelay);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "punchPositionDefaultTime", _s_set_punchPositionDefaultTime);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "punchPositionDefaultDelay", _s_set_punchPositionDefaultDelay);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "punchScaleDefaultTime", _s_set_punchScaleDefaultTime);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "punchScaleDefaultDelay", _s_set_punchScaleDefaultDelay);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "fadeDefaultTime", _s_set_fadeDefaultTime);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "fadeDefaultDelay", _s_set_fadeDefaultDelay);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "fadeDefaultTransition", _s_set_fadeDefaultTransition);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "moveDefaultTime", _s_set_moveDefaultTime);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "moveDefaultDelay", _s_set_moveDefaultDelay);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "moveDefaultTransition", _s_set_moveDefaultTransition);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "moveDefaultLookSpeed", _s_set_moveDefaultLookSpeed);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "lookDefaultTime", _s_set_lookDefaultTime);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "lookDefaultDelay", _s_set_lookDefaultDelay);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "lookDefaultTransition", _s_set_lookDefaultTransition);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "moveBezierDefaultTime", _s_set_moveBezierDefaultTime);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "moveBezierDefaultDelay", _s_set_moveBezierDefaultDelay);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "moveBezierDefaultTransition", _s_set_moveBezierDefaultTransition);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "moveBezierDefaultLookSpeed", _s_set_moveBezierDefaultLookSpeed);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "scaleDefaultTime", _s_set_scaleDefaultTime);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "scaleDefaultDelay", _s_set_scaleDefaultDelay);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "scaleDefaultTransition", _s_set_scaleDefaultTransition);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "rotateDefaultTime", _s_set_rotateDefaultTime);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "rotateDefaultDelay", _s_set_rotateDefaultDelay);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "rotateDefaultTransition", _s_set_rotateDefaultTransition);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "colorDefaultTime", _s_set_colorDefaultTime);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "colorDefaultDelay", _s_set_colorDefaultDelay);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "colorDefaultTransition", _s_set_colorDefaultTransition);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "lookToUpdateDefaultSpeed", _s_set_lookToUpdateDefaultSpeed);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "moveToUpdateDefaultTime", _s_set_moveToUpdateDefaultTime);
            
			// The class tables are only complete after this call, so every class registration must
			// come before it.
			Utils.EndClassRegister(type, L, translator);
        }
        
		
		/// <summary>
		/// The attribute marks this as a native callback, so ahead-of-time builds keep a static
		/// entry point that the Lua runtime can call. Every wrapper below carries it for the same
		/// reason.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
			    
				// When Lua calls the class table to construct an object, the class itself arrives
				// as the only argument. A stack height of 1 therefore means "no constructor
				// arguments". Any other height falls through to the argument error below.
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					
					// The type is built with a plain new call here, not attached to a GameObject.
					iTween gen_ret = new iTween();
					translator.Push(L, gen_ret);
                    return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				// Any managed exception is turned into a Lua error carrying the exception text, so
				// it never crosses the native boundary unhandled. luaL_error raises on the Lua
				// side; the return only satisfies the int signature.
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached only when the argument count did not match any constructor form.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to iTween constructor!");
            
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Start(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 holds the receiver, because Lua method-call syntax passes the object first.
            // This lookup sits outside the try, so only the call itself is wrapped.
            iTween gen_to_be_invoked = (iTween)translator.FastGetCSObj(L, 1);
            
		    try {
            
			
            {
                    
                        // The enumerator is pushed back to Lua as an ordinary object. Returning 1
                        // tells Lua there is one result.
                        System.Collections.IEnumerator gen_ret = gen_to_be_invoked.Start(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
            }
            
        } catch(System.Exception gen_e) {
            return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnDisable(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // As in Start, the receiver comes from slot 1.
            iTween gen_to_be_invoked = (iTween)translator.FastGetCSObj(L, 1);
            
		    try {
            
			
            {
                    
                    gen_to_be_invoked.OnDisable(  );
                    
                    
                    
                    // OnDisable has no result, so zero values are returned to Lua.
                    return 0;
            }
            
        } catch(System.Exception gen_e) {
            return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_stop_xlua_st_(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
            
            
            
                {
                    // The target GameObject is converted from argument 1 with a type check.
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    
                    // Stops tweens on the given object. The wrapper returns nothing to Lua.
                    iTween.stop( _target );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_stopType_xlua_st_(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
            
            
            
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    // The second argument is converted to the FunctionType enum through the
                    // translator, so Lua may pass the enum value exposed for that type.
                    iTween.FunctionType _type;translator.Get(L, 2, out _type);
                    
                    // Only tweens of the requested kind on the target are stopped.
                    iTween.stopType( _target, _type );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_tweenCount_xlua_st_(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
            
            
            
                {
                    UnityEngine.GameObject _target = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    
                        // The count is pushed as a Lua integer, not a number, so Lua scripts
                        // receive an integer value.
                        int gen_ret = iTween.tweenCount( _target );
                        LuaDLL.Lua.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    // One result, the tween count, is left on the Lua stack.
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
    }
}
