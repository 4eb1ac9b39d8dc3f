/*
 * Binds the GUIDE_INDEX enum into a Lua state. __Register first opens and closes an empty instance
 * side, then fills the class table with the twenty-six named values, the type object and a
 * __CastFrom function. __CastFrom runs later, whenever Lua calls it: a number is cast straight to
 * GUIDE_INDEX, while a string is matched against the twenty-six names in turn, and anything else
 * raises a Lua error. Both paths push the result through the same translator that registration
 * used.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class GUIDE_INDEXWrap
    {
        private static LuaCSFunction castFromFunction = null;
        
        public static void __Register(RealStatePtr L)
        {
			// The translator is bound to L, and each RegisterObject call below uses it to push the
			// boxed enum values.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Enum values expose no members of their own, so the method, getter and setter counts
			// are all zero.
			Utils.BeginObjectRegister(typeof(GUIDE_INDEX), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(GUIDE_INDEX), L, translator, null, null, null, null, null);

            // 28 is the number of class fields registered before EndClassRegister: twenty-six
            // values plus UnderlyingSystemType and __CastFrom. Adding a name means changing this
            // count, a RegisterObject line and a branch in __CastFrom.
            Utils.BeginClassRegister(typeof(GUIDE_INDEX), L, null, 28, 0, 0);
            // Field names are the C# enum names as written, case included, so Lua must use
            // GUIDE_INDEX.Bubble_Guide_Start exactly.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Bubble_Guide_Start", GUIDE_INDEX.Bubble_Guide_Start);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Bubble_Guide_Good_1", GUIDE_INDEX.Bubble_Guide_Good_1);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Bubble_Guide_Good_2", GUIDE_INDEX.Bubble_Guide_Good_2);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Bubble_Guide_Bad_1", GUIDE_INDEX.Bubble_Guide_Bad_1);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Bubble_Guide_Bad_2", GUIDE_INDEX.Bubble_Guide_Bad_2);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Bubble_Normal_Guide_1", GUIDE_INDEX.Bubble_Normal_Guide_1);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Bubble_Hold_Guide_1", GUIDE_INDEX.Bubble_Hold_Guide_1);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Bubble_Long_Guide_1", GUIDE_INDEX.Bubble_Long_Guide_1);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Bubble_Guide_Finish", GUIDE_INDEX.Bubble_Guide_Finish);
            // The Classic_ group follows the Bubble_ group. Registration order only sets the order
            // of these calls, not the enum values.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Classic_Guide_Start", GUIDE_INDEX.Classic_Guide_Start);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Classic_Guide_single", GUIDE_INDEX.Classic_Guide_single);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Classic_Guide_Beat", GUIDE_INDEX.Classic_Guide_Beat);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Classic_Guide_Fanjian", GUIDE_INDEX.Classic_Guide_Fanjian);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Classic_Guide_Multy", GUIDE_INDEX.Classic_Guide_Multy);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Classic_Guide_ShowTime", GUIDE_INDEX.Classic_Guide_ShowTime);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Classic_Guide_Finish", GUIDE_INDEX.Classic_Guide_Finish);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Vos_Guide_Start", GUIDE_INDEX.Vos_Guide_Start);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Vos_Guide_Short", GUIDE_INDEX.Vos_Guide_Short);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Vos_Guide_Move", GUIDE_INDEX.Vos_Guide_Move);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Vos_Guide_Long", GUIDE_INDEX.Vos_Guide_Long);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Vos_Guide_Finish", GUIDE_INDEX.Vos_Guide_Finish);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Taigu_Guide_Start", GUIDE_INDEX.Taigu_Guide_Start);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Taigu_Guide_Short", GUIDE_INDEX.Taigu_Guide_Short);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Taigu_Guide_Long", GUIDE_INDEX.Taigu_Guide_Long);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Taigu_Guide_Madly", GUIDE_INDEX.Taigu_Guide_Madly);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Taigu_Guide_Finish", GUIDE_INDEX.Taigu_Guide_Finish);
            
			
			// Gives Lua access to the System.Type object for this enum.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GUIDE_INDEX));
            
            
			// The function registered here is the same static method defined below, called with
			// the Lua state as its only parameter.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
            // Finishes the class table started by BeginClassRegister, so nothing may be registered
            // after this call.
            Utils.EndClassRegister(typeof(GUIDE_INDEX), L, translator);
        }
		
		
		
		/// <summary>
		/// Needed so the method can serve as a native Lua callback when code is compiled ahead of
		/// time.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
		{
		    // The translator is looked up again on each call, because this method receives only
		    // the raw state pointer.
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The type of argument 1 picks the branch: number, string, or error.
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // No range check is made: 1000 becomes a GUIDE_INDEX holding 1000 even with no
                // matching name.
                translator.PushGUIDE_INDEX(L, (GUIDE_INDEX)LuaAPI.xlua_tointeger(L, 1));
            }
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
			    // Up to twenty-six string comparisons run in sequence. Taigu_Guide_Finish, the
			    // last name, needs all of them, and an unknown string also needs all of them
			    // before the error.
			    if(LuaAPI.xlua_is_eq_str(L, 1, "Bubble_Guide_Start"))
				{
					 translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Bubble_Guide_Start);
				}
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Bubble_Guide_Good_1"))
				{
					 translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Bubble_Guide_Good_1);
				}
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Bubble_Guide_Good_2"))
				{
					 translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Bubble_Guide_Good_2);
				}
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Bubble_Guide_Bad_1"))
				{
					 translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Bubble_Guide_Bad_1);
				}
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Bubble_Guide_Bad_2"))
				{
					 translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Bubble_Guide_Bad_2);
				}
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Bubble_Normal_Guide_1"))
				{
					 translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Bubble_Normal_Guide_1);
				}
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Bubble_Hold_Guide_1"))
				{
					 translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Bubble_Hold_Guide_1);
				}
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Bubble_Long_Guide_1"))
				{
					 translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Bubble_Long_Guide_1);
				}
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Bubble_Guide_Finish"))
				{
					 translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Bubble_Guide_Finish);
				}
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Classic_Guide_Start"))
				{
					 // Comparisons are whole-string and exact, so the lower-case "single" in
					 // Classic_Guide_single must be matched as written.
					 translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Classic_Guide_Start);
				}
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Classic_Guide_single"))
				{
					 translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Classic_Guide_single);
				}
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Classic_Guide_Beat"))
				{
					 translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Classic_Guide_Beat);
				}
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Classic_Guide_Fanjian"))
				{
					 translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Classic_Guide_Fanjian);
				}
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Classic_Guide_Multy"))
				{
					 translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Classic_Guide_Multy);
				}
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Classic_Guide_ShowTime"))
				{
					 translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Classic_Guide_ShowTime);
				}
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Classic_Guide_Finish"))
				{
					 translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Classic_Guide_Finish);
				}
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Vos_Guide_Start"))
				{
					 // The Vos_ names come after the Classic_ ones in this chain, in the same
					 // order used during registration.
					 translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Vos_Guide_Start);
				}
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Vos_Guide_Short"))
				{
					 translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Vos_Guide_Short);
				}
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Vos_Guide_Move"))
				{
					 translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Vos_Guide_Move);
				}
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Vos_Guide_Long"))
				{
					 translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Vos_Guide_Long);
				}
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Vos_Guide_Finish"))
				{
					 translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Vos_Guide_Finish);
				}
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Taigu_Guide_Start"))
				{
					 translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Taigu_Guide_Start);
				}
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Taigu_Guide_Short"))
				{
					 translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Taigu_Guide_Short);
				}
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Taigu_Guide_Long"))
				{
					 translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Taigu_Guide_Long);
				}
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Taigu_Guide_Madly"))
				{
					 translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Taigu_Guide_Madly);
				}
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Taigu_Guide_Finish"))
				{
					 translator.PushGUIDE_INDEX(L, GUIDE_INDEX.Taigu_Guide_Finish);
				}
			    else
				{
					// luaL_error raises the Lua error, and its return value is only passed back
					// through this method.
					return LuaAPI.luaL_error(L, "invalid string for GUIDE_INDEX!");
				}
			}
			else
			{
			    // The message includes the actual LuaTypes value received, for example LUA_TNIL
			    // when no argument was given.
			    return LuaAPI.luaL_error(L, "invalid lua type for GUIDE_INDEX! Expect number or string, got + " + lua_type);
			}
			
			// Reached only after a value was pushed, so Lua gets exactly one result.
			return 1;
		}
    }
}
