/*
 * Publishes the PENBG_TYPE enum to Lua with ten named values, seven of them TYPE_RESERVED1 to
 * TYPE_RESERVED7, along with a __CastFrom converter. __Register first opens and closes an empty
 * instance registration, then fills the class table. __CastFrom maps a Lua number or member name
 * onto the enum and pushes it through the state's ObjectTranslator.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class CWPENBG_TYPEWrap 	
	{
        public CWPENBG_TYPEWrap()
        {
            
        }
        
        
        /// <summary>
        /// Takes the raw Lua state pointer. The translator found for it is used by every
        /// RegisterObject call below.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(BELROREN.PENBG_TYPE), L, translator, 0, 0, 0, 0);
			
			
            Utils.EndObjectRegister(typeof(BELROREN.PENBG_TYPE), L, translator, null, null, null, null, null);

		    // 12 = ten members + UnderlyingSystemType + __CastFrom. Adding a reserved slot means
		    // raising this count and adding both a RegisterObject line and a string branch below.
		    Utils.BeginClassRegister(typeof(BELROREN.PENBG_TYPE), L, null, 12, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TYPE_COLOR_PEN", BELROREN.PENBG_TYPE.TYPE_COLOR_PEN);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TYPE_CHAT_BG", BELROREN.PENBG_TYPE.TYPE_CHAT_BG);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TYPE_QIPAO", BELROREN.PENBG_TYPE.TYPE_QIPAO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TYPE_RESERVED1", BELROREN.PENBG_TYPE.TYPE_RESERVED1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TYPE_RESERVED2", BELROREN.PENBG_TYPE.TYPE_RESERVED2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TYPE_RESERVED3", BELROREN.PENBG_TYPE.TYPE_RESERVED3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TYPE_RESERVED4", BELROREN.PENBG_TYPE.TYPE_RESERVED4);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TYPE_RESERVED5", BELROREN.PENBG_TYPE.TYPE_RESERVED5);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TYPE_RESERVED6", BELROREN.PENBG_TYPE.TYPE_RESERVED6);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TYPE_RESERVED7", BELROREN.PENBG_TYPE.TYPE_RESERVED7);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.PENBG_TYPE));
			
			
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
			 
			// EndClassRegister closes the table opened by BeginClassRegister, so every class entry
			// is added before this call.
			Utils.EndClassRegister(typeof(BELROREN.PENBG_TYPE), L, translator);
        }
		
		
		/// <summary>
		/// This is the entry point Lua calls to convert a value. The attribute allows it to serve
		/// as a native callback under ahead-of-time compilation.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    LuaTypes lua_numtype = LuaAPI.lua_type(L, 1);
		    if (lua_numtype == LuaTypes.LUA_TNUMBER)
		    {
		        // For example, 3 becomes (PENBG_TYPE)3, whichever member, if any, carries that
		        // value.
		        translator.PushCWPENBG_TYPE(L, (BELROREN.PENBG_TYPE)LuaAPI.xlua_tointeger(L, 1));
		    }
            else if(lua_numtype == LuaTypes.LUA_TSTRING)
            {
				// The ten names are tried one after another. A name such as TYPE_RESERVED8 matches
				// none and falls through to the error.
				if(LuaAPI.xlua_is_eq_str(L, 1, "TYPE_COLOR_PEN"))
				{
					translator.PushCWPENBG_TYPE(L, BELROREN.PENBG_TYPE.TYPE_COLOR_PEN);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "TYPE_CHAT_BG"))
				{
					translator.PushCWPENBG_TYPE(L, BELROREN.PENBG_TYPE.TYPE_CHAT_BG);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "TYPE_QIPAO"))
				{
					translator.PushCWPENBG_TYPE(L, BELROREN.PENBG_TYPE.TYPE_QIPAO);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "TYPE_RESERVED1"))
				{
					translator.PushCWPENBG_TYPE(L, BELROREN.PENBG_TYPE.TYPE_RESERVED1);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "TYPE_RESERVED2"))
				{
					translator.PushCWPENBG_TYPE(L, BELROREN.PENBG_TYPE.TYPE_RESERVED2);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "TYPE_RESERVED3"))
				{
					translator.PushCWPENBG_TYPE(L, BELROREN.PENBG_TYPE.TYPE_RESERVED3);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "TYPE_RESERVED4"))
				{
					translator.PushCWPENBG_TYPE(L, BELROREN.PENBG_TYPE.TYPE_RESERVED4);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "TYPE_RESERVED5"))
				{
					translator.PushCWPENBG_TYPE(L, BELROREN.PENBG_TYPE.TYPE_RESERVED5);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "TYPE_RESERVED6"))
				{
					translator.PushCWPENBG_TYPE(L, BELROREN.PENBG_TYPE.TYPE_RESERVED6);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "TYPE_RESERVED7"))
				{
					translator.PushCWPENBG_TYPE(L, BELROREN.PENBG_TYPE.TYPE_RESERVED7);
				}
				else
				{
					return LuaAPI.luaL_error(L, "invalid string for CW.PENBG_TYPE!");
				}
                
            }
            else
            {
                // lua_numtype is appended to the message, so the error names the Lua type that was
                // passed.
                return LuaAPI.luaL_error(L, "invalid lua type for CW.PENBG_TYPE! Expect number or string, got + " + lua_numtype);
            }
		    
            // The converted value is the only item pushed, so one result is reported.
            return 1;
        }
		
		
		
		
		
		
    }
}
