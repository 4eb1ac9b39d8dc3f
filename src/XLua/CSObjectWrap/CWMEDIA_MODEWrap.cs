/*
 * Makes BELROREN.MEDIA_MODE reachable from Lua. __Register builds its class table with the members
 * MEDIA_UPLOAD and MEDIA_DEL, UnderlyingSystemType and __CastFrom. __CastFrom converts a Lua
 * number or one of those two names into a MEDIA_MODE on the Lua stack.
 */
using System;
using XLua;
using XLua.LuaDLL;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class CWMEDIA_MODEWrap 
    {
        private static LuaDLL.lua_CSFunction castFromFunction;
	
		public CWMEDIA_MODEWrap()
		{
		}
		
		public static void __Register(System.IntPtr L)
		{
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(BELROREN.MEDIA_MODE), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(BELROREN.MEDIA_MODE), L, translator, null, null, null, null, null);

			// Here the count is 4: the two members, plus UnderlyingSystemType, plus __CastFrom.
			Utils.BeginClassRegister(typeof(BELROREN.MEDIA_MODE), L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MEDIA_UPLOAD", BELROREN.MEDIA_MODE.MEDIA_UPLOAD);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MEDIA_DEL", BELROREN.MEDIA_MODE.MEDIA_DEL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.MEDIA_MODE));
			
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
			
			Utils.EndClassRegister(typeof(BELROREN.MEDIA_MODE), L, translator);
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            // Numbers skip the name list entirely and are cast as they are, so any integer yields
            // a MEDIA_MODE, whether or not it names a member.
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                translator.PushCWMEDIA_MODE(L, (BELROREN.MEDIA_MODE)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
                    
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Only these two exact names are accepted; any other string ends in luaL_error.
                if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MEDIA_UPLOAD"))
                {
                    translator.PushCWMEDIA_MODE(L, BELROREN.MEDIA_MODE.MEDIA_UPLOAD);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MEDIA_DEL"))
                {
                    translator.PushCWMEDIA_MODE(L, BELROREN.MEDIA_MODE.MEDIA_DEL);
                }
                else
                    return LuaDLL.Lua.luaL_error(L, "invalid string for CW.MEDIA_MODE!");
            }
            else
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for CW.MEDIA_MODE! Expect number or string, got + " + lua_type);

            return 1;
        }
	}

}
