/*
 * Binds WonderfulActivities to Lua through XLua: __Register gives instances a single method,
 * OnRefresh, and gives the class table a no-argument constructor plus the UnderlyingSystemType
 * entry. Callbacks fetch the ObjectTranslator for the Lua state, read the instance from slot 1 and
 * turn caught C# exceptions into Lua errors.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class WonderfulActivitiesWrap
    {
        public WonderfulActivitiesWrap(){}

        public static void __Register(System.IntPtr L)
        {
  ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
  // The 1 is the count of methods registered below, with no getters, setters or metamethods.
  Utils.BeginObjectRegister(typeof(WonderfulActivities), L, translator, 0, 1, 0, 0, -1);
  
      Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnRefresh", (XLua.LuaDLL.lua_CSFunction)_m_OnRefresh);
  
      
      
      
      
	      Utils.EndObjectRegister(typeof(WonderfulActivities), L, translator, null, null, null,
          null, null);

      Utils.BeginClassRegister(typeof(WonderfulActivities), L, __CreateInstance, 1, 0, 0);
	  Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(WonderfulActivities));
      
      
			
			Utils.EndClassRegister(typeof(WonderfulActivities), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				// A top of exactly 1 is only the class table itself, so the constructor accepts no
				// arguments; anything more ends in the invalid arguments error.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					WonderfulActivities gen_ret = new WonderfulActivities();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to WonderfulActivities constructor!");
            
        }
        
		
        
        
        
        
        

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_OnRefresh(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                WonderfulActivities gen_to_be_invoked = (WonderfulActivities)translator.FastGetCSObj(L, 1);
		    try {
            
                
                {
                    
                    // OnRefresh takes nothing past the instance in slot 1 and returns nothing, so
                    // the callback returns 0.
                    gen_to_be_invoked.OnRefresh(  );
                    
                    
                    
                    return 0;
                }
                
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        
        
        
		
		
		
		
    }
}
