using System;
using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class CommonUpdateTypeWrap
    {
        
        public CommonUpdateTypeWrap()
        {
        }
        
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(Common.UpdateType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(Common.UpdateType), L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(typeof(Common.UpdateType), L, null, 5, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UT_INSTALL", Common.UpdateType.UT_INSTALL);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UT_REQUIRED", Common.UpdateType.UT_REQUIRED);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UT_OPTIONAL", Common.UpdateType.UT_OPTIONAL);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Common.UpdateType));
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
            Utils.EndClassRegister(typeof(Common.UpdateType), L, translator);
        }
        
#if (UNITY_WSA || UNITY_WP8 || UNITY_WP8_1) && !UNITY_EDITOR
        [Preserve]
#else
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
#endif
        static int __CastFrom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                translator.PushCommonUpdateType(L, (Common.UpdateType)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "UT_INSTALL"))
				{
					translator.PushCommonUpdateType(L, Common.UpdateType.UT_INSTALL);
				}
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "UT_REQUIRED"))
				{
					translator.PushCommonUpdateType(L, Common.UpdateType.UT_REQUIRED);
				}
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "UT_OPTIONAL"))
				{
					translator.PushCommonUpdateType(L, Common.UpdateType.UT_OPTIONAL);
				}
				else
				{
					return LuaDLL.Lua.luaL_error(L, "invalid string for Common.UpdateType!");
				}
			}
			else
			{
				return LuaDLL.Lua.luaL_error(L, "invalid lua type for Common.UpdateType! Expect number or string, got + " + lua_type);
			}
			
			return 1;
        }
    }
}
