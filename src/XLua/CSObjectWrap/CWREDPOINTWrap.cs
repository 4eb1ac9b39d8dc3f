/*
 * Exposes three enums from the BELROREN namespace to Lua through xLua, one wrapper class per enum.
 * Each wrapper follows the same pattern. __Register finds the ObjectTranslator for the Lua state,
 * registers an instance metatable with no members, then fills a class table with every named enum
 * value, the System.Type and a __CastFrom function. From Lua, __CastFrom turns a number or a
 * member name into a boxed enum value, using the typed push helpers on the translator. __Register
 * must run for a state before Lua code reads these class tables or calls __CastFrom on them.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using Utils = XLua.Utils;
    /// <summary>
    /// Lua binding for BELROREN.REDPOINT; all members are static, so the instance constructor below
    /// only exists so the type can be created.
    /// </summary>
    public class CWREDPOINTWrap 
    {
        public CWREDPOINTWrap(){}
        
		/// <summary>
		/// Builds the Lua-side class table for REDPOINT on state L; the values registered here and
		/// the names recognised by __CastFrom are two separate lists and must be edited together
		/// when the enum changes.
		/// </summary>
		public static void __Register(System.IntPtr L)
		{
			// The translator is per Lua state, so it is looked up from L on each registration
			// rather than cached in a field.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The zero counts declare no instance methods, getters or setters, because enum values
            // carry no members that Lua needs beyond their identity.
            Utils.BeginObjectRegister(typeof(BELROREN.REDPOINT), L, translator, 0, 0, 0, 0, -1);
			// The null arguments close the instance registration without any custom indexers, so
			// field access on a REDPOINT value from Lua has no wrapper-specific handlers.
			Utils.EndObjectRegister(typeof(BELROREN.REDPOINT), L, translator, null, null, null, null, null);
			// 42 equals the entries this method adds to the class table: 9 named points, RESERVED1
			// to RESERVED30, REDPOINT_CNT, UnderlyingSystemType and __CastFrom, that is 9 + 30 + 1
			// + 1 + 1; keep it in step when entries are added or removed.
			Utils.BeginClassRegister(typeof(BELROREN.REDPOINT), L, null, 42, 0, 0);
			// Each constant is stored under its C# member name in the class table, so Lua reads it
			// as a field of the class, for example the table's REDPOINT_NOTE key.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REDPOINT_NOTE",BELROREN.REDPOINT.REDPOINT_NOTE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REDPOINT_QUEST",BELROREN.REDPOINT.REDPOINT_QUEST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REDPOINT_SIGN",BELROREN.REDPOINT.REDPOINT_SIGN);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REDPOINT_GUILD",BELROREN.REDPOINT.REDPOINT_GUILD);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REDPOINT_ACH",BELROREN.REDPOINT.REDPOINT_ACH);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REDPOINT_GROWTASK",BELROREN.REDPOINT.REDPOINT_GROWTASK);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REDPOINT_LOTTERY",BELROREN.REDPOINT.REDPOINT_LOTTERY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REDPOINT_FRIENDPOINT",BELROREN.REDPOINT.REDPOINT_FRIENDPOINT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REDPOINT_INVITE",BELROREN.REDPOINT.REDPOINT_INVITE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REDPOINT_RESERVED1",BELROREN.REDPOINT.REDPOINT_RESERVED1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REDPOINT_RESERVED2",BELROREN.REDPOINT.REDPOINT_RESERVED2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REDPOINT_RESERVED3",BELROREN.REDPOINT.REDPOINT_RESERVED3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REDPOINT_RESERVED4",BELROREN.REDPOINT.REDPOINT_RESERVED4);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REDPOINT_RESERVED5",BELROREN.REDPOINT.REDPOINT_RESERVED5);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REDPOINT_RESERVED6",BELROREN.REDPOINT.REDPOINT_RESERVED6);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REDPOINT_RESERVED7",BELROREN.REDPOINT.REDPOINT_RESERVED7);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REDPOINT_RESERVED8",BELROREN.REDPOINT.REDPOINT_RESERVED8);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REDPOINT_RESERVED9",BELROREN.REDPOINT.REDPOINT_RESERVED9);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REDPOINT_RESERVED10",BELROREN.REDPOINT.REDPOINT_RESERVED10);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REDPOINT_RESERVED11",BELROREN.REDPOINT.REDPOINT_RESERVED11);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REDPOINT_RESERVED12",BELROREN.REDPOINT.REDPOINT_RESERVED12);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REDPOINT_RESERVED13",BELROREN.REDPOINT.REDPOINT_RESERVED13);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REDPOINT_RESERVED14",BELROREN.REDPOINT.REDPOINT_RESERVED14);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REDPOINT_RESERVED15",BELROREN.REDPOINT.REDPOINT_RESERVED15);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REDPOINT_RESERVED16",BELROREN.REDPOINT.REDPOINT_RESERVED16);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REDPOINT_RESERVED17",BELROREN.REDPOINT.REDPOINT_RESERVED17);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REDPOINT_RESERVED18",BELROREN.REDPOINT.REDPOINT_RESERVED18);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REDPOINT_RESERVED19",BELROREN.REDPOINT.REDPOINT_RESERVED19);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REDPOINT_RESERVED20",BELROREN.REDPOINT.REDPOINT_RESERVED20);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REDPOINT_RESERVED21",BELROREN.REDPOINT.REDPOINT_RESERVED21);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REDPOINT_RESERVED22",BELROREN.REDPOINT.REDPOINT_RESERVED22);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REDPOINT_RESERVED23",BELROREN.REDPOINT.REDPOINT_RESERVED23);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REDPOINT_RESERVED24",BELROREN.REDPOINT.REDPOINT_RESERVED24);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REDPOINT_RESERVED25",BELROREN.REDPOINT.REDPOINT_RESERVED25);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REDPOINT_RESERVED26",BELROREN.REDPOINT.REDPOINT_RESERVED26);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REDPOINT_RESERVED27",BELROREN.REDPOINT.REDPOINT_RESERVED27);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REDPOINT_RESERVED28",BELROREN.REDPOINT.REDPOINT_RESERVED28);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REDPOINT_RESERVED29",BELROREN.REDPOINT.REDPOINT_RESERVED29);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REDPOINT_RESERVED30",BELROREN.REDPOINT.REDPOINT_RESERVED30);
			// REDPOINT_CNT is registered like any other member, so Lua can read it, and __CastFrom
			// also accepts its name.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REDPOINT_CNT",BELROREN.REDPOINT.REDPOINT_CNT);
			// Lets Lua code get the System.Type of the enum from the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.REDPOINT));
			
			
			// Registered in the class table before EndClassRegister closes it, so Lua calls it as
			// a static function of the class.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            // Finishes the class table begun at BeginClassRegister; the begin/end calls must stay
            // paired and in this order.
            Utils.EndClassRegister(typeof(BELROREN.REDPOINT), L, translator);
		}
		
		/// <summary>
		/// Native Lua calls this entry point directly, so it is marked as a P/Invoke callback for
		/// AOT builds such as IL2CPP. It reads argument 1 and pushes exactly one REDPOINT value,
		/// returning 1 as the result count. Any argument other than a number or a known member name
		/// raises a Lua error instead.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(System.IntPtr L)
        {
            // The translator owns the push helpers that box the enum value into a Lua userdata for
            // this state.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Index 1 is the first argument; when Lua passes none the type is LUA_TNONE, which
            // matches neither branch below and ends in the type error.
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            // Numbers are handled before strings, so a numeric string such as "3" is treated as a
            // member name and does not match.
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast with no check against the named members, and C# allows enum
                // values that have no name, so 99 pushes REDPOINT 99. This branch does not return
                // here; it falls through to the final return 1.
                translator.PushCWREDPOINT(L, (BELROREN.REDPOINT)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Compares argument 1 with the exact member name; the tests run one after another
                // and the first match pushes and returns, and since all names differ the order
                // does not change the result.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "REDPOINT_NOTE")) 
                {
                    translator.PushCWREDPOINT(L, BELROREN.REDPOINT.REDPOINT_NOTE);
                    // One value has been pushed, so the Lua call returns one result.
                    return 1;
                }
                
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "REDPOINT_QUEST")) 
                {
                    translator.PushCWREDPOINT(L, BELROREN.REDPOINT.REDPOINT_QUEST);
                    return 1;
                }
                
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "REDPOINT_SIGN")) 
                {
                    translator.PushCWREDPOINT(L, BELROREN.REDPOINT.REDPOINT_SIGN);
                    return 1;
                }
                
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "REDPOINT_GUILD")) 
                {
                    translator.PushCWREDPOINT(L, BELROREN.REDPOINT.REDPOINT_GUILD);
                    return 1;
                }
                
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "REDPOINT_ACH")) 
                {
                    translator.PushCWREDPOINT(L, BELROREN.REDPOINT.REDPOINT_ACH);
                    return 1;
                }
                
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "REDPOINT_GROWTASK")) 
                {
                    translator.PushCWREDPOINT(L, BELROREN.REDPOINT.REDPOINT_GROWTASK);
                    return 1;
                }
                
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "REDPOINT_LOTTERY")) 
                {
                    translator.PushCWREDPOINT(L, BELROREN.REDPOINT.REDPOINT_LOTTERY);
                    return 1;
                }
                
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "REDPOINT_FRIENDPOINT")) 
                {
                    translator.PushCWREDPOINT(L, BELROREN.REDPOINT.REDPOINT_FRIENDPOINT);
                    return 1;
                }
                
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "REDPOINT_INVITE")) 
                {
                    translator.PushCWREDPOINT(L, BELROREN.REDPOINT.REDPOINT_INVITE);
                    return 1;
                }
                
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "REDPOINT_RESERVED1")) 
                {
                    translator.PushCWREDPOINT(L, BELROREN.REDPOINT.REDPOINT_RESERVED1);
                    return 1;
                }
                
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "REDPOINT_RESERVED2")) 
                {
                    translator.PushCWREDPOINT(L, BELROREN.REDPOINT.REDPOINT_RESERVED2);
                    return 1;
                }
                
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "REDPOINT_RESERVED3")) 
                {
                    translator.PushCWREDPOINT(L, BELROREN.REDPOINT.REDPOINT_RESERVED3);
                    return 1;
                }
                
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "REDPOINT_RESERVED4")) 
                {
                    translator.PushCWREDPOINT(L, BELROREN.REDPOINT.REDPOINT_RESERVED4);
                    return 1;
                }
                
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "REDPOINT_RESERVED5")) 
                {
                    translator.PushCWREDPOINT(L, BELROREN.REDPOINT.REDPOINT_RESERVED5);
                    return 1;
                }
                
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "REDPOINT_RESERVED6")) 
                {
                    translator.PushCWREDPOINT(L, BELROREN.REDPOINT.REDPOINT_RESERVED6);
                    return 1;
                }
                
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "REDPOINT_RESERVED7")) 
                {
                    translator.PushCWREDPOINT(L, BELROREN.REDPOINT.REDPOINT_RESERVED7);
                    return 1;
                }
                
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "REDPOINT_RESERVED8")) 
                {
                    translator.PushCWREDPOINT(L, BELROREN.REDPOINT.REDPOINT_RESERVED8);
                    return 1;
                }
                
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "REDPOINT_RESERVED9")) 
                {
                    translator.PushCWREDPOINT(L, BELROREN.REDPOINT.REDPOINT_RESERVED9);
                    return 1;
                }
                
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "REDPOINT_RESERVED10")) 
                {
                    translator.PushCWREDPOINT(L, BELROREN.REDPOINT.REDPOINT_RESERVED10);
                    return 1;
                }
                
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "REDPOINT_RESERVED11")) 
                {
                    translator.PushCWREDPOINT(L, BELROREN.REDPOINT.REDPOINT_RESERVED11);
                    return 1;
                }
                
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "REDPOINT_RESERVED12")) 
                {
                    translator.PushCWREDPOINT(L, BELROREN.REDPOINT.REDPOINT_RESERVED12);
                    return 1;
                }
                
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "REDPOINT_RESERVED13")) 
                {
                    translator.PushCWREDPOINT(L, BELROREN.REDPOINT.REDPOINT_RESERVED13);
                    return 1;
                }
                
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "REDPOINT_RESERVED14")) 
                {
                    translator.PushCWREDPOINT(L, BELROREN.REDPOINT.REDPOINT_RESERVED14);
                    return 1;
                }
                
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "REDPOINT_RESERVED15")) 
                {
                    translator.PushCWREDPOINT(L, BELROREN.REDPOINT.REDPOINT_RESERVED15);
                    return 1;
                }
                
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "REDPOINT_RESERVED16")) 
                {
                    translator.PushCWREDPOINT(L, BELROREN.REDPOINT.REDPOINT_RESERVED16);
                    return 1;
                }
                
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "REDPOINT_RESERVED17")) 
                {
                    translator.PushCWREDPOINT(L, BELROREN.REDPOINT.REDPOINT_RESERVED17);
                    return 1;
                }
                
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "REDPOINT_RESERVED18")) 
                {
                    translator.PushCWREDPOINT(L, BELROREN.REDPOINT.REDPOINT_RESERVED18);
                    return 1;
                }
                
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "REDPOINT_RESERVED19")) 
                {
                    translator.PushCWREDPOINT(L, BELROREN.REDPOINT.REDPOINT_RESERVED19);
                    return 1;
                }
                
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "REDPOINT_RESERVED20")) 
                {
                    translator.PushCWREDPOINT(L, BELROREN.REDPOINT.REDPOINT_RESERVED20);
                    return 1;
                }
                
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "REDPOINT_RESERVED21")) 
                {
                    translator.PushCWREDPOINT(L, BELROREN.REDPOINT.REDPOINT_RESERVED21);
                    return 1;
                }
                
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "REDPOINT_RESERVED22")) 
                {
                    translator.PushCWREDPOINT(L, BELROREN.REDPOINT.REDPOINT_RESERVED22);
                    return 1;
                }
                
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "REDPOINT_RESERVED23")) 
                {
                    translator.PushCWREDPOINT(L, BELROREN.REDPOINT.REDPOINT_RESERVED23);
                    return 1;
                }
                
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "REDPOINT_RESERVED24")) 
                {
                    translator.PushCWREDPOINT(L, BELROREN.REDPOINT.REDPOINT_RESERVED24);
                    return 1;
                }
                
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "REDPOINT_RESERVED25")) 
                {
                    translator.PushCWREDPOINT(L, BELROREN.REDPOINT.REDPOINT_RESERVED25);
                    return 1;
                }
                
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "REDPOINT_RESERVED26")) 
                {
                    translator.PushCWREDPOINT(L, BELROREN.REDPOINT.REDPOINT_RESERVED26);
                    return 1;
                }
                
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "REDPOINT_RESERVED27")) 
                {
                    translator.PushCWREDPOINT(L, BELROREN.REDPOINT.REDPOINT_RESERVED27);
                    return 1;
                }
                
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "REDPOINT_RESERVED28")) 
                {
                    translator.PushCWREDPOINT(L, BELROREN.REDPOINT.REDPOINT_RESERVED28);
                    return 1;
                }
                
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "REDPOINT_RESERVED29")) 
                {
                    translator.PushCWREDPOINT(L, BELROREN.REDPOINT.REDPOINT_RESERVED29);
                    return 1;
                }
                
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "REDPOINT_RESERVED30")) 
                {
                    translator.PushCWREDPOINT(L, BELROREN.REDPOINT.REDPOINT_RESERVED30);
                    return 1;
                }
                
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "REDPOINT_CNT")) 
                {
                    translator.PushCWREDPOINT(L, BELROREN.REDPOINT.REDPOINT_CNT);
                    return 1;
                }
                
                // Reached only when the string matched none of the 40 names, for example a
                // lowercase or misspelled name; the call raises a Lua error with this message.
                return LuaDLL.Lua.luaL_error(L, "invalid string for CW.REDPOINT!");
            }
            else 
            {
                // Covers every Lua type other than number and string, such as nil, table or
                // boolean, and puts the received type in the error message.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for CW.REDPOINT! Expect number or string, got + " + lua_type);
            }
        
            // Only the number branch gets here, after pushing its value, so the call still returns
            // one result.
            return 1;
        }
		
	}
	
	
    /// <summary>
    /// Lua binding for BELROREN.GUILD_UPDATE_TYPE, built the same way as the REDPOINT wrapper but
    /// over a six-member list.
    /// </summary>
    public class CWGUILD_UPDATE_TYPEWrap 
    {
        public CWGUILD_UPDATE_TYPEWrap(){}
        
		/// <summary>
		/// Registers the GUILD_UPDATE_TYPE class table on state L; its constant list must stay in
		/// step with the names tested in __CastFrom below.
		/// </summary>
		public static void __Register(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(BELROREN.GUILD_UPDATE_TYPE), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(BELROREN.GUILD_UPDATE_TYPE), L, translator, null, null, null, null, null);
			// 8 is the class table entry count: six constants, UnderlyingSystemType and
			// __CastFrom.
			Utils.BeginClassRegister(typeof(BELROREN.GUILD_UPDATE_TYPE), L, null, 8, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_UPDATE_ACP",BELROREN.GUILD_UPDATE_TYPE.GUILD_UPDATE_ACP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_UPDATE_RENAME",BELROREN.GUILD_UPDATE_TYPE.GUILD_UPDATE_RENAME);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_UPDATE_APPOINTMENT",BELROREN.GUILD_UPDATE_TYPE.GUILD_UPDATE_APPOINTMENT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_UPDATE_KICK",BELROREN.GUILD_UPDATE_TYPE.GUILD_UPDATE_KICK);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_UPDATE_APPER",BELROREN.GUILD_UPDATE_TYPE.GUILD_UPDATE_APPER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_UPDATE_ICON",BELROREN.GUILD_UPDATE_TYPE.GUILD_UPDATE_ICON);
			// Gives Lua the System.Type of the enum next to its constants.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.GUILD_UPDATE_TYPE));
			
			
			// Added while the class table is open, so EndClassRegister must come after it.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(BELROREN.GUILD_UPDATE_TYPE), L, translator);
		}
		
		/// <summary>
		/// Native callback that converts argument 1 into a GUILD_UPDATE_TYPE and pushes it,
		/// returning 1. A number is cast directly, a string must equal one of the six member names,
		/// and anything else raises a Lua error.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(System.IntPtr L)
        {
            // The translator for this state supplies the typed push helper used in every branch.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // A missing argument reads as LUA_TNONE and ends in the type error below.
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // No range check is made, so any integer becomes an enum value, named or not, and
                // control then continues to the final return.
                translator.PushCWGUILD_UPDATE_TYPE(L, (BELROREN.GUILD_UPDATE_TYPE)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Exact-name tests run in sequence, and each match returns at once with one pushed
                // value.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "GUILD_UPDATE_ACP")) 
                {
                    translator.PushCWGUILD_UPDATE_TYPE(L, BELROREN.GUILD_UPDATE_TYPE.GUILD_UPDATE_ACP);
                    return 1;
                }
                
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "GUILD_UPDATE_RENAME")) 
                {
                    translator.PushCWGUILD_UPDATE_TYPE(L, BELROREN.GUILD_UPDATE_TYPE.GUILD_UPDATE_RENAME);
                    return 1;
                }
                
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "GUILD_UPDATE_APPOINTMENT")) 
                {
                    translator.PushCWGUILD_UPDATE_TYPE(L, BELROREN.GUILD_UPDATE_TYPE.GUILD_UPDATE_APPOINTMENT);
                    return 1;
                }
                
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "GUILD_UPDATE_KICK")) 
                {
                    translator.PushCWGUILD_UPDATE_TYPE(L, BELROREN.GUILD_UPDATE_TYPE.GUILD_UPDATE_KICK);
                    return 1;
                }
                
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "GUILD_UPDATE_APPER")) 
                {
                    translator.PushCWGUILD_UPDATE_TYPE(L, BELROREN.GUILD_UPDATE_TYPE.GUILD_UPDATE_APPER);
                    return 1;
                }
                
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "GUILD_UPDATE_ICON")) 
                {
                    translator.PushCWGUILD_UPDATE_TYPE(L, BELROREN.GUILD_UPDATE_TYPE.GUILD_UPDATE_ICON);
                    return 1;
                }
                
                // Reached when the string is none of the six names; the call raises a Lua error.
                return LuaDLL.Lua.luaL_error(L, "invalid string for CW.GUILD_UPDATE_TYPE!");
            }
            else 
            {
                // Raised for any argument that is neither a number nor a string, with the actual
                // Lua type in the message.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for CW.GUILD_UPDATE_TYPE! Expect number or string, got + " + lua_type);
            }
        
            // Reached only from the number branch, which has already pushed its single result.
            return 1;
        }
		
	}
	
	
    /// <summary>
    /// Lua binding for BELROREN.OPERATION, with five named values, following the same registration
    /// and cast pattern as the other two wrappers.
    /// </summary>
    public class CWOPERATIONWrap 
    {
        public CWOPERATIONWrap(){}
        
		/// <summary>
		/// Registers the OPERATION class table on state L, with no instance members and a static
		/// table of the five values.
		/// </summary>
		public static void __Register(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(BELROREN.OPERATION), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(BELROREN.OPERATION), L, translator, null, null, null, null, null);
			// 7 counts the class table entries: five constants, UnderlyingSystemType and
			// __CastFrom.
			Utils.BeginClassRegister(typeof(BELROREN.OPERATION), L, null, 7, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "OPERATION_OPEN",BELROREN.OPERATION.OPERATION_OPEN);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "OPERATION_CLOSE",BELROREN.OPERATION.OPERATION_CLOSE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "OPERATION_KICK_USER",BELROREN.OPERATION.OPERATION_KICK_USER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "OPERATION_OPEN_DISPLAY",BELROREN.OPERATION.OPERATION_OPEN_DISPLAY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "OPERATION_CLOSE_DISPLAY",BELROREN.OPERATION.OPERATION_CLOSE_DISPLAY);
			// Stores the enum's System.Type under a fixed key so Lua can reach it.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.OPERATION));
			
			
			// Must be added before EndClassRegister, so Lua sees it as a static function of
			// OPERATION.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(BELROREN.OPERATION), L, translator);
		}
		
		/// <summary>
		/// Native callback that accepts a number or one of the five member names as argument 1 and
		/// pushes the matching OPERATION value, returning 1. Unknown names and other Lua types
		/// raise a Lua error instead of returning.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The number is cast as is, so a value outside the five members still yields an
                // OPERATION, and control then falls through to the last return.
                translator.PushCWOPERATION(L, (BELROREN.OPERATION)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Each test compares the whole name exactly; "OPERATION_OPEN" does not match
                // "OPERATION_OPEN_DISPLAY", so the two are told apart no matter which is tested
                // first.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "OPERATION_OPEN")) 
                {
                    translator.PushCWOPERATION(L, BELROREN.OPERATION.OPERATION_OPEN);
                    return 1;
                }
                
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "OPERATION_CLOSE")) 
                {
                    translator.PushCWOPERATION(L, BELROREN.OPERATION.OPERATION_CLOSE);
                    return 1;
                }
                
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "OPERATION_KICK_USER")) 
                {
                    translator.PushCWOPERATION(L, BELROREN.OPERATION.OPERATION_KICK_USER);
                    return 1;
                }
                
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "OPERATION_OPEN_DISPLAY")) 
                {
                    translator.PushCWOPERATION(L, BELROREN.OPERATION.OPERATION_OPEN_DISPLAY);
                    return 1;
                }
                
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "OPERATION_CLOSE_DISPLAY")) 
                {
                    translator.PushCWOPERATION(L, BELROREN.OPERATION.OPERATION_CLOSE_DISPLAY);
                    return 1;
                }
                
                // None of the five names matched, so a Lua error is raised instead of returning a
                // value.
                return LuaDLL.Lua.luaL_error(L, "invalid string for CW.OPERATION!");
            }
            else 
            {
                // Handles nil, a missing argument, tables and every other non-number, non-string
                // type by raising a Lua error.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for CW.OPERATION! Expect number or string, got + " + lua_type);
            }
        
            // Only the number branch reaches this line, and it has already pushed exactly one
            // value.
            return 1;
        }
		
	}
}
