/*
 * Exposes GuideManager to Lua through xLua. __Register fills the object metatable with four
 * instance methods and two read-only getters, and gives the class table a constructor and an
 * UnderlyingSystemType field. Each callback receives the Lua state pointer and looks up that
 * state's ObjectTranslator. It then reads arguments from fixed stack slots, calls the C# member,
 * pushes any results back and returns how many values it left for Lua. Slot 1 always holds the
 * receiver, so Lua must call these members on an instance with colon syntax. Any C# exception
 * becomes a Lua error whose message carries the exception text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class GuideManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts 4 and 2 passed here equal the method and getter registrations below, so
			// they should change together whenever a member is added or removed.
			Utils.BeginObjectRegister(typeof(GuideManager), L, translator, 0, 4, 2, 0, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddGuideConfig", _m_AddGuideConfig);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ClearGuideConfig", _m_ClearGuideConfig);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetGuideInfoReq", _m_GetGuideInfoReq);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckCanOpenWindow", _m_CheckCanOpenWindow);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsGuiding", _g_get_IsGuiding);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsForceGuiding", _g_get_IsForceGuiding);
			
			
			Utils.EndObjectRegister(typeof(GuideManager), L, translator, null, null, 
			    null, null, null);
			// Class field count 1 matches the single UnderlyingSystemType entry registered next.
			Utils.BeginClassRegister(typeof(GuideManager), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GuideManager));
			
			Utils.EndClassRegister(typeof(GuideManager), L, translator);
        }
        
        /// <summary>
        /// The attribute marks this static method as callable from native Lua code when the build
        /// is compiled ahead of time.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				// A constructor call with no Lua arguments leaves exactly one value on the stack.
				// Any other count skips construction and reaches the invalid-arguments error
				// below.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					GuideManager gen_ret = new GuideManager();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
			}
			catch(System.Exception gen_e) {
				// Converting the exception to a Lua error keeps it from crossing the native
				// callback boundary; the message embeds the exception's full ToString text.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to GuideManager constructor!");
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AddGuideConfig(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 is the object the method was called on. For example, mgr:AddGuideConfig(g)
            // puts mgr in slot 1 and g in slot 2.
            GuideManager gen_to_be_invoked = (GuideManager)translator.FastGetCSObj(L, 1);
            try {
            
            
                
                {
                    // GetObject converts whatever Lua value sits in slot 2 to the NoviceGuide type
                    // before it is handed to the manager.
                    BELROREN.NoviceGuide _guide = (BELROREN.NoviceGuide)translator.GetObject(L, 2, typeof(BELROREN.NoviceGuide));
                    
                    gen_to_be_invoked.AddGuideConfig( _guide );
                    
                    
                    
                    // Returning 0 tells Lua the call produces no results.
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ClearGuideConfig(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            GuideManager gen_to_be_invoked = (GuideManager)translator.FastGetCSObj(L, 1);
            try {
            
            
                
                {
                    
                    gen_to_be_invoked.ClearGuideConfig(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetGuideInfoReq(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            GuideManager gen_to_be_invoked = (GuideManager)translator.FastGetCSObj(L, 1);
            try {
            
            
                
                {
                    
                    gen_to_be_invoked.GetGuideInfoReq(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CheckCanOpenWindow(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            GuideManager gen_to_be_invoked = (GuideManager)translator.FastGetCSObj(L, 1);
            try {
            
            
                
                {
                    // Slot 2 holds the window name, read as a string.
                    string windowName = LuaAPI.lua_tostring(L, 2);
                    string msg;
                    
                        // The out parameter becomes a second Lua return value pushed after the
                        // bool. For example, local ok, msg = mgr:CheckCanOpenWindow(name) receives
                        // the bool in ok and the message in msg.
                        bool gen_ret = gen_to_be_invoked.CheckCanOpenWindow( windowName, out msg );
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    LuaAPI.lua_pushstring(L, msg);
                    
                    
                    
                    // Returning 2 makes both pushed values visible to the Lua caller, in push
                    // order.
                    return 2;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsGuiding(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Getters take the object from slot 1, the same as the methods, then push the
                // property's bool as the single result.
                GuideManager gen_to_be_invoked = (GuideManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsGuiding);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsForceGuiding(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Works the same way as IsGuiding but reads IsForceGuiding. No setter is
                // registered, so Lua cannot assign either property.
                GuideManager gen_to_be_invoked = (GuideManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsForceGuiding);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
		
		
		
    }
}
