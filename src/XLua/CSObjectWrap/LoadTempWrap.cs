using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class LoadTempWrap
    {
        public LoadTempWrap()
        {
		}

		
		public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// With every count zero, this Begin and End pair registers the type with empty
			// instance tables before the class table is built.
			Utils.BeginObjectRegister(typeof(LoadTemp), L, translator, 0, 0, 0, 0, -1);
            
			Utils.EndObjectRegister(typeof(LoadTemp), L, translator, null, null, null, null, null);

			Utils.BeginClassRegister(typeof(LoadTemp), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(LoadTemp));
			Utils.EndClassRegister(typeof(LoadTemp), L, translator);
		}
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			try {
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					LoadTemp gen_ret = new LoadTemp();
					
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached when arguments were passed, for example CS.LoadTemp(1), whose stack top is
            // 2.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to LoadTemp constructor!");
            
        }
    }
}
