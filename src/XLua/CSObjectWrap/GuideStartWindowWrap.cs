/*
 * Registers GuideStartWindow with Lua. It exposes a constructor with no arguments on the class
 * table and a single instance method, setContent, on the object metatable. Both callbacks fetch
 * the ObjectTranslator for the calling state and turn any C# exception into a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class GuideStartWindowWrap
    {
        public static void __Register(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Method count 1 matches the one setContent registration below.
			Utils.BeginObjectRegister(typeof(GuideStartWindow), L, translator, 0, 1, 0, 0, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "setContent", _m_setContent);
			
			
			
			Utils.EndObjectRegister(typeof(GuideStartWindow), L, translator, null, null, 
			    null, null, null);
			Utils.BeginClassRegister(typeof(GuideStartWindow), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GuideStartWindow));
			
			Utils.EndClassRegister(typeof(GuideStartWindow), L, translator);
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				// A call with no arguments leaves exactly one stack value and builds a new window;
				// any other count ends in the invalid-arguments error.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					GuideStartWindow gen_ret = new GuideStartWindow();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to GuideStartWindow constructor!");
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_setContent(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // setContent must be called with colon syntax so the window lands in slot 1. No
            // further arguments are read.
            GuideStartWindow gen_to_be_invoked = (GuideStartWindow)translator.FastGetCSObj(L, 1);
            try {
            
            
                
                {
                    
                    gen_to_be_invoked.setContent(  );
                    
                    
                    
                    // No values are returned to Lua.
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
		
		
    }
}
