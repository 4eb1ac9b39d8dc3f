/*
 * Exposes the static ImageAnimation.rebuild and ImageAnimation.Stop to Lua as class-table
 * functions, plus a constructor that takes no arguments; no instance members are wrapped. rebuild
 * has two C# overloads. Its wrapper picks one by counting and type-checking the Lua arguments, and
 * raises an invalid-arguments error when neither shape fits.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;

    public class ImageAnimationWrap
    {
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try
            {
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    ImageAnimation gen_ret = new ImageAnimation();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to ImageAnimation constructor!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_rebuild_xlua_st_(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
            	// A static call has no receiver, so slot 1 is the first real argument, the
            	// UITexture.
            	int gen_param_count = LuaAPI.lua_gettop(L);
            
            
            
            // Four arguments pick the overload with a delay: a texture, two strings (nil is
            // allowed for each), and a number. For example, rebuild(tex, "b", "a", 0.5) passes 0.5
            // narrowed to float. The texture check runs after the cheaper stack-type checks.
            if(gen_param_count == 4&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 4)&& translator.Assignable<UITexture>(L, 1)) 
            {
                UITexture _imageUI = (UITexture)translator.GetObject(L, 1, typeof(UITexture));
                string _bundleName = LuaAPI.lua_tostring(L, 2);
                string _animationName = LuaAPI.lua_tostring(L, 3);
                float _delay = (float)LuaAPI.lua_tonumber(L, 4);
                
                ImageAnimation.rebuild( _imageUI, _bundleName, _animationName, _delay );
                
                
                
                return 0;
            }
            
            
            
            // Three arguments pick the overload without a delay. A call such as rebuild(tex, "b",
            // 5) fails both branches, because slot 3 is a number rather than a string or nil, and
            // ends at the invalid-arguments error.
            if(gen_param_count == 3&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)&& translator.Assignable<UITexture>(L, 1)) 
            {
                UITexture _imageUI = (UITexture)translator.GetObject(L, 1, typeof(UITexture));
                string _bundleName = LuaAPI.lua_tostring(L, 2);
                string _animationName = LuaAPI.lua_tostring(L, 3);
                
                ImageAnimation.rebuild( _imageUI, _bundleName, _animationName );
                
                
                
                return 0;
            }
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when no branch matched and nothing threw.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to ImageAnimation.rebuild!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Stop_xlua_st_(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
                
                
                // Stop checks neither argument count nor type; slot 1 is converted straight to
                // UITexture.
                UITexture _imageUI = (UITexture)translator.GetObject(L, 1, typeof(UITexture));
                    
                    ImageAnimation.Stop( _imageUI );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
        public static void __Register(RealStatePtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        	System.Type type = typeof(ImageAnimation);
			
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // Three class fields: rebuild, Stop and UnderlyingSystemType.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 3, 0, 0);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "rebuild", _m_rebuild_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Stop", _m_Stop_xlua_st_);
			
			
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ImageAnimation));
			
			
            Utils.EndClassRegister(type, L, translator);
        }
    }
}
