/*
 * Exposes the Common.BuildPlatform enum to Lua through xLua. __Register builds an empty instance
 * side and a class table holding the three named values, the type object and a __CastFrom
 * converter. Lua code reads values by name from that table, or calls __CastFrom with a number or a
 * name string to get an enum value back.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class CommonBuildPlatformWrap
    {
        private static LuaCSFunction castFromFunction = null;
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The four zero counts give the instance side no methods, getters or setters, so a
			// BuildPlatform value carries no callable members in Lua.
			Utils.BeginObjectRegister(typeof(Common.BuildPlatform), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(Common.BuildPlatform), L, translator, null, null, null, null, null);

            // The 5 equals the class fields registered before EndClassRegister: three values,
            // UnderlyingSystemType and __CastFrom. The creator is null, so no constructor is
            // exposed.
            Utils.BeginClassRegister(typeof(Common.BuildPlatform), L, null, 5, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Android", Common.BuildPlatform.Android);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IOS", Common.BuildPlatform.IOS);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Windows", Common.BuildPlatform.Windows);
            
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Common.BuildPlatform));
            
            
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
            Utils.EndClassRegister(typeof(Common.BuildPlatform), L, translator);
        }
		
		
		
		/// <summary>
		/// The attribute lets this static method be handed to native Lua as a callback on AOT
		/// platforms such as IL2CPP.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // A C# enum cast accepts any integer, so 7 yields a BuildPlatform holding 7 even
                // though no name has that value.
                translator.PushCommonBuildPlatform(L, (Common.BuildPlatform)LuaAPI.xlua_tointeger(L, 1));
            }
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
			    if(LuaAPI.xlua_is_eq_str(L, 1, "Android"))
				{
					 translator.PushCommonBuildPlatform(L, Common.BuildPlatform.Android);
				}
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "IOS"))
				{
					 translator.PushCommonBuildPlatform(L, Common.BuildPlatform.IOS);
				}
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Windows"))
				{
					 translator.PushCommonBuildPlatform(L, Common.BuildPlatform.Windows);
				}
			    else
				{
					// luaL_error raises a Lua error, and its return value is only passed through.
					return LuaAPI.luaL_error(L, "invalid string for Common.BuildPlatform!");
				}
			}
			else
			{
			    return LuaAPI.luaL_error(L, "invalid lua type for Common.BuildPlatform! Expect number or string, got + " + lua_type);
			}
			
			// Exactly one result, the converted value, is left on the Lua stack.
			return 1;
		}
    }
}
