using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class LanguageSelectionWrap
    {
        public LanguageSelectionWrap()
        {
		}

		
		public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(LanguageSelection), L, translator, 0, 0, 0, 0, -1);
            
			Utils.EndObjectRegister(typeof(LanguageSelection), L, translator, null, null, null, null, null);

			Utils.BeginClassRegister(typeof(LanguageSelection), L, __CreateInstance, 1, 0, 0);
			// This entry lets Lua reach the C# Type object as
			// CS.LanguageSelection.UnderlyingSystemType.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(LanguageSelection));
			Utils.EndClassRegister(typeof(LanguageSelection), L, translator);
		}
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			try {
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					// The new object is pushed as the single result, so local s =
					// CS.LanguageSelection() receives it and the function returns 1.
					LanguageSelection gen_ret = new LanguageSelection();
					
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				// Exceptions from the constructor become a Lua error carrying the exception text.
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to LanguageSelection constructor!");
            
        }
    }
}
