/*
 * Exposes LadderCrazykillingAnim to Lua with no instance members and one class field, so Lua can
 * only construct it and read UnderlyingSystemType. __Register builds these tables for a Lua state,
 * and __CreateInstance is the callback it installs for calls such as CS.LadderCrazykillingAnim().
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class LadderCrazykillingAnimWrap
    {
        public LadderCrazykillingAnimWrap()
        {
		}

		
		public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(LadderCrazykillingAnim), L, translator, 0, 0, 0, 0, -1);
            
			Utils.EndObjectRegister(typeof(LadderCrazykillingAnim), L, translator, null, null, null, null, null);

			Utils.BeginClassRegister(typeof(LadderCrazykillingAnim), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(LadderCrazykillingAnim));
			Utils.EndClassRegister(typeof(LadderCrazykillingAnim), L, translator);
		}
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			try {
				// The class table itself sits in slot 1 of a constructor call, so a top of 1 means
				// Lua passed no arguments; any extra argument falls through to the error below.
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					LadderCrazykillingAnim gen_ret = new LadderCrazykillingAnim();
					
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to LadderCrazykillingAnim constructor!");
            
        }
    }
}
