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
    public class CWHENGFU_TYPEWrap
    {
        #if (UNITY_IPHONE || UNITY_TVOS || UNITY_WEBGL || UNITY_SWITCH || UNITY_SWITCH || UNITY_SWITCH || UNITY_SWITCH) && !UNITY_EDITOR && !BLOCK_IL2CPP_OPTIMIZE
        [UnityEngine.Scripting.Preserve]
        [LuaCallCSharp]
        #endif
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(BELROREN.HENGFU_TYPE), L, translator, 0, 0, 0, 0);
            Utils.EndObjectRegister(typeof(BELROREN.HENGFU_TYPE), L, translator, null, null,
                null, null, null);

            Utils.BeginClassRegister(typeof(BELROREN.HENGFU_TYPE), L, null, 30, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HENGFU_ITEM", BELROREN.HENGFU_TYPE.HENGFU_ITEM);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HENGFU_SYSTEM_WEDDINGROOM_START", BELROREN.HENGFU_TYPE.HENGFU_SYSTEM_WEDDINGROOM_START);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HENGFU_SYSTEM_WEDDINGROOM_END", BELROREN.HENGFU_TYPE.HENGFU_SYSTEM_WEDDINGROOM_END);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HENGFU_SYSTEM_LUCKY", BELROREN.HENGFU_TYPE.HENGFU_SYSTEM_LUCKY);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HENGFU_SYSTEM_VIP", BELROREN.HENGFU_TYPE.HENGFU_SYSTEM_VIP);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HENGFU_SYSTEM_TILI", BELROREN.HENGFU_TYPE.HENGFU_SYSTEM_TILI);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HENGFU_SYSTEM_DOUBLE", BELROREN.HENGFU_TYPE.HENGFU_SYSTEM_DOUBLE);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HENGFU_SYSTEM_DISCOUNT", BELROREN.HENGFU_TYPE.HENGFU_SYSTEM_DISCOUNT);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HENGFU_SYSTEM_WISH", BELROREN.HENGFU_TYPE.HENGFU_SYSTEM_WISH);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HENGFU_SYSTEM_GM", BELROREN.HENGFU_TYPE.HENGFU_SYSTEM_GM);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HENGFU_SYSTEM_XINGZUO", BELROREN.HENGFU_TYPE.HENGFU_SYSTEM_XINGZUO);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HENGFU_SYSTEM_SENDPRESENT", BELROREN.HENGFU_TYPE.HENGFU_SYSTEM_SENDPRESENT);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HENGFU_SYSTEM_VIPLOGIN", BELROREN.HENGFU_TYPE.HENGFU_SYSTEM_VIPLOGIN);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HENGFU_SYSTEM_HONGBAO", BELROREN.HENGFU_TYPE.HENGFU_SYSTEM_HONGBAO);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HENGFU_SYSTEM_ZHUBO", BELROREN.HENGFU_TYPE.HENGFU_SYSTEM_ZHUBO);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HENGFU_SYSTEM_CONFESSION", BELROREN.HENGFU_TYPE.HENGFU_SYSTEM_CONFESSION);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HENGFU_SYSTEM_MARRIAGE", BELROREN.HENGFU_TYPE.HENGFU_SYSTEM_MARRIAGE);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HENGFU_SYSTEM_WAWA", BELROREN.HENGFU_TYPE.HENGFU_SYSTEM_WAWA);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HENGFU_RESERVED1", BELROREN.HENGFU_TYPE.HENGFU_RESERVED1);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HENGFU_RESERVED2", BELROREN.HENGFU_TYPE.HENGFU_RESERVED2);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HENGFU_RESERVED3", BELROREN.HENGFU_TYPE.HENGFU_RESERVED3);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HENGFU_RESERVED4", BELROREN.HENGFU_TYPE.HENGFU_RESERVED4);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HENGFU_RESERVED5", BELROREN.HENGFU_TYPE.HENGFU_RESERVED5);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HENGFU_RESERVED6", BELROREN.HENGFU_TYPE.HENGFU_RESERVED6);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HENGFU_RESERVED7", BELROREN.HENGFU_TYPE.HENGFU_RESERVED7);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HENGFU_RESERVED8", BELROREN.HENGFU_TYPE.HENGFU_RESERVED8);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HENGFU_RESERVED9", BELROREN.HENGFU_TYPE.HENGFU_RESERVED9);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HENGFU_RESERVED10", BELROREN.HENGFU_TYPE.HENGFU_RESERVED10);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.HENGFU_TYPE));
			
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(BELROREN.HENGFU_TYPE), L, translator);
        }

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
		    if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                translator.PushCWHENGFU_TYPE(L, (BELROREN.HENGFU_TYPE)LuaAPI.xlua_tointeger(L, 1));
            }
		    else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if(LuaAPI.xlua_is_eq_str(L, 1, "HENGFU_ITEM"))
                {
                    translator.PushCWHENGFU_TYPE(L, BELROREN.HENGFU_TYPE.HENGFU_ITEM);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HENGFU_SYSTEM_WEDDINGROOM_START"))
                {
                    translator.PushCWHENGFU_TYPE(L, BELROREN.HENGFU_TYPE.HENGFU_SYSTEM_WEDDINGROOM_START);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HENGFU_SYSTEM_WEDDINGROOM_END"))
                {
                    translator.PushCWHENGFU_TYPE(L, BELROREN.HENGFU_TYPE.HENGFU_SYSTEM_WEDDINGROOM_END);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HENGFU_SYSTEM_LUCKY"))
                {
                    translator.PushCWHENGFU_TYPE(L, BELROREN.HENGFU_TYPE.HENGFU_SYSTEM_LUCKY);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HENGFU_SYSTEM_VIP"))
                {
                    translator.PushCWHENGFU_TYPE(L, BELROREN.HENGFU_TYPE.HENGFU_SYSTEM_VIP);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HENGFU_SYSTEM_TILI"))
                {
                    translator.PushCWHENGFU_TYPE(L, BELROREN.HENGFU_TYPE.HENGFU_SYSTEM_TILI);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HENGFU_SYSTEM_DOUBLE"))
                {
                    translator.PushCWHENGFU_TYPE(L, BELROREN.HENGFU_TYPE.HENGFU_SYSTEM_DOUBLE);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HENGFU_SYSTEM_DISCOUNT"))
                {
                    translator.PushCWHENGFU_TYPE(L, BELROREN.HENGFU_TYPE.HENGFU_SYSTEM_DISCOUNT);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HENGFU_SYSTEM_WISH"))
                {
                    translator.PushCWHENGFU_TYPE(L, BELROREN.HENGFU_TYPE.HENGFU_SYSTEM_WISH);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HENGFU_SYSTEM_GM"))
                {
                    translator.PushCWHENGFU_TYPE(L, BELROREN.HENGFU_TYPE.HENGFU_SYSTEM_GM);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HENGFU_SYSTEM_XINGZUO"))
                {
                    translator.PushCWHENGFU_TYPE(L, BELROREN.HENGFU_TYPE.HENGFU_SYSTEM_XINGZUO);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HENGFU_SYSTEM_SENDPRESENT"))
                {
                    translator.PushCWHENGFU_TYPE(L, BELROREN.HENGFU_TYPE.HENGFU_SYSTEM_SENDPRESENT);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HENGFU_SYSTEM_VIPLOGIN"))
                {
                    translator.PushCWHENGFU_TYPE(L, BELROREN.HENGFU_TYPE.HENGFU_SYSTEM_VIPLOGIN);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HENGFU_SYSTEM_HONGBAO"))
                {
                    translator.PushCWHENGFU_TYPE(L, BELROREN.HENGFU_TYPE.HENGFU_SYSTEM_HONGBAO);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HENGFU_SYSTEM_ZHUBO"))
                {
                    translator.PushCWHENGFU_TYPE(L, BELROREN.HENGFU_TYPE.HENGFU_SYSTEM_ZHUBO);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HENGFU_SYSTEM_CONFESSION"))
                {
                    translator.PushCWHENGFU_TYPE(L, BELROREN.HENGFU_TYPE.HENGFU_SYSTEM_CONFESSION);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HENGFU_SYSTEM_MARRIAGE"))
                {
                    translator.PushCWHENGFU_TYPE(L, BELROREN.HENGFU_TYPE.HENGFU_SYSTEM_MARRIAGE);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HENGFU_SYSTEM_WAWA"))
                {
                    translator.PushCWHENGFU_TYPE(L, BELROREN.HENGFU_TYPE.HENGFU_SYSTEM_WAWA);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HENGFU_RESERVED1"))
                {
                    translator.PushCWHENGFU_TYPE(L, BELROREN.HENGFU_TYPE.HENGFU_RESERVED1);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HENGFU_RESERVED2"))
                {
                    translator.PushCWHENGFU_TYPE(L, BELROREN.HENGFU_TYPE.HENGFU_RESERVED2);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HENGFU_RESERVED3"))
                {
                    translator.PushCWHENGFU_TYPE(L, BELROREN.HENGFU_TYPE.HENGFU_RESERVED3);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HENGFU_RESERVED4"))
                {
                    translator.PushCWHENGFU_TYPE(L, BELROREN.HENGFU_TYPE.HENGFU_RESERVED4);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HENGFU_RESERVED5"))
                {
                    translator.PushCWHENGFU_TYPE(L, BELROREN.HENGFU_TYPE.HENGFU_RESERVED5);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HENGFU_RESERVED6"))
                {
                    translator.PushCWHENGFU_TYPE(L, BELROREN.HENGFU_TYPE.HENGFU_RESERVED6);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HENGFU_RESERVED7"))
                {
                    translator.PushCWHENGFU_TYPE(L, BELROREN.HENGFU_TYPE.HENGFU_RESERVED7);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HENGFU_RESERVED8"))
                {
                    translator.PushCWHENGFU_TYPE(L, BELROREN.HENGFU_TYPE.HENGFU_RESERVED8);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HENGFU_RESERVED9"))
                {
                    translator.PushCWHENGFU_TYPE(L, BELROREN.HENGFU_TYPE.HENGFU_RESERVED9);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HENGFU_RESERVED10"))
                {
                    translator.PushCWHENGFU_TYPE(L, BELROREN.HENGFU_TYPE.HENGFU_RESERVED10);
                }
                else 
                {
                    return LuaAPI.luaL_error(L, "invalid string for CW.HENGFU_TYPE!");
                }
            }
            else 
            {
                return LuaAPI.luaL_error(L, "invalid lua type for CW.HENGFU_TYPE! Expect number or string, got + " + lua_type);
            }
			
			return 1;
		}
	}
}
