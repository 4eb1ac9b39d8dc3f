/*
 * Exposes rechargehelper to xLua, so Lua code can construct it, call four of its methods and read
 * two of its members. __Register first builds the per-object table of methods and getters, then
 * the class table that holds the constructor and UnderlyingSystemType. Each callback later
 * receives the Lua state, locates its ObjectTranslator, and unwraps the C# instance from stack
 * slot 1 before forwarding the call. Exceptions thrown inside the forwarded calls surface in Lua
 * as errors carrying the exception text.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

using System;
using UnityEngine;
using XLua;


namespace XLua.CSObjectWrap
{
    public class rechargehelperWrap
    {
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        	System.Type type = typeof(rechargehelper);
			
            // The counts 4 and 2 match the four RegisterFunc calls at METHOD_IDX and the two at
            // GETTER_IDX below, and the final 0 matches the absence of registered setters, so
            // adding or removing a member means updating these numbers.
            Utils.BeginObjectRegister(type, L, translator, 0, 4, 2, 0);

			
			
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ReportUnfinishPay", _m_ReportUnfinishPay);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Recharge", _m_Recharge);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ReflashRecharge", _m_ReflashRecharge);
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "payway", _g_get_payway);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "arg", _g_get_arg);
			
            Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

            // The 1 counts the single class-level entry, UnderlyingSystemType, which is registered
            // below, and __CreateInstance serves as the constructor.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            
			
			
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", type);
			
			Utils.EndClassRegister(type, L, translator);
        }

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
				// An instance is constructed only when the stack holds exactly one value. Any
				// other count skips to the invalid-arguments error below, because rechargehelper
				// is built with no parameters.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					rechargehelper gen_ret = new rechargehelper();
					// Push wraps the new object for Lua, and returning 1 reports that single
					// result.
					translator.Push(L, gen_ret);
					return 1;
				}
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to rechargehelper constructor!");
            
        }
		
		
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Init(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 is the object the method is called on, as in obj:Init() from Lua; this lookup
            // sits before the try, whereas the getters perform it inside.
            rechargehelper gen_to_be_invoked = (rechargehelper)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    gen_to_be_invoked.Init(  );
                    
                    

                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ReportUnfinishPay(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            rechargehelper gen_to_be_invoked = (rechargehelper)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    gen_to_be_invoked.ReportUnfinishPay(  );
                    
                    

                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Recharge(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            rechargehelper gen_to_be_invoked = (rechargehelper)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    // The translator converts slot 2 to RechargeInfo, and the result is handed to
                    // Recharge without any null check in this wrapper.
                    BELROREN.RechargeInfo _info = (BELROREN.RechargeInfo)translator.GetObject(L, 2, typeof(BELROREN.RechargeInfo));
                    
                    gen_to_be_invoked.Recharge( _info );
                    
                    

                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ReflashRecharge(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            rechargehelper gen_to_be_invoked = (rechargehelper)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    // The argument must convert to object[], and the translator's rules decide
                    // which Lua values qualify.
                    object[] _reflash_info = (object[])translator.GetObject(L, 2, typeof(object[]));
                    
                    gen_to_be_invoked.ReflashRecharge( _reflash_info );
                    
                    

                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_payway(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                rechargehelper gen_to_be_invoked = (rechargehelper)translator.FastGetCSObj(L, 1);
                // payway is pushed as a Lua string, and the return of 1 below is the count of
                // values handed back.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.payway);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_arg(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
                rechargehelper gen_to_be_invoked = (rechargehelper)translator.FastGetCSObj(L, 1);
                // arg is pushed through the translator rather than through a typed push, so its
                // Lua form depends on how the translator handles its type.
                translator.Push(L, gen_to_be_invoked.arg);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

		
		
	}
}
