/*
 * Exposes SceneController to Lua scripts running under xLua. __Register builds two things: an
 * instance metatable with seven methods and 34 fields that can be both read and written, and a
 * class table with a constructor and UnderlyingSystemType. Every callback looks up the
 * ObjectTranslator for the Lua state, takes the SceneController from stack slot 1, reads any
 * argument from slot 2 onward, and forwards to the real member. Getters push one value and return
 * 1, while setters and methods push nothing and return 0. C# exceptions caught in the try blocks
 * are re-raised as Lua errors through luaL_error. Lua reaches these callbacks only through the
 * names __Register binds, so it has to run for a state before scripts use SceneController members.
 */
using System;
using UnityEngine;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// All members are static. Per-object state is read from and written to the SceneController
    /// found in stack slot 1 of each call, never kept in the wrapper.
    /// </summary>
    public class SceneControllerWrap
    {
        /// <summary>
        /// Registers instance members first and the class table second. Each RegisterFunc call
        /// pairs a Lua-visible name with the callback that serves it, so renaming a string changes
        /// the Lua API without changing which C# member is reached.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
			// Resolves the translator tied to this Lua state. The same translator is handed to
			// both Begin/End pairs, so the metatable and the class table are built for one state.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The 0, 7, 34, 34 arguments equal the counts of metamethods, methods, getters and
            // setters registered before EndObjectRegister. Adding or removing a RegisterFunc line
            // means keeping these numbers equal to the registrations below.
            Utils.BeginObjectRegister(typeof(SceneController), L, translator, 0, 7, 34, 34, -1);
			// METHOD_IDX entries are meant for colon syntax, e.g.
			// controller:SetSceneVisible(true). That syntax puts the controller in slot 1 and the
			// flag in slot 2, the layout every method callback reads.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetSceneVisible", _m_SetSceneVisible);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ShowSkyShowtime", _m_ShowSkyShowtime);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ShowAnchorSeet", _m_ShowAnchorSeet);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateAnchorPhotos", _m_UpdateAnchorPhotos);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartSceneAnim", _m_StartSceneAnim);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SilentNoTime", _m_SilentNoTime);
			// Silent is registered once, under a single name. Its one callback chooses between the
			// one-argument and two-argument C# overloads at call time.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Silent", _m_Silent);
			// GETTER_IDX names are read as plain fields from Lua, e.g. local c =
			// controller.sceneCamera. Each maps to a callback that pushes exactly one value.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "sceneCamera", _g_get_sceneCamera);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "fixCamera", _g_get_fixCamera);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "sceneCameraTeam", _g_get_sceneCameraTeam);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "fixCameraTeam", _g_get_fixCameraTeam);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "showTimePosition", _g_get_showTimePosition);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "showTimePositionTeam", _g_get_showTimePositionTeam);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "positions", _g_get_positions);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "positionsTeam", _g_get_positionsTeam);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "positionsTeamStart", _g_get_positionsTeamStart);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "positionsTeamShowTime", _g_get_positionsTeamShowTime);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "positionsCouple", _g_get_positionsCouple);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "positionsCoupleSingle", _g_get_positionsCoupleSingle);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "positionsCoupleShowTime", _g_get_positionsCoupleShowTime);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "singCamera", _g_get_singCamera);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "singFixCamera", _g_get_singFixCamera);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "singPositions", _g_get_singPositions);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "weddingPositions", _g_get_weddingPositions);
			// The entries from minX through cameraMiniMoveZ are floats. Their getters push Lua
			// numbers directly instead of going through the translator.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "minX", _g_get_minX);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "maxX", _g_get_maxX);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "minZ", _g_get_minZ);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "maxZ", _g_get_maxZ);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "cameraMaxMoveX", _g_get_cameraMaxMoveX);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "cameraMiniMoveX", _g_get_cameraMiniMoveX);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "cameraMaxMoveZ", _g_get_cameraMaxMoveZ);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "cameraMiniMoveZ", _g_get_cameraMiniMoveZ);
			// These two flags travel as Lua booleans in both directions.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "enableOverlook", _g_get_enableOverlook);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "enableRatation", _g_get_enableRatation);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_Scene", _g_get_m_Scene);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_SkyShowtime", _g_get_m_SkyShowtime);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_BgAudio", _g_get_m_BgAudio);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_BgMusic", _g_get_m_BgMusic);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_anchorchairs", _g_get_m_anchorchairs);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_anchorPhoto", _g_get_m_anchorPhoto);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_anchorAnim", _g_get_m_anchorAnim);
			// SETTER_IDX names handle assignments such as controller.minX = 2. Every field with a
			// getter above also has a setter here, listed in the same order.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "sceneCamera", _s_set_sceneCamera);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "fixCamera", _s_set_fixCamera);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "sceneCameraTeam", _s_set_sceneCameraTeam);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "fixCameraTeam", _s_set_fixCameraTeam);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "showTimePosition", _s_set_showTimePosition);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "showTimePositionTeam", _s_set_showTimePositionTeam);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "positions", _s_set_positions);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "positionsTeam", _s_set_positionsTeam);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "positionsTeamStart", _s_set_positionsTeamStart);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "positionsTeamShowTime", _s_set_positionsTeamShowTime);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "positionsCouple", _s_set_positionsCouple);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "positionsCoupleSingle", _s_set_positionsCoupleSingle);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "positionsCoupleShowTime", _s_set_positionsCoupleShowTime);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "singCamera", _s_set_singCamera);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "singFixCamera", _s_set_singFixCamera);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "singPositions", _s_set_singPositions);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "weddingPositions", _s_set_weddingPositions);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "minX", _s_set_minX);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "maxX", _s_set_maxX);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "minZ", _s_set_minZ);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "maxZ", _s_set_maxZ);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "cameraMaxMoveX", _s_set_cameraMaxMoveX);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "cameraMiniMoveX", _s_set_cameraMiniMoveX);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "cameraMaxMoveZ", _s_set_cameraMaxMoveZ);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "cameraMiniMoveZ", _s_set_cameraMiniMoveZ);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "enableOverlook", _s_set_enableOverlook);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "enableRatation", _s_set_enableRatation);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_Scene", _s_set_m_Scene);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_SkyShowtime", _s_set_m_SkyShowtime);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_BgAudio", _s_set_m_BgAudio);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_BgMusic", _s_set_m_BgMusic);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_anchorchairs", _s_set_m_anchorchairs);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_anchorPhoto", _s_set_m_anchorPhoto);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_anchorAnim", _s_set_m_anchorAnim);
			
			// Closes the instance registration opened by BeginObjectRegister. The trailing nulls
			// supply no extra indexer or base-type handlers to this wrapper.
			Utils.EndObjectRegister(typeof(SceneController), L, translator, null, null, null, null, null);

			// Class registration uses __CreateInstance as the creator. The class-field count of 1
			// matches the single RegisterObject call that follows, and both static getter and
			// setter counts are 0 because no static members are registered.
			Utils.BeginClassRegister(typeof(SceneController), L, __CreateInstance, 1, 0, 0);
            // Stores the System.Type under the name UnderlyingSystemType on the class table, so
            // Lua code can obtain the C# type object for SceneController.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(SceneController));			
			Utils.EndClassRegister(typeof(SceneController), L, translator);
        }
		
		/// <summary>
		/// Runs when Lua calls the class table as a function. The attribute marks the static method
		/// as a native callback so it can be handed to the Lua runtime on ahead-of-time compiled
		/// platforms.
		/// </summary>
		[XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			try
			{
			    // Accepts only a stack holding exactly one value, the class table the call passes
			    // first. SceneController() gives a top of 1 and constructs; SceneController(5)
			    // gives 2 and falls through to the invalid-arguments error below.
			    if(LuaAPI.lua_gettop(L) == 1)
				{
					SceneController gen_ret = new SceneController();
					// Pushes the new object and returns 1, so the Lua call yields exactly that one
					// result.
					translator.Push(L, gen_ret);
					return 1;
				}
			} 
			catch (Exception gen_e)
			{
                // An exception from the constructor is reported as a Lua error carrying the full
                // exception text, rather than escaping into native code.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			// Reached only when the stack shape matched no constructor, i.e. any top other than 1.
			return LuaAPI.luaL_error(L, "invalid arguments to SceneController constructor!");
        }


        /// <summary>
        /// Expects controller:SetSceneVisible(flag). The instance is fetched before the try, so
        /// only the argument read and the call itself are covered by the handler below.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetSceneVisible(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SceneController gen_to_be_invoked = (SceneController)translator.FastGetCSObj(L, 1);
			
            try {
                
			    // lua_toboolean gives false for nil, false or an absent slot and true for every
			    // other value. So controller:SetSceneVisible() passes false, while
			    // controller:SetSceneVisible(0) passes true; no type check is made.
			    bool _visible = LuaAPI.lua_toboolean(L, 2);
				    
                gen_to_be_invoked.SetSceneVisible( _visible );
                
                
                
                // Returns 0 because nothing is pushed for Lua to receive.
                return 0;
            } catch(Exception gen_e) {
                // Any exception thrown from SetSceneVisible becomes a Lua error whose message
                // starts with c# exception: followed by the exception text.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
        /// <summary>
        /// Same call shape as SetSceneVisible: slot 1 is the controller and slot 2 is read as a
        /// truthiness flag for ShowSkyShowtime.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ShowSkyShowtime(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SceneController gen_to_be_invoked = (SceneController)translator.FastGetCSObj(L, 1);
			
            try {
                
			    // An omitted argument reads as false, so controller:ShowSkyShowtime() is the same
			    // as passing false.
			    bool _visible = LuaAPI.lua_toboolean(L, 2);
				    
                gen_to_be_invoked.ShowSkyShowtime( _visible );
                
                
                
                // Nothing is pushed, so 0 results are reported to Lua.
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
        /// <summary>
        /// Forwards a single truthiness flag from slot 2 to ShowAnchorSeet, with the same argument
        /// rules as the other one-flag methods.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ShowAnchorSeet(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SceneController gen_to_be_invoked = (SceneController)translator.FastGetCSObj(L, 1);
			
            try {
                
			    // Strings and tables count as true here, so passing the string "no" still passes
			    // true.
			    bool _show = LuaAPI.lua_toboolean(L, 2);
				    
                gen_to_be_invoked.ShowAnchorSeet( _show );
                
                
                
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
        /// <summary>
        /// Takes nothing beyond the controller. The stack count is never checked, so extra values
        /// are ignored rather than rejected.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateAnchorPhotos(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SceneController gen_to_be_invoked = (SceneController)translator.FastGetCSObj(L, 1);
			
            try {
                
                    
                {
                    
                    // Called unconditionally. The surrounding block has no guard and reads no
                    // arguments.
                    gen_to_be_invoked.UpdateAnchorPhotos(  );
                    
                    
                    
                    // Returns 0 because nothing is pushed for Lua to receive.
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
        /// <summary>
        /// Reads one flag and passes it to StartSceneAnim. Like the other single-flag wrappers it
        /// does no count check, so extra arguments are ignored.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_StartSceneAnim(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SceneController gen_to_be_invoked = (SceneController)translator.FastGetCSObj(L, 1);
			
            try {
                
			    // Same truthiness rule as the other flags: only nil, false or an absent value give
			    // false.
			    bool _show = LuaAPI.lua_toboolean(L, 2);
				    
                gen_to_be_invoked.StartSceneAnim( _show );
                
                
                
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
        /// <summary>
        /// Parameterless forward to SilentNoTime. Colon syntax is what places the controller in
        /// slot 1, the only slot read here.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SilentNoTime(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SceneController gen_to_be_invoked = (SceneController)translator.FastGetCSObj(L, 1);
			
            try {
                
                    
                {
                    
                    // Any exception thrown here is turned into a Lua error by the catch below.
                    gen_to_be_invoked.SilentNoTime(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
        /// <summary>
        /// Dispatches between the two C# Silent overloads by argument count and exact Lua type,
        /// checking the longer shape first. Unlike the single-flag wrappers, a shape that matches
        /// neither overload is an error.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Silent(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SceneController gen_to_be_invoked = (SceneController)translator.FastGetCSObj(L, 1);
            
            // The count includes the controller itself. So controller:Silent(true) gives 2 and
            // controller:Silent(true, 1.5) gives 3.
            int gen_param_count = LuaAPI.lua_gettop(L);
			
            try {
            
                // Requires a real boolean in slot 2 and a real number in slot 3. A numeric string
                // such as "1.5" has type string and is rejected. controller:Silent(true, nil)
                // still has a top of 3 but fails the number check, and since the count is not 2 it
                // ends at the invalid-arguments error.
                if(gen_param_count == 3&& (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN)&& (LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER))
                {
                    bool _isSilent = LuaAPI.lua_toboolean(L, 2);
                    // The Lua number is narrowed to float. 1.5 arrives unchanged, while 0.1
                    // arrives as about 0.100000001.
                    float _time = (float)LuaAPI.lua_tonumber(L, 3);
                    
                    gen_to_be_invoked.Silent( _isSilent, _time );
                    
                    
                    
                    return 0;
                }
                // Reached only when the three-value shape did not match. Slot 2 must be an actual
                // boolean, so controller:Silent(nil) or controller:Silent(1) is rejected, even
                // though the single-flag wrappers above would accept such values.
                if(gen_param_count == 2&& (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN))
                {
                    bool _isSilent = LuaAPI.lua_toboolean(L, 2);
                    
                    // Calls the overload that takes only the flag.
                    gen_to_be_invoked.Silent( _isSilent );
                    
                    
                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                // Exceptions from either overload become Lua errors. A shape mismatch is not an
                // exception, so it skips this catch and falls through to the error below.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
			
			// Reached for every other shape, including no extra arguments, a non-boolean first
			// argument, or four or more values on the stack.
			return LuaAPI.luaL_error(L, "invalid arguments to SceneController.Silent!");
        }
        
        /// <summary>
        /// Getter for the Camera field. Unlike in the method wrappers, the instance is fetched
        /// inside the try, so an exception while fetching or casting slot 1 also becomes a Lua
        /// error.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_sceneCamera(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                // translator.Push converts the Camera reference into a Lua value. The function
                // then returns 1 for that single pushed result.
                translator.Push(L, gen_obj.sceneCamera);
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only after a successful push; the error path returns from inside the catch.
            return 1;
        }
        
        /// <summary>
        /// Reads the Camera held in fixCamera and pushes it as the single result, with the same
        /// exception handling as the other getters.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_fixCamera(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_obj.fixCamera);
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Same pattern for the Camera stored in sceneCameraTeam: fetch slot 1, push the field,
        /// return 1.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_sceneCameraTeam(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_obj.sceneCameraTeam);
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the Camera stored in fixCameraTeam. Nothing on the stack besides slot 1 is read.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_fixCameraTeam(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_obj.fixCameraTeam);
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the Transform stored in showTimePosition through the translator.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_showTimePosition(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_obj.showTimePosition);
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the Transform stored in showTimePositionTeam. The getter has no side effects on
        /// the controller.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_showTimePositionTeam(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_obj.showTimePositionTeam);
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the Transform[] field as one value. How an array is represented on the Lua side
        /// is decided by translator.Push, not by this wrapper.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_positions(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_obj.positions);
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Same array getter pattern for positionsTeam, returning exactly one result.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_positionsTeam(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_obj.positionsTeam);
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes positionsTeamStart, a Transform[], as one Lua value.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_positionsTeamStart(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_obj.positionsTeamStart);
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes positionsTeamShowTime, another Transform[] field, with the same single-result
        /// return.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_positionsTeamShowTime(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_obj.positionsTeamShowTime);
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the Transform[] stored in positionsCouple.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_positionsCouple(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_obj.positionsCouple);
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the Transform[] stored in positionsCoupleSingle. Lua always receives one value,
        /// whatever the field holds.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_positionsCoupleSingle(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_obj.positionsCoupleSingle);
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the Transform[] stored in positionsCoupleShowTime.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_positionsCoupleShowTime(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_obj.positionsCoupleShowTime);
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the Camera held in singCamera through the translator.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_singCamera(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_obj.singCamera);
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the Camera held in singFixCamera.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_singFixCamera(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_obj.singFixCamera);
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the Transform[] held in singPositions.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_singPositions(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_obj.singPositions);
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the Transform[] held in weddingPositions.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_weddingPositions(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_obj.weddingPositions);
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Float fields skip the translator and use lua_pushnumber, which widens the float to a Lua
        /// number. A stored 0.1f therefore reads back in Lua as 0.10000000149011612.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_minX(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_obj.minX);
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes maxX as a Lua number. Nothing here compares it with minX; whatever pair was last
        /// written is returned as stored.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_maxX(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_obj.maxX);
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes minZ widened to a Lua number. Values that were narrowed when set read back with
        /// float precision only.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_minZ(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_obj.minZ);
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes maxZ as a Lua number, again without any check against minZ.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_maxZ(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_obj.maxZ);
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes cameraMaxMoveX widened from float to a Lua number.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_cameraMaxMoveX(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_obj.cameraMaxMoveX);
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes cameraMiniMoveX as a Lua number, with the same float precision as the other float
        /// fields.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_cameraMiniMoveX(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_obj.cameraMiniMoveX);
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes cameraMaxMoveZ as a Lua number.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_cameraMaxMoveZ(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_obj.cameraMaxMoveZ);
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes cameraMiniMoveZ as a Lua number. A value stored as infinity after an out-of-range
        /// write reads back as Lua's infinite number.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_cameraMiniMoveZ(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_obj.cameraMiniMoveZ);
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Booleans go through lua_pushboolean, so Lua sees true or false and never a number.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_enableOverlook(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_obj.enableOverlook);
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the enableRatation flag as a Lua boolean.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_enableRatation(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_obj.enableRatation);
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the GameObject held in m_Scene through the translator.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_Scene(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_obj.m_Scene);
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the GameObject held in m_SkyShowtime.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_SkyShowtime(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_obj.m_SkyShowtime);
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes m_BgAudio, an AudioSource[], as a single Lua value.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_BgAudio(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_obj.m_BgAudio);
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the single AudioSource held in m_BgMusic. This one is not an array, unlike
        /// m_BgAudio.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_BgMusic(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_obj.m_BgMusic);
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes m_anchorchairs, a GameObject[], as one value.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_anchorchairs(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_obj.m_anchorchairs);
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the MeshRenderer held in m_anchorPhoto.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_anchorPhoto(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_obj.m_anchorPhoto);
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the Animator held in m_anchorAnim through the translator.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_anchorAnim(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_obj.m_anchorAnim);
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Assignment handler: slot 1 is the controller and slot 2 the new value, as in
        /// controller.sceneCamera = cam. It returns 0 because an assignment yields no results.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_sceneCamera(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                // GetObject converts slot 2 toward Camera and the explicit cast is then applied.
                // If the result is not a Camera, the cast throws InvalidCastException before the
                // assignment, so the field keeps its old value and the catch raises a Lua error.
                gen_obj.sceneCamera = (UnityEngine.Camera)translator.GetObject(L, 2, typeof(UnityEngine.Camera));
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the assignment completed.
            return 0;
        }
        
        /// <summary>
        /// Sets fixCamera from slot 2, converted to Camera. A conversion or cast failure leaves the
        /// field unchanged and raises a Lua error.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_fixCamera(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                gen_obj.fixCamera = (UnityEngine.Camera)translator.GetObject(L, 2, typeof(UnityEngine.Camera));
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Sets sceneCameraTeam from the Camera in slot 2, with the same failure behaviour as the
        /// other Camera setters.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_sceneCameraTeam(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                gen_obj.sceneCameraTeam = (UnityEngine.Camera)translator.GetObject(L, 2, typeof(UnityEngine.Camera));
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Sets fixCameraTeam from slot 2. The previous Camera reference is simply overwritten.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_fixCameraTeam(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                gen_obj.fixCameraTeam = (UnityEngine.Camera)translator.GetObject(L, 2, typeof(UnityEngine.Camera));
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Sets showTimePosition from slot 2, requested as a Transform.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_showTimePosition(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                // The cast to Transform runs after GetObject. A value of another component type
                // throws here, and the field is left untouched.
                gen_obj.showTimePosition = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Sets showTimePositionTeam from the Transform in slot 2.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_showTimePositionTeam(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                gen_obj.showTimePositionTeam = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Sets positions from slot 2, requested as Transform[].
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_positions(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                // The field receives whatever array GetObject yields. The previous array is
                // replaced as a whole rather than having its elements edited.
                gen_obj.positions = (UnityEngine.Transform[])translator.GetObject(L, 2, typeof(UnityEngine.Transform[]));
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces positionsTeam with the Transform[] converted from slot 2.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_positionsTeam(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                gen_obj.positionsTeam = (UnityEngine.Transform[])translator.GetObject(L, 2, typeof(UnityEngine.Transform[]));
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces positionsTeamStart with the Transform[] converted from slot 2.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_positionsTeamStart(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                gen_obj.positionsTeamStart = (UnityEngine.Transform[])translator.GetObject(L, 2, typeof(UnityEngine.Transform[]));
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces positionsTeamShowTime with the Transform[] from slot 2. A failed cast leaves
        /// the old array in place.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_positionsTeamShowTime(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                gen_obj.positionsTeamShowTime = (UnityEngine.Transform[])translator.GetObject(L, 2, typeof(UnityEngine.Transform[]));
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces positionsCouple with the Transform[] from slot 2.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_positionsCouple(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                gen_obj.positionsCouple = (UnityEngine.Transform[])translator.GetObject(L, 2, typeof(UnityEngine.Transform[]));
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces positionsCoupleSingle with the Transform[] from slot 2.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_positionsCoupleSingle(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                gen_obj.positionsCoupleSingle = (UnityEngine.Transform[])translator.GetObject(L, 2, typeof(UnityEngine.Transform[]));
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces positionsCoupleShowTime with the Transform[] from slot 2.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_positionsCoupleShowTime(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                gen_obj.positionsCoupleShowTime = (UnityEngine.Transform[])translator.GetObject(L, 2, typeof(UnityEngine.Transform[]));
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Sets singCamera from the Camera in slot 2.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_singCamera(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                gen_obj.singCamera = (UnityEngine.Camera)translator.GetObject(L, 2, typeof(UnityEngine.Camera));
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Sets singFixCamera from the Camera in slot 2.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_singFixCamera(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                gen_obj.singFixCamera = (UnityEngine.Camera)translator.GetObject(L, 2, typeof(UnityEngine.Camera));
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces singPositions with the Transform[] from slot 2.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_singPositions(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                gen_obj.singPositions = (UnityEngine.Transform[])translator.GetObject(L, 2, typeof(UnityEngine.Transform[]));
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces weddingPositions with the Transform[] from slot 2.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_weddingPositions(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                gen_obj.weddingPositions = (UnityEngine.Transform[])translator.GetObject(L, 2, typeof(UnityEngine.Transform[]));
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Float setter: reads slot 2 with lua_tonumber and narrows it to float.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_minX(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                // lua_tonumber accepts a number or a numeric string and yields 0 for anything
                // else, so controller.minX = 'abc' stores 0 without raising an error. The double
                // is then narrowed: 0.1 is stored as 0.1f, and 1e39 exceeds float range and
                // becomes positive infinity.
                gen_obj.minX = (float)LuaAPI.lua_tonumber(L, 2);
            
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Sets maxX with the same number conversion and float narrowing as minX.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_maxX(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                // No check against minX happens here. Setting maxX to 3 while minX is 5 is stored
                // exactly as given.
                gen_obj.maxX = (float)LuaAPI.lua_tonumber(L, 2);
            
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Sets minZ from slot 2. A non-numeric value reads as 0 before narrowing.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_minZ(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                // Narrowed to float like the X bounds. An integer such as 12 is stored exactly,
                // since floats hold integers of that size without loss.
                gen_obj.minZ = (float)LuaAPI.lua_tonumber(L, 2);
            
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Sets maxZ. Ordering against minZ is not enforced here.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_maxZ(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                // Same lua_tonumber conversion, so a numeric string such as "7" stores 7.
                gen_obj.maxZ = (float)LuaAPI.lua_tonumber(L, 2);
            
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Sets cameraMaxMoveX from slot 2, converted to a number and narrowed to float.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_cameraMaxMoveX(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                gen_obj.cameraMaxMoveX = (float)LuaAPI.lua_tonumber(L, 2);
            
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Sets cameraMiniMoveX with the same conversion; nil or a table stores 0.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_cameraMiniMoveX(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                gen_obj.cameraMiniMoveX = (float)LuaAPI.lua_tonumber(L, 2);
            
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Sets cameraMaxMoveZ from slot 2 as a float.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_cameraMaxMoveZ(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                gen_obj.cameraMaxMoveZ = (float)LuaAPI.lua_tonumber(L, 2);
            
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Sets cameraMiniMoveZ from slot 2 as a float. It is not compared with cameraMaxMoveZ.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_cameraMiniMoveZ(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                gen_obj.cameraMiniMoveZ = (float)LuaAPI.lua_tonumber(L, 2);
            
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Boolean setter: the stored value follows Lua truthiness, not a type check.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_enableOverlook(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                // lua_toboolean stores false only for nil or false. So controller.enableOverlook =
                // 0 stores true, and so does assigning any string.
                gen_obj.enableOverlook = LuaAPI.lua_toboolean(L, 2);
            
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Sets enableRatation using the same truthiness rule as enableOverlook.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_enableRatation(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                gen_obj.enableRatation = LuaAPI.lua_toboolean(L, 2);
            
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Sets m_Scene from slot 2, converted to GameObject.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_Scene(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                // If slot 2 holds a component rather than a GameObject, the cast throws and the
                // assignment is skipped.
                gen_obj.m_Scene = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Sets m_SkyShowtime from the GameObject in slot 2.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_SkyShowtime(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                gen_obj.m_SkyShowtime = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces m_BgAudio with the AudioSource[] converted from slot 2.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_BgAudio(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                gen_obj.m_BgAudio = (UnityEngine.AudioSource[])translator.GetObject(L, 2, typeof(UnityEngine.AudioSource[]));
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Sets m_BgMusic from a single AudioSource in slot 2, not an array.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_BgMusic(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                gen_obj.m_BgMusic = (UnityEngine.AudioSource)translator.GetObject(L, 2, typeof(UnityEngine.AudioSource));
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces m_anchorchairs with the GameObject[] converted from slot 2.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_anchorchairs(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                gen_obj.m_anchorchairs = (UnityEngine.GameObject[])translator.GetObject(L, 2, typeof(UnityEngine.GameObject[]));
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Sets m_anchorPhoto from the MeshRenderer in slot 2.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_anchorPhoto(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                gen_obj.m_anchorPhoto = (UnityEngine.MeshRenderer)translator.GetObject(L, 2, typeof(UnityEngine.MeshRenderer));
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Sets m_anchorAnim from the Animator in slot 2. Like every setter, it returns 0 on
        /// success and raises a Lua error on any exception.
        /// </summary>
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_anchorAnim(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                SceneController gen_obj = (SceneController)translator.FastGetCSObj(L, 1);
                gen_obj.m_anchorAnim = (UnityEngine.Animator)translator.GetObject(L, 2, typeof(UnityEngine.Animator));
			
			}
            catch(Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
