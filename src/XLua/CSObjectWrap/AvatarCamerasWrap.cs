/*
 * Exposes AvatarCameras to Lua through xLua. __Register gives instances the AddCamera and
 * DelCamera methods plus getters and setters for m_CameraItem and m_CameraGrid. The class table
 * gets the constructor, UnderlyingSystemType and a static getter for Instance. Member callbacks
 * take the instance from slot 1 and their arguments from the following slots, converting each to
 * the expected Unity or UI type through ObjectTranslator.GetObject. Results go back with
 * translator.Push, and C# exceptions reach Lua as errors prefixed "c# exception:".
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class AvatarCamerasWrap 	
    {
	
	    public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// 0 metamethods, 2 methods (AddCamera, DelCamera), 2 getters and 2 setters
			// (m_CameraItem, m_CameraGrid); each count has to follow the registrations listed
			// before EndObjectRegister.
			Utils.BeginObjectRegister(typeof(AvatarCameras), L, translator, 0, 2, 2, 2);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddCamera", _m_AddCamera);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DelCamera", _m_DelCamera);
			
			
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_CameraItem", _g_get_m_CameraItem);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_CameraGrid", _g_get_m_CameraGrid);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_CameraItem", _s_set_m_CameraItem);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_CameraGrid", _s_set_m_CameraGrid);
            
			
			Utils.EndObjectRegister(typeof(AvatarCameras), L, translator, null, null,
			    null, null, null);

		    // Class side: 1 class field (UnderlyingSystemType), 1 static getter (Instance) and no
		    // static setters.
		    Utils.BeginClassRegister(typeof(AvatarCameras), L, __CreateInstance, 1, 1, 0);
			
			
            
			
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(AvatarCameras));
            // Instance is read-only from Lua, since no static setter is registered for it.
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Instance", _g_get_Instance);
			
			Utils.EndClassRegister(typeof(AvatarCameras), L, translator);
        }

		
		/// <summary>
		/// Only AvatarCameras() with no arguments reaches the constructor (stack height 1); any
		/// argument leads to the invalid-arguments error.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                
				if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    AvatarCameras gen_ret = new AvatarCameras();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to AvatarCameras constructor!");
            
        }
        
		
        
		
        
        
        
        /// <summary>
        /// Called as obj:AddCamera(camera, model, cameraModel): slot 2 must convert to a Camera and
        /// slots 3 and 4 to Transforms, in that order. The Camera that AddCamera returns is pushed,
        /// so this reports one result to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AddCamera(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			AvatarCameras gen_to_be_invoked = (AvatarCameras)translator.FastGetCSObj(L, 1);
            try {
            
            
                
                UnityEngine.Camera _camera = (UnityEngine.Camera)translator.GetObject(L, 2, typeof(UnityEngine.Camera));
                UnityEngine.Transform _model = (UnityEngine.Transform)translator.GetObject(L, 3, typeof(UnityEngine.Transform));
                UnityEngine.Transform _cameraModel = (UnityEngine.Transform)translator.GetObject(L, 4, typeof(UnityEngine.Transform));
                
                    UnityEngine.Camera gen_ret = gen_to_be_invoked.AddCamera( _camera, _model, _cameraModel );
                    translator.Push(L, gen_ret);
                    
                
                
                return 1;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// obj:DelCamera(camera) reads the camera from slot 2 and returns nothing to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_DelCamera(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			AvatarCameras gen_to_be_invoked = (AvatarCameras)translator.FastGetCSObj(L, 1);
            try {
            
            
                
                UnityEngine.Camera _camera = (UnityEngine.Camera)translator.GetObject(L, 2, typeof(UnityEngine.Camera));
                
                gen_to_be_invoked.DelCamera( _camera );
                
                
                
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Static getter, so nothing is read from the stack; it pushes whatever
        /// AvatarCameras.Instance holds at the moment of the call.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Instance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                translator.Push(L, AvatarCameras.Instance);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_CameraItem(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    AvatarCameras gen_to_be_invoked = (AvatarCameras)translator.FastGetCSObj(L, 1);
                // Pushes the GameObject stored in m_CameraItem as a single result.
                translator.Push(L, gen_to_be_invoked.m_CameraItem);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_CameraGrid(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    AvatarCameras gen_to_be_invoked = (AvatarCameras)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_CameraGrid);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_CameraItem(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    AvatarCameras gen_to_be_invoked = (AvatarCameras)translator.FastGetCSObj(L, 1);
                
			    // The value in slot 2 is converted to a GameObject and cast before it is stored.
			    gen_to_be_invoked.m_CameraItem = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_CameraGrid(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    AvatarCameras gen_to_be_invoked = (AvatarCameras)translator.FastGetCSObj(L, 1);
                
			    // The value in slot 2 is converted to a UIGrid and cast before it is stored in
			    // m_CameraGrid.
			    gen_to_be_invoked.m_CameraGrid = (UIGrid)translator.GetObject(L, 2, typeof(UIGrid));
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
