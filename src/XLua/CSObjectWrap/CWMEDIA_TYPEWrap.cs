/*
 * Binds the enum BELROREN.MEDIA_TYPE into Lua. __Register puts its six members, the
 * UnderlyingSystemType and a __CastFrom function on the class table, and leaves the instance side
 * empty. From Lua, __CastFrom accepts either a number or a member name and pushes the matching
 * MEDIA_TYPE through the translator tied to the calling state.
 */
using System;
using XLua;
using XLua.LuaDLL;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class CWMEDIA_TYPEWrap 
    {
        private static LuaDLL.lua_CSFunction castFromFunction;
	
		public CWMEDIA_TYPEWrap()
		{
		}
		
		public static void __Register(System.IntPtr L)
		{
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(BELROREN.MEDIA_TYPE), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(BELROREN.MEDIA_TYPE), L, translator, null, null, null, null, null);

			// 8 is six members plus the UnderlyingSystemType and __CastFrom entries registered
			// after them.
			Utils.BeginClassRegister(typeof(BELROREN.MEDIA_TYPE), L, null, 8, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MEDIA_HEADICON", BELROREN.MEDIA_TYPE.MEDIA_HEADICON);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MEDIA_PHOTO", BELROREN.MEDIA_TYPE.MEDIA_PHOTO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MEDIA_VIDEO", BELROREN.MEDIA_TYPE.MEDIA_VIDEO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MEDIA_KTV", BELROREN.MEDIA_TYPE.MEDIA_KTV);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MEDIA_DANCE", BELROREN.MEDIA_TYPE.MEDIA_DANCE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MEDIA_GUILDMATCH", BELROREN.MEDIA_TYPE.MEDIA_GUILDMATCH);
			// Stores the System.Type of MEDIA_TYPE itself under this key, not a member value.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.MEDIA_TYPE));
			
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
			
			Utils.EndClassRegister(typeof(BELROREN.MEDIA_TYPE), L, translator);
		}
		
		/// <summary>
		/// Ends in one of two ways: it pushes exactly one MEDIA_TYPE and returns 1, or it raises a
		/// Lua error.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The cast keeps whatever integer Lua passed, so it does not limit the result to
                // the six registered names.
                translator.PushCWMEDIA_TYPE(L, (BELROREN.MEDIA_TYPE)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
                    
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Each xlua_is_eq_str call compares slot 1 with one literal; an unknown name is
                // tested against all six before reaching the error.
                if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MEDIA_HEADICON"))
                {
                    translator.PushCWMEDIA_TYPE(L, BELROREN.MEDIA_TYPE.MEDIA_HEADICON);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MEDIA_PHOTO"))
                {
                    translator.PushCWMEDIA_TYPE(L, BELROREN.MEDIA_TYPE.MEDIA_PHOTO);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MEDIA_VIDEO"))
                {
                    translator.PushCWMEDIA_TYPE(L, BELROREN.MEDIA_TYPE.MEDIA_VIDEO);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MEDIA_KTV"))
                {
                    translator.PushCWMEDIA_TYPE(L, BELROREN.MEDIA_TYPE.MEDIA_KTV);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MEDIA_DANCE"))
                {
                    translator.PushCWMEDIA_TYPE(L, BELROREN.MEDIA_TYPE.MEDIA_DANCE);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MEDIA_GUILDMATCH"))
                {
                    translator.PushCWMEDIA_TYPE(L, BELROREN.MEDIA_TYPE.MEDIA_GUILDMATCH);
                }
                else
                    return LuaDLL.Lua.luaL_error(L, "invalid string for CW.MEDIA_TYPE!");
            }
            else
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for CW.MEDIA_TYPE! Expect number or string, got + " + lua_type);

            return 1;
        }
	}

}
