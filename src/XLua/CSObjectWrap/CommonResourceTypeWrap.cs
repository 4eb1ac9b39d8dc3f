/*
 * Registers the Common.ResourceType enum with a Lua state so scripts can use it. __Register fills
 * the class table with fourteen named values, the type object and a __CastFrom function, all
 * between BeginClassRegister and EndClassRegister. __CastFrom is the way back in from Lua: it
 * turns a number or an exact name string in argument 1 into a ResourceType pushed on the stack,
 * and raises a Lua error for anything else.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class CommonResourceTypeWrap
    {
        private static LuaCSFunction castFromFunction = null;
        
        public static void __Register(RealStatePtr L)
        {
			// Looks up the translator bound to this Lua state, which the registration calls use to
			// push enum values.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// No instance methods, getters or setters are registered, and the instance side closes
			// at once.
			Utils.BeginObjectRegister(typeof(Common.ResourceType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(Common.ResourceType), L, translator, null, null, null, null, null);

            // 16 is the class field count: fourteen values plus UnderlyingSystemType and
            // __CastFrom. If a value is added or removed, this count changes along with it.
            Utils.BeginClassRegister(typeof(Common.ResourceType), L, null, 16, 0, 0);
            // Each name becomes a class-table field holding the boxed enum value, so Lua reads it
            // as a field such as ResourceType.Normal.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Normal", Common.ResourceType.Normal);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Install", Common.ResourceType.Install);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Unpackage", Common.ResourceType.Unpackage);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Optional", Common.ResourceType.Optional);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Optional_1", Common.ResourceType.Optional_1);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Optional_2", Common.ResourceType.Optional_2);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Optional_3", Common.ResourceType.Optional_3);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Optional_4", Common.ResourceType.Optional_4);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Optional_5", Common.ResourceType.Optional_5);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Optional_6", Common.ResourceType.Optional_6);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Optional_7", Common.ResourceType.Optional_7);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Optional_8", Common.ResourceType.Optional_8);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Optional_9", Common.ResourceType.Optional_9);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Optional_10", Common.ResourceType.Optional_10);
            
			
			// Exposes the System.Type itself under this name, next to the values.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Common.ResourceType));
            
            
			// Registered under __CastFrom so Lua can convert numbers or strings into this enum.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
            // Closes the class table. Every RegisterObject and RegisterFunc call above must stay
            // between the Begin and End calls.
            Utils.EndClassRegister(typeof(Common.ResourceType), L, translator);
        }
		
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Only argument 1 is inspected, and any further arguments are ignored.
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast without a range check, so 99 gives a ResourceType holding 99
                // whether or not a name matches it.
                translator.PushCommonResourceType(L, (Common.ResourceType)LuaAPI.xlua_tointeger(L, 1));
            }
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
			    // Names are tried one by one in the order listed. Each test compares the whole
			    // string, so "Optional" matches only Optional and never Optional_1.
			    if(LuaAPI.xlua_is_eq_str(L, 1, "Normal"))
				{
					 translator.PushCommonResourceType(L, Common.ResourceType.Normal);
				}
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Install"))
				{
					 translator.PushCommonResourceType(L, Common.ResourceType.Install);
				}
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Unpackage"))
				{
					 translator.PushCommonResourceType(L, Common.ResourceType.Unpackage);
				}
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Optional"))
				{
					 translator.PushCommonResourceType(L, Common.ResourceType.Optional);
				}
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Optional_1"))
				{
					 translator.PushCommonResourceType(L, Common.ResourceType.Optional_1);
				}
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Optional_2"))
				{
					 translator.PushCommonResourceType(L, Common.ResourceType.Optional_2);
				}
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Optional_3"))
				{
					 translator.PushCommonResourceType(L, Common.ResourceType.Optional_3);
				}
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Optional_4"))
				{
					 translator.PushCommonResourceType(L, Common.ResourceType.Optional_4);
				}
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Optional_5"))
				{
					 translator.PushCommonResourceType(L, Common.ResourceType.Optional_5);
				}
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Optional_6"))
				{
					 translator.PushCommonResourceType(L, Common.ResourceType.Optional_6);
				}
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Optional_7"))
				{
					 translator.PushCommonResourceType(L, Common.ResourceType.Optional_7);
				}
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Optional_8"))
				{
					 translator.PushCommonResourceType(L, Common.ResourceType.Optional_8);
				}
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Optional_9"))
				{
					 translator.PushCommonResourceType(L, Common.ResourceType.Optional_9);
				}
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Optional_10"))
				{
					 translator.PushCommonResourceType(L, Common.ResourceType.Optional_10);
				}
			    else
				{
					// A string that matches none of the fourteen names, such as "normal" or
					// "Optional_11", ends here with a Lua error.
					return LuaAPI.luaL_error(L, "invalid string for Common.ResourceType!");
				}
			}
			else
			{
			    // nil, booleans, tables and userdata all take this branch.
			    return LuaAPI.luaL_error(L, "invalid lua type for Common.ResourceType! Expect number or string, got + " + lua_type);
			}
			
			// Reports one return value to Lua.
			return 1;
		}
    }
}
