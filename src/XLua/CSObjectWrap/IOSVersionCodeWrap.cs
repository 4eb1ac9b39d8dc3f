/*
 * Gives Lua the static IOSVersionCode.GetIOSVersionCode as a function on the class table, plus a
 * constructor that takes no arguments. The instance tables are registered empty because no
 * instance members are wrapped.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;

    public class IOSVersionCodeWrap
    {
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try
            {
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    IOSVersionCode gen_ret = new IOSVersionCode();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to IOSVersionCode constructor!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetIOSVersionCode_xlua_st_(RealStatePtr L)
        {
			// As a static wrapper it reads no receiver and needs no translator. The int result is
			// pushed with xlua_pushinteger and counted as one return value.
			try {
                
                
                
				    int gen_ret = IOSVersionCode.GetIOSVersionCode(  );
				    LuaAPI.xlua_pushinteger(L, gen_ret);
			    
                return 1;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
        public static void __Register(RealStatePtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        	System.Type type = typeof(IOSVersionCode);
			
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // The class field count of 2 covers the GetIOSVersionCode function and the
		    // UnderlyingSystemType entry.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetIOSVersionCode", _m_GetIOSVersionCode_xlua_st_);
			
			
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IOSVersionCode));
			
			
            Utils.EndClassRegister(type, L, translator);
        }
    }
}
