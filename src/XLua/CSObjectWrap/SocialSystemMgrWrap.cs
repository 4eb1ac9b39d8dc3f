/*
 * Exposes the SocialSystemMgr class to Lua through xLua. __Register fills the instance table with
 * 28 methods, 13 field getters and 8 field setters. It then fills the class table with the static
 * Ins getter, the UnderlyingSystemType entry and a constructor stub that always raises an error.
 * Each instance callback finds the ObjectTranslator for the calling Lua state and takes the target
 * object from stack slot 1. It reads any further arguments from slot 2 onward, calls the matching
 * member, pushes any result and returns how many values it pushed. Exceptions thrown while the
 * member runs are caught and handed back to Lua as Lua errors carrying the exception text.
 */
using System;
using XLua;
using System.Collections.Generic;
using UnityEngine;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks and keeps no fields, so every call starts from the Lua stack and
    /// the translator found for that state.
    /// </summary>
    public class SocialSystemMgrWrap 
    {
        /// <summary>
        /// Runs once per Lua state that needs SocialSystemMgr. Each Begin/End pair brackets one
        /// table, so a member must be registered between the pair for the table it belongs to:
        /// instance members before EndObjectRegister, class members before EndClassRegister.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            // The translator is looked up from the Lua state pointer, so the same static callbacks
            // can serve several Lua states, each with its own translator.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts 28, 13 and 8 equal the method, getter and setter registrations that
            // follow. Keep them in step when a member is added or removed.
            Utils.BeginObjectRegister(typeof(SocialSystemMgr), L, translator, 0, 28, 13, 8, -1);
            
            
            // The string is the name Lua code uses and the only link to the callback, so renaming
            // it changes the Lua API while the C# method keeps its name. For example,
            // mgr:IsBlack(id) reaches _m_IsBlack with mgr in slot 1 and id in slot 2.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsBlack", _m_IsBlack);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsFriend", _m_IsFriend);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "FindUserInList", _m_FindUserInList);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "FindUserInfo", _m_FindUserInfo);
            // One entry covers both C# overloads of AddRecentlyUser, because the callback picks
            // between them at call time by inspecting the argument.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddRecentlyUser", _m_AddRecentlyUser);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddFriend", _m_AddFriend);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GoLookPlayer", _m_GoLookPlayer);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PrivateChatPlayer", _m_PrivateChatPlayer);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "FollowHim", _m_FollowHim);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SendFriendListReq", _m_SendFriendListReq);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SendNearByListReq", _m_SendNearByListReq);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SendBlackFriendListReq", _m_SendBlackFriendListReq);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SendSetPosReq", _m_SendSetPosReq);
            // These four request methods and SendSearchUserReq must be called from Lua with the
            // names exactly as written here, since Lua finds them only by these strings.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SendAddFriendtReq", _m_SendAddFriendtReq);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SendDelFriendtReq", _m_SendDelFriendtReq);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SendAddBlackListtReq", _m_SendAddBlackListtReq);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SendDelBlackListtReq", _m_SendDelBlackListtReq);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SendSearchUserReq", _m_SendSearchUserReq);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SendRecentlyUserStatusReq", _m_SendRecentlyUserStatusReq);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Clear", _m_Clear);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ParsePacketFriendList", _m_ParsePacketFriendList);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ParsePacketNearByList", _m_ParsePacketNearByList);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ParsePacketBlackList", _m_ParsePacketBlackList);
            // The callback for StartGPS returns the enumerator to Lua as an object and does not
            // step it itself.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartGPS", _m_StartGPS);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CalcDistanceByPos", _m_CalcDistanceByPos);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "getStateDscByType", _m_getStateDscByType);
            // Add and Del are registered as a pair. Both turn a Lua function into the same
            // delegate type before passing it on.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddPositionRefrashHandle", _m_AddPositionRefrashHandle);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "DelPositionRefrashHandle", _m_DelPositionRefrashHandle);
            
			
			// Getter names are used when Lua reads a field such as mgr.FriendList. The thirteen
			// here must match the getter count passed to BeginObjectRegister.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "FriendList", _g_get_FriendList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "NearByList", _g_get_NearByList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BlackList", _g_get_BlackList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "RecentlyList", _g_get_RecentlyList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SearchList", _g_get_SearchList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Posx", _g_get_Posx);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Posy", _g_get_Posy);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PreOpenType", _g_get_PreOpenType);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "myFans", _g_get_myFans);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "myGod", _g_get_myGod);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "isentergame", _g_get_isentergame);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "gps_info", _g_get_gps_info);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "flash_num", _g_get_flash_num);
            
			// Only these eight fields can be assigned from Lua. The five list getters have no
			// setter entry, so assigning FriendList, NearByList, BlackList, RecentlyList or
			// SearchList finds no registered setter.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "Posx", _s_set_Posx);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Posy", _s_set_Posy);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "PreOpenType", _s_set_PreOpenType);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "myFans", _s_set_myFans);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "myGod", _s_set_myGod);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "isentergame", _s_set_isentergame);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "gps_info", _s_set_gps_info);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "flash_num", _s_set_flash_num);
            
			// The null arguments pass no extra lookup functions. The getter, setter and method
			// names registered above therefore make up what Lua can reach on an instance.
			Utils.EndObjectRegister(typeof(SocialSystemMgr), L, translator, null, null,
			    null, null, null);

            // __CreateInstance becomes the class table's constructor. The values 1, 1 and 0 match
            // the one class field (UnderlyingSystemType), the one static getter (Ins) and the
            // absence of static setters registered before EndClassRegister.
            Utils.BeginClassRegister(typeof(SocialSystemMgr), L, __CreateInstance, 1, 1, 0);
			// Gives Lua the System.Type object for SocialSystemMgr from the class table, for code
			// that needs the type itself rather than an instance.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(SocialSystemMgr));
            // Ins is read on the class table rather than an instance, so its callback reads no
            // receiver from slot 1.
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Ins", _g_get_Ins);
            
			Utils.EndClassRegister(typeof(SocialSystemMgr), L, translator);
        }
		
		
        /// <summary>
        /// Calling the class table like a constructor from Lua always lands here and raises a Lua
        /// error. Instances therefore reach Lua only as values pushed from C#, such as the one
        /// returned by the Ins getter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            return XLua.LuaDLL.Lua.luaL_error(L, "SocialSystemMgr does not have a constructor!");
        }
        

        /// <summary>
        /// Reads an integer from slot 2, passes it to IsBlack and returns one boolean. The return
        /// value 1 tells Lua one result is on the stack.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_IsBlack(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 holds the receiver because Lua's colon call syntax passes the object first. A
            // dot call without the object would shift every argument down one slot.
            SocialSystemMgr gen_to_be_invoked = (SocialSystemMgr)translator.FastGetCSObj(L, 1);
			
            try {
                {
                    // Slot 2 is converted to int with no prior type check. Whatever value sits
                    // there is read as an integer.
                    int page = LuaAPI.xlua_tointeger(L, 2);
                    
                    bool gen_ret = gen_to_be_invoked.IsBlack( page );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    return 1;
                }
            }
            catch(System.Exception gen_e) {
                // The message is "c# exception:" followed by the exception's ToString text, which
                // includes its type, message and stack trace. The value luaL_error returns is
                // handed back as the result, so the exception becomes a Lua error instead of
                // crossing into native code.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same shape as IsBlack: one integer in from slot 2, one boolean out, so Lua sees true or
        /// false.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_IsFriend(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SocialSystemMgr gen_to_be_invoked = (SocialSystemMgr)translator.FastGetCSObj(L, 1);
			
            try {
                {
                    int page = LuaAPI.xlua_tointeger(L, 2);
                    
                    bool gen_ret = gen_to_be_invoked.IsFriend( page );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    return 1;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes two arguments after the receiver: a list object in slot 2 and an integer in slot
        /// 3. It returns the single FriendInfo that FindUserInList gives back.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_FindUserInList(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SocialSystemMgr gen_to_be_invoked = (SocialSystemMgr)translator.FastGetCSObj(L, 1);
			
            try {
                {
                    // Slot 2 is converted through the translator to List<BELROREN.FriendInfo>. The
                    // Lua caller passes the list first and the integer second, in that order.
                    List<BELROREN.FriendInfo> userList = (List<BELROREN.FriendInfo>)translator.GetObject(L, 2, typeof(List<BELROREN.FriendInfo>));
                    int page = LuaAPI.xlua_tointeger(L, 3);
                    
                    BELROREN.FriendInfo gen_ret = gen_to_be_invoked.FindUserInList( userList, page );
                    // Push turns whatever FriendInfo value came back into a Lua value. Exactly one
                    // value is returned in every successful case.
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Looks up by a single integer from slot 2 and returns one FriendInfo value. Unlike
        /// FindUserInList, no list is passed.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_FindUserInfo(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SocialSystemMgr gen_to_be_invoked = (SocialSystemMgr)translator.FastGetCSObj(L, 1);
			
            try {
                {
                    int roleid = LuaAPI.xlua_tointeger(L, 2);
                    
                    BELROREN.FriendInfo gen_ret = gen_to_be_invoked.FindUserInfo( roleid );
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Unlike the other method wrappers, this one chooses between two overloads by argument
        /// count and type. It reports a Lua error when no overload fits.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AddRecentlyUser(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SocialSystemMgr gen_to_be_invoked = (SocialSystemMgr)translator.FastGetCSObj(L, 1);
            
            // lua_gettop counts every stack value, the receiver included. obj:AddRecentlyUser(x)
            // therefore gives 2, while obj:AddRecentlyUser() gives 1, which matches neither branch
            // below.
            int gen_param_count = LuaAPI.lua_gettop(L);
            try {
                
                // Overloads are tried in this order. Any value that passes Assignable<RoleData> is
                // handled here and never reaches the PacketBaseInfo check, so a value acceptable
                // to both goes to the RoleData overload.
                if(gen_param_count == 2&& translator.Assignable<RoleData>(L, 2)) 
                {
                    RoleData userdata = (RoleData)translator.GetObject(L, 2, typeof(RoleData));
                    gen_to_be_invoked.AddRecentlyUser( userdata );
                    
                    // Returns 0 because AddRecentlyUser gives Lua no value back; returning here
                    // also stops the PacketBaseInfo branch from running for the same call.
                    return 0;
                }
                // Reached only when the RoleData check failed, whether from the wrong argument
                // count or a non-RoleData argument; the count is checked again so three or more
                // arguments still fall through.
                if(gen_param_count == 2&& translator.Assignable<BELROREN.PacketBaseInfo>(L, 2)) 
                {
                    BELROREN.PacketBaseInfo useinfo = (BELROREN.PacketBaseInfo)translator.GetObject(L, 2, typeof(BELROREN.PacketBaseInfo));
                    gen_to_be_invoked.AddRecentlyUser( useinfo );
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the argument count is not 2 or slot 2 fits neither type. Lua gets a
            // named error instead of the call doing nothing.
            return LuaAPI.luaL_error(L, "invalid arguments to SocialSystemMgr.AddRecentlyUser!");
            
        }
        
        /// <summary>
        /// Passes one integer role id from slot 2 to AddFriend and returns nothing to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AddFriend(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SocialSystemMgr gen_to_be_invoked = (SocialSystemMgr)translator.FastGetCSObj(L, 1);
			
            try {
                {
                    int roleId = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.AddFriend( roleId );
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Passes one integer from slot 2 to GoLookPlayer. Returns 0 because the C# method gives no
        /// value back.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GoLookPlayer(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SocialSystemMgr gen_to_be_invoked = (SocialSystemMgr)translator.FastGetCSObj(L, 1);
			
            try {
                {
                    int userId = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.GoLookPlayer( userId );
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same pattern as GoLookPlayer, forwarding the slot 2 integer to PrivateChatPlayer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_PrivateChatPlayer(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SocialSystemMgr gen_to_be_invoked = (SocialSystemMgr)translator.FastGetCSObj(L, 1);
			
            try {
                {
                    int userId = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.PrivateChatPlayer( userId );
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same pattern again, forwarding the slot 2 integer to FollowHim with no result for Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_FollowHim(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SocialSystemMgr gen_to_be_invoked = (SocialSystemMgr)translator.FastGetCSObj(L, 1);
			
            try {
                {
                    int userId = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.FollowHim( userId );
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads nothing beyond the receiver. Any extra arguments Lua passes stay on the stack
        /// unread and have no effect on the call.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SendFriendListReq(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SocialSystemMgr gen_to_be_invoked = (SocialSystemMgr)translator.FastGetCSObj(L, 1);
			
            try {
                {
                    gen_to_be_invoked.SendFriendListReq(  );
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// The single integer argument from slot 2 goes to SendNearByListReq unchanged.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SendNearByListReq(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SocialSystemMgr gen_to_be_invoked = (SocialSystemMgr)translator.FastGetCSObj(L, 1);
			
            try {
                {
                    int page = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.SendNearByListReq( page );
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes no arguments and returns none, like SendFriendListReq.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SendBlackFriendListReq(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SocialSystemMgr gen_to_be_invoked = (SocialSystemMgr)translator.FastGetCSObj(L, 1);
			
            try {
                {
                    gen_to_be_invoked.SendBlackFriendListReq(  );
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads nothing from Lua besides the receiver, then calls SendSetPosReq.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SendSetPosReq(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SocialSystemMgr gen_to_be_invoked = (SocialSystemMgr)translator.FastGetCSObj(L, 1);
			
            try {
                {
                    gen_to_be_invoked.SendSetPosReq(  );
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Forwards the slot 2 integer to SendAddFriendtReq. The registered Lua name keeps the same
        /// spelling as the C# method.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SendAddFriendtReq(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SocialSystemMgr gen_to_be_invoked = (SocialSystemMgr)translator.FastGetCSObj(L, 1);
			
            try {
                {
                    int userId = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.SendAddFriendtReq( userId );
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Forwards the slot 2 integer to SendDelFriendtReq and returns no values.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SendDelFriendtReq(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SocialSystemMgr gen_to_be_invoked = (SocialSystemMgr)translator.FastGetCSObj(L, 1);
			
            try {
                {
                    int userId = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.SendDelFriendtReq( userId );
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Forwards the slot 2 integer to SendAddBlackListtReq and returns no values.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SendAddBlackListtReq(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SocialSystemMgr gen_to_be_invoked = (SocialSystemMgr)translator.FastGetCSObj(L, 1);
			
            try {
                {
                    int userId = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.SendAddBlackListtReq( userId );
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Forwards the slot 2 integer to SendDelBlackListtReq and returns no values.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SendDelBlackListtReq(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SocialSystemMgr gen_to_be_invoked = (SocialSystemMgr)translator.FastGetCSObj(L, 1);
			
            try {
                {
                    int userId = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.SendDelBlackListtReq( userId );
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Forwards the slot 2 integer to SendSearchUserReq and returns no values.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SendSearchUserReq(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SocialSystemMgr gen_to_be_invoked = (SocialSystemMgr)translator.FastGetCSObj(L, 1);
			
            try {
                {
                    int userId = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.SendSearchUserReq( userId );
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes no arguments beyond the receiver and returns none.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SendRecentlyUserStatusReq(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SocialSystemMgr gen_to_be_invoked = (SocialSystemMgr)translator.FastGetCSObj(L, 1);
			
            try {
                {
                    gen_to_be_invoked.SendRecentlyUserStatusReq(  );
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Calls Clear on the receiver with no arguments. Lua gets no result back.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Clear(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SocialSystemMgr gen_to_be_invoked = (SocialSystemMgr)translator.FastGetCSObj(L, 1);
			
            try {
                {
                    gen_to_be_invoked.Clear(  );
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Converts slot 2 to a List&lt;BELROREN.FriendInfo&gt; and hands it to
        /// ParsePacketFriendList. The three parse wrappers differ only in which C# method receives
        /// the list.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ParsePacketFriendList(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SocialSystemMgr gen_to_be_invoked = (SocialSystemMgr)translator.FastGetCSObj(L, 1);
			
            try {
                {
                    List<BELROREN.FriendInfo> packlist = (List<BELROREN.FriendInfo>)translator.GetObject(L, 2, typeof(List<BELROREN.FriendInfo>));
                    
                    gen_to_be_invoked.ParsePacketFriendList( packlist );
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same conversion as ParsePacketFriendList, with the list passed to ParsePacketNearByList
        /// instead.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ParsePacketNearByList(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SocialSystemMgr gen_to_be_invoked = (SocialSystemMgr)translator.FastGetCSObj(L, 1);
			
            try {
                {
                    List<BELROREN.FriendInfo> packlist = (List<BELROREN.FriendInfo>)translator.GetObject(L, 2, typeof(List<BELROREN.FriendInfo>));
                    
                    gen_to_be_invoked.ParsePacketNearByList( packlist );
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same conversion again, with the list passed to ParsePacketBlackList.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ParsePacketBlackList(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SocialSystemMgr gen_to_be_invoked = (SocialSystemMgr)translator.FastGetCSObj(L, 1);
			
            try {
                {
                    List<BELROREN.FriendInfo> packlist = (List<BELROREN.FriendInfo>)translator.GetObject(L, 2, typeof(List<BELROREN.FriendInfo>));
                    
                    gen_to_be_invoked.ParsePacketBlackList( packlist );
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Returns the IEnumerator from StartGPS to Lua as one object. Whatever steps through it
        /// has to be arranged by the Lua caller, since this callback only pushes it.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_StartGPS(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SocialSystemMgr gen_to_be_invoked = (SocialSystemMgr)translator.FastGetCSObj(L, 1);
			
            try {
                {
                    System.Collections.IEnumerator gen_ret = gen_to_be_invoked.StartGPS(  );
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads two Vector2 values and returns one number: the double from CalcDistanceByPos.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CalcDistanceByPos(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SocialSystemMgr gen_to_be_invoked = (SocialSystemMgr)translator.FastGetCSObj(L, 1);
			
            try {
                {
                    // translator.Get fills each Vector2 from slot 2 and then slot 3. The first Lua
                    // argument becomes pos and the second becomes pos1, so argument order is kept.
                    UnityEngine.Vector2 pos;translator.Get(L, 2, out pos);
                    UnityEngine.Vector2 pos1;translator.Get(L, 3, out pos1);
                    
                    double gen_ret = gen_to_be_invoked.CalcDistanceByPos( pos, pos1 );
                    // lua_pushnumber stores a double, so the double result reaches Lua with no
                    // narrowing.
                    LuaAPI.lua_pushnumber(L, gen_ret);
                    
                    return 1;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Converts slot 2 to a BELROREN.USER_STATUS value through the translator, then returns the
        /// string from getStateDscByType.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_getStateDscByType(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SocialSystemMgr gen_to_be_invoked = (SocialSystemMgr)translator.FastGetCSObj(L, 1);
			
            try {
                {
                    BELROREN.USER_STATUS type;translator.Get(L, 2, out type);
                    
                    string gen_ret = gen_to_be_invoked.getStateDscByType( type );
                    // The string is pushed as a single Lua string result.
                    LuaAPI.lua_pushstring(L, gen_ret);
                    
                    return 1;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Slot 2 is expected to hold a Lua function. It is turned into a MethodCallback1 delegate
        /// before AddPositionRefrashHandle receives it.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AddPositionRefrashHandle(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SocialSystemMgr gen_to_be_invoked = (SocialSystemMgr)translator.FastGetCSObj(L, 1);
			
            try {
                {
                    MethodCallback1 method = translator.GetDelegate<MethodCallback1>(L, 2);
                    
                    gen_to_be_invoked.AddPositionRefrashHandle( method );
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_DelPositionRefrashHandle(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            SocialSystemMgr gen_to_be_invoked = (SocialSystemMgr)translator.FastGetCSObj(L, 1);
			
            try {
                {
                    // The same delegate conversion as in AddPositionRefrashHandle is done here,
                    // and the result is passed to DelPositionRefrashHandle.
                    MethodCallback1 method = translator.GetDelegate<MethodCallback1>(L, 2);
                    
                    gen_to_be_invoked.DelPositionRefrashHandle( method );
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Static getter registered on the class table. It reads no receiver and pushes the current
        /// value of SocialSystemMgr.Ins.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Ins(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    translator.Push(L, SocialSystemMgr.Ins);
			    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Sits after the try, so 1 is returned only when the push completed without an
            // exception.
            return 1;
        }
        
        /// <summary>
        /// Instance getters follow one pattern. The receiver comes from slot 1 inside the try, the
        /// field value is pushed and 1 is returned.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_FriendList(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Because this lookup is inside the try, a failure here also becomes a Lua error
                // rather than an unhandled exception.
                SocialSystemMgr gen_to_be_invoked = (SocialSystemMgr)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.FriendList);
			    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes NearByList through the translator as one value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_NearByList(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SocialSystemMgr gen_to_be_invoked = (SocialSystemMgr)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.NearByList);
			    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes BlackList through the translator as one value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_BlackList(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SocialSystemMgr gen_to_be_invoked = (SocialSystemMgr)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.BlackList);
			    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes RecentlyList through the translator as one value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_RecentlyList(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SocialSystemMgr gen_to_be_invoked = (SocialSystemMgr)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.RecentlyList);
			    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes SearchList through the translator as one value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_SearchList(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SocialSystemMgr gen_to_be_invoked = (SocialSystemMgr)translator.FastGetCSObj(L, 1);
                    translator.Push(L, gen_to_be_invoked.SearchList);
			    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Posx is pushed with lua_pushnumber, so Lua receives it as a floating-point number.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Posx(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SocialSystemMgr gen_to_be_invoked = (SocialSystemMgr)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.Posx);
			    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Same as Posx, for Posy.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Posy(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SocialSystemMgr gen_to_be_invoked = (SocialSystemMgr)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.Posy);
			    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Integer fields are pushed with xlua_pushinteger, so Lua sees an integer value rather
        /// than a float.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PreOpenType(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SocialSystemMgr gen_to_be_invoked = (SocialSystemMgr)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.PreOpenType);
			    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Same integer push as PreOpenType, for myFans.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_myFans(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SocialSystemMgr gen_to_be_invoked = (SocialSystemMgr)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.myFans);
			    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Same integer push, for myGod.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_myGod(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SocialSystemMgr gen_to_be_invoked = (SocialSystemMgr)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.myGod);
			    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushed as a Lua boolean, so Lua sees true or false.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_isentergame(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SocialSystemMgr gen_to_be_invoked = (SocialSystemMgr)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.isentergame);
			    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// gps_info is pushed as a Lua string.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_gps_info(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SocialSystemMgr gen_to_be_invoked = (SocialSystemMgr)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.gps_info);
			    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// flash_num is pushed as a Lua integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_flash_num(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SocialSystemMgr gen_to_be_invoked = (SocialSystemMgr)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.flash_num);
			    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Setters read the receiver from slot 1 and the new value from slot 2, then return 0
        /// because assignment gives Lua nothing back.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Posx(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SocialSystemMgr gen_to_be_invoked = (SocialSystemMgr)translator.FastGetCSObj(L, 1);
                // The Lua number is narrowed to float before it is stored, so precision can be
                // lost. Assigning 0.1 stores 0.1f, and reading it back through the Posx getter
                // gives about 0.10000000149011612.
                gen_to_be_invoked.Posx = (float)LuaAPI.lua_tonumber(L, 2);
            
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Posy(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SocialSystemMgr gen_to_be_invoked = (SocialSystemMgr)translator.FastGetCSObj(L, 1);
                // Same float narrowing as Posx applies to Posy.
                gen_to_be_invoked.Posy = (float)LuaAPI.lua_tonumber(L, 2);
            
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_PreOpenType(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SocialSystemMgr gen_to_be_invoked = (SocialSystemMgr)translator.FastGetCSObj(L, 1);
                // The Lua value in slot 2 is converted with xlua_tointeger, so the field receives
                // an int.
                gen_to_be_invoked.PreOpenType = LuaAPI.xlua_tointeger(L, 2);
            
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_myFans(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SocialSystemMgr gen_to_be_invoked = (SocialSystemMgr)translator.FastGetCSObj(L, 1);
                // Same integer conversion as PreOpenType, for myFans.
                gen_to_be_invoked.myFans = LuaAPI.xlua_tointeger(L, 2);
            
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_myGod(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SocialSystemMgr gen_to_be_invoked = (SocialSystemMgr)translator.FastGetCSObj(L, 1);
                // Same integer conversion, for myGod.
                gen_to_be_invoked.myGod = LuaAPI.xlua_tointeger(L, 2);
            
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_isentergame(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SocialSystemMgr gen_to_be_invoked = (SocialSystemMgr)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truth rules: only nil and false give false. Assigning
                // 0 from Lua therefore stores true.
                gen_to_be_invoked.isentergame = LuaAPI.lua_toboolean(L, 2);
            
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_gps_info(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SocialSystemMgr gen_to_be_invoked = (SocialSystemMgr)translator.FastGetCSObj(L, 1);
                // The value in slot 2 is read with lua_tostring and stored directly in gps_info.
                gen_to_be_invoked.gps_info = LuaAPI.lua_tostring(L, 2);
            
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_flash_num(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                SocialSystemMgr gen_to_be_invoked = (SocialSystemMgr)translator.FastGetCSObj(L, 1);
                // Same integer conversion as the other int setters, for flash_num.
                gen_to_be_invoked.flash_num = LuaAPI.xlua_tointeger(L, 2);
            
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
