/*
 * Exposes the BELROREN.PacketID enum to Lua through XLua. __Register builds a class table holding
 * each named value, the enum's Type under UnderlyingSystemType, and a __CastFrom function. Lua
 * code can then read values such as PacketID.CHAT_PROTOCOL directly, or turn a number or a name
 * string into an enum value with __CastFrom. Both paths fetch the ObjectTranslator bound to the
 * Lua state and push enum values through its PushCWPacketID method. __Register has to run on a
 * state before scripts use that table.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    public class CWPacketIDWrap
    {
        /// <summary>
        /// Registration takes two phases: an empty instance side, then a populated class side. Each
        /// phase is opened and closed by a matching Begin/End pair on the same state.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			// The translator is looked up from the pool by state, so the wrapper keeps no fields
			// of its own.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type enumType = typeof(BELROREN.PacketID);
			// All counts are zero and all handlers null, so no methods, fields or setters are
			// exposed on enum instances.
			Utils.BeginObjectRegister(enumType, L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(enumType, L, translator, null, null, null, null, null);

            // The 21 here is the class field count: 19 enum values, plus UnderlyingSystemType,
            // plus __CastFrom, as registered below. Adding an enum member means raising this
            // count, adding a RegisterObject line here and adding a branch in __CastFrom.
            Utils.BeginClassRegister(enumType, L, null, 21, 0, 0);
            
            // Each value is stored on the class table under its C# name. Lua therefore gets the
            // enum value pushed by the translator, not a plain number.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LOGIN_PROTOCOL", BELROREN.PacketID.LOGIN_PROTOCOL);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GAME_PROTOCOL", BELROREN.PacketID.GAME_PROTOCOL);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ROOM_PROTOCOL", BELROREN.PacketID.ROOM_PROTOCOL);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_PROTOCOL", BELROREN.PacketID.ITEM_PROTOCOL);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUILD_PROTOCOL", BELROREN.PacketID.GUILD_PROTOCOL);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "QUEST_PROTOCOL", BELROREN.PacketID.QUEST_PROTOCOL);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SOCIAL_PROTOCOL", BELROREN.PacketID.SOCIAL_PROTOCOL);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CHAT_PROTOCOL", BELROREN.PacketID.CHAT_PROTOCOL);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MEDIA_PROTOCOL", BELROREN.PacketID.MEDIA_PROTOCOL);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BROAD_CAST_PROTOCOL", BELROREN.PacketID.BROAD_CAST_PROTOCOL);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GW_LOGIN_PROTOCOL", BELROREN.PacketID.GW_LOGIN_PROTOCOL);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GW_ACCOUNT_PROTOCOL", BELROREN.PacketID.GW_ACCOUNT_PROTOCOL);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_DBA_PROTOCOL", BELROREN.PacketID.GS_DBA_PROTOCOL);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_ACCOUNT_PROTOCOL", BELROREN.PacketID.GS_ACCOUNT_PROTOCOL);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GW_GS_PROTOCOL", BELROREN.PacketID.GW_GS_PROTOCOL);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_LOGIN_PROTOCOL", BELROREN.PacketID.GS_LOGIN_PROTOCOL);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACCOUNT_LOGIN_PROTOCOL", BELROREN.PacketID.ACCOUNT_LOGIN_PROTOCOL);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_GS_PROTOCOL", BELROREN.PacketID.GS_GS_PROTOCOL);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GS_UTS_PROTOCOL", BELROREN.PacketID.GS_UTS_PROTOCOL);
            
			// Stores the Type object itself, so Lua code can reach the enum's reflected type.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.PacketID));
			
			
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
            // Must come after every class-side registration above, since it closes the table
            // opened by BeginClassRegister.
            Utils.EndClassRegister(enumType, L, translator);
        }
        
        
		
		
		
		
		/// <summary>
		/// The attribute marks this static method as a native Lua callback, because a delegate to
		/// it is handed to the Lua library through RegisterFunc.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only argument 1 is read; any extra arguments are ignored.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast straight to the enum with no range check. For example, 3
                // yields (PacketID)3 whether or not a member has that value.
                translator.PushCWPacketID(L, (BELROREN.PacketID)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are compared one by one in declaration order and the first match is
                // pushed. All 19 names differ, so at most one branch can match.
                if(LuaAPI.xlua_is_eq_str(L, 1, "LOGIN_PROTOCOL"))
                {
                    translator.PushCWPacketID(L, BELROREN.PacketID.LOGIN_PROTOCOL);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GAME_PROTOCOL"))
                {
                    translator.PushCWPacketID(L, BELROREN.PacketID.GAME_PROTOCOL);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ROOM_PROTOCOL"))
                {
                    translator.PushCWPacketID(L, BELROREN.PacketID.ROOM_PROTOCOL);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ITEM_PROTOCOL"))
                {
                    translator.PushCWPacketID(L, BELROREN.PacketID.ITEM_PROTOCOL);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GUILD_PROTOCOL"))
                {
                    translator.PushCWPacketID(L, BELROREN.PacketID.GUILD_PROTOCOL);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "QUEST_PROTOCOL"))
                {
                    translator.PushCWPacketID(L, BELROREN.PacketID.QUEST_PROTOCOL);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SOCIAL_PROTOCOL"))
                {
                    translator.PushCWPacketID(L, BELROREN.PacketID.SOCIAL_PROTOCOL);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CHAT_PROTOCOL"))
                {
                    translator.PushCWPacketID(L, BELROREN.PacketID.CHAT_PROTOCOL);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "MEDIA_PROTOCOL"))
                {
                    translator.PushCWPacketID(L, BELROREN.PacketID.MEDIA_PROTOCOL);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BROAD_CAST_PROTOCOL"))
                {
                    translator.PushCWPacketID(L, BELROREN.PacketID.BROAD_CAST_PROTOCOL);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GW_LOGIN_PROTOCOL"))
                {
                    translator.PushCWPacketID(L, BELROREN.PacketID.GW_LOGIN_PROTOCOL);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GW_ACCOUNT_PROTOCOL"))
                {
                    translator.PushCWPacketID(L, BELROREN.PacketID.GW_ACCOUNT_PROTOCOL);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_DBA_PROTOCOL"))
                {
                    translator.PushCWPacketID(L, BELROREN.PacketID.GS_DBA_PROTOCOL);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_ACCOUNT_PROTOCOL"))
                {
                    translator.PushCWPacketID(L, BELROREN.PacketID.GS_ACCOUNT_PROTOCOL);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GW_GS_PROTOCOL"))
                {
                    translator.PushCWPacketID(L, BELROREN.PacketID.GW_GS_PROTOCOL);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_LOGIN_PROTOCOL"))
                {
                    translator.PushCWPacketID(L, BELROREN.PacketID.GS_LOGIN_PROTOCOL);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ACCOUNT_LOGIN_PROTOCOL"))
                {
                    translator.PushCWPacketID(L, BELROREN.PacketID.ACCOUNT_LOGIN_PROTOCOL);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_GS_PROTOCOL"))
                {
                    translator.PushCWPacketID(L, BELROREN.PacketID.GS_GS_PROTOCOL);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GS_UTS_PROTOCOL"))
                {
                    translator.PushCWPacketID(L, BELROREN.PacketID.GS_UTS_PROTOCOL);
                }
                else
                {
                    // luaL_error raises a Lua error and does not return normally; the return only
                    // satisfies the int signature. Any string that is not one of the 19 names ends
                    // here.
                    return LuaAPI.luaL_error(L, "invalid string for CW.PacketID!");
                }
            }
            else
            {
                // Reached for nil, booleans, tables and every other type that is neither a number
                // nor a string. The Lua type is appended to the message.
                return LuaAPI.luaL_error(L, "invalid lua type for CW.PacketID! Expect number or string, got + " + lua_type);
            }
            
            // One result, the enum value pushed by whichever branch ran, is left on the Lua stack.
            return 1;
        }
    }
}
