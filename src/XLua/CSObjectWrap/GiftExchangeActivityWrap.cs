using System;
using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class GiftExchangeActivityWrap
    {
        
        public GiftExchangeActivityWrap()
        {
        }
        
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            Utils.BeginObjectRegister(typeof(GiftExchangeActivity), L, translator, 0, 2, 0, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateUI", _m_UpdateUI);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Dispose", _m_Dispose);
			
            Utils.EndObjectRegister(typeof(GiftExchangeActivity), L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(typeof(GiftExchangeActivity), L, __CreateInstance, 1, 0, 0);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GiftExchangeActivity));
            
            Utils.EndClassRegister(typeof(GiftExchangeActivity), L, translator);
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
                if(LuaDLL.Lua.lua_gettop(L) == 3 && translator.Assignable<UnityEngine.GameObject>(L, 2) && LuaTypes.LUA_TNUMBER == LuaDLL.Lua.lua_type(L, 3))
                {
                    UnityEngine.GameObject _go = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    int _type = LuaDLL.Lua.xlua_tointeger(L, 3);
                    
                    GiftExchangeActivity gen_ret = new GiftExchangeActivity(_go, _type);
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to GiftExchangeActivity constructor!");
            
        }
        
        
#if (UNITY_WSA || UNITY_WP8 || UNITY_WP8_1) && !UNITY_EDITOR
        [Preserve]
#else
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
#endif
        static int _m_UpdateUI(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            GiftExchangeActivity gen_to_be_invoked = (GiftExchangeActivity)translator.FastGetCSObj(L, 1);
			int gen_param_count = LuaDLL.Lua.lua_gettop(L);
			
            
            try {
				{
					
					if(gen_param_count == 2&& LuaTypes.LUA_TBOOLEAN == LuaDLL.Lua.lua_type(L, 2))
					{
						bool _isShowAnim = LuaDLL.Lua.lua_toboolean(L, 2);
						
						gen_to_be_invoked.UpdateUI( _isShowAnim );
						
						
						
						return 0;
					}
					if(gen_param_count == 1 )
					{
						
						gen_to_be_invoked.UpdateUI(  );
						
						
						
						return 0;
					}
					
				}
				return LuaDLL.Lua.luaL_error(L, "invalid arguments to GiftExchangeActivity.UpdateUI!");
				
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
#if (UNITY_WSA || UNITY_WP8 || UNITY_WP8_1) && !UNITY_EDITOR
        [Preserve]
#else
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
#endif
        static int _m_Dispose(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            GiftExchangeActivity gen_to_be_invoked = (GiftExchangeActivity)translator.FastGetCSObj(L, 1);
            
            try {
				{
					
					gen_to_be_invoked.Dispose(  );
					
					
					
					return 0;
				}
				
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
    }
}
