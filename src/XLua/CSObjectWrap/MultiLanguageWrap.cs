/*
 * Exposes MultiLanguage to Lua through xLua as a type with two read/write properties, fontIndex
 * and language, and a no-argument constructor. __Register binds one getter and one setter per
 * property on the object metatable. Lua reads and writes on an instance are routed to the _g_/_s_
 * callbacks, which convert between Lua integers or strings and the C# members. Exceptions raised
 * while reading or writing become Lua errors.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class MultiLanguageWrap
    {
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The hints say 0 metamethods, 0 methods, 2 getters and 2 setters, matching the four
			// RegisterFunc calls that follow.
			Utils.BeginObjectRegister(typeof(MultiLanguage), L, translator, 0, 0, 2, 2, -1);
			
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "fontIndex", _g_get_fontIndex);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "language", _g_get_language);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "fontIndex", _s_set_fontIndex);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "language", _s_set_language);
            
			
			Utils.EndObjectRegister(typeof(MultiLanguage), L, translator, null, null,
			    null, null, null);
            Utils.BeginClassRegister(typeof(MultiLanguage), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(MultiLanguage));

            
            
            Utils.EndClassRegister(typeof(MultiLanguage), L, translator);
        }
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    // A top of exactly 1 means only the class table is on the stack, so
			    // MultiLanguage() takes no arguments and any extra argument gives the
			    // invalid-arguments error.
			    if(LuaAPI.lua_gettop(L) == 1) 
				{
				
					MultiLanguage gen_ret = new MultiLanguage();
					translator.Push(L, gen_ret);
				    
					return 1;
				}
				
			}
			catch (System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}

            return LuaAPI.luaL_error(L, "invalid arguments to MultiLanguage constructor!");
        }
        
		
		
		
		
		
		
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_fontIndex(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
            
                // The getter receives the instance at slot 1 and pushes one value, hence the
                // return of 1 after the try block.
                MultiLanguage gen_to_be_invoked = (MultiLanguage)translator.FastGetCSObj(L, 1);
                // fontIndex goes to Lua as an integer.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.fontIndex);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_language(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
            
                MultiLanguage gen_to_be_invoked = (MultiLanguage)translator.FastGetCSObj(L, 1);
                // language is pushed as a Lua string.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.language);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_fontIndex(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    // On an assignment the new value is at slot 2; no type check is made before the
			    // conversion.
			    MultiLanguage gen_to_be_invoked = (MultiLanguage)translator.FastGetCSObj(L, 1);
                // The Lua value is read with xlua_tointeger and stored as an int.
                gen_to_be_invoked.fontIndex = LuaAPI.xlua_tointeger(L, 2);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_language(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    MultiLanguage gen_to_be_invoked = (MultiLanguage)translator.FastGetCSObj(L, 1);
                // The value at slot 2 is converted with lua_tostring before it is stored in
                // language.
                gen_to_be_invoked.language = LuaAPI.lua_tostring(L, 2);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // A setter leaves nothing for Lua, so it returns 0.
            return 0;
        }
    }
}
