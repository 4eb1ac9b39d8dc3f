using System;
using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class FactoryMainWrap
    {
        
        public FactoryMainWrap()
        {
        }
        
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            Utils.BeginObjectRegister(typeof(FactoryMain), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(FactoryMain), L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(typeof(FactoryMain), L, __CreateInstance, 1, 0, 0);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(FactoryMain));
            
            Utils.EndClassRegister(typeof(FactoryMain), L, translator);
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
                    
                    FactoryMain gen_ret = new FactoryMain();
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to FactoryMain constructor!");
            
        }
    }
}
