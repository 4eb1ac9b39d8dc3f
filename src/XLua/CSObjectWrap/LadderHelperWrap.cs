using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class LadderHelperWrap
    {
        public LadderHelperWrap()
        {
		}

		
		public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(LadderHelper), L, translator, 0, 0, 0, 0, -1);
            
			Utils.EndObjectRegister(typeof(LadderHelper), L, translator, null, null, null, null, null);

			Utils.BeginClassRegister(typeof(LadderHelper), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(LadderHelper));
			Utils.EndClassRegister(typeof(LadderHelper), L, translator);
		}
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			try {
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					LadderHelper gen_ret = new LadderHelper();
					
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				// An exception thrown by the LadderHelper constructor is turned into a Lua error
				// carrying the exception text, so the calling script sees it as a Lua error.
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached only when the argument check fails, e.g. CS.LadderHelper(1) gives a stack
            // top of 2.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to LadderHelper constructor!");
            
        }
    }
}
