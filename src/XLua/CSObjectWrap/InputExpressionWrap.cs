/*
 * Exposes InputExpression to Lua with a constructor that takes no arguments and one read-write
 * member, inputcallback. The getter pushes the stored delegate through the translator, and the
 * setter turns the Lua value being assigned into a MethodCallback2 delegate. No methods are
 * wrapped.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;

    public class InputExpressionWrap
    {
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try
            {
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    InputExpression gen_ret = new InputExpression();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to InputExpression constructor!");
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_inputcallback(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                InputExpression gen_to_be_invoked = (InputExpression)translator.FastGetCSObj(L, 1);
                // The stored delegate goes through translator.Push, which chooses the form Lua
                // receives.
                translator.Push(L, gen_to_be_invoked.inputcallback);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_inputcallback(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                InputExpression gen_to_be_invoked = (InputExpression)translator.FastGetCSObj(L, 1);
                // Slot 2 holds the assigned value, as in obj.inputcallback = function(...) end.
                // GetDelegate wraps that Lua function as a MethodCallback2 that C# can call later.
                gen_to_be_invoked.inputcallback = translator.GetDelegate<MethodCallback2>(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
        public static void __Register(RealStatePtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        	System.Type type = typeof(InputExpression);
			
			// Counts 0, 0, 1, 1 mean one getter and one setter, both for inputcallback, and no
			// methods.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 1, 1);
            
            
			
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "inputcallback", _g_get_inputcallback);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "inputcallback", _s_set_inputcallback);
            
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // The one class field is UnderlyingSystemType.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(InputExpression));
			
			
            Utils.EndClassRegister(type, L, translator);
        }
    }
}
