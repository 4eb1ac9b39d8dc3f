/*
 * Exposes CarnivalHallWindow to Lua with no instance members. __Register sets up an empty instance
 * table and a class table that holds only UnderlyingSystemType, with __CreateInstance as the
 * constructor, so Lua can create a window but cannot reach any of its members through this
 * wrapper.
 */
using System;
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;

    public class CarnivalHallWindowWrap 
    {
        public CarnivalHallWindowWrap()
        {
        }
        
        public static void __Register(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(CarnivalHallWindow), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(CarnivalHallWindow), L, translator, null, null, null, null, null);

			Utils.BeginClassRegister(typeof(CarnivalHallWindow), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(CarnivalHallWindow));
			Utils.EndClassRegister(typeof(CarnivalHallWindow), L, translator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
			    // Calling the class table from Lua passes the class itself as argument 1, so a
			    // stack depth of one means no constructor arguments were given. Any other count
			    // falls through to the invalid-arguments error below.
			    if(LuaDLL.Lua.lua_gettop(L) == 1)
				{					
					CarnivalHallWindow __cl_gen_ret = new CarnivalHallWindow();
					translator.Push(L, __cl_gen_ret);
                    
					return 1;
				}
				
			}
			catch(Exception __gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
			}
            
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to CarnivalHallWindow constructor!");
            
        }
        
    }
}
