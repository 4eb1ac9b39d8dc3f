/*
 * Exposes ImageShareTool to Lua with three entry points. A static getInstance on the class table
 * pushes whatever object the C# method returns. There is also a constructor that takes no
 * arguments, and an instance method StartWork. StartWork takes an image path and a Lua function,
 * which the translator wraps as an Action<string> for the C# side to invoke.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;

    public class ImageShareToolWrap
    {
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try
            {
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    ImageShareTool gen_ret = new ImageShareTool();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to ImageShareTool constructor!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_getInstance_xlua_st_(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                
                
                
				    // No arguments are read; the result of getInstance is pushed as the single
				    // return value.
				    ImageShareTool gen_ret = ImageShareTool.getInstance(  );
				    translator.Push(L, gen_ret);
			    
                return 1;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_StartWork(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ImageShareTool gen_to_be_invoked = (ImageShareTool)translator.FastGetCSObj(L, 1);
			try {
                
                
                string _imagePath = LuaAPI.lua_tostring(L, 2);
                    // The callback in slot 3 becomes a System.Action<string>, so a Lua function
                    // such as function(s) ... end receives one string argument when C# invokes it.
                    System.Action<string> _callBack = translator.GetDelegate<System.Action<string>>(L, 3);
                    
                    gen_to_be_invoked.StartWork( _imagePath, _callBack );
                    
                    
                    
                    return 0;
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
        public static void __Register(RealStatePtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        	System.Type type = typeof(ImageShareTool);
			
			// One instance method, StartWork, and no getters or setters.
			Utils.BeginObjectRegister(type, L, translator, 0, 1, 0, 0);
            
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartWork", _m_StartWork);
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // Two class fields: getInstance and UnderlyingSystemType.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "getInstance", _m_getInstance_xlua_st_);
			
			
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ImageShareTool));
			
			
            Utils.EndClassRegister(type, L, translator);
        }
    }
}
