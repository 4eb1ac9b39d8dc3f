/*
 * Exposes AutoRotate to Lua through xLua. __Register gives instances getters and setters for the
 * float duration and the Vector3 axis, and gives the class table a no-argument constructor and
 * UnderlyingSystemType. Each callback finds the state's ObjectTranslator and takes the instance
 * from slot 1. Property setters take the value from slot 2, and C# exceptions are returned to Lua
 * as errors prefixed "c# exception:".
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class AutoRotateWrap 	
    {
	
	    public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// 0 metamethods, 0 methods, 2 getters and 2 setters, one pair each for duration and
			// axis.
			Utils.BeginObjectRegister(typeof(AutoRotate), L, translator, 0, 0, 2, 2);
			
			
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "duration", _g_get_duration);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "axis", _g_get_axis);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "duration", _s_set_duration);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "axis", _s_set_axis);
            
			
			Utils.EndObjectRegister(typeof(AutoRotate), L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(typeof(AutoRotate), L, __CreateInstance, 1, 0, 0);
			
			
            
			
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(AutoRotate));
			
			Utils.EndClassRegister(typeof(AutoRotate), L, translator);
        }

		
		/// <summary>
		/// Accepts only AutoRotate() with no arguments (stack height 1); anything else raises the
		/// invalid-arguments error.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                
				if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    AutoRotate gen_ret = new AutoRotate();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to AutoRotate constructor!");
            
        }
        
		
        
		
        
        
        
        
        
        
		
		
		
		
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_duration(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    AutoRotate gen_to_be_invoked = (AutoRotate)translator.FastGetCSObj(L, 1);
                // The float is pushed as a Lua number; the setter below narrows it back.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.duration);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_axis(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    AutoRotate gen_to_be_invoked = (AutoRotate)translator.FastGetCSObj(L, 1);
                // Vector3 is a struct, so Lua receives a copy. Changing its components in Lua
                // leaves axis unchanged until the vector is assigned back through the setter.
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.axis);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_duration(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    AutoRotate gen_to_be_invoked = (AutoRotate)translator.FastGetCSObj(L, 1);
                
			    // Lua numbers are doubles, so the cast to float can drop precision: assigning 0.1
			    // stores the nearest float, and the getter then returns that slightly different
			    // value.
			    gen_to_be_invoked.duration = (float)LuaAPI.lua_tonumber(L, 2);
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_axis(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    AutoRotate gen_to_be_invoked = (AutoRotate)translator.FastGetCSObj(L, 1);
                // Converts slot 2 into a Vector3 value and copies it into the field.
                UnityEngine.Vector3 gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.axis = gen_value;
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
