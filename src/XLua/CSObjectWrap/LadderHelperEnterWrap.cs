using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class LadderHelperEnterWrap
    {
        public LadderHelperEnterWrap()
        {
		}

		
		public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(LadderHelperEnter), L, translator, 0, 0, 0, 0, -1);
            
			Utils.EndObjectRegister(typeof(LadderHelperEnter), L, translator, null, null, null, null, null);

			// The 1 presizes the class table for the single class field registered next, and the
			// zero static getter and setter counts match that none are added.
			Utils.BeginClassRegister(typeof(LadderHelperEnter), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(LadderHelperEnter));
			Utils.EndClassRegister(typeof(LadderHelperEnter), L, translator);
		}
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			try {
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					LadderHelperEnter gen_ret = new LadderHelperEnter();
					
					// The new object goes to Lua as userdata, and returning 1 tells Lua one result
					// is on the stack.
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to LadderHelperEnter constructor!");
            
        }
    }
}
