/*
 * Registers BuyPropWindow with xLua so Lua can construct it with no arguments and call three
 * parameterless handlers: onBtnCloseClicked, onTogChanged and onBtnOkClicked. __Register builds
 * the instance table with those methods and the class table with __CreateInstance. Each handler
 * callback takes the window from stack slot 1, invokes the matching C# method and returns no
 * values. Exceptions thrown inside the handlers reach Lua as errors carrying the C# exception
 * text.
 */
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class BuyPropWindowWrap 
    {
		public BuyPropWindowWrap()
		{
		}
		
		public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			ObjectTranslator translator2 = translator;
            // The counts declare 3 methods and no metamethods, getters or setters, matching the
            // three RegisterFunc calls below.
            Utils.BeginObjectRegister(typeof(BuyPropWindow), L, translator2, 0, 3, 0, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "onBtnCloseClicked", _m_onBtnCloseClicked);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "onTogChanged", _m_onTogChanged);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "onBtnOkClicked", _m_onBtnOkClicked);
            Utils.EndObjectRegister(typeof(BuyPropWindow), L, translator2, null, null, null, null, null);
            // The class table holds only the UnderlyingSystemType entry, with no static getters or
            // setters.
            Utils.BeginClassRegister(typeof(BuyPropWindow), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator2, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BuyPropWindow));
            Utils.EndClassRegister(typeof(BuyPropWindow), L, translator2);
        }

		
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        
		private static int __CreateInstance(IntPtr L)
		{
			var translator = ObjectTranslatorPool.Instance.Find(L);
			
			try {
                // With exactly one stack value a new window is pushed and 1 returned; with any
                // other count control falls through to the invalid-arguments error.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    BuyPropWindow __cl_gen_ret = new BuyPropWindow();
					translator.Push(L, __cl_gen_ret);
                    return 1;
                }
				
			}
			catch(Exception __gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
			}
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to BuyPropWindow constructor!");
            
		}
		
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_onBtnCloseClicked(IntPtr L)
        {
            var translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 is the window instance; no later slots are read because the handler takes no
            // parameters.
            BuyPropWindow gen_to_be_invoked = (BuyPropWindow)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
                gen_to_be_invoked.onBtnCloseClicked(  );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_onTogChanged(IntPtr L)
        {
            var translator = ObjectTranslatorPool.Instance.Find(L);
            BuyPropWindow gen_to_be_invoked = (BuyPropWindow)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
                // onTogChanged receives no toggle state from Lua; any values after the instance
                // are never read.
                gen_to_be_invoked.onTogChanged(  );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_onBtnOkClicked(IntPtr L)
        {
            var translator = ObjectTranslatorPool.Instance.Find(L);
            BuyPropWindow gen_to_be_invoked = (BuyPropWindow)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
                gen_to_be_invoked.onBtnOkClicked(  );
                
                
                
                // Returning 0 tells Lua the call produced no results.
                return 0;
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
		
		
		
		
	}
}
