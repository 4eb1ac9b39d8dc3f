/*
 * Exposes PhotoViewWindow to Lua as a no-argument constructor and three instance methods, setData,
 * NativeCallBack and getPhoto, none of which returns a value. Each method wrapper takes the window
 * from stack index 1 and its single argument from index 2. That argument is converted to a
 * MEDIA_INFO, a string-to-string Dictionary or a string, and no count or type check is made first.
 */
using System;
using XLua;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    public class PhotoViewWindowWrap
    {
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts are 3 methods and no getters or setters, matching the three RegisterFunc
			// calls.
			Utils.BeginObjectRegister(typeof(PhotoViewWindow), L, translator, 0, 3, 0, 0, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "setData", _m_setData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "NativeCallBack", _m_NativeCallBack);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "getPhoto", _m_getPhoto);
			
			
			
			
			
			
			Utils.EndObjectRegister(typeof(PhotoViewWindow), L, translator, null, null, null, null, null);

		    Utils.BeginClassRegister(typeof(PhotoViewWindow), L, __CreateInstance, 1, 0, 0);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(PhotoViewWindow));
		    
			
			
			Utils.EndClassRegister(typeof(PhotoViewWindow), L, translator);
		}
		
		
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try{
				// A PhotoViewWindow() call from Lua leaves only the class table on the stack. Any
				// extra argument raises the invalid-arguments error.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					PhotoViewWindow gen_ret = new PhotoViewWindow();
					translator.Push(L, gen_ret);
                    return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to PhotoViewWindow constructor!");
        }
        
		
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_setData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            PhotoViewWindow gen_to_be_invoked = (PhotoViewWindow)translator.FastGetCSObj(L, 1);
            
            try {
				{
					BELROREN.MEDIA_INFO _mediaInfo = (BELROREN.MEDIA_INFO)translator.GetObject(L, 2, typeof(BELROREN.MEDIA_INFO));
					
					gen_to_be_invoked.setData( _mediaInfo );
					
					
					return 0;
				}
				
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_NativeCallBack(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            PhotoViewWindow gen_to_be_invoked = (PhotoViewWindow)translator.FastGetCSObj(L, 1);
            
            try {
				{
					// The dictionary is read from index 2 through GetObject and cast. If the
					// conversion fails, the result is the "c# exception:" error.
					System.Collections.Generic.Dictionary<string, string> _cmdInfo = (System.Collections.Generic.Dictionary<string, string>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<string, string>));
					
					gen_to_be_invoked.NativeCallBack( _cmdInfo );
					
					
					return 0;
				}
				
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_getPhoto(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            PhotoViewWindow gen_to_be_invoked = (PhotoViewWindow)translator.FastGetCSObj(L, 1);
            
            try {
				{
					// The path is read from index 2 with lua_tostring.
					System.String _path = LuaAPI.lua_tostring(L, 2);
					
					gen_to_be_invoked.getPhoto( _path );
					
					
					return 0;
				}
				
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
    }
}
