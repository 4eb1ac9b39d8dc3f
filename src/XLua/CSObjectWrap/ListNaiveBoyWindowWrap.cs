using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class ListNaiveBoyWindowWrap
    {
        public ListNaiveBoyWindowWrap()
        {
		}

		
		public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(ListNaiveBoyWindow), L, translator, 0, 0, 0, 0, -1);
            
			Utils.EndObjectRegister(typeof(ListNaiveBoyWindow), L, translator, null, null, null, null, null);

			// The 1 presizes the class table for the one RegisterObject entry that follows.
			Utils.BeginClassRegister(typeof(ListNaiveBoyWindow), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ListNaiveBoyWindow));
			Utils.EndClassRegister(typeof(ListNaiveBoyWindow), L, translator);
		}
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			try {
				// The class table fills slot 1 during the call, so more than one value on the
				// stack means arguments were passed, and the invalid-arguments error below is
				// raised.
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					ListNaiveBoyWindow gen_ret = new ListNaiveBoyWindow();
					
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to ListNaiveBoyWindow constructor!");
            
        }
    }
}
