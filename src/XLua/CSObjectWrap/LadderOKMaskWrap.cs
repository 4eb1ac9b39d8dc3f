using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class LadderOKMaskWrap
    {
        public LadderOKMaskWrap()
        {
		}

		
		public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// All four member counts are zero because nothing is registered between this call and
			// EndObjectRegister.
			Utils.BeginObjectRegister(typeof(LadderOKMask), L, translator, 0, 0, 0, 0, -1);
            
			Utils.EndObjectRegister(typeof(LadderOKMask), L, translator, null, null, null, null, null);

			Utils.BeginClassRegister(typeof(LadderOKMask), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(LadderOKMask));
			Utils.EndClassRegister(typeof(LadderOKMask), L, translator);
		}
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			try {
				// A top of 1 is only the class table, as in CS.LadderOKMask(); any argument leads
				// to the invalid-arguments error.
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					LadderOKMask gen_ret = new LadderOKMask();
					
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to LadderOKMask constructor!");
            
        }
    }
}
