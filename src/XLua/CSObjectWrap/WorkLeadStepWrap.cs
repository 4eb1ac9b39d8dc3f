/*
 * Makes the WorkLead.Step nested enum usable from Lua. __Register adds its four named values, the
 * type object and a __CastFrom function to a class table. __CastFrom reads argument 1 as either an
 * integer to cast or a name to look up, pushes the resulting WorkLead.Step, and raises a Lua error
 * otherwise.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class WorkLeadStepWrap
    {
        private static LuaCSFunction castFromFunction = null;
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The step values get no instance members in Lua, so the method, getter and setter
			// counts are all zero.
			Utils.BeginObjectRegister(typeof(WorkLead.Step), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(WorkLead.Step), L, translator, null, null, null, null, null);

            // 6 fields: four values, UnderlyingSystemType and __CastFrom. These must all be
            // registered before EndClassRegister.
            Utils.BeginClassRegister(typeof(WorkLead.Step), L, null, 6, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Enter_Room", WorkLead.Step.Enter_Room);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Enter_World", WorkLead.Step.Enter_World);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Enter_NormalWaitRoom", WorkLead.Step.Enter_NormalWaitRoom);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Enter_EmptyScene", WorkLead.Step.Enter_EmptyScene);
            
			
			// Puts the System.Type of the nested enum into the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(WorkLead.Step));
            
            
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
            Utils.EndClassRegister(typeof(WorkLead.Step), L, translator);
        }
		
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The cast performs no range check, so 10 becomes a WorkLead.Step with value 10
                // even if no step has that value.
                translator.PushWorkLeadStep(L, (WorkLead.Step)LuaAPI.xlua_tointeger(L, 1));
            }
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
			    // Each name is compared as a whole string, in the order listed, and the first
			    // exact match wins.
			    if(LuaAPI.xlua_is_eq_str(L, 1, "Enter_Room"))
				{
					 translator.PushWorkLeadStep(L, WorkLead.Step.Enter_Room);
				}
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Enter_World"))
				{
					 translator.PushWorkLeadStep(L, WorkLead.Step.Enter_World);
				}
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Enter_NormalWaitRoom"))
				{
					 translator.PushWorkLeadStep(L, WorkLead.Step.Enter_NormalWaitRoom);
				}
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Enter_EmptyScene"))
				{
					 translator.PushWorkLeadStep(L, WorkLead.Step.Enter_EmptyScene);
				}
			    else
				{
					// Reached when the string is not one of the four step names.
					return LuaAPI.luaL_error(L, "invalid string for WorkLead.Step!");
				}
			}
			else
			{
			    // The message names the LuaTypes value that was actually received.
			    return LuaAPI.luaL_error(L, "invalid lua type for WorkLead.Step! Expect number or string, got + " + lua_type);
			}
			
			// One result returned to Lua.
			return 1;
		}
    }
}
