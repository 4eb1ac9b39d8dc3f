/*
 * Makes the MEDIA_RECORD_TYPE enum visible to Lua as a class table holding its five named values,
 * its Type under UnderlyingSystemType and a __CastFrom function. Lua code calls __CastFrom with
 * either the numeric value or the member name and receives the matching enum value. Any other
 * input raises a Lua error.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class CWMEDIA_RECORD_TYPEWrap 	
	{
        public CWMEDIA_RECORD_TYPEWrap()
        {
            
        }
        
        
        /// <summary>
        /// Takes a Lua state and looks up its translator, which is used to push every registered
        /// value.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(BELROREN.MEDIA_RECORD_TYPE), L, translator, 0, 0, 0, 0);
			
			
            Utils.EndObjectRegister(typeof(BELROREN.MEDIA_RECORD_TYPE), L, translator, null, null, null, null, null);

		    // 7 equals what follows: five members plus UnderlyingSystemType plus __CastFrom.
		    Utils.BeginClassRegister(typeof(BELROREN.MEDIA_RECORD_TYPE), L, null, 7, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MEDIA_RECORD_COMMENT", BELROREN.MEDIA_RECORD_TYPE.MEDIA_RECORD_COMMENT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MEDIA_RECORD_PRAISE", BELROREN.MEDIA_RECORD_TYPE.MEDIA_RECORD_PRAISE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MEDIA_RECORD_FLOWER", BELROREN.MEDIA_RECORD_TYPE.MEDIA_RECORD_FLOWER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MEDIA_RECORD_EGG", BELROREN.MEDIA_RECORD_TYPE.MEDIA_RECORD_EGG);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MEDIA_RECORD_GIFT", BELROREN.MEDIA_RECORD_TYPE.MEDIA_RECORD_GIFT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.MEDIA_RECORD_TYPE));
			
			
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
			 
			Utils.EndClassRegister(typeof(BELROREN.MEDIA_RECORD_TYPE), L, translator);
        }
		
		
		/// <summary>
		/// MonoPInvokeCallback lets the method be handed to Lua as a native function pointer on
		/// ahead-of-time platforms such as IL2CPP.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    // Only argument 1 is read, and extra arguments are ignored.
		    LuaTypes lua_numtype = LuaAPI.lua_type(L, 1);
		    if (lua_numtype == LuaTypes.LUA_TNUMBER)
		    {
		        // A number is cast straight to the enum, so a value such as 42 passes through even
		        // when it names no member.
		        translator.PushCWMEDIA_RECORD_TYPE(L, (BELROREN.MEDIA_RECORD_TYPE)LuaAPI.xlua_tointeger(L, 1));
		    }
            else if(lua_numtype == LuaTypes.LUA_TSTRING)
            {
				// Names are matched whole, so lower-case or prefixed spellings fall through to the
				// error below.
				if(LuaAPI.xlua_is_eq_str(L, 1, "MEDIA_RECORD_COMMENT"))
				{
					translator.PushCWMEDIA_RECORD_TYPE(L, BELROREN.MEDIA_RECORD_TYPE.MEDIA_RECORD_COMMENT);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "MEDIA_RECORD_PRAISE"))
				{
					translator.PushCWMEDIA_RECORD_TYPE(L, BELROREN.MEDIA_RECORD_TYPE.MEDIA_RECORD_PRAISE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "MEDIA_RECORD_FLOWER"))
				{
					translator.PushCWMEDIA_RECORD_TYPE(L, BELROREN.MEDIA_RECORD_TYPE.MEDIA_RECORD_FLOWER);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "MEDIA_RECORD_EGG"))
				{
					translator.PushCWMEDIA_RECORD_TYPE(L, BELROREN.MEDIA_RECORD_TYPE.MEDIA_RECORD_EGG);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "MEDIA_RECORD_GIFT"))
				{
					translator.PushCWMEDIA_RECORD_TYPE(L, BELROREN.MEDIA_RECORD_TYPE.MEDIA_RECORD_GIFT);
				}
				else
				{
					return LuaAPI.luaL_error(L, "invalid string for CW.MEDIA_RECORD_TYPE!");
				}
                
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for CW.MEDIA_RECORD_TYPE! Expect number or string, got + " + lua_numtype);
            }
		    
            // Returning 1 tells Lua that the pushed enum is the function's single result.
            return 1;
        }
		
		
		
		
		
		
    }
}
