using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class LightProjectorWrap
    {
        public LightProjectorWrap()
        {
		}

		
		public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The trailing counts mean no metamethods, no methods, three getters and three
			// setters, matching the six RegisterFunc calls that follow.
			Utils.BeginObjectRegister(typeof(LightProjector), L, translator, 0, 0, 3, 3, -1);
			
			// Names repeat the C# field names, so Lua code such as p.m_From resolves to
			// _g_get_m_From and p.m_From = t to _s_set_m_From.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_Pfb", _g_get_m_Pfb);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_From", _g_get_m_From);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_To", _g_get_m_To);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_Pfb", _s_set_m_Pfb);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_From", _s_set_m_From);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_To", _s_set_m_To);
            
			Utils.EndObjectRegister(typeof(LightProjector), L, translator, null, null, 
			    null, null, null);

			Utils.BeginClassRegister(typeof(LightProjector), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(LightProjector));
			Utils.EndClassRegister(typeof(LightProjector), L, translator);
		}
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			try {
				// Slot 1 carries the class table, so CS.LightProjector() with no arguments is the
				// only accepted form.
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					LightProjector gen_ret = new LightProjector();
					
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to LightProjector constructor!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_m_Pfb(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
				LightProjector gen_to_be_invoked = (LightProjector)translator.FastGetCSObj(L, 1);
                // The GameObject reference is pushed to Lua, and the return of 1 after the try
                // reports that single value.
                translator.Push(L, gen_to_be_invoked.m_Pfb);
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached only on success, since the catch returns the result of its own luaL_error
            // call.
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_m_From(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
				LightProjector gen_to_be_invoked = (LightProjector)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_From);
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_m_To(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
				LightProjector gen_to_be_invoked = (LightProjector)translator.FastGetCSObj(L, 1);
                // m_To is read the same way as m_From, so both Transforms reach Lua as the
                // references stored on the object.
                translator.Push(L, gen_to_be_invoked.m_To);
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_m_Pfb(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
				LightProjector gen_to_be_invoked = (LightProjector)translator.FastGetCSObj(L, 1);
				// The slot 2 value is converted to GameObject before assignment, so p.m_Pfb = go
				// stores go on the object in slot 1.
				gen_to_be_invoked.m_Pfb = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_m_From(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
				LightProjector gen_to_be_invoked = (LightProjector)translator.FastGetCSObj(L, 1);
				// m_From takes a Transform from slot 2; m_To below follows the same path.
				gen_to_be_invoked.m_From = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_m_To(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
				LightProjector gen_to_be_invoked = (LightProjector)translator.FastGetCSObj(L, 1);
				gen_to_be_invoked.m_To = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            // Setters return 0 because an assignment yields no Lua results.
            return 0;
        }
    }
}
