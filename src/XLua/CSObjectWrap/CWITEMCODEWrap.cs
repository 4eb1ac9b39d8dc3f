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
    public class CWITEMCODEWrap
    {
        #if (UNITY_IPHONE || UNITY_TVOS || UNITY_WEBGL || UNITY_SWITCH || UNITY_SWITCH || UNITY_SWITCH || UNITY_SWITCH) && !UNITY_EDITOR && !BLOCK_IL2CPP_OPTIMIZE
        [UnityEngine.Scripting.Preserve]
        [LuaCallCSharp]
        #endif
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(BELROREN.ITEMCODE), L, translator, 0, 0, 0, 0);
            Utils.EndObjectRegister(typeof(BELROREN.ITEMCODE), L, translator, null, null,
                null, null, null);

            Utils.BeginClassRegister(typeof(BELROREN.ITEMCODE), L, null, 16, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEMCODE_DOUBLE_EXP_ID", BELROREN.ITEMCODE.ITEMCODE_DOUBLE_EXP_ID);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEMCODE_DOUBLE_GCASH_ID", BELROREN.ITEMCODE.ITEMCODE_DOUBLE_GCASH_ID);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEMCODE_WUDI_ID", BELROREN.ITEMCODE.ITEMCODE_WUDI_ID);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEMCODE_DALABA_ID", BELROREN.ITEMCODE.ITEMCODE_DALABA_ID);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEMCODE_MARRIAGE_ID", BELROREN.ITEMCODE.ITEMCODE_MARRIAGE_ID);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEMCODE_DISPRATE_ID", BELROREN.ITEMCODE.ITEMCODE_DISPRATE_ID);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEMCODE_KUOZHAN_ID", BELROREN.ITEMCODE.ITEMCODE_KUOZHAN_ID);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEMCODE_50MCASH_DIYONG_ID", BELROREN.ITEMCODE.ITEMCODE_50MCASH_DIYONG_ID);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEMCODE_100MCASH_DIYONG_ID", BELROREN.ITEMCODE.ITEMCODE_100MCASH_DIYONG_ID);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEMCODE_XINXINXIANGYING_ID", BELROREN.ITEMCODE.ITEMCODE_XINXINXIANGYING_ID);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEMCODE_CHOCOLATE_ID", BELROREN.ITEMCODE.ITEMCODE_CHOCOLATE_ID);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEMCODE_XUNYICAO_ID", BELROREN.ITEMCODE.ITEMCODE_XUNYICAO_ID);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEMCODE_ROOMTOPCODE1", BELROREN.ITEMCODE.ITEMCODE_ROOMTOPCODE1);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEMCODE_ROOMTOPCODE2", BELROREN.ITEMCODE.ITEMCODE_ROOMTOPCODE2);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.ITEMCODE));
			
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(BELROREN.ITEMCODE), L, translator);
        }

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
		    if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                translator.PushCWITEMCODE(L, (BELROREN.ITEMCODE)LuaAPI.xlua_tointeger(L, 1));
            }
		    else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if(LuaAPI.xlua_is_eq_str(L, 1, "ITEMCODE_DOUBLE_EXP_ID"))
                {
                    translator.PushCWITEMCODE(L, BELROREN.ITEMCODE.ITEMCODE_DOUBLE_EXP_ID);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEMCODE_DOUBLE_GCASH_ID"))
                {
                    translator.PushCWITEMCODE(L, BELROREN.ITEMCODE.ITEMCODE_DOUBLE_GCASH_ID);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEMCODE_WUDI_ID"))
                {
                    translator.PushCWITEMCODE(L, BELROREN.ITEMCODE.ITEMCODE_WUDI_ID);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEMCODE_DALABA_ID"))
                {
                    translator.PushCWITEMCODE(L, BELROREN.ITEMCODE.ITEMCODE_DALABA_ID);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEMCODE_MARRIAGE_ID"))
                {
                    translator.PushCWITEMCODE(L, BELROREN.ITEMCODE.ITEMCODE_MARRIAGE_ID);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEMCODE_DISPRATE_ID"))
                {
                    translator.PushCWITEMCODE(L, BELROREN.ITEMCODE.ITEMCODE_DISPRATE_ID);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEMCODE_KUOZHAN_ID"))
                {
                    translator.PushCWITEMCODE(L, BELROREN.ITEMCODE.ITEMCODE_KUOZHAN_ID);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEMCODE_50MCASH_DIYONG_ID"))
                {
                    translator.PushCWITEMCODE(L, BELROREN.ITEMCODE.ITEMCODE_50MCASH_DIYONG_ID);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEMCODE_100MCASH_DIYONG_ID"))
                {
                    translator.PushCWITEMCODE(L, BELROREN.ITEMCODE.ITEMCODE_100MCASH_DIYONG_ID);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEMCODE_XINXINXIANGYING_ID"))
                {
                    translator.PushCWITEMCODE(L, BELROREN.ITEMCODE.ITEMCODE_XINXINXIANGYING_ID);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEMCODE_CHOCOLATE_ID"))
                {
                    translator.PushCWITEMCODE(L, BELROREN.ITEMCODE.ITEMCODE_CHOCOLATE_ID);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEMCODE_XUNYICAO_ID"))
                {
                    translator.PushCWITEMCODE(L, BELROREN.ITEMCODE.ITEMCODE_XUNYICAO_ID);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEMCODE_ROOMTOPCODE1"))
                {
                    translator.PushCWITEMCODE(L, BELROREN.ITEMCODE.ITEMCODE_ROOMTOPCODE1);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEMCODE_ROOMTOPCODE2"))
                {
                    translator.PushCWITEMCODE(L, BELROREN.ITEMCODE.ITEMCODE_ROOMTOPCODE2);
                }
                else 
                {
                    return LuaAPI.luaL_error(L, "invalid string for CW.ITEMCODE!");
                }
            }
            else 
            {
                return LuaAPI.luaL_error(L, "invalid lua type for CW.ITEMCODE! Expect number or string, got + " + lua_type);
            }
			
			return 1;
		}
	}
}
