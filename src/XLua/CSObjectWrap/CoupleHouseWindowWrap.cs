/*
 * Exposes CoupleHouseWindow to Lua through xLua. __Register adds one instance method, UnSelectObj,
 * plus a class table whose call runs __CreateInstance. Each callback finds the ObjectTranslator
 * for its Lua state and reads the target from stack slot 1. Exceptions raised inside a callback's
 * try block reach Lua as errors prefixed "c# exception:".
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    public class CoupleHouseWindowWrap
    {
		
		public static void __Register(IntPtr L)
		{
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            #warning CODE GENARTER METHODS COUNT IS BE CAUTION!
            // The counts 0, 1, 0 and 0 are the metamethods, methods, getters and setters
            // registered below: the single UnSelectObj entry and no fields.
            Utils.BeginObjectRegister(typeof(CoupleHouseWindow), L, translator, 0, 1, 0, 0, -1);
            
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UnSelectObj", _m_UnSelectObj);
			
			
			
			
			
			
			
			
			
			
			
			Utils.EndObjectRegister(typeof(CoupleHouseWindow), L, translator, null, null,
                null, null, null);

            Utils.BeginClassRegister(typeof(CoupleHouseWindow), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(CoupleHouseWindow));
			
			
            Utils.EndClassRegister(typeof(CoupleHouseWindow), L, translator);
		}

        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
                // Only CoupleHouseWindow() with no arguments, which leaves just the class table on
                // the stack, builds an instance. Any argument leads to the invalid-arguments
                // error.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    
                    CoupleHouseWindow gen_ret = new CoupleHouseWindow();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
			} 
			catch(Exception gen_e) 
			{
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to CoupleHouseWindow constructor!");
        }
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UnSelectObj(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The instance is fetched before the try block, so the catch covers only the call.
            CoupleHouseWindow gen_to_be_invoked = (CoupleHouseWindow)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    
                    gen_to_be_invoked.UnSelectObj(  );
                    
                    
                    
                    // UnSelectObj yields nothing to hand back, so the callback pushes no value and
                    // returns 0.
                    return 0;
                }
                
            } 
            catch(Exception gen_e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        
        
        
        
        
        
        
        
    }
}
