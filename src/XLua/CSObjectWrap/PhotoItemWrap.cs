/*
 * Exposes PhotoItem to Lua through xLua. __Register builds the instance metatable with four
 * methods and a getter and setter for each of delButton and mediaInfo, then builds the class
 * table, whose call runs __CreateInstance. Each callback finds the ObjectTranslator tied to the
 * Lua state, reads its arguments from the Lua stack, calls the C# member and pushes any result
 * back. A C# exception inside a call becomes a Lua error carrying the exception text, so Lua code
 * can catch it with pcall.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    public class PhotoItemWrap
    {
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts reserve room for 0 metamethods, 4 methods, 2 getters and 2 setters, which
			// match the RegisterFunc calls below. If a member is added or removed, the matching
			// count must change with it.
			Utils.BeginObjectRegister(typeof(PhotoItem), L, translator, 0, 4, 2, 2, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "setUI", _m_setUI);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Hide", _m_Hide);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnClick", _m_OnClick);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "setPhoto", _m_setPhoto);
			
			// delButton and mediaInfo are each registered under both GETTER_IDX and SETTER_IDX.
			// Reading obj.delButton in Lua calls the getter, and assigning to it calls the setter.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "delButton", _g_get_delButton);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "mediaInfo", _g_get_mediaInfo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "delButton", _s_set_delButton);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "mediaInfo", _s_set_mediaInfo);
            
			
			Utils.EndObjectRegister(typeof(PhotoItem), L, translator, null, null, null, null, null);

		    // The 1 is the class field count, because only UnderlyingSystemType is put on the
		    // class table. No static getters or setters are registered.
		    Utils.BeginClassRegister(typeof(PhotoItem), L, __CreateInstance, 1, 0, 0);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(PhotoItem));
		    
			
			
			Utils.EndClassRegister(typeof(PhotoItem), L, translator);
		}
		
		
        /// <summary>
        /// The attribute marks the static method as a native callback, so Lua can call it on
        /// ahead-of-time compiled platforms.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try{
				// Lua calls the class table with the class itself at stack index 1, so two
				// constructor arguments give a top of 3 and three give a top of 4. The
				// three-argument overload is tested first. For example, PhotoItem(go, info, true)
				// has top 4 and a boolean at index 4, so new PhotoItem(go, info, true) runs. A
				// fourth value that is not a boolean matches neither branch.
				if(LuaAPI.lua_gettop(L) == 4 && translator.Assignable<UnityEngine.GameObject>(L, 2) && translator.Assignable<BELROREN.MEDIA_INFO>(L, 3) && LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TBOOLEAN)
				{
					UnityEngine.GameObject _fa = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
					BELROREN.MEDIA_INFO _m = (BELROREN.MEDIA_INFO)translator.GetObject(L, 3, typeof(BELROREN.MEDIA_INFO));
					bool _canAdd = LuaAPI.lua_toboolean(L, 4);
					
					PhotoItem gen_ret = new PhotoItem(_fa, _m, _canAdd);
					translator.Push(L, gen_ret);
                    return 1;
				}
				// With exactly a GameObject and a MEDIA_INFO, the two-parameter constructor runs,
				// and the flag is never read.
				if(LuaAPI.lua_gettop(L) == 3 && translator.Assignable<UnityEngine.GameObject>(L, 2) && translator.Assignable<BELROREN.MEDIA_INFO>(L, 3))
				{
					UnityEngine.GameObject _fa = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
					BELROREN.MEDIA_INFO _m = (BELROREN.MEDIA_INFO)translator.GetObject(L, 3, typeof(BELROREN.MEDIA_INFO));
					
					PhotoItem gen_ret = new PhotoItem(_fa, _m);
					translator.Push(L, gen_ret);
                    return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				// luaL_error raises the Lua error and does not return normally. The return
				// statement is there only to satisfy the callback signature.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached when the argument count or types fit no overload, for example a call with
            // only a GameObject.
            return LuaAPI.luaL_error(L, "invalid arguments to PhotoItem constructor!");
        }
        
		
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_setUI(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Stack index 1 holds the PhotoItem the method is called on, as in obj:setUI(). It is
            // fetched before the try block, so an exception while fetching it is not wrapped in
            // the "c# exception:" message.
            PhotoItem gen_to_be_invoked = (PhotoItem)translator.FastGetCSObj(L, 1);
            
            try {
				{
					
					gen_to_be_invoked.setUI(  );
					
					
					// Returning 0 tells Lua that the call produced no results.
					return 0;
				}
				
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Hide(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            PhotoItem gen_to_be_invoked = (PhotoItem)translator.FastGetCSObj(L, 1);
            
            try {
				{
					
					gen_to_be_invoked.Hide(  );
					
					
					return 0;
				}
				
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnClick(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            PhotoItem gen_to_be_invoked = (PhotoItem)translator.FastGetCSObj(L, 1);
            
            try {
				{
					// There is no count or type check here. Index 2 is converted with GetObject
					// and cast, and any exception from that conversion or from OnClick is reported
					// as a Lua error.
					UnityEngine.GameObject _fa = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
					
					gen_to_be_invoked.OnClick( _fa );
					
					
					return 0;
				}
				
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_setPhoto(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            PhotoItem gen_to_be_invoked = (PhotoItem)translator.FastGetCSObj(L, 1);
            
            try {
				{
					// The texture comes from index 2 in the same unchecked way.
					UnityEngine.Texture _texture = (UnityEngine.Texture)translator.GetObject(L, 2, typeof(UnityEngine.Texture));
					
					gen_to_be_invoked.setPhoto( _texture );
					
					
					return 0;
				}
				
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_delButton(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // In getters and setters the target object is fetched inside the try, unlike in
                // the method wrappers above.
                PhotoItem gen_to_be_invoked = (PhotoItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.delButton);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // The getter returns exactly one value, the field's current value.
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mediaInfo(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                PhotoItem gen_to_be_invoked = (PhotoItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.mediaInfo);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_delButton(IntPtr L)
        {

            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                PhotoItem gen_to_be_invoked = (PhotoItem)translator.FastGetCSObj(L, 1);
                // The new value sits at stack index 2, after the object at index 1, as in
                // obj.delButton = x.
                gen_to_be_invoked.delButton = (UIButton)translator.GetObject(L, 2, typeof(UIButton));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters return no Lua results.
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mediaInfo(IntPtr L)
        {

            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                PhotoItem gen_to_be_invoked = (PhotoItem)translator.FastGetCSObj(L, 1);
                // mediaInfo is converted from index 2 and cast in the same way.
                gen_to_be_invoked.mediaInfo = (BELROREN.MEDIA_INFO)translator.GetObject(L, 2, typeof(BELROREN.MEDIA_INFO));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
