/*
 * Exposes MirrorReflection to Lua through xLua. __Register fills the per-instance tables with one
 * method and getter/setter pairs for four fields, then fills the class table, whose call creates
 * instances through __CreateInstance. Every callback is a static function that takes the Lua
 * state, finds the ObjectTranslator bound to that state, reads the target object from stack slot 1
 * and any argument from slot 2, and returns how many values it left on the Lua stack. C#
 * exceptions are caught and raised in Lua as errors carrying the exception text, so Lua code can
 * trap them with pcall.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class MirrorReflectionWrap 
    {
	    public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts given here match the RegisterFunc calls below: zero metamethods, one
			// method, four getters and four setters. A member added or removed there needs these
			// numbers changed too.
			Utils.BeginObjectRegister(typeof(MirrorReflection), L, translator, 0, 1, 4, 4);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnWillRenderObject", _m_OnWillRenderObject);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_DisablePixelLights", _g_get_m_DisablePixelLights);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_TextureSize", _g_get_m_TextureSize);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_ClipPlaneOffset", _g_get_m_ClipPlaneOffset);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_ReflectLayers", _g_get_m_ReflectLayers);
			// Setters reuse the getter names above. GETTER_IDX and SETTER_IDX place them in
			// separate tables, so a read and a write of the same field reach different callbacks.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_DisablePixelLights", _s_set_m_DisablePixelLights);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_TextureSize", _s_set_m_TextureSize);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_ClipPlaneOffset", _s_set_m_ClipPlaneOffset);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_ReflectLayers", _s_set_m_ReflectLayers);
            
			
			Utils.EndObjectRegister(typeof(MirrorReflection), L, translator, null, null, 
			    null, null, null);

			// The one class field counted here is the UnderlyingSystemType entry registered next.
			// No static getters or setters are registered.
			Utils.BeginClassRegister(typeof(MirrorReflection), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(MirrorReflection));
			
			
			
			Utils.EndClassRegister(typeof(MirrorReflection), L, translator);
        }
		
		/// <summary>
		/// The attribute marks the callback for ahead-of-time platforms, where a managed static
		/// method handed to native Lua code needs it.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
				// When Lua calls the class table, the table itself sits in slot 1. A stack height
				// of exactly one therefore means MirrorReflection() was called with no arguments,
				// and any extra argument falls through to the error below.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					MirrorReflection gen_ret = new MirrorReflection();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(Exception gen_e) {
				// luaL_error raises a Lua error and does not return normally, so this return only
				// satisfies the C# compiler.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to MirrorReflection constructor!");
        }
		
		
        
		
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnWillRenderObject(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Slot 1 holds the receiver of a colon call such as mirror:OnWillRenderObject(). Any
			// further Lua arguments are ignored.
			MirrorReflection gen_to_be_invoked = (MirrorReflection)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    gen_to_be_invoked.OnWillRenderObject(  );
                    
                    

                    // Zero tells Lua the call returns no values.
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_DisablePixelLights(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				MirrorReflection gen_to_be_invoked = (MirrorReflection)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.m_DisablePixelLights);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Each getter returns one, the single value it pushed. An exception thrown inside the
            // try, such as a failed cast of slot 1, becomes a Lua error instead.
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_TextureSize(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				MirrorReflection gen_to_be_invoked = (MirrorReflection)translator.FastGetCSObj(L, 1);
                

			        LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.m_TextureSize);
			    
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_ClipPlaneOffset(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				MirrorReflection gen_to_be_invoked = (MirrorReflection)translator.FastGetCSObj(L, 1);
                // The float field is widened to a Lua number (a double) on the way out.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.m_ClipPlaneOffset);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_ReflectLayers(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				MirrorReflection gen_to_be_invoked = (MirrorReflection)translator.FastGetCSObj(L, 1);
                // LayerMask is not a primitive, so it goes through the translator's Push rather
                // than a direct lua_push call.
                translator.Push(L, gen_to_be_invoked.m_ReflectLayers);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_DisablePixelLights(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				MirrorReflection gen_to_be_invoked = (MirrorReflection)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truth rules, where only nil and false give false.
                // Assigning 0 or an empty string from Lua therefore sets this field to true.
                gen_to_be_invoked.m_DisablePixelLights = LuaAPI.lua_toboolean(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_TextureSize(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				MirrorReflection gen_to_be_invoked = (MirrorReflection)translator.FastGetCSObj(L, 1);
                
			    // The value at slot 2 is converted to an integer with no type check before it,
			    // unlike the argument checks in the MotionData constructor wrapper.
			    gen_to_be_invoked.m_TextureSize = LuaAPI.xlua_tointeger(L, 2);
			    
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_ClipPlaneOffset(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				MirrorReflection gen_to_be_invoked = (MirrorReflection)translator.FastGetCSObj(L, 1);
                // lua_tonumber yields a double, which is narrowed here to float. For example, 0.07
                // is stored as the nearest float value. By Lua's usual coercion, a numeric string
                // such as "0.5" is also accepted.
                gen_to_be_invoked.m_ClipPlaneOffset = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_ReflectLayers(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				MirrorReflection gen_to_be_invoked = (MirrorReflection)translator.FastGetCSObj(L, 1);
                // translator.Get fills gen_value from the Lua value at slot 2 before it is
                // assigned to the field.
                UnityEngine.LayerMask gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.m_ReflectLayers = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 0;
        }
        
		
		
		
		
		
    }
}
