/*
 * Exposes CameraControl to Lua through xLua: __Register binds each Lua-visible member name to a
 * static callback that takes the Lua state L. Every callback takes the same path: it finds the
 * ObjectTranslator for L, reads the CameraControl from stack slot 1, converts the remaining slots
 * to C# values, then calls or assigns the member and pushes any result. Each callback returns how
 * many values it left on the Lua stack: 1 for getters and value-returning methods, 0 for setters
 * and void methods. A C# exception thrown inside a callback's try block becomes a Lua error
 * carrying the exception text. __Register must run for a Lua state before Lua can index
 * CameraControl objects or the class table in that state.
 */
using UnityEngine;
using System.Collections;
using XLua;
using System.Collections.Generic;
namespace XLua.CSObjectWrap
{
    using System;
	using Utils = XLua.Utils;
	using LuaAPI = XLua.LuaDLL.Lua;
    /// <summary>
    /// Holds only static callbacks and the registration routine, so it keeps no state of its own;
    /// every call works on the CameraControl instance or static member that Lua hands it.
    /// </summary>
    public class CameraControlWrap 
    {
        /// <summary>
        /// Fills the instance metatable (methods, getters, setters) and then the class table
        /// (constructor, UnderlyingSystemType, static Instance getter) for CameraControl in the Lua
        /// state L. The Begin and End calls bracket each half, so every RegisterFunc for instances
        /// must sit between BeginObjectRegister and EndObjectRegister, and class members between
        /// BeginClassRegister and EndClassRegister.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            // The translator is looked up per Lua state, so every callback repeats this lookup
            // rather than holding one translator for all states.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			// The counts 33, 36 and 34 equal the method, getter and setter registrations that
			// follow: 33 method entries including onCameraMove, 36 getters and 34 setters. Adding
			// or removing a registration below means updating the matching count here so the two
			// stay in step.
			Utils.BeginObjectRegister(typeof(CameraControl), L, translator, 0, 33, 36, 34, -1);
			
			
			// The string is the name Lua code uses, as in cam:SetTransform(t, 5, true); the
			// delegate is the callback that runs. Renaming the string changes the Lua-facing API
			// without touching the C# method name.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetTransform", _m_SetTransform);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetFixTransform", _m_SetFixTransform);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetRange", _m_SetRange);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetCameraMoveLimit", _m_SetCameraMoveLimit);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnMoveCamera", _m_OnMoveCamera);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnHideCamera", _m_OnHideCamera);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EnableRotate", _m_EnableRotate);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Lock", _m_Lock);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetSpecialCamera", _m_SetSpecialCamera);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CancelSpecialCamera", _m_CancelSpecialCamera);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StopSpecialCamera", _m_StopSpecialCamera);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UseRoleAudioListner", _m_UseRoleAudioListner);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnRotateCamera", _m_OnRotateCamera);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnScaleCamera", _m_OnScaleCamera);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckPosition", _m_CheckPosition);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetNameboardScaling", _m_GetNameboardScaling);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateSceneData", _m_UpdateSceneData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayBeginning", _m_PlayBeginning);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayBeginningTeam1", _m_PlayBeginningTeam1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayBeginningTeam2", _m_PlayBeginningTeam2);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartTeam", _m_StartTeam);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayLadderBeginning", _m_PlayLadderBeginning);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartPlay", _m_StartPlay);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartPlayTeam", _m_StartPlayTeam);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayEnding", _m_PlayEnding);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResetAnimator", _m_ResetAnimator);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RemoveAnimation", _m_RemoveAnimation);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Reset", _m_Reset);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "FixCamera", _m_FixCamera);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CancelFixCamera", _m_CancelFixCamera);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CancelFixCameraTeam", _m_CancelFixCameraTeam);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetRuntimeAnimatorController", _m_SetRuntimeAnimatorController);
			// onCameraMove is an event, but it is registered as a method, so Lua subscribes with
			// cam:onCameraMove("+", fn) and unsubscribes with cam:onCameraMove("-", fn) instead of
			// assigning to it.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onCameraMove", _e_onCameraMove);
			
			
			// Getters are looked up when Lua reads a field, as in local c = cam.MainCamera.
			// MainCamera and Animator appear here but have no setter below, so Lua can read them
			// but has no registered way to write them.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "MainCamera", _g_get_MainCamera);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Animator", _g_get_Animator);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mOverlook", _g_get_mOverlook);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mTarget", _g_get_mTarget);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mLastTarget", _g_get_mLastTarget);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mDirection", _g_get_mDirection);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mRotation", _g_get_mRotation);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mAttachedScripts", _g_get_mAttachedScripts);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mRangeX", _g_get_mRangeX);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mRangeZ", _g_get_mRangeZ);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mDistance", _g_get_mDistance);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mEnableRotation", _g_get_mEnableRotation);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mMainCamera", _g_get_mMainCamera);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mAnimator", _g_get_mAnimator);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mAnimaNum", _g_get_mAnimaNum);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mScene", _g_get_mScene);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mOriginFOV", _g_get_mOriginFOV);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mOriginScaling", _g_get_mOriginScaling);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mOriginPosition", _g_get_mOriginPosition);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mOriginRotation", _g_get_mOriginRotation);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mFixFOV", _g_get_mFixFOV);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mFixScaling", _g_get_mFixScaling);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mFixPosition", _g_get_mFixPosition);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mFixRotation", _g_get_mFixRotation);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mMaxMoveX", _g_get_mMaxMoveX);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mMiniMoveX", _g_get_mMiniMoveX);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mMaxMoveZ", _g_get_mMaxMoveZ);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mMiniMoveZ", _g_get_mMiniMoveZ);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mMoveDir", _g_get_mMoveDir);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mRotDir", _g_get_mRotDir);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mMoveSpeed", _g_get_mMoveSpeed);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mRotSpeed", _g_get_mRotSpeed);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mInitAnimator", _g_get_mInitAnimator);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "isFixCamera", _g_get_isFixCamera);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "isOpenning", _g_get_isOpenning);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "isSpecialCamera", _g_get_isSpecialCamera);
            
			
			// Setters run when Lua assigns a field, as in cam.mDistance = 8. There are 34 of them:
			// the 36 getters minus MainCamera and Animator.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mOverlook", _s_set_mOverlook);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mTarget", _s_set_mTarget);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mLastTarget", _s_set_mLastTarget);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mDirection", _s_set_mDirection);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mRotation", _s_set_mRotation);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mAttachedScripts", _s_set_mAttachedScripts);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mRangeX", _s_set_mRangeX);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mRangeZ", _s_set_mRangeZ);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mDistance", _s_set_mDistance);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mEnableRotation", _s_set_mEnableRotation);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mMainCamera", _s_set_mMainCamera);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mAnimator", _s_set_mAnimator);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mAnimaNum", _s_set_mAnimaNum);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mScene", _s_set_mScene);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mOriginFOV", _s_set_mOriginFOV);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mOriginScaling", _s_set_mOriginScaling);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mOriginPosition", _s_set_mOriginPosition);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mOriginRotation", _s_set_mOriginRotation);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mFixFOV", _s_set_mFixFOV);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mFixScaling", _s_set_mFixScaling);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mFixPosition", _s_set_mFixPosition);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mFixRotation", _s_set_mFixRotation);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mMaxMoveX", _s_set_mMaxMoveX);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mMiniMoveX", _s_set_mMiniMoveX);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mMaxMoveZ", _s_set_mMaxMoveZ);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mMiniMoveZ", _s_set_mMiniMoveZ);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mMoveDir", _s_set_mMoveDir);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mRotDir", _s_set_mRotDir);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mMoveSpeed", _s_set_mMoveSpeed);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mRotSpeed", _s_set_mRotSpeed);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mInitAnimator", _s_set_mInitAnimator);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "isFixCamera", _s_set_isFixCamera);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "isOpenning", _s_set_isOpenning);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "isSpecialCamera", _s_set_isSpecialCamera);
			
			
			// Closes the instance registration opened at the top, passing no extra handlers, so
			// Lua lookups on instances see only the names registered above.
			Utils.EndObjectRegister(typeof(CameraControl), L, translator, null, null, null, null, null);

