/*
 * Exposes GameUpdater to Lua through XLua: two instance methods, plus class-level access to the
 * static Instance property and the static _show list. Instance callbacks take the updater from
 * stack slot 1 and arguments from slot 2 onward. The static getters push values without reading
 * the stack, and the static setter reads its new value from slot 1, since no receiver is passed.
 * Every callback raises a C# exception as a Lua error prefixed with "c# exception:".
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using System.Collections.Generic;
namespace XLua.CSObjectWrap
{
    public class GameUpdaterWrap
	{
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Counts: no metamethods, two methods and no instance getters or setters.
			Utils.BeginObjectRegister(typeof(GameUpdater), L, translator, 0, 2, 0, 0);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DonloadChargeAd", _m_DonloadChargeAd);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "YieldAndCallback", _m_YieldAndCallback);
			
			
			
			Utils.EndObjectRegister(typeof(GameUpdater), L, translator, null, null,
			    null, null, null);

            // The 1, 2, 1 counts reserve the UnderlyingSystemType field, the Instance and _show
            // getters and the _show setter registered next.
            Utils.BeginClassRegister(typeof(GameUpdater), L, __CreateInstance, 1, 2, 1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GameUpdater));
			
			// Instance has only a getter, so Lua can read GameUpdater.Instance but not assign it,
			// while _show can be both read and replaced.
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Instance", _g_get_Instance);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "_show", _g_get__show);
            
			Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "_show", _s_set__show);
            
			Utils.EndClassRegister(typeof(GameUpdater), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
			    // A top of 1 means GameUpdater() was called with only the class table on the
			    // stack, i.e. with no arguments.
			    if(LuaAPI.lua_gettop(L) == 1)
				{
					
					GameUpdater __cl_gen_ret = new GameUpdater();
					translator.Push(L, __cl_gen_ret);
					
					return 1;
				}
				
			}
			catch(Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			
			return LuaAPI.luaL_error(L, "invalid arguments to GameUpdater constructor!");
            
        }
        
		
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_DonloadChargeAd(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
			    GameUpdater __cl_gen_to_be_invoked = (GameUpdater)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    
                    	// The IEnumerator returned by DonloadChargeAd is pushed to Lua through the
                    	// translator as the single result.
                    	System.Collections.IEnumerator __cl_gen_ret = __cl_gen_to_be_invoked.DonloadChargeAd(  );
                        translator.Push(L, __cl_gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                
            }
            catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_YieldAndCallback(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
			    GameUpdater __cl_gen_to_be_invoked = (GameUpdater)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    // yldIns is taken as a plain object, so any value the translator can convert
                    // is accepted; callback is built from slot 3 as a System.Action delegate, so a
                    // Lua function passed there becomes callable from C#.
                    object yldIns = translator.GetObject(L, 2, typeof(object));
                    System.Action callback = translator.GetDelegate<System.Action>(L, 3);
                    
                    __cl_gen_to_be_invoked.YieldAndCallback( yldIns, callback );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Instance(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Static getters read nothing from the stack and push the property's current
                // value.
                translator.Push(L, GameUpdater.Instance);
            } catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get__show(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                translator.Push(L, GameUpdater._show);
            } catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set__show(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Static setters get the new value in slot 1 because no receiver is passed;
                // GameUpdater._show = list in Lua replaces the whole field after converting the
                // value to List<string>.
                GameUpdater._show = (System.Collections.Generic.List<string>)translator.GetObject(L, 1, typeof(System.Collections.Generic.List<string>));
            } catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
