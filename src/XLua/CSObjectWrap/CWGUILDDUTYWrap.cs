#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
using LuaCSFunction = UniLua.CSharpFunctionDelegate;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class CWGUILDDUTYWrap
    {
        #if (UNITY_IPHONE || UNITY_TVOS || UNITY_WEBGL || UNITY_SWITCH || UNITY_SWITCH || UNITY_SWITCH || UNITY_SWITCH) && !UNITY_EDITOR && !BLOCK_IL2CPP_OPTIMIZE
        [UnityEngine.Scripting.Preserve]
        [LuaCallCSharp]
        #endif
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(BELROREN.GUILDDUTY), L, translator, 0, 0, 0, 0);
            Utils.EndObjectRegister(typeof(BELROREN.GUILDDUTY), L, translator, null, null,
                null, null, null);

            Utils.BeginClassRegister(typeof(BELROREN.GUILDDUTY), L, null, 15, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_DUTY_NONE", BELROREN.GUILDDUTY.GUILD_DUTY_NONE);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_DUTY_NORMAL", BELROREN.GUILDDUTY.GUILD_DUTY_NORMAL);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_DUTY_NORMAL2", BELROREN.GUILDDUTY.GUILD_DUTY_NORMAL2);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_DUTY_NORMAL3", BELROREN.GUILDDUTY.GUILD_DUTY_NORMAL3);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_DUTY_NORMAL4", BELROREN.GUILDDUTY.GUILD_DUTY_NORMAL4);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_DUTY_NORMAL5", BELROREN.GUILDDUTY.GUILD_DUTY_NORMAL5);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_DUTY_NORMAL6", BELROREN.GUILDDUTY.GUILD_DUTY_NORMAL6);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_DUTY_NORMAL7", BELROREN.GUILDDUTY.GUILD_DUTY_NORMAL7);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_DUTY_NORMAL8", BELROREN.GUILDDUTY.GUILD_DUTY_NORMAL8);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_DUTY_NORMAL9", BELROREN.GUILDDUTY.GUILD_DUTY_NORMAL9);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_DUTY_NORMAL10", BELROREN.GUILDDUTY.GUILD_DUTY_NORMAL10);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_DUTY_CP", BELROREN.GUILDDUTY.GUILD_DUTY_CP);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_DUTY_SHAIKH", BELROREN.GUILDDUTY.GUILD_DUTY_SHAIKH);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.GUILDDUTY));
			
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(BELROREN.GUILDDUTY), L, translator);
        }

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
		    if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                translator.PushCWGUILDDUTY(L, (BELROREN.GUILDDUTY)LuaAPI.xlua_tointeger(L, 1));
            }
		    else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_DUTY_NONE"))
                {
                    translator.PushCWGUILDDUTY(L, BELROREN.GUILDDUTY.GUILD_DUTY_NONE);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_DUTY_NORMAL"))
                {
                    translator.PushCWGUILDDUTY(L, BELROREN.GUILDDUTY.GUILD_DUTY_NORMAL);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_DUTY_NORMAL2"))
                {
                    translator.PushCWGUILDDUTY(L, BELROREN.GUILDDUTY.GUILD_DUTY_NORMAL2);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_DUTY_NORMAL3"))
                {
                    translator.PushCWGUILDDUTY(L, BELROREN.GUILDDUTY.GUILD_DUTY_NORMAL3);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_DUTY_NORMAL4"))
                {
                    translator.PushCWGUILDDUTY(L, BELROREN.GUILDDUTY.GUILD_DUTY_NORMAL4);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_DUTY_NORMAL5"))
                {
                    translator.PushCWGUILDDUTY(L, BELROREN.GUILDDUTY.GUILD_DUTY_NORMAL5);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_DUTY_NORMAL6"))
                {
                    translator.PushCWGUILDDUTY(L, BELROREN.GUILDDUTY.GUILD_DUTY_NORMAL6);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_DUTY_NORMAL7"))
                {
                    translator.PushCWGUILDDUTY(L, BELROREN.GUILDDUTY.GUILD_DUTY_NORMAL7);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_DUTY_NORMAL8"))
                {
                    translator.PushCWGUILDDUTY(L, BELROREN.GUILDDUTY.GUILD_DUTY_NORMAL8);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_DUTY_NORMAL9"))
                {
                    translator.PushCWGUILDDUTY(L, BELROREN.GUILDDUTY.GUILD_DUTY_NORMAL9);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_DUTY_NORMAL10"))
                {
                    translator.PushCWGUILDDUTY(L, BELROREN.GUILDDUTY.GUILD_DUTY_NORMAL10);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_DUTY_CP"))
                {
                    translator.PushCWGUILDDUTY(L, BELROREN.GUILDDUTY.GUILD_DUTY_CP);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_DUTY_SHAIKH"))
                {
                    translator.PushCWGUILDDUTY(L, BELROREN.GUILDDUTY.GUILD_DUTY_SHAIKH);
                }
                else 
                {
                    return LuaAPI.luaL_error(L, "invalid string for CW.GUILDDUTY!");
                }
            }
            else 
            {
                return LuaAPI.luaL_error(L, "invalid lua type for CW.GUILDDUTY! Expect number or string, got + " + lua_type);
            }
			
			return 1;
		}
	}
}
