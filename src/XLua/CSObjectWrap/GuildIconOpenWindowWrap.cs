using System;
using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class GuildIconOpenWindowWrap
    {
        
        public GuildIconOpenWindowWrap()
        {
        }
        
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            Utils.BeginObjectRegister(typeof(GuildIconOpenWindow), L, translator, 0, 1, 0, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "onBtnCloseClicked", _m_onBtnCloseClicked);
			
            Utils.EndObjectRegister(typeof(GuildIconOpenWindow), L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(typeof(GuildIconOpenWindow), L, __CreateInstance, 1, 0, 0);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GuildIconOpenWindow));
            
            Utils.EndClassRegister(typeof(GuildIconOpenWindow), L, translator);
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
                    
                    GuildIconOpenWindow gen_ret = new GuildIconOpenWindow();
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to GuildIconOpenWindow constructor!");
            
        }
        
        
#if (UNITY_WSA || UNITY_WP8 || UNITY_WP8_1) && !UNITY_EDITOR
        [Preserve]
#else
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
#endif
        static int _m_onBtnCloseClicked(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            GuildIconOpenWindow gen_to_be_invoked = (GuildIconOpenWindow)translator.FastGetCSObj(L, 1);
            
            try {
				{
					
					gen_to_be_invoked.onBtnCloseClicked(  );
					
					
					
					return 0;
				}
				
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
    }
}
