using System;
using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class FragmentItemWrap
    {
        
        public FragmentItemWrap()
        {
        }
        
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            Utils.BeginObjectRegister(typeof(FragmentItem), L, translator, 0, 3, 1, 1, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetData", _m_SetData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "getItemId", _m_getItemId);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "afterSynthesis", _m_afterSynthesis);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "iconTex", _g_get_iconTex);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "iconTex", _s_set_iconTex);
            
            Utils.EndObjectRegister(typeof(FragmentItem), L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(typeof(FragmentItem), L, __CreateInstance, 1, 0, 0);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(FragmentItem));
            
            Utils.EndClassRegister(typeof(FragmentItem), L, translator);
        }
        
#if (UNITY_WSA || UNITY_WP8 || UNITY_WP8_1) && !UNITY_EDITOR
        [Preserve]
#else
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
#endif
        static int __CreateInstance(System.IntPtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    FragmentItem gen_ret = new FragmentItem();
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to FragmentItem constructor!");
            
        }
        
        
#if (UNITY_WSA || UNITY_WP8 || UNITY_WP8_1) && !UNITY_EDITOR
        [Preserve]
#else
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
#endif
        static int _m_SetData(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            FragmentItem gen_to_be_invoked = (FragmentItem)translator.FastGetCSObj(L, 1);
            
            try {
				{
					BagData bag_data;translator.Get<BagData>(L, 2, out bag_data);
					MethodCallback2 callback = translator.GetDelegate<MethodCallback2>(L, 3);
					
					gen_to_be_invoked.SetData( bag_data, callback );
					
					
					
					return 0;
				}
				
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
#if (UNITY_WSA || UNITY_WP8 || UNITY_WP8_1) && !UNITY_EDITOR
        [Preserve]
#else
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
#endif
        static int _m_getItemId(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            FragmentItem gen_to_be_invoked = (FragmentItem)translator.FastGetCSObj(L, 1);
            
            try {
				{
					
					int gen_ret = gen_to_be_invoked.getItemId(  );
					LuaDLL.Lua.xlua_pushinteger(L, gen_ret);
					
					
					
					return 1;
				}
				
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
#if (UNITY_WSA || UNITY_WP8 || UNITY_WP8_1) && !UNITY_EDITOR
        [Preserve]
#else
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
#endif
        static int _m_afterSynthesis(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            FragmentItem gen_to_be_invoked = (FragmentItem)translator.FastGetCSObj(L, 1);
            
            try {
				{
					
					gen_to_be_invoked.afterSynthesis(  );
					
					
					
					return 0;
				}
				
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
#if (UNITY_WSA || UNITY_WP8 || UNITY_WP8_1) && !UNITY_EDITOR
        [Preserve]
#else
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
#endif
        static int _g_get_iconTex(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                
                FragmentItem gen_to_be_invoked = (FragmentItem)translator.FastGetCSObj(L, 1);
				
                    translator.Push(L, gen_to_be_invoked.iconTex);
				
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
#if (UNITY_WSA || UNITY_WP8 || UNITY_WP8_1) && !UNITY_EDITOR
        [Preserve]
#else
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
#endif
        static int _s_set_iconTex(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                FragmentItem gen_to_be_invoked = (FragmentItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.iconTex = (UITexture)translator.GetObject(L, 2, typeof(UITexture));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
    }
}
