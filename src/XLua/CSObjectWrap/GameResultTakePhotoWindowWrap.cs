/*
 * Registers GameResultTakePhotoWindow with XLua so Lua can create one and get its System.Type. No
 * instance members are exposed: every object registration count is zero and nothing is registered
 * between Begin and End. __CreateInstance builds a new window only when Lua calls the type with no
 * arguments, pushes it through the translator and returns one result. Any other call shape, or a
 * thrown exception, becomes a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    public class GameResultTakePhotoWindowWrap
	{
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(GameResultTakePhotoWindow), L, translator, 0, 0, 0, 0);
			
			
			Utils.EndObjectRegister(typeof(GameResultTakePhotoWindow), L, translator, null, null,
			    null, null, null);

            Utils.BeginClassRegister(typeof(GameResultTakePhotoWindow), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GameResultTakePhotoWindow));
			
			
			Utils.EndClassRegister(typeof(GameResultTakePhotoWindow), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
			    if(LuaAPI.lua_gettop(L) == 1)
				{
					
					GameResultTakePhotoWindow __cl_gen_ret = new GameResultTakePhotoWindow();
					translator.Push(L, __cl_gen_ret);
					
					return 1;
				}
				
			}
			catch(Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			
			return LuaAPI.luaL_error(L, "invalid arguments to GameResultTakePhotoWindow constructor!");
            
        }
        
		
        
		
        
        
        
        
    }
}
