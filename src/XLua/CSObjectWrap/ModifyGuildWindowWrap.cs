/*
 * Binds five instance methods of ModifyGuildWindow for Lua, plus a no-argument constructor reached
 * through the class table. Four of the methods take no arguments and selectIcon takes one array.
 * Each method wrapper takes the window from slot 1, forwards the call and returns zero, because
 * none of the methods hands a value back to Lua. Exceptions thrown by the window's code come back
 * to Lua as errors holding the exception text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class ModifyGuildWindowWrap 
    {
	    public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The five counted methods are the five METHOD_IDX registrations below. No getters or
			// setters exist for this type.
			Utils.BeginObjectRegister(typeof(ModifyGuildWindow), L, translator, 0, 5, 0, 0);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onBtnEnsureClicked", _m_onBtnEnsureClicked);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onBtnCancelClicked", _m_onBtnCancelClicked);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onBtnIconClicked", _m_onBtnIconClicked);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "selectIcon", _m_selectIcon);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onBtnModifyGuildNameClicked", _m_onBtnModifyGuildNameClicked);
            
			
			
			
			
			
			Utils.EndObjectRegister(typeof(ModifyGuildWindow), L, translator, null, null, 
			    null, null, null);

			Utils.BeginClassRegister(typeof(ModifyGuildWindow), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ModifyGuildWindow));
			
			
			
			Utils.EndClassRegister(typeof(ModifyGuildWindow), L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
				// A stack height of one means only the class table was passed, so
				// ModifyGuildWindow() in Lua takes this path. ModifyGuildWindow(x) reaches the
				// invalid-arguments error.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					ModifyGuildWindow gen_ret = new ModifyGuildWindow();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to ModifyGuildWindow constructor!");
        }
		
		
        
		
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_onBtnEnsureClicked(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The receiver comes from slot 1 of a colon call such as window:onBtnEnsureClicked().
			ModifyGuildWindow gen_to_be_invoked = (ModifyGuildWindow)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    gen_to_be_invoked.onBtnEnsureClicked(  );
                    
                    

                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                // The exception is concatenated as a string, so the Lua error message includes its
                // type, message and stack trace.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_onBtnCancelClicked(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			ModifyGuildWindow gen_to_be_invoked = (ModifyGuildWindow)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    // Like the other button handlers, this forwards the call with no arguments.
                    // Extra Lua arguments are ignored, since only slot 1 is read.
                    gen_to_be_invoked.onBtnCancelClicked(  );
                    
                    

                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_onBtnIconClicked(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			ModifyGuildWindow gen_to_be_invoked = (ModifyGuildWindow)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    gen_to_be_invoked.onBtnIconClicked(  );
                    
                    

                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_selectIcon(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			ModifyGuildWindow gen_to_be_invoked = (ModifyGuildWindow)translator.FastGetCSObj(L, 1);
            try {
                // The translator converts slot 2 toward object[]. In a call such as
                // window:selectIcon(arr), arr must be something the translator can turn into that
                // array type; otherwise the cast throws and the catch below reports it to Lua.
                object[] gen_param_0 = (object[])translator.GetObject(L, 2, typeof(object[]));
				
                gen_to_be_invoked.selectIcon( gen_param_0 );
                

                // Zero results, so whatever selectIcon does is not reported back to Lua.
                return 0;
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_onBtnModifyGuildNameClicked(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			ModifyGuildWindow gen_to_be_invoked = (ModifyGuildWindow)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    gen_to_be_invoked.onBtnModifyGuildNameClicked(  );
                    
                    

                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
		
		
        
        
        
        
        
        
		
		
		
		
		
    }
}
