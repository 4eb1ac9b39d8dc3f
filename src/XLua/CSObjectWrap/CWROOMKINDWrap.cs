/*
 * Binds the enum BELROREN.ROOMKIND to Lua through xLua, the same way as the other enum wrappers
 * but with twenty members. __Register publishes every member, the System.Type and a __CastFrom
 * function on the class table. It registers no instance methods, getters or setters. __CastFrom
 * converts a Lua number or a member-name string into an enum value and pushes it. Adding or
 * renaming a member means changing three places together: the count passed to BeginClassRegister,
 * the RegisterObject list and the string chain in __CastFrom.
 */
using UnityEngine;
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class CWROOMKINDWrap 
    {
        static LuaCSFunction constIndex = null;
        
        public CWROOMKINDWrap()
        {
        }
		
		/// <summary>
		/// Runs once per Lua state. The translator from ObjectTranslatorPool is tied to L and is
		/// what turns each enum value into a Lua object.
		/// </summary>
		public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);			
			System.Type type = typeof(BELROREN.ROOMKIND);
			// The zero counts and null callbacks leave the instance metatable empty, so a ROOMKIND
			// value in Lua exposes no members of its own.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);

			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

		    // 22 counts the class-table entries below: the 20 ROOMKIND members from
		    // ROOMKIND_NORMAL through ROOMKIND_ALL, plus UnderlyingSystemType and __CastFrom.
		    Utils.BeginClassRegister(type, L, null, 22, 0, 0);

			// Each member is stored under its own name as a boxed enum value, so Lua reads it as a
			// field of the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOMKIND_NORMAL", BELROREN.ROOMKIND.ROOMKIND_NORMAL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOMKIND_KTV", BELROREN.ROOMKIND.ROOMKIND_KTV);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOMKIND_WEDDING", BELROREN.ROOMKIND.ROOMKIND_WEDDING);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOMKIND_VIP_WEDDING", BELROREN.ROOMKIND.ROOMKIND_VIP_WEDDING);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOMKIND_CHALLENGE", BELROREN.ROOMKIND.ROOMKIND_CHALLENGE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOMKIND_SNS", BELROREN.ROOMKIND.ROOMKIND_SNS);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOMKIND_ANCHOR", BELROREN.ROOMKIND.ROOMKIND_ANCHOR);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOMKIND_ANCHOR_SENIOR", BELROREN.ROOMKIND.ROOMKIND_ANCHOR_SENIOR);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOMKIND_LADDER", BELROREN.ROOMKIND.ROOMKIND_LADDER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOMKIND_GUILDBATTLE", BELROREN.ROOMKIND.ROOMKIND_GUILDBATTLE);
			// The nine RESERVED members are registered exactly like the named ones, so they are
			// equally reachable from Lua.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOMKIND_RESERVED1", BELROREN.ROOMKIND.ROOMKIND_RESERVED1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOMKIND_RESERVED2", BELROREN.ROOMKIND.ROOMKIND_RESERVED2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOMKIND_RESERVED3", BELROREN.ROOMKIND.ROOMKIND_RESERVED3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOMKIND_RESERVED4", BELROREN.ROOMKIND.ROOMKIND_RESERVED4);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOMKIND_RESERVED5", BELROREN.ROOMKIND.ROOMKIND_RESERVED5);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOMKIND_RESERVED6", BELROREN.ROOMKIND.ROOMKIND_RESERVED6);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOMKIND_RESERVED7", BELROREN.ROOMKIND.ROOMKIND_RESERVED7);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOMKIND_RESERVED8", BELROREN.ROOMKIND.ROOMKIND_RESERVED8);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOMKIND_RESERVED9", BELROREN.ROOMKIND.ROOMKIND_RESERVED9);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOMKIND_ALL", BELROREN.ROOMKIND.ROOMKIND_ALL);

            // Exposes the System.Type of ROOMKIND itself under UnderlyingSystemType, beside the
            // values.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.ROOMKIND));
            
			
			
			
			// __CastFrom is stored as a plain function on the class table, which lets Lua call it
			// through the type.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(type, L, translator);
        }

        // As CW.ROOMKIND is a enum type in C#, it could't have static property, so we translate it to Lua function.
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			// Argument 1 is the only input. Its Lua type chooses numeric casting, name lookup or
			// an error.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Any integer is accepted and cast directly. An integer that no member uses still
                // produces a ROOMKIND holding that number.
                translator.PushCWROOMKIND(L, (BELROREN.ROOMKIND)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are compared one after another in declaration order, so the last member,
                // ROOMKIND_ALL, takes up to twenty string comparisons. A match must be exact,
                // including case and the ROOMKIND_ prefix.
                if(LuaAPI.xlua_is_eq_str(L, 1, "ROOMKIND_NORMAL")) 
				{
                    translator.PushCWROOMKIND(L, BELROREN.ROOMKIND.ROOMKIND_NORMAL);
                }
				
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOMKIND_KTV")) 
				{
                    translator.PushCWROOMKIND(L, BELROREN.ROOMKIND.ROOMKIND_KTV);
                }
				
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOMKIND_WEDDING")) 
				{
                    translator.PushCWROOMKIND(L, BELROREN.ROOMKIND.ROOMKIND_WEDDING);
                }
				
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOMKIND_VIP_WEDDING")) 
				{
                    translator.PushCWROOMKIND(L, BELROREN.ROOMKIND.ROOMKIND_VIP_WEDDING);
                }
				
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOMKIND_CHALLENGE")) 
				{
                    translator.PushCWROOMKIND(L, BELROREN.ROOMKIND.ROOMKIND_CHALLENGE);
                }
				
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOMKIND_SNS")) 
				{
                    translator.PushCWROOMKIND(L, BELROREN.ROOMKIND.ROOMKIND_SNS);
                }
				
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOMKIND_ANCHOR")) 
				{
                    translator.PushCWROOMKIND(L, BELROREN.ROOMKIND.ROOMKIND_ANCHOR);
                }
				
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOMKIND_ANCHOR_SENIOR")) 
				{
                    translator.PushCWROOMKIND(L, BELROREN.ROOMKIND.ROOMKIND_ANCHOR_SENIOR);
                }
				
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOMKIND_LADDER")) 
				{
                    translator.PushCWROOMKIND(L, BELROREN.ROOMKIND.ROOMKIND_LADDER);
                }
				
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOMKIND_GUILDBATTLE")) 
				{
                    translator.PushCWROOMKIND(L, BELROREN.ROOMKIND.ROOMKIND_GUILDBATTLE);
                }
				
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOMKIND_RESERVED1")) 
				{
                    translator.PushCWROOMKIND(L, BELROREN.ROOMKIND.ROOMKIND_RESERVED1);
                }
				
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOMKIND_RESERVED2")) 
				{
                    translator.PushCWROOMKIND(L, BELROREN.ROOMKIND.ROOMKIND_RESERVED2);
                }
				
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOMKIND_RESERVED3")) 
				{
                    translator.PushCWROOMKIND(L, BELROREN.ROOMKIND.ROOMKIND_RESERVED3);
                }
				
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOMKIND_RESERVED4")) 
				{
                    translator.PushCWROOMKIND(L, BELROREN.ROOMKIND.ROOMKIND_RESERVED4);
                }
				
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOMKIND_RESERVED5")) 
				{
                    translator.PushCWROOMKIND(L, BELROREN.ROOMKIND.ROOMKIND_RESERVED5);
                }
				
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOMKIND_RESERVED6")) 
				{
                    translator.PushCWROOMKIND(L, BELROREN.ROOMKIND.ROOMKIND_RESERVED6);
                }
				
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOMKIND_RESERVED7")) 
				{
                    translator.PushCWROOMKIND(L, BELROREN.ROOMKIND.ROOMKIND_RESERVED7);
                }
				
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOMKIND_RESERVED8")) 
				{
                    translator.PushCWROOMKIND(L, BELROREN.ROOMKIND.ROOMKIND_RESERVED8);
                }
				
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOMKIND_RESERVED9")) 
				{
                    translator.PushCWROOMKIND(L, BELROREN.ROOMKIND.ROOMKIND_RESERVED9);
                }
				
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOMKIND_ALL")) 
				{
                    translator.PushCWROOMKIND(L, BELROREN.ROOMKIND.ROOMKIND_ALL);
                }
				else
				{
					// Reached when the string matches none of the twenty names. luaL_error raises
					// in Lua and does not return normally.
					return LuaAPI.luaL_error(L, "invalid string for CW.ROOMKIND!");
				}
                
            }
            else
            {
                // Covers every Lua type except number and string, for example nil, boolean or
                // table.
                return LuaAPI.luaL_error(L, "invalid lua type for CW.ROOMKIND! Expect number or string, got + " + lua_type);
            }
            
            // Exactly one value was pushed by whichever branch matched.
            return 1;
        }
    }
}