            // __CreateInstance becomes the constructor Lua reaches by calling the class table. The
            // counts 1, 1 and 0 match the one class field (UnderlyingSystemType), the one static
            // getter (Instance) and no static setters registered before EndClassRegister.
            Utils.BeginClassRegister(typeof(CameraControl), L, __CreateInstance, 1,  1, 0);
            
			// Lets Lua code read CameraControl.UnderlyingSystemType to get the System.Type object
			// for CameraControl.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(CameraControl));
			
			
			// Instance is exposed as a static read-only field; there is no class setter, so Lua
			// cannot replace it.
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Instance", _g_get_Instance);
            
			
			// Closes the class-table registration; it must come after every CLS_IDX and
			// CLS_GETTER_IDX entry above.
			Utils.EndClassRegister(typeof(CameraControl), L, translator);
        }
		
		/// <summary>
		/// Runs when Lua calls the class table, as in CameraControl(). The stack then holds the
		/// class table in slot 1 plus any arguments, so a stack size of exactly 1 means the call
		/// had no arguments. That is the only accepted form, because the parameterless constructor
		/// is the only one bound here.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Example: CameraControl() leaves one value on the stack and builds an instance;
                // CameraControl(5) leaves two, skips this branch, and reaches the
                // invalid-arguments error below.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    CameraControl gen_ret = new CameraControl();
                    // Pushes the new object as a Lua userdata so the caller receives it as the
                    // single return value counted by return 1.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // luaL_error raises a Lua error and does not return normally; the return only
                // satisfies the C# signature. The message embeds Exception.ToString, so it carries
                // the exception type, message and stack trace.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached for any argument count other than none, so wrong calls surface as a Lua
            // error naming the constructor instead of returning nil.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to CameraControl constructor!");
            
        }
        
		
        /// <summary>
        /// Lua calls this as cam:SetTransform(trans, radius, autoRotation). The colon syntax puts
        /// cam in slot 1, so the arguments start at slot 2. None of the arguments is type-checked
        /// before use: a non-number radius reads as 0, and autoRotation follows Lua truthiness, so
        /// a missing fourth argument gives false.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetTransform(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 must hold the CameraControl the method runs on. This read sits outside the
            // try block, so the catch below covers only the argument reads and the call.
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
            
                {
                    // GetObject converts slot 2 to an object and the explicit cast narrows it to
                    // Transform. A non-null result of another type makes the cast throw
                    // InvalidCastException, which the catch below turns into a Lua error.
                    UnityEngine.Transform _trans = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
                    // lua_tonumber returns a double, and the cast to float rounds it. For example,
                    // 2.5 stays exact, while 0.1 becomes the nearest float, about 0.100000001.
                    float _radius = (float)LuaAPI.lua_tonumber(L, 3);
                    // Only nil and false are false in Lua, so passing 0 or an empty string here
                    // still yields true.
                    bool _autoRoration = LuaAPI.lua_toboolean(L, 4);
                    
                    gen_to_be_invoked.SetTransform( _trans, _radius, _autoRoration );
                    
                    
                    
                    // Returns 0 because SetTransform is void and nothing was pushed for Lua to
                    // receive.
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                // Any exception from the argument conversion or from SetTransform itself ends up
                // here as a Lua error with the full exception text.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetFixTransform(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
            
                {
                    // A nil in slot 2 reaches SetFixTransform as a null Transform. Casting null
                    // does not throw, so this layer lets null through unchanged.
                    UnityEngine.Transform _trans = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
                    float _radius = (float)LuaAPI.lua_tonumber(L, 3);
                    
                    gen_to_be_invoked.SetFixTransform( _trans, _radius );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetRange(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
            
                {
                    // translator.Get fills the Vector2 struct from the Lua value in slot 2 through
                    // an out parameter, so the struct is built fresh here and not shared with Lua.
                    UnityEngine.Vector2 _x;translator.Get(L, 2, out _x);
                    UnityEngine.Vector2 _z;translator.Get(L, 3, out _z);
                    
                    gen_to_be_invoked.SetRange( _x, _z );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetCameraMoveLimit(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
            
                {
                    float _maxX = (float)LuaAPI.lua_tonumber(L, 2);
                    float _miniX = (float)LuaAPI.lua_tonumber(L, 3);
                    float _maxZ = (float)LuaAPI.lua_tonumber(L, 4);
                    float _miniZ = (float)LuaAPI.lua_tonumber(L, 5);
                    
                    // The four floats are forwarded unchanged; no check here that a max is at
                    // least its matching min.
                    gen_to_be_invoked.SetCameraMoveLimit( _maxX, _miniX, _maxZ, _miniZ );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnMoveCamera(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
            
                {
                    // The translator decides how the Lua value becomes an object[]; the cast then
                    // throws if the result is some other non-null type, and the catch reports it.
                    object[] _args = (object[])translator.GetObject(L, 2, typeof(object[]));
                    
                    gen_to_be_invoked.OnMoveCamera( _args );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnHideCamera(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
            
                {
                    // Same object[] conversion as OnMoveCamera; the array is handed to
                    // OnHideCamera unchanged.
                    object[] _args = (object[])translator.GetObject(L, 2, typeof(object[]));
                    
                    gen_to_be_invoked.OnHideCamera( _args );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_EnableRotate(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
            
                {
                    bool _enable = LuaAPI.lua_toboolean(L, 2);
                    
                    gen_to_be_invoked.EnableRotate( _enable );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Lock(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
            
                {
                    RoleController _target = (RoleController)translator.GetObject(L, 2, typeof(RoleController));
                    
                    gen_to_be_invoked.Lock( _target );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetSpecialCamera(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
            
                {
                    // The Vector3 is read by value from slot 2, so later changes Lua makes to its
                    // own vector do not affect the target already passed to SetSpecialCamera.
                    UnityEngine.Vector3 _target;translator.Get(L, 2, out _target);
                    
                    gen_to_be_invoked.SetSpecialCamera( _target );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CancelSpecialCamera(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    gen_to_be_invoked.CancelSpecialCamera(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_StopSpecialCamera(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    gen_to_be_invoked.StopSpecialCamera(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UseRoleAudioListner(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    gen_to_be_invoked.UseRoleAudioListner(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnRotateCamera(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
            
                {
                    object[] _args = (object[])translator.GetObject(L, 2, typeof(object[]));
                    
                    gen_to_be_invoked.OnRotateCamera( _args );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnScaleCamera(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
            
                {
                    object[] _args = (object[])translator.GetObject(L, 2, typeof(object[]));
                    
                    gen_to_be_invoked.OnScaleCamera( _args );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CheckPosition(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    gen_to_be_invoked.CheckPosition(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetNameboardScaling(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
            
                {
                    UnityEngine.Transform _trans = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
                    
                        // The float widens to a Lua number (a double) exactly, so no precision is
                        // lost on the way back.
                        float gen_ret = gen_to_be_invoked.GetNameboardScaling( _trans );
                        LuaAPI.lua_pushnumber(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateSceneData(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
            
                {
                    string _sceneName = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.UpdateSceneData( _sceneName );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_PlayBeginning(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    gen_to_be_invoked.PlayBeginning(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_PlayBeginningTeam1(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    gen_to_be_invoked.PlayBeginningTeam1(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_PlayBeginningTeam2(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    gen_to_be_invoked.PlayBeginningTeam2(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_StartTeam(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    gen_to_be_invoked.StartTeam(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_PlayLadderBeginning(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    gen_to_be_invoked.PlayLadderBeginning(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_StartPlay(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
            
                {
                    // needReset follows Lua truthiness, so cam:StartPlay() passes false and
                    // cam:StartPlay(0) passes true.
                    bool _needReset = LuaAPI.lua_toboolean(L, 2);
                    
                        System.Collections.IEnumerator gen_ret = gen_to_be_invoked.StartPlay( _needReset );
                        // The enumerator goes to Lua as a userdata reference, so Lua can hand it
                        // on to other bound C# code.
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_StartPlayTeam(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
            
                {
                    bool _needReset = LuaAPI.lua_toboolean(L, 2);
                    
                        System.Collections.IEnumerator gen_ret = gen_to_be_invoked.StartPlayTeam( _needReset );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_PlayEnding(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    gen_to_be_invoked.PlayEnding(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ResetAnimator(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                        System.Collections.IEnumerator gen_ret = gen_to_be_invoked.ResetAnimator(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RemoveAnimation(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    gen_to_be_invoked.RemoveAnimation(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Reset(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    gen_to_be_invoked.Reset(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_FixCamera(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    gen_to_be_invoked.FixCamera(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CancelFixCamera(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    gen_to_be_invoked.CancelFixCamera(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CancelFixCameraTeam(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    gen_to_be_invoked.CancelFixCameraTeam(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetRuntimeAnimatorController(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try {
            
                {
                    // Slot 2 must convert to a RuntimeAnimatorController. A nil passes null
                    // through, and any other object type fails the cast and becomes a Lua error.
                    UnityEngine.RuntimeAnimatorController _runtimeAnimatorController = (UnityEngine.RuntimeAnimatorController)translator.GetObject(L, 2, typeof(UnityEngine.RuntimeAnimatorController));
                    
                    gen_to_be_invoked.SetRuntimeAnimatorController( _runtimeAnimatorController );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Static getter: unlike the instance getters, it reads no slot 1 object and pushes
        /// CameraControl.Instance as the single result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Instance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Pushes whatever Instance holds at the moment of the read; Lua gets a fresh read
                // each time it indexes CameraControl.Instance.
                translator.Push(L, CameraControl.Instance);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Instance getters read the object from slot 1 inside the try block, so a failure there is
        /// also reported as a Lua error, unlike the method callbacks above.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MainCamera(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                // MainCamera is read-only from Lua because only a getter is registered for it,
                // while the field mMainCamera has both a getter and a setter.
                translator.Push(L, gen_to_be_invoked.MainCamera);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Animator(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                // Animator is likewise getter-only, while mAnimator can also be assigned from Lua.
                translator.Push(L, gen_to_be_invoked.Animator);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mOverlook(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                // Reference-type fields such as mOverlook are pushed as userdata references.
                translator.Push(L, gen_to_be_invoked.mOverlook);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mTarget(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.mTarget);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mLastTarget(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                // mLastTarget is pushed the same way as mTarget; both hold RoleController values,
                // and each has its own setter below.
                translator.Push(L, gen_to_be_invoked.mLastTarget);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mDirection(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                // Vector3 is a struct, so the value pushed here is a copy. Changing its components
                // in Lua does not change mDirection; Lua has to assign the whole vector back
                // through the setter.
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.mDirection);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mRotation(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                // Same copy rule as Vector3: the pushed Quaternion is a copy, so Lua must write a
                // new value through the setter to change mRotation.
                translator.PushUnityEngineQuaternion(L, gen_to_be_invoked.mRotation);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mAttachedScripts(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                // Pushes the list object held in mAttachedScripts; reading it does not replace the
                // field.
                translator.Push(L, gen_to_be_invoked.mAttachedScripts);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mRangeX(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                // mRangeX and mRangeZ are Vector2 structs, so each read gives Lua a copy. Writing
                // a component on that copy leaves the field as it was.
                translator.PushUnityEngineVector2(L, gen_to_be_invoked.mRangeX);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mRangeZ(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector2(L, gen_to_be_invoked.mRangeZ);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mDistance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                // A float field pushed as a Lua number. The widening to double is exact, so 0.1f
                // reads back in Lua as about 0.100000001, not 0.1.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.mDistance);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mEnableRotation(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                // Pushed as a real Lua boolean, so Lua tests on it behave as expected for true and
                // false.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.mEnableRotation);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mMainCamera(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.mMainCamera);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mAnimator(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.mAnimator);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mAnimaNum(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                // mAnimaNum is an int pushed as a Lua integer, not as a float number.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.mAnimaNum);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mScene(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                // Pushes mScene as a Lua string; UpdateSceneData receives a scene name too, but
                // this getter only reads the field.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.mScene);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mOriginFOV(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                // mOriginFOV and mFixFOV are floats exposed as Lua numbers.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.mOriginFOV);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mOriginScaling(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                // The mOrigin* and mFix* vector and quaternion fields all come back as struct
                // copies, with the same write-back rule as mDirection.
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.mOriginScaling);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mOriginPosition(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.mOriginPosition);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mOriginRotation(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineQuaternion(L, gen_to_be_invoked.mOriginRotation);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mFixFOV(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                // Same float-to-number path as mOriginFOV.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.mFixFOV);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mFixScaling(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.mFixScaling);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mFixPosition(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.mFixPosition);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mFixRotation(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineQuaternion(L, gen_to_be_invoked.mFixRotation);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mMaxMoveX(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                // The four move limits are floats exposed individually, so Lua can read back the
                // values SetCameraMoveLimit stored or set them one at a time through the setters.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.mMaxMoveX);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mMiniMoveX(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.mMiniMoveX);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mMaxMoveZ(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.mMaxMoveZ);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mMiniMoveZ(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.mMiniMoveZ);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mMoveDir(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                // mMoveDir and mRotDir are Vector2 copies; to change one component, Lua must read,
                // change and write back the whole vector.
                translator.PushUnityEngineVector2(L, gen_to_be_invoked.mMoveDir);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mRotDir(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector2(L, gen_to_be_invoked.mRotDir);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mMoveSpeed(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                // mMoveSpeed and mRotSpeed are floats pushed as Lua numbers.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.mMoveSpeed);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mRotSpeed(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.mRotSpeed);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mInitAnimator(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.mInitAnimator);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_isFixCamera(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                // isFixCamera, isOpenning and isSpecialCamera are read as plain booleans; their
                // setters below write the fields directly.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.isFixCamera);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_isOpenning(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                // Pushes the isOpenning flag as a Lua boolean.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.isOpenning);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_isSpecialCamera(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                // Pushes the isSpecialCamera flag as a Lua boolean.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.isSpecialCamera);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Setters share one shape: slot 1 is the instance, slot 2 the new value, and the callback
        /// returns 0. The field is assigned directly, so no CameraControl method runs as part of
        /// the write.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mOverlook(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                // A nil assigns null. An object that is not an Overlook fails the cast, so the
                // field keeps its old value and Lua gets an error.
                gen_to_be_invoked.mOverlook = (Overlook)translator.GetObject(L, 2, typeof(Overlook));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mTarget(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                // Writing mTarget from Lua assigns only the field; Lock, which also receives a
                // RoleController, is not called here.
                gen_to_be_invoked.mTarget = (RoleController)translator.GetObject(L, 2, typeof(RoleController));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mLastTarget(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                // Same assignment path as mTarget, into the separate mLastTarget field.
                gen_to_be_invoked.mLastTarget = (RoleController)translator.GetObject(L, 2, typeof(RoleController));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mDirection(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                // Builds a fresh Vector3 from slot 2 and then assigns it, so the field never
                // shares storage with the Lua value.
                UnityEngine.Vector3 gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.mDirection = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mRotation(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                // The Quaternion is converted as a struct and stored as given; this layer does not
                // normalise it.
                UnityEngine.Quaternion gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.mRotation = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mAttachedScripts(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                // The cast fixes the element type to List<MonoBehaviour>; a list of any other type
                // fails the cast and leaves the field unchanged.
                gen_to_be_invoked.mAttachedScripts = (System.Collections.Generic.List<UnityEngine.MonoBehaviour>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.MonoBehaviour>));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mRangeX(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                // Assigning mRangeX writes the field only; SetRange, which takes the same kind of
                // Vector2 pair, is not called.
                UnityEngine.Vector2 gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.mRangeX = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mRangeZ(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector2 gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.mRangeZ = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mDistance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                // A non-number in slot 2 reads as 0, so cam.mDistance = "far" sets the distance to
                // 0 without an error.
                gen_to_be_invoked.mDistance = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mEnableRotation(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                // Lua truthiness again: cam.mEnableRotation = 0 stores true.
                gen_to_be_invoked.mEnableRotation = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mMainCamera(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                // This setter exists for mMainCamera but not for MainCamera, so Lua can replace
                // the field while the property stays read-only.
                gen_to_be_invoked.mMainCamera = (UnityEngine.Camera)translator.GetObject(L, 2, typeof(UnityEngine.Camera));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mAnimator(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                // Assigns mAnimator directly; SetRuntimeAnimatorController, which works on an
                // animator controller, is not involved.
                gen_to_be_invoked.mAnimator = (UnityEngine.Animator)translator.GetObject(L, 2, typeof(UnityEngine.Animator));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mAnimaNum(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                // Reads slot 2 as an integer for the int field mAnimaNum.
                gen_to_be_invoked.mAnimaNum = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mScene(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                // A number in slot 2 is stored as its string form, for example 3 becomes "3",
                // because lua_tolstring converts it.
                gen_to_be_invoked.mScene = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mOriginFOV(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                // Float assignment with the same double-to-float rounding as the method arguments.
                gen_to_be_invoked.mOriginFOV = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mOriginScaling(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                // mOriginScaling, mOriginPosition and the other origin and fix vectors are each
                // replaced whole by the struct read from slot 2.
                UnityEngine.Vector3 gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.mOriginScaling = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mOriginPosition(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector3 gen_value;translator.Get(L, 2, out gen_value);
				// Stores the converted Vector3 into mOriginPosition.
				gen_to_be_invoked.mOriginPosition = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mOriginRotation(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                UnityEngine.Quaternion gen_value;translator.Get(L, 2, out gen_value);
				// Stores the converted Quaternion into mOriginRotation.
				gen_to_be_invoked.mOriginRotation = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mFixFOV(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                // Float assignment of mFixFOV; a non-number becomes 0.
                gen_to_be_invoked.mFixFOV = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mFixScaling(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector3 gen_value;translator.Get(L, 2, out gen_value);
				// Stores the converted Vector3 into mFixScaling.
				gen_to_be_invoked.mFixScaling = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mFixPosition(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector3 gen_value;translator.Get(L, 2, out gen_value);
				// Stores the converted Vector3 into mFixPosition.
				gen_to_be_invoked.mFixPosition = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mFixRotation(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                UnityEngine.Quaternion gen_value;translator.Get(L, 2, out gen_value);
				// Stores the converted Quaternion into mFixRotation.
				gen_to_be_invoked.mFixRotation = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mMaxMoveX(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                // Writing a limit field directly changes only that one limit, unlike
                // SetCameraMoveLimit, which receives all four at once.
                gen_to_be_invoked.mMaxMoveX = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mMiniMoveX(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                // Stores the minimum x limit; no comparison with mMaxMoveX happens here.
                gen_to_be_invoked.mMiniMoveX = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mMaxMoveZ(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                // Stores the maximum z limit as a float.
                gen_to_be_invoked.mMaxMoveZ = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mMiniMoveZ(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                // Stores the minimum z limit; no comparison with mMaxMoveZ happens here.
                gen_to_be_invoked.mMiniMoveZ = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mMoveDir(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                // Replaces mMoveDir with a fresh Vector2 built from slot 2.
                UnityEngine.Vector2 gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.mMoveDir = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mRotDir(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                // Replaces mRotDir with a fresh Vector2 built from slot 2.
                UnityEngine.Vector2 gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.mRotDir = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mMoveSpeed(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                // Speed fields are floats; a negative value passes through unchanged.
                gen_to_be_invoked.mMoveSpeed = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mRotSpeed(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                // Stores mRotSpeed with the same double-to-float rounding as the other float
                // setters.
                gen_to_be_invoked.mRotSpeed = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mInitAnimator(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                // mInitAnimator follows Lua truthiness, so nil or false clears it and any other
                // value sets it.
                gen_to_be_invoked.mInitAnimator = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_isFixCamera(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                // Sets the flag without calling FixCamera or CancelFixCamera, so only the boolean
                // changes.
                gen_to_be_invoked.isFixCamera = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_isOpenning(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                // Assigns the isOpenning flag directly from Lua truthiness.
                gen_to_be_invoked.isOpenning = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_isSpecialCamera(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
                // Assigns isSpecialCamera directly; SetSpecialCamera and CancelSpecialCamera are
                // not called.
                gen_to_be_invoked.isSpecialCamera = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Adds or removes a Lua function on the onCameraMove event. Lua calls cam:onCameraMove(op,
		/// fn), so slot 1 is the instance, slot 2 the operator string and slot 3 the handler. Only
		/// the one-character strings "+" and "-" are accepted; every other form ends in the
		/// invalid-arguments error at the bottom.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_onCameraMove(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            // The stack size is taken before anything else is read, so the count check below sees
            // exactly the arguments Lua passed.
            int gen_param_count = LuaAPI.lua_gettop(L);
            CameraControl gen_to_be_invoked = (CameraControl)translator.FastGetCSObj(L, 1);
            try
            {
                // The handler is converted before the argument count is checked, so a call with no
                // third argument fails with the "#3 need MethodCallback1!" message rather than the
                // general one.
                MethodCallback1 gen_trans_push_delegate = translator.GetDelegate<MethodCallback1>(L, 3);
                if (gen_trans_push_delegate == null) {
                    return LuaAPI.luaL_error(L, "#3 need MethodCallback1!");
                }
                // Exactly three values are required. cam:onCameraMove("+", fn, extra) has four,
                // skips this block and reaches the invalid-arguments error.
                if(gen_param_count == 3)
                {
                    System.IntPtr str;
                    // lua_tolstring returns a pointer to the string bytes and writes the byte
                    // length into str; buff is zero when slot 2 is neither a string nor a number.
                    System.IntPtr buff = LuaAPI.lua_tolstring(L, 2, out str);
                    // Requiring a length of 1 rejects longer strings: "+=" has length 2, so it
                    // falls through to the error instead of being read as "+".
                    if (buff != System.IntPtr.Zero && str.ToInt32() == 1)
                    {
                        // Reads the single byte of the operator string to compare it with the
                        // ASCII codes for '+' and '-'.
                        byte eo = System.Runtime.InteropServices.Marshal.ReadByte(buff);
                        // "+" subscribes the handler and returns 0, since Lua gets nothing back
                        // from subscribing.
                        if (eo == '+') { gen_to_be_invoked.onCameraMove += gen_trans_push_delegate; return 0;}
                        // "-" unsubscribes with the handler converted from slot 3; any other
                        // single character, such as "*", falls through to the error.
                        if (eo == '-') { gen_to_be_invoked.onCameraMove -= gen_trans_push_delegate; return 0;}
                    }
                }
            }
            catch(System.Exception gen_e) 
            {
                // Exceptions from the delegate conversion or the event add and remove are reported
                // with the full exception text.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached for a wrong argument count, a non-string operator, or a one-character string
            // other than "+" or "-".
            LuaAPI.luaL_error(L, "invalid arguments to CameraControl.onCameraMove!");
            return 0;
        }
	}
}
