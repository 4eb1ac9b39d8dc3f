/*
 * Registers GuideWindow with Lua. The class table gets a constructor with no arguments, and
 * instances get two methods, setTexMM and setTexMMPostion, each taking one integer. The method
 * callbacks read the receiver from slot 1 and the integer from slot 2, call the C# method and
 * return nothing to Lua.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class GuideWindowWrap
    {
        public static void __Register(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Method count 2 equals the two RegisterFunc calls that follow.
			Utils.BeginObjectRegister(typeof(GuideWindow), L, translator, 0, 2, 0, 0, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "setTexMM", _m_setTexMM);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "setTexMMPostion", _m_setTexMMPostion);
			
			
			
			Utils.EndObjectRegister(typeof(GuideWindow), L, translator, null, null, 
			    null, null, null);
			Utils.BeginClassRegister(typeof(GuideWindow), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GuideWindow));
			
			Utils.EndClassRegister(typeof(GuideWindow), L, translator);
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				// Construction happens only when the stack holds one value, meaning the class was
				// called with no arguments.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					GuideWindow gen_ret = new GuideWindow();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
			}
			catch(System.Exception gen_e) {
				// Exceptions thrown by the constructor reach Lua as errors prefixed with "c#
				// exception:".
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to GuideWindow constructor!");
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_setTexMM(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            GuideWindow gen_to_be_invoked = (GuideWindow)translator.FastGetCSObj(L, 1);
            try {
            
            
                
                {
                    // xlua_tointeger reads slot 2 as an integer. For example, win:setTexMM(3)
                    // passes 3 as mmId.
                    int mmId = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.setTexMM( mmId );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_setTexMMPostion(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            GuideWindow gen_to_be_invoked = (GuideWindow)translator.FastGetCSObj(L, 1);
            try {
            
            
                
                {
                    // Uses the same slot layout as setTexMM: the receiver is in slot 1 and the
                    // integer id is in slot 2.
                    int mmId = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.setTexMMPostion( mmId );
                    
                    
                    
                    // Returning 0 leaves no results for the Lua caller.
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
		
		
    }
}
