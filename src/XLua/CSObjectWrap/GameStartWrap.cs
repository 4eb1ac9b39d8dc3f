/*
 * Registers GameStart with XLua with no instance members and one class field,
 * UnderlyingSystemType, holding its System.Type. Lua can construct it only as GameStart() with no
 * arguments. __CreateInstance pushes the new object as one result, and reports other argument
 * counts or thrown exceptions as Lua errors.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    public class GameStartWrap
	{
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(GameStart), L, translator, 0, 0, 0, 0);
			
			
			Utils.EndObjectRegister(typeof(GameStart), L, translator, null, null,
			    null, null, null);

            Utils.BeginClassRegister(typeof(GameStart), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GameStart));
			
			
			Utils.EndClassRegister(typeof(GameStart), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
			    if(LuaAPI.lua_gettop(L) == 1)
				{
					
					GameStart __cl_gen_ret = new GameStart();
					translator.Push(L, __cl_gen_ret);
					
					return 1;
				}
				
			}
			catch(Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			
			return LuaAPI.luaL_error(L, "invalid arguments to GameStart constructor!");
            
        }
        
		
        
		
        
        
        
        
    }
}
