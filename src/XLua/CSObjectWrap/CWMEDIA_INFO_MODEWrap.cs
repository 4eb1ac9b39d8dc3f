/*
 * Exposes the enum BELROREN.MEDIA_INFO_MODE to Lua through xLua. __Register fills a class table
 * with the six named values, an UnderlyingSystemType entry and a __CastFrom converter, and gives
 * instances no members of their own. __CastFrom is the Lua-side way to build a value of this type:
 * it turns a Lua number or member name into a MEDIA_INFO_MODE pushed back onto the Lua stack. Both
 * methods fetch the ObjectTranslator that ObjectTranslatorPool returns for the given Lua state.
 */
using System;
using XLua;
using XLua.LuaDLL;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class CWMEDIA_INFO_MODEWrap 
    {
        private static LuaDLL.lua_CSFunction castFromFunction;
	
		public CWMEDIA_INFO_MODEWrap()
		{
		}
		
		/// <summary>
		/// The object-side calls pass zero counts and null arrays, so Lua instances of this enum
		/// get no methods, getters or setters; every entry lives on the class table.
		/// </summary>
		public static void __Register(System.IntPtr L)
		{
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(BELROREN.MEDIA_INFO_MODE), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(BELROREN.MEDIA_INFO_MODE), L, translator, null, null, null, null, null);

			// The 8 equals the entries written into the class table below: six enum members,
			// UnderlyingSystemType and __CastFrom.
			Utils.BeginClassRegister(typeof(BELROREN.MEDIA_INFO_MODE), L, null, 8, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MEDIA_NONE", BELROREN.MEDIA_INFO_MODE.MEDIA_NONE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MEDIA_ME", BELROREN.MEDIA_INFO_MODE.MEDIA_ME);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MEDIA_FRIEND", BELROREN.MEDIA_INFO_MODE.MEDIA_FRIEND);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MEDIA_LASTEST", BELROREN.MEDIA_INFO_MODE.MEDIA_LASTEST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MEDIA_ALL", BELROREN.MEDIA_INFO_MODE.MEDIA_ALL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MEDIA_LASTFRIEND", BELROREN.MEDIA_INFO_MODE.MEDIA_LASTFRIEND);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.MEDIA_INFO_MODE));
			
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
			
			Utils.EndClassRegister(typeof(BELROREN.MEDIA_INFO_MODE), L, translator);
		}
		
		/// <summary>
		/// MonoPInvokeCallback lets AOT builds such as IL2CPP hand this static method to native Lua
		/// as a C function.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only stack slot 1 is examined; any further arguments are ignored.
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer from xlua_tointeger is cast straight to the enum, with no check
                // against the named members, so a number such as 99 is still pushed as a
                // MEDIA_INFO_MODE holding 99.
                translator.PushCWMEDIA_INFO_MODE(L, (BELROREN.MEDIA_INFO_MODE)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
                    
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names must match exactly, and they are tried one at a time in the order of this
                // chain; a different spelling or case, such as "media_none", falls through to the
                // error below.
                if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MEDIA_NONE"))
                {
                    translator.PushCWMEDIA_INFO_MODE(L, BELROREN.MEDIA_INFO_MODE.MEDIA_NONE);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MEDIA_ME"))
                {
                    translator.PushCWMEDIA_INFO_MODE(L, BELROREN.MEDIA_INFO_MODE.MEDIA_ME);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MEDIA_FRIEND"))
                {
                    translator.PushCWMEDIA_INFO_MODE(L, BELROREN.MEDIA_INFO_MODE.MEDIA_FRIEND);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MEDIA_LASTEST"))
                {
                    translator.PushCWMEDIA_INFO_MODE(L, BELROREN.MEDIA_INFO_MODE.MEDIA_LASTEST);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MEDIA_ALL"))
                {
                    translator.PushCWMEDIA_INFO_MODE(L, BELROREN.MEDIA_INFO_MODE.MEDIA_ALL);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MEDIA_LASTFRIEND"))
                {
                    translator.PushCWMEDIA_INFO_MODE(L, BELROREN.MEDIA_INFO_MODE.MEDIA_LASTFRIEND);
                }
                else
                    return LuaDLL.Lua.luaL_error(L, "invalid string for CW.MEDIA_INFO_MODE!");
            }
            else
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for CW.MEDIA_INFO_MODE! Expect number or string, got + " + lua_type);

            // Reached only after a push, so the single return value is the enum left on the stack
            // by whichever branch matched.
            return 1;
        }
	}

}
