/*
 * Lets Lua create IOSCallNative objects and call three instance methods: DonotListern, Excu and
 * ExcuNative. Each wrapper takes the receiver from stack slot 1 and its arguments from the slots
 * after it, then calls the C# method. None of the methods hand values back to Lua, so each wrapper
 * reports zero results. Exceptions become Lua errors carrying the exception text.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;

    public class IOSCallNativeWrap
    {
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try
            {
                // The single stack value is the called class itself, so IOSCallNative() with any
                // extra argument reaches the invalid-arguments error.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    IOSCallNative gen_ret = new IOSCallNative();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to IOSCallNative constructor!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_DonotListern(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IOSCallNative gen_to_be_invoked = (IOSCallNative)translator.FastGetCSObj(L, 1);
			try {
                
                
                // Slot 2 is read as a plain object, so any Lua value is accepted and converted by
                // the translator with no type check.
                object _param = translator.GetObject(L, 2, typeof(object));
                    
                    gen_to_be_invoked.DonotListern( _param );
                    
                    
                    return 0;
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Excu(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IOSCallNative gen_to_be_invoked = (IOSCallNative)translator.FastGetCSObj(L, 1);
			try {
                
                
                // The name in slot 2 is read with no type test. lua_tostring follows Lua's
                // conversion rules, so a number arrives as its string form.
                string _excuName = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.Excu( _excuName );
                    
                    
                    
                    return 0;
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ExcuNative(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                IOSCallNative gen_to_be_invoked = (IOSCallNative)translator.FastGetCSObj(L, 1);
			try {
                
                
                string _excuName = LuaAPI.lua_tostring(L, 2);
                    // A Lua function in slot 3 is wrapped as an
                    // ExcuNativeInterface.NativeCallBack, which lets the C# side call back into
                    // Lua after this wrapper has returned.
                    ExcuNativeInterface.NativeCallBack _callback = translator.GetDelegate<ExcuNativeInterface.NativeCallBack>(L, 3);
                    
                    gen_to_be_invoked.ExcuNative( _excuName, _callback );
                    
                    
                    
                    return 0;
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
        public static void __Register(RealStatePtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        	System.Type type = typeof(IOSCallNative);
			
			// Counts 0, 3, 0, 0 mean no metamethods, three methods, and no getters or setters,
			// matching the registrations that follow.
			Utils.BeginObjectRegister(type, L, translator, 0, 3, 0, 0);
            
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "DonotListern", _m_DonotListern);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Excu", _m_Excu);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ExcuNative", _m_ExcuNative);
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // The one class field is the UnderlyingSystemType entry; no static members are
		    // wrapped.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IOSCallNative));
			
			
            Utils.EndClassRegister(type, L, translator);
        }
    }
}
