/*
 * Exposes RechargeWindow to Lua with a no-argument constructor, three instance methods, and the
 * static integer monthCardDay through a class getter and setter. Each method callback takes self
 * from slot 1 and one argument from slot 2, passes the argument on, and returns no Lua results.
 * The monthCardDay callbacks skip the translator lookup because they only move an integer between
 * the Lua stack and the static field.
 */
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class RechargeWindowWrap 
    {
        
		public static void __Register(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts 0, 3, 0, 0 mean three methods and no instance getters or setters.
            Utils.BeginObjectRegister(typeof(RechargeWindow), L, translator, 0, 3, 0, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "setPanel", _m_setPanel);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "onBtnCloseClicked", _m_onBtnCloseClicked);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "onBtnVipClicked", _m_onBtnVipClicked);
            Utils.EndObjectRegister(typeof(RechargeWindow), L, translator, null, null, null, null, null);

            // One class field plus one static getter and one static setter, both for monthCardDay.
            Utils.BeginClassRegister(typeof(RechargeWindow), L, __CreateInstance, 1, 1, 1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(RechargeWindow));
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "monthCardDay", _g_get_monthCardDay);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "monthCardDay", _s_set_monthCardDay);
            
			Utils.EndClassRegister(typeof(RechargeWindow), L, translator);
		}
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                // A top of 1 is just the class table, so only RechargeWindow() with no arguments
                // builds an instance.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    RechargeWindow gen_ret = new RechargeWindow();
					translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached whenever the top is not 1. For example, RechargeWindow(5) leaves a top of 2
            // and ends here.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to RechargeWindow constructor!");
            
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_setPanel(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RechargeWindow gen_to_be_invoked = (RechargeWindow)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    // The option type is read as an integer from slot 2 and passed unchanged to
                    // setPanel.
                    int _optionType = LuaDLL.Lua.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.setPanel( _optionType );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_onBtnCloseClicked(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RechargeWindow gen_to_be_invoked = (RechargeWindow)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    // GetObject converts the value in slot 2 to GameObject, with no Assignable
                    // check, before the handler runs.
                    UnityEngine.GameObject go = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    
                    gen_to_be_invoked.onBtnCloseClicked( go );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_onBtnVipClicked(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RechargeWindow gen_to_be_invoked = (RechargeWindow)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    // Same shape as onBtnCloseClicked: slot 2 is converted to GameObject and
                    // passed through.
                    UnityEngine.GameObject go = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    
                    gen_to_be_invoked.onBtnVipClicked( go );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
            
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_monthCardDay(System.IntPtr L)
        {
            try {
                // monthCardDay is static, so no self is read, and the value is pushed as a Lua
                // integer.
                LuaDLL.Lua.xlua_pushinteger(L, RechargeWindow.monthCardDay);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_monthCardDay(System.IntPtr L)
        {
            try {
                
					// A static set has no self, so the new value sits in slot 1. The change is
					// seen by every reader of RechargeWindow.monthCardDay.
					RechargeWindow.monthCardDay = LuaDLL.Lua.xlua_tointeger(L, 1);
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
		
		
		
		
    }
}
