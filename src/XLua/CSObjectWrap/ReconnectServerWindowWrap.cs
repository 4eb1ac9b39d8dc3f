/*
 * Exposes ReconnectServerWindow to Lua with only a no-argument constructor and the
 * UnderlyingSystemType class field. The instance side registers no methods, getters or setters, so
 * Lua can create and hold the object but reaches none of its members through this wrapper.
 */
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class ReconnectServerWindowWrap 
    {
        
        
		public static void __Register(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // All four counts are zero, consistent with no RegisterFunc calls before
            // EndObjectRegister.
            Utils.BeginObjectRegister(typeof(ReconnectServerWindow), L, translator, 0, 0, 0, 0, -1);
            
			
            
			
			
			
            Utils.EndObjectRegister(typeof(ReconnectServerWindow), L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(typeof(ReconnectServerWindow), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ReconnectServerWindow));
            
			
			Utils.EndClassRegister(typeof(ReconnectServerWindow), L, translator);
		}
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                // Only the class table is on the stack, meaning a call with no arguments. That
                // creates an instance; anything else reaches the error below.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    ReconnectServerWindow gen_ret = new ReconnectServerWindow();
					translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to ReconnectServerWindow constructor!");
            
        }
        
		
		
		
		
    }
}
