/*
 * Registers GuildApplicationWindow with Lua. The class table gets a constructor with no arguments,
 * and the object metatable gets one method, onBtnCloseClicked, which Lua can call directly on an
 * instance. Errors raised in C# reach Lua as Lua errors carrying the exception text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class GuildApplicationWindowWrap
    {
        public static void __Register(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Method count 1 matches the single onBtnCloseClicked registration below.
			Utils.BeginObjectRegister(typeof(GuildApplicationWindow), L, translator, 0, 1, 0, 0, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onBtnCloseClicked", _m_onBtnCloseClicked);
			
			
			
			Utils.EndObjectRegister(typeof(GuildApplicationWindow), L, translator, null, null, 
			    null, null, null);
			Utils.BeginClassRegister(typeof(GuildApplicationWindow), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GuildApplicationWindow));
			
			Utils.EndClassRegister(typeof(GuildApplicationWindow), L, translator);
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				// A single stack value means no constructor arguments were passed; anything else
				// falls through to the invalid-arguments error.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					GuildApplicationWindow gen_ret = new GuildApplicationWindow();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to GuildApplicationWindow constructor!");
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_onBtnCloseClicked(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The window comes from slot 1, so Lua must use colon syntax, as in
            // win:onBtnCloseClicked().
            GuildApplicationWindow gen_to_be_invoked = (GuildApplicationWindow)translator.FastGetCSObj(L, 1);
            try {
            
            
                
                {
                    
                    gen_to_be_invoked.onBtnCloseClicked(  );
                    
                    
                    
                    // The handler returns no values to Lua.
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
		
		
    }
}
