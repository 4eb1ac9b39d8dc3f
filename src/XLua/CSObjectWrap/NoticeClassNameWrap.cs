/*
 * Publishes the NoticeClassName enum to Lua. __Register fills a class table with its seven
 * members, the System.Type and a __CastFrom function. __CastFrom converts a Lua integer or exact
 * member name into a NoticeClassName and pushes it. The names exposed to Lua are the C# member
 * names unchanged.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class NoticeClassNameWrap 
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // With zero counts and null callbacks, NoticeClassName values carry no instance
            // members in Lua.
            Utils.BeginObjectRegister(typeof(NoticeClassName), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(NoticeClassName), L, translator, null, null, null, null, null);
            // 9 is the number of class entries added next: seven members, UnderlyingSystemType and
            // __CastFrom.
            Utils.BeginClassRegister(typeof(NoticeClassName), L, null, 9, 0, 0);

            // Each RegisterObject must sit between BeginClassRegister and EndClassRegister,
            // because CLS_IDX refers to the class table that BeginClassRegister set up.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CS_PacketCoupleConfessionRes", NoticeClassName.CS_PacketCoupleConfessionRes);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CS_PacketCoupleReplynRes", NoticeClassName.CS_PacketCoupleReplynRes);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CS_PacketCoupleMarriageRes", NoticeClassName.CS_PacketCoupleMarriageRes);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CS_PacketInviteRes", NoticeClassName.CS_PacketInviteRes);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CS_PacketGuildInviteRes", NoticeClassName.CS_PacketGuildInviteRes);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CS_PacketCoupleCreateRoomRes", NoticeClassName.CS_PacketCoupleCreateRoomRes);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CS_PacketCoupleSeprateRes", NoticeClassName.CS_PacketCoupleSeprateRes);
            // Exposes typeof(NoticeClassName) rather than a member value.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(NoticeClassName));
            
			
			
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(NoticeClassName), L, translator);
        }

        
        /// <summary>
        /// Lets native Lua call this static method in ahead-of-time builds.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only argument 1 is examined; extra arguments are ignored.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // A number is cast directly, so one that no member uses still yields a
                // NoticeClassName.
                translator.PushNoticeClassName(L, (NoticeClassName)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Seven exact comparisons run in member order, and the first equal name decides
                // the pushed value.
                if(LuaAPI.xlua_is_eq_str(L, 1, "CS_PacketCoupleConfessionRes"))
                {
                    translator.PushNoticeClassName(L, NoticeClassName.CS_PacketCoupleConfessionRes);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CS_PacketCoupleReplynRes"))
                {
                    translator.PushNoticeClassName(L, NoticeClassName.CS_PacketCoupleReplynRes);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CS_PacketCoupleMarriageRes"))
                {
                    translator.PushNoticeClassName(L, NoticeClassName.CS_PacketCoupleMarriageRes);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CS_PacketInviteRes"))
                {
                    translator.PushNoticeClassName(L, NoticeClassName.CS_PacketInviteRes);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CS_PacketGuildInviteRes"))
                {
                    translator.PushNoticeClassName(L, NoticeClassName.CS_PacketGuildInviteRes);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CS_PacketCoupleCreateRoomRes"))
                {
                    translator.PushNoticeClassName(L, NoticeClassName.CS_PacketCoupleCreateRoomRes);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CS_PacketCoupleSeprateRes"))
                {
                    translator.PushNoticeClassName(L, NoticeClassName.CS_PacketCoupleSeprateRes);
                }
                else 
                {
                    // Any other string, including a prefix such as "CS_Packet", raises a Lua
                    // error.
                    return LuaAPI.luaL_error(L, "invalid string for NoticeClassName!");
                }
            }
            else
            {
                // A nil argument produces a message ending in LUA_TNIL.
                return LuaAPI.luaL_error(L, "invalid lua type for NoticeClassName! Expect number or string, got + " + lua_type);
            }
            
            // One value is returned to Lua.
            return 1;
        }
    }
}
