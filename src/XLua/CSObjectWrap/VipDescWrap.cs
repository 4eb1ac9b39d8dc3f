/*
 * Lets Lua create VipDesc objects and read their two string fields, vipDesc and vipTitle, through
 * xLua. Only getters are registered. Each getter reads the instance from stack slot 1 and pushes
 * the field as a Lua string.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using System;
using XLua;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class VipDescWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(VipDesc);
			// The counts ask for two getters and zero setters, so these wrappers never write
			// vipDesc or vipTitle from Lua.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 2, 0, -1);
			
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "vipDesc", _g_get_vipDesc);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "vipTitle", _g_get_vipTitle);
            
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The 1 covers UnderlyingSystemType, the only class-level entry besides the
            // constructor.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            
            
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(VipDesc));
			
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                // An instance is made only when exactly one value is on the stack. Any other count
                // falls through to the constructor error.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    VipDesc __cl_gen_ret = new VipDesc();
                    translator.Push(L, __cl_gen_ret);
                    
                    return 1;
                }
                
            }
            catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to VipDesc constructor!");
        }
        
        
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_vipDesc(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                // Slot 1 holds the VipDesc whose field is read. The cast assumes it is one.
                VipDesc gen_to_be_invoked = (VipDesc)translator.FastGetCSObj(L, 1);
                // The field is pushed as a string, and the return 1 after the try reports it to
                // Lua.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.vipDesc);
            } catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_vipTitle(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                VipDesc gen_to_be_invoked = (VipDesc)translator.FastGetCSObj(L, 1);
                // Same path as vipDesc: read the instance from slot 1 and push vipTitle as the one
                // result.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.vipTitle);
            } catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
		
		
		
		
    }
}
