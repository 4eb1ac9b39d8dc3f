/*
 * Exposes AutoHide to Lua through xLua. __Register gives instances a getter and setter for the int
 * showTime and gives the class table a no-argument constructor and UnderlyingSystemType. Each
 * callback finds the ObjectTranslator for the state, reads the instance from slot 1 and turns C#
 * exceptions into Lua errors prefixed "c# exception:".
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class AutoHideWrap 	
    {
	
	    public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts 0, 0, 1, 1 stand for no metamethods, no methods, one getter and one
			// setter, matching the showTime pair registered below.
			Utils.BeginObjectRegister(typeof(AutoHide), L, translator, 0, 0, 1, 1);
			
			
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "showTime", _g_get_showTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "showTime", _s_set_showTime);
            
			
			Utils.EndObjectRegister(typeof(AutoHide), L, translator, null, null,
			    null, null, null);

		    // The 1 counts the single class field UnderlyingSystemType.
		    Utils.BeginClassRegister(typeof(AutoHide), L, __CreateInstance, 1, 0, 0);
			
			
            
			
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(AutoHide));
			
			Utils.EndClassRegister(typeof(AutoHide), L, translator);
        }

		
		/// <summary>
		/// Only AutoHide() with no arguments is accepted: the stack then holds just slot 1, height
		/// 1, and any extra argument raises the invalid-arguments error.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                
				if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    AutoHide gen_ret = new AutoHide();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to AutoHide constructor!");
            
        }
        
		
        
		
        
        
        
        
        
        
		
		
		
		
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_showTime(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    AutoHide gen_to_be_invoked = (AutoHide)translator.FastGetCSObj(L, 1);
                // showTime goes to Lua as an integer.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.showTime);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// The value assigned in Lua is in slot 2 and is read as an int before being stored on the
        /// instance from slot 1.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_showTime(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    AutoHide gen_to_be_invoked = (AutoHide)translator.FastGetCSObj(L, 1);
                
			    gen_to_be_invoked.showTime = LuaAPI.xlua_tointeger(L, 2);
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
