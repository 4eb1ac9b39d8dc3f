/*
 * Exposes the RoleController component to Lua scripts through xLua, so Lua code can drive a role's
 * animation, movement along routes, gravity, range limits and freezing. __Register is the entry
 * point: it fills the instance tables with the method, getter and setter callbacks below, then the
 * class table with the constructor and the static DURATION field. Every callback follows the same
 * pattern: resolve the ObjectTranslator for the Lua state, fetch the instance from stack slot 1,
 * read the remaining slots as typed arguments, and call into RoleController. Any C# exception is
 * caught and raised back to Lua as an error carrying the exception text. Each callback returns how
 * many values it left on the Lua stack for the caller.
 */
namespace XLua.CSObjectWrap {
    using System;
    using UnityEngine;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;

    /// <summary>
    /// Holds only static callbacks and no state of its own; everything each call needs comes from
    /// the Lua stack and the translator found for that state.
    /// </summary>
    public class RoleControllerWrap {
        
        /// <summary>
        /// Must run once per Lua state before scripts touch RoleController, because it builds the
        /// tables that map Lua member names to the callbacks below.
        /// </summary>
        public static void __Register(IntPtr L) {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts 0, 17, 6 and 2 match the registrations that follow (no metamethods, 17
			// entries under METHOD_IDX including onMove, 6 getters, 2 setters). Keep them in step
			// when adding or removing a registration.
			Utils.BeginObjectRegister(typeof(RoleController), L, translator, 0, 17, 6, 2, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetAnimator", _m_SetAnimator);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetAnimatorController", _m_SetAnimatorController);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayAnimation", _m_PlayAnimation);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsPlayingAnim", _m_IsPlayingAnim);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "MoveToObject", _m_MoveToObject);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "BeginMoving", _m_BeginMoving);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EndMoving", _m_EndMoving);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddMoveFinishAction", _m_AddMoveFinishAction);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddRouteNode", _m_AddRouteNode);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StopMove", _m_StopMove);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IgnoreGravity", _m_IgnoreGravity);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetRange", _m_SetRange);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckRangeZ", _m_CheckRangeZ);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetShoesHeight", _m_SetShoesHeight);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Frozen", _m_Frozen);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UnFrozen", _m_UnFrozen);
			// The onMove event is registered as a method, so Lua subscribes with obj:onMove("+",
			// fn) and unsubscribes with obj:onMove("-", fn); see _e_onMove for how the operator is
			// parsed.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onMove", _e_onMove);
			// Getters and setters are registered separately, so Ranged, UseGravity, Position and
			// Animator are read-only from Lua, while controller and mMoving can also be assigned.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Ranged", _g_get_Ranged);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "UseGravity", _g_get_UseGravity);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Position", _g_get_Position);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Animator", _g_get_Animator);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "controller", _g_get_controller);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mMoving", _g_get_mMoving);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "controller", _s_set_controller);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mMoving", _s_set_mMoving);
			// The null arguments add no extra metatable hooks beyond the tables filled above.
			Utils.EndObjectRegister(typeof(RoleController), L, translator, null, null, null, null, null);

			// The class-level counts 1, 1, 1 cover the single UnderlyingSystemType entry, the
			// DURATION getter and the DURATION setter, and __CreateInstance becomes what runs when
			// Lua calls the class as a constructor.
			Utils.BeginClassRegister(typeof(RoleController), L, __CreateInstance, 1, 1, 1);
			// Stores the System.Type itself on the class table, so Lua code can hand
			// RoleController's type to C# APIs that take a Type.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(RoleController));
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "DURATION", _g_get_DURATION);
			Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "DURATION", _s_set_DURATION);
			Utils.EndClassRegister(typeof(RoleController), L, translator);
		}
        
        /// <summary>
        /// Builds a new RoleController for a Lua constructor call. The attribute marks each
        /// callback in this class as something native code may call, which ahead-of-time compiled
        /// platforms need for static methods handed to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(RealStatePtr L) {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				int _argc = LuaAPI.lua_gettop(L);
				// Only a stack of exactly one value is accepted and that value is never read, so
				// the parameterless constructor is the only one exposed; passing any constructor
				// arguments reaches the error at the end.
				if (_argc == 1) {
					var gen_ret = new RoleController();
					// The new object is pushed so the constructor call yields one value in Lua,
					// which is why 1 is returned.
					translator.Push(L, gen_ret);
					return 1;
				}
			} catch(Exception gen_e) {
				// The exception's full text, including its stack trace, becomes the Lua error
				// message, so failures inside RoleController can be traced from the Lua side.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			// Reached when the argument count does not match the only supported form.
			return LuaAPI.luaL_error(L, "invalid arguments to RoleController constructor!");
        }
        
        /// <summary>
        /// Assigns the Animator the role plays animations through; Lua calls it as
        /// obj:SetAnimator(animator).
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetAnimator(RealStatePtr L) {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The instance is fetched before the try block, so only failures while reading the
			// argument or running the method are turned into Lua errors here; the same layout
			// recurs in the other instance methods.
			RoleController gen_to_be_invoked = (RoleController)translator.FastGetCSObj(L, 1);
			try {
                // GetObject converts slot 2 to the requested Unity type before the cast; the stack
                // layout is slot 1 for self, then one slot per argument.
                Animator gen_param_0 = (Animator)translator.GetObject(L, 2, typeof(Animator));
                gen_to_be_invoked.SetAnimator( gen_param_0 );
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces the controller asset driving the role's animation; the argument is read the
        /// same way as in _m_SetAnimator.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetAnimatorController(RealStatePtr L) {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			RoleController gen_to_be_invoked = (RoleController)translator.FastGetCSObj(L, 1);
			try {
                RuntimeAnimatorController gen_param_0 = (RuntimeAnimatorController)translator.GetObject(L, 2, typeof(RuntimeAnimatorController));
                gen_to_be_invoked.SetAnimatorController( gen_param_0 );
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Dispatches among five PlayAnimation overloads that take from one to five arguments after
        /// self. Overloads are told apart by stack size and the Lua type of each slot, checked from
        /// the longest form down, and the first match is invoked.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_PlayAnimation(RealStatePtr L) {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			RoleController gen_to_be_invoked = (RoleController)translator.FastGetCSObj(L, 1);
            try {
            
                // The count includes self, so obj:PlayAnimation("Run", 0.2) gives 3 and reaches
                // the two-argument overload.
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // The name slot accepts nil or a string. A number there fails every check, and a
                // numeric string such as "0.2" in a number slot also fails, because lua_type
                // reports a string rather than converting it. Strict types matter: a value of the
                // wrong type falls through to the error below instead of being coerced.
                if(gen_param_count == 6&&(LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&&LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3)&&LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 4)&&LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 5)&&LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 6)) 
                {
                    // For a nil name lua_tostring yields null, which is passed on to
                    // RoleController unchanged.
                    string gen_param_0 = LuaAPI.lua_tostring(L, 2);
                    
                        // Lua numbers are doubles; narrowing to float loses precision beyond about
                        // seven significant digits.
                        float gen_param_1 = (float)LuaAPI.lua_tonumber(L, 3);
                    
                        float gen_param_2 = (float)LuaAPI.lua_tonumber(L, 4);
                    
                        float gen_param_3 = (float)LuaAPI.lua_tonumber(L, 5);
                    
                        // The last slot must be a real boolean; the check above rejects 0 or 1 in
                        // its place.
                        bool gen_param_4 = LuaAPI.lua_toboolean(L, 6);
                    
                    gen_to_be_invoked.PlayAnimation( gen_param_0, gen_param_1, gen_param_2, gen_param_3, gen_param_4 );
                    
                    
                    
                    return 0;
                }
                // Same as the six-value form minus the trailing boolean; each shorter block drops
                // one more trailing argument.
                if(gen_param_count == 5&&(LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&&LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3)&&LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 4)&&LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 5)) 
                {
                    string gen_param_0 = LuaAPI.lua_tostring(L, 2);
                    
                        float gen_param_1 = (float)LuaAPI.lua_tonumber(L, 3);
                    
                        float gen_param_2 = (float)LuaAPI.lua_tonumber(L, 4);
                    
                        float gen_param_3 = (float)LuaAPI.lua_tonumber(L, 5);
                    
                    gen_to_be_invoked.PlayAnimation( gen_param_0, gen_param_1, gen_param_2, gen_param_3 );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 4&&(LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&&LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3)&&LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 4)) 
                {
                    string gen_param_0 = LuaAPI.lua_tostring(L, 2);
                    
                        float gen_param_1 = (float)LuaAPI.lua_tonumber(L, 3);
                    
                        float gen_param_2 = (float)LuaAPI.lua_tonumber(L, 4);
                    
                    gen_to_be_invoked.PlayAnimation( gen_param_0, gen_param_1, gen_param_2 );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 3&&(LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&&LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3)) 
                {
                    string gen_param_0 = LuaAPI.lua_tostring(L, 2);
                    
                        float gen_param_1 = (float)LuaAPI.lua_tonumber(L, 3);
                    
                    gen_to_be_invoked.PlayAnimation( gen_param_0, gen_param_1 );
                    
                    
                    
                    return 0;
                }
                // The shortest form takes only the name, so obj:PlayAnimation("Idle") lands here
                // with a count of 2.
                if(gen_param_count == 2&&(LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)) 
                {
                    string gen_param_0 = LuaAPI.lua_tostring(L, 2);
                    gen_to_be_invoked.PlayAnimation( gen_param_0 );
                    
                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when no overload matched, for example when obj:PlayAnimation() is called
            // with no arguments, which gives a count of 1.
            return LuaAPI.luaL_error(L, "invalid arguments to RoleController.PlayAnimation!");
        }
        
        /// <summary>
        /// Tells Lua whether the named animation is playing, as one boolean return value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_IsPlayingAnim(RealStatePtr L) {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			RoleController gen_to_be_invoked = (RoleController)translator.FastGetCSObj(L, 1);
			try {
                // The argument count and type are not checked; a nil argument becomes null before
                // it reaches IsPlayingAnim.
                string gen_param_0 = LuaAPI.lua_tostring(L, 2);
                bool gen_ret = gen_to_be_invoked.IsPlayingAnim( gen_param_0 );
                // The boolean is pushed inside the try block, and the method returns 1 after it so
                // the caller receives that value.
                LuaAPI.lua_pushboolean(L, gen_ret);
                
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Starts movement toward a target object; Lua passes six arguments after self, occupying
        /// slots 2 through 7.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_MoveToObject(RealStatePtr L) {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			RoleController gen_to_be_invoked = (RoleController)translator.FastGetCSObj(L, 1);
			try {
                float gen_param_0 = (float)LuaAPI.lua_tonumber(L, 2);
                GameObject gen_param_1 = (GameObject)translator.GetObject(L, 3, typeof(UnityEngine.GameObject));
                // Enum and struct arguments are filled through translator.Get's out parameter
                // rather than GetObject, so they are read directly into the local.
                BELROREN.SOCIAL_ROOM_POS gen_param_2;translator.Get(L, 4, out gen_param_2);
                // xlua_tointeger reads slot 5 as an integer for the int parameter, unlike the
                // float slots, which go through lua_tonumber.
                int gen_param_3 = LuaAPI.xlua_tointeger(L, 5);
                // The Vector3 can come from Lua as a pushed Vector3 value; the translator decodes
                // it into the struct.
                UnityEngine.Vector3 gen_param_4;translator.Get(L, 6, out gen_param_4);
                float gen_param_5 = (float)LuaAPI.lua_tonumber(L, 7);
                
                // No argument count is checked here, so missing trailing arguments reach the call
                // as whatever the conversions produce for absent slots.
                gen_to_be_invoked.MoveToObject( gen_param_0, gen_param_1, gen_param_2, gen_param_3, gen_param_4, gen_param_5 );
                
                
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Begins movement with a single numeric parameter; the Lua double is narrowed to float.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_BeginMoving(RealStatePtr L) {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			RoleController gen_to_be_invoked = (RoleController)translator.FastGetCSObj(L, 1);
			try {
                float gen_param_0 = (float)LuaAPI.lua_tonumber(L, 2);
                
                gen_to_be_invoked.BeginMoving( gen_param_0 );
                
                
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Ends movement without arguments; extra Lua arguments are ignored.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_EndMoving(RealStatePtr L) {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			RoleController gen_to_be_invoked = (RoleController)translator.FastGetCSObj(L, 1);
			try {
                
                gen_to_be_invoked.EndMoving(  );
                
                
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Registers a callback that RoleController keeps for when a move finishes.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_AddMoveFinishAction(RealStatePtr L) {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			RoleController gen_to_be_invoked = (RoleController)translator.FastGetCSObj(L, 1);
			try {
                // GetDelegate turns the Lua function in slot 2 into an ActionCallBack, so the Lua
                // function runs when C# invokes that delegate.
                ActionCallBack gen_param_0 = translator.GetDelegate<ActionCallBack>(L, 2);
                
                gen_to_be_invoked.AddMoveFinishAction( gen_param_0 );
                
                
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Appends a RouteNode object from slot 2 to the role's route.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_AddRouteNode(RealStatePtr L) {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			RoleController gen_to_be_invoked = (RoleController)translator.FastGetCSObj(L, 1);
			try {
                // Only an object the translator can convert to RouteNode is accepted; a mismatched
                // type ends up as a Lua error through the catch.
                RouteNode gen_param_0 = (RouteNode)translator.GetObject(L, 2, typeof(RouteNode));
                
                gen_to_be_invoked.AddRouteNode( gen_param_0 );
                
                
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Stops current movement; takes no arguments besides self.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_StopMove(RealStatePtr L) {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			RoleController gen_to_be_invoked = (RoleController)translator.FastGetCSObj(L, 1);
			try {
                
                gen_to_be_invoked.StopMove(  );
                
                
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Switches gravity handling for the role from one Lua value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_IgnoreGravity(RealStatePtr L) {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			RoleController gen_to_be_invoked = (RoleController)translator.FastGetCSObj(L, 1);
			try {
                // lua_toboolean follows Lua truthiness: only nil and false give false, so
                // obj:IgnoreGravity(0) passes true.
                bool gen_param_0 = LuaAPI.lua_toboolean(L, 2);
                
                gen_to_be_invoked.IgnoreGravity( gen_param_0 );
                
                
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Sets the role's allowed range from two Vector2 values in slots 2 and 3.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetRange(RealStatePtr L) {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			RoleController gen_to_be_invoked = (RoleController)translator.FastGetCSObj(L, 1);
			try {
                // Both vectors are read into locals before the call, so a conversion failure in
                // either slot raises before SetRange runs.
                UnityEngine.Vector2 gen_param_0;translator.Get(L, 2, out gen_param_0);
                UnityEngine.Vector2 gen_param_1;translator.Get(L, 3, out gen_param_1);
                
                gen_to_be_invoked.SetRange( gen_param_0, gen_param_1 );
                
                
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Runs RoleController's Z-range check on demand; takes no arguments besides self.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_CheckRangeZ(RealStatePtr L) {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			RoleController gen_to_be_invoked = (RoleController)translator.FastGetCSObj(L, 1);
			try {
                
                gen_to_be_invoked.CheckRangeZ(  );
                
                
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Passes a shoe height to RoleController, read from slot 2 and narrowed from double to
        /// float.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetShoesHeight(RealStatePtr L) {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			RoleController gen_to_be_invoked = (RoleController)translator.FastGetCSObj(L, 1);
			try {
                float gen_param_0 = (float)LuaAPI.lua_tonumber(L, 2);
                
                gen_to_be_invoked.SetShoesHeight( gen_param_0 );
                
                
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Freezes the role; Frozen and UnFrozen take no arguments besides self.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Frozen(RealStatePtr L) {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			RoleController gen_to_be_invoked = (RoleController)translator.FastGetCSObj(L, 1);
			try {
                
                gen_to_be_invoked.Frozen(  );
                
                
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Reverses Frozen through RoleController's UnFrozen.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_UnFrozen(RealStatePtr L) {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			RoleController gen_to_be_invoked = (RoleController)translator.FastGetCSObj(L, 1);
			try {
                
                gen_to_be_invoked.UnFrozen(  );
                
                
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        
        /// <summary>
        /// Property getters run when Lua reads obj.Name; each pushes exactly one value and returns
        /// 1.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Ranged(RealStatePtr L) {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				// Unlike the methods, getters fetch the instance inside the try block, so a failed
				// lookup or cast here is reported as a Lua error.
				RoleController gen_to_be_invoked = (RoleController)translator.FastGetCSObj(L, 1);
				LuaAPI.lua_pushboolean(L, gen_to_be_invoked.Ranged);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_UseGravity(RealStatePtr L) {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				RoleController gen_to_be_invoked = (RoleController)translator.FastGetCSObj(L, 1);
				LuaAPI.lua_pushboolean(L, gen_to_be_invoked.UseGravity);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Exposes the role's current position to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Position(RealStatePtr L) {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				RoleController gen_to_be_invoked = (RoleController)translator.FastGetCSObj(L, 1);
				// Vector3 has a dedicated push routine on the translator rather than the generic
				// Push used for object references below.
				translator.PushUnityEngineVector3(L, gen_to_be_invoked.Position);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Returns the Animator through the generic object push, which gives Lua an object
        /// reference.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Animator(RealStatePtr L) {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				RoleController gen_to_be_invoked = (RoleController)translator.FastGetCSObj(L, 1);
				translator.Push(L, gen_to_be_invoked.Animator);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Reads the CharacterController field; its setter is _s_set_controller.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_controller(RealStatePtr L) {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				RoleController gen_to_be_invoked = (RoleController)translator.FastGetCSObj(L, 1);
				translator.Push(L, gen_to_be_invoked.controller);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Exposes the mMoving flag as a Lua boolean; it is writable through _s_set_mMoving.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_mMoving(RealStatePtr L) {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				RoleController gen_to_be_invoked = (RoleController)translator.FastGetCSObj(L, 1);
				LuaAPI.lua_pushboolean(L, gen_to_be_invoked.mMoving);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Static getter, so no instance or translator is needed; it uses only the Lua state.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_DURATION(RealStatePtr L) {
			try {
				// The float field is pushed as a Lua number.
				LuaAPI.lua_pushnumber(L, RoleController.DURATION);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Runs when Lua assigns obj.controller; slot 1 is self and slot 2 the new value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_controller(RealStatePtr L) {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				RoleController gen_to_be_invoked = (RoleController)translator.FastGetCSObj(L, 1);
                // The value is converted to CharacterController before assignment, so a value of
                // another type ends up as a Lua error rather than a silent change.
                gen_to_be_invoked.controller = (CharacterController)translator.GetObject(L, 2, typeof(UnityEngine.CharacterController));
			} catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        /// <summary>
        /// Runs when Lua assigns obj.mMoving; it writes the field directly.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_mMoving(RealStatePtr L) {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				RoleController gen_to_be_invoked = (RoleController)translator.FastGetCSObj(L, 1);
                // Uses Lua truthiness, so obj.mMoving = 0 sets true and only nil or false clear
                // the flag.
                gen_to_be_invoked.mMoving = LuaAPI.lua_toboolean(L, 2);
			} catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        /// <summary>
        /// Static setter for the class field DURATION; there is no instance on the stack.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_DURATION(RealStatePtr L) {
            try {
                // Slot 1 holds the new value here because static setters receive no self, unlike
                // the instance setters, which read slot 2.
                RoleController.DURATION = (float)LuaAPI.lua_tonumber(L, 1);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Adds or removes an OnVector3Change handler on the onMove event. Lua calls obj:onMove(op,
        /// fn), where op is the one-character string "+" or "-".
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _e_onMove(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The count is taken before anything else reads the stack, so it reflects exactly what
            // the caller passed.
            int gen_param_count = LuaAPI.lua_gettop(L);
            RoleController gen_to_be_invoked = (RoleController)translator.FastGetCSObj(L, 1);
            try {
                // The delegate in slot 3 is checked first, so a call with no function fails with
                // the "#3" message even when the operator is also wrong.
                OnVector3Change gen_delegate = translator.GetDelegate<OnVector3Change>(L, 3);
                if (gen_delegate == null) {
                    return LuaAPI.luaL_error(L, "#3 need OnVector3Change!");
                }
                
                // Exactly three values (self, operator, handler) are required; any other count
                // falls through to the error at the end.
                if (gen_param_count == 3) 
                {
                    IntPtr strlen;
                    // lua_tolstring returns a native pointer and length instead of a managed
                    // string, which lets the operator be tested without allocating one.
                    IntPtr str = LuaAPI.lua_tolstring(L, 2, out strlen);
                    // A length other than one is rejected, so "+=" or "add" fall through to the
                    // error at the end.
                    if (str != IntPtr.Zero && strlen.ToInt32() == 1)
                    {
                        unsafe
                        {
                            // Only the first byte is read, which the length check above guarantees
                            // exists; it is compared against the ASCII codes of '+' and '-'.
                            byte op = *(byte*)str;
                            if (op == '+')
                            {
                                
                                // Subscribes the handler, so it runs whenever RoleController
                                // raises onMove.
                                gen_to_be_invoked.onMove += gen_delegate;
                                
                                return 0;
                            }
                            
                            if (op == '-')
                            {
                                
                                // Unsubscribes by delegate equality, removing a handler only if it
                                // equals one that was added.
                                gen_to_be_invoked.onMove -= gen_delegate;
                                
                                return 0;
                            }
                            
                        }
                    }
                    
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached for a wrong argument count, a non-string or multi-character operator, or any
            // single character other than '+' and '-'.
            return LuaAPI.luaL_error(L, "invalid arguments to RoleController.onMove!");
        }
        
		
		
		
		
    }
}
