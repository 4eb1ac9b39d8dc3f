/*
 * Exposes the members of RoleManager to Lua, so that scripts can call its role and role-data
 * methods and read or assign its channel, player and flag values. __Register runs for one Lua
 * state. It fills the instance method, getter and setter tables and then the class table, which
 * holds the static Instance and TOTAL_PARTS_COUNT, binding each Lua name to a static callback
 * below. Every instance callback looks up the ObjectTranslator for the state, takes the
 * RoleManager receiver from stack slot 1 and any arguments from slot 2 onward, calls the C#
 * member, pushes any result and returns how many values it left for Lua. A C# exception raised
 * inside a callback's try block becomes a Lua error carrying the exception text.
 */
using XLua;
using System.Collections.Generic;
using System;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// All binding work is done in static members; the empty constructor below does nothing, and no
    /// field keeps state between callbacks.
    /// </summary>
    public class RoleManagerWrap
    {
        public RoleManagerWrap()
		{
		}
		
		
		/// <summary>
		/// The object block (BeginObjectRegister to EndObjectRegister) and the class block
		/// (BeginClassRegister to EndClassRegister) come in pairs, and each pair encloses only its
		/// own registrations. The quoted strings are the exact keys Lua code uses, so renaming a C#
		/// member means changing both the string and the callback it points to.
		/// </summary>
		public static void __Register(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts after the translator are 0 metamethods, 14 methods, 18 getters and 8
			// setters, which match the RegisterFunc calls that follow; adding or removing a
			// registration should keep these numbers in step.
			Utils.BeginObjectRegister(typeof(RoleManager), L, translator, 0, 14, 18, 8, -1);
            // METHOD_IDX entries are meant for colon calls from Lua. For example,
            // RoleManager.Instance:GetRole(7) puts the RoleManager in slot 1 and 7 in slot 2,
            // which is the layout every _m_ callback reads.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AppReset", (XLua.LuaDLL.lua_CSFunction)_m_AppReset);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckRoleData", (XLua.LuaDLL.lua_CSFunction)_m_CheckRoleData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetInitialItems", (XLua.LuaDLL.lua_CSFunction)_m_GetInitialItems);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetDefaultItems", (XLua.LuaDLL.lua_CSFunction)_m_GetDefaultItems);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetExtra", (XLua.LuaDLL.lua_CSFunction)_m_SetExtra);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddRole", (XLua.LuaDLL.lua_CSFunction)_m_AddRole);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetRole", (XLua.LuaDLL.lua_CSFunction)_m_GetRole);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetSelf", (XLua.LuaDLL.lua_CSFunction)_m_SetSelf);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetSelfData", (XLua.LuaDLL.lua_CSFunction)_m_SetSelfData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddRoleData", (XLua.LuaDLL.lua_CSFunction)_m_AddRoleData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetRoleData", (XLua.LuaDLL.lua_CSFunction)_m_GetRoleData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckRoleName", (XLua.LuaDLL.lua_CSFunction)_m_CheckRoleName);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "DestroyRole", (XLua.LuaDLL.lua_CSFunction)_m_DestroyRole);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OpenRoleDressing", (XLua.LuaDLL.lua_CSFunction)_m_OpenRoleDressing);
            // Each GETTER_IDX name is read like a field from Lua, so rm.UID runs _g_get_UID with
            // rm in slot 1. InNewerChannel, ChannelName, UID, OID, Self, Extra, SelfData,
            // RoleRoot, Cart and HeadMask have no SETTER_IDX entry here, which leaves ten of the
            // eighteen without a registered setter.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Channel", (XLua.LuaDLL.lua_CSFunction)_g_get_Channel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "InNewerChannel", (XLua.LuaDLL.lua_CSFunction)_g_get_InNewerChannel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ChannelName", (XLua.LuaDLL.lua_CSFunction)_g_get_ChannelName);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "UID", (XLua.LuaDLL.lua_CSFunction)_g_get_UID);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "OID", (XLua.LuaDLL.lua_CSFunction)_g_get_OID);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Self", (XLua.LuaDLL.lua_CSFunction)_g_get_Self);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Extra", (XLua.LuaDLL.lua_CSFunction)_g_get_Extra);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SelfData", (XLua.LuaDLL.lua_CSFunction)_g_get_SelfData);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "RoleRoot", (XLua.LuaDLL.lua_CSFunction)_g_get_RoleRoot);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Cart", (XLua.LuaDLL.lua_CSFunction)_g_get_Cart);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "HeadMask", (XLua.LuaDLL.lua_CSFunction)_g_get_HeadMask);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "newerChannels", (XLua.LuaDLL.lua_CSFunction)_g_get_newerChannels);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "newerLevel", (XLua.LuaDLL.lua_CSFunction)_g_get_newerLevel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "channelNames", (XLua.LuaDLL.lua_CSFunction)_g_get_channelNames);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "isLevelUp", (XLua.LuaDLL.lua_CSFunction)_g_get_isLevelUp);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "mMyAnchorInfo", (XLua.LuaDLL.lua_CSFunction)_g_get_mMyAnchorInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "isBindPhoneNumber", (XLua.LuaDLL.lua_CSFunction)_g_get_isBindPhoneNumber);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "inviteMask", (XLua.LuaDLL.lua_CSFunction)_g_get_inviteMask);
            
			// Setters receive the object in slot 1 and the assigned value in slot 2. Each of these
			// eight names also has a getter above, so these members can be both read and written
			// from Lua.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "Channel", (XLua.LuaDLL.lua_CSFunction)_s_set_Channel);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "newerChannels", (XLua.LuaDLL.lua_CSFunction)_s_set_newerChannels);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "newerLevel", (XLua.LuaDLL.lua_CSFunction)_s_set_newerLevel);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "channelNames", (XLua.LuaDLL.lua_CSFunction)_s_set_channelNames);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "isLevelUp", (XLua.LuaDLL.lua_CSFunction)_s_set_isLevelUp);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "mMyAnchorInfo", (XLua.LuaDLL.lua_CSFunction)_s_set_mMyAnchorInfo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "isBindPhoneNumber", (XLua.LuaDLL.lua_CSFunction)_s_set_isBindPhoneNumber);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "inviteMask", (XLua.LuaDLL.lua_CSFunction)_s_set_inviteMask);
            
			// The five nulls pass no custom index or newindex handler, no base type and no array
			// indexer or newindexer for RoleManager.
			Utils.EndObjectRegister(typeof(RoleManager), L, translator, null, null, null, null, null);

		    // The counts 1, 2 and 1 cover one plain class field (UnderlyingSystemType), two static
		    // getters (Instance and TOTAL_PARTS_COUNT) and one static setter, matching the
		    // registrations that follow. __CreateInstance is the function called when Lua invokes
		    // the class as a constructor.
		    Utils.BeginClassRegister(typeof(RoleManager), L, __CreateInstance, 1, 2, 1);
			// This lets Lua code read the System.Type of RoleManager directly from the class
			// table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(RoleManager));
            // Instance is read from the class table rather than from an object. Scripts use it to
            // obtain the RoleManager on which they call the instance methods registered above.
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Instance", _g_get_Instance);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "TOTAL_PARTS_COUNT", _g_get_TOTAL_PARTS_COUNT);
            
			// TOTAL_PARTS_COUNT is the only static member that Lua can assign; Instance is
			// registered with a getter only.
			Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "TOTAL_PARTS_COUNT", _s_set_TOTAL_PARTS_COUNT);
            
			Utils.EndClassRegister(typeof(RoleManager), L, translator);
		}

		
		/// <summary>
		/// This always raises a Lua error, so RoleManager cannot be constructed from Lua and
		/// scripts have to go through the static Instance getter. luaL_error does not return
		/// normally, and the return statement only satisfies the int signature.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            return XLua.LuaDLL.Lua.luaL_error(L, "RoleManager does not have a constructor!");
        }

		
		/// <summary>
		/// Lua form: rm:AppReset(args). The translator converts slot 2 to object[] and the array is
		/// forwarded unchanged. Returning 0 means the call yields no values in Lua.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AppReset(System.IntPtr L)
        {
			// The translator is found from the state on every call rather than kept in a field, so
			// this static callback can serve any Lua state where RoleManager was registered.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 holds the receiver that the colon syntax supplies. A dot call such as
            // rm.AppReset(x) shifts every argument down one slot, so x is read as the receiver.
            RoleManager gen_to_be_invoked = (RoleManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    object[] _args = (object[])translator.GetObject(L, 2, typeof(object[]));
                    
                    gen_to_be_invoked.AppReset( _args );
                    
                    
                    // No value has been pushed, so the count of results returned to Lua is 0.
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                // The exception's ToString text, which includes its type, message and stack trace,
                // is appended to "c# exception:" and raised as a Lua error. A Lua caller can catch
                // that error with pcall like any other error.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Lua form: rm:CheckRoleData(info). Slot 2 is converted to BELROREN.PacketUserInfo, the
        /// RoleData returned by RoleManager is pushed, and 1 is returned for that single result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CheckRoleData(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RoleManager gen_to_be_invoked = (RoleManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    BELROREN.PacketUserInfo _role = (BELROREN.PacketUserInfo)translator.GetObject(L, 2, typeof(BELROREN.PacketUserInfo));
                    
                        RoleData gen_ret = gen_to_be_invoked.CheckRoleData( _role );
                        // translator.Push chooses how to represent the RoleData in Lua from the
                        // object it is given.
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Lua form: rm:GetInitialItems(gender). Slot 2 is read as the Gender enum. The whole
        /// Dictionary of RolePart to List of RoleInitialItem is pushed back as a single Lua value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetInitialItems(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RoleManager gen_to_be_invoked = (RoleManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    // The enum is read through the translator's typed Get overload with an out
                    // parameter, not through the untyped GetObject with a cast that reference-type
                    // arguments use.
                    Gender _gender;translator.Get(L, 2, out _gender);
                    
                        System.Collections.Generic.Dictionary<RolePart, System.Collections.Generic.List<RoleInitialItem>> gen_ret = gen_to_be_invoked.GetInitialItems( _gender );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Takes the same Gender argument in slot 2 as GetInitialItems, but RoleManager returns an
        /// int array, which is pushed as one value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetDefaultItems(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RoleManager gen_to_be_invoked = (RoleManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    Gender _gender;translator.Get(L, 2, out _gender);
                    
                        int[] gen_ret = gen_to_be_invoked.GetDefaultItems( _gender );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Lua form: rm:SetExtra(role). The Role in slot 2 is forwarded and nothing is pushed back,
        /// so Lua receives no result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetExtra(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RoleManager gen_to_be_invoked = (RoleManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    Role _role = (Role)translator.GetObject(L, 2, typeof(Role));
                    
                    gen_to_be_invoked.SetExtra( _role );
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Lua form: rm:AddRole(id, role). The int player id comes from slot 2 and the Role from
        /// slot 3, in that order. Swapping the two arguments in Lua passes the wrong value to each
        /// parameter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AddRole(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RoleManager gen_to_be_invoked = (RoleManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    // xlua_tointeger reads slot 2 without checking its Lua type first, unlike the
                    // overload tests in GetRoleData. Whatever value is there is converted by Lua's
                    // integer conversion.
                    int _playerId = LuaAPI.xlua_tointeger(L, 2);
                    Role _role = (Role)translator.GetObject(L, 3, typeof(Role));
                    
                    gen_to_be_invoked.AddRole( _playerId, _role );
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Lua form: rm:GetRole(id). The Role that RoleManager returns for the int player id in
        /// slot 2 is pushed as the single result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetRole(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RoleManager gen_to_be_invoked = (RoleManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    int _playerId = LuaAPI.xlua_tointeger(L, 2);
                    
                        Role gen_ret = gen_to_be_invoked.GetRole( _playerId );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Lua form: rm:SetSelf(id, NO). The int player id comes from slot 2 and the string _NO
        /// from slot 3.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetSelf(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RoleManager gen_to_be_invoked = (RoleManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    int _playerId = LuaAPI.xlua_tointeger(L, 2);
                    // lua_tostring also accepts Lua numbers and yields their string form, so
                    // rm:SetSelf(3, 42) passes "42" as _NO.
                    string _NO = LuaAPI.lua_tostring(L, 3);
                    
                    gen_to_be_invoked.SetSelf( _playerId, _NO );
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Lua form: rm:SetSelfData(data). The RoleData in slot 2 is forwarded. AddRoleData below
        /// has the same argument shape but calls a different RoleManager method.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetSelfData(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RoleManager gen_to_be_invoked = (RoleManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    RoleData _role = (RoleData)translator.GetObject(L, 2, typeof(RoleData));
                    
                    gen_to_be_invoked.SetSelfData( _role );
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Lua form: rm:AddRoleData(data). The RoleData in slot 2 is forwarded and nothing is
        /// pushed back.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AddRoleData(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RoleManager gen_to_be_invoked = (RoleManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    RoleData _role = (RoleData)translator.GetObject(L, 2, typeof(RoleData));
                    
                    gen_to_be_invoked.AddRoleData( _role );
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// RoleManager has two GetRoleData methods, one taking an int player id and one taking a
        /// string name. This callback chooses between them at run time by inspecting the Lua
        /// argument, rather than reading the slot as one fixed type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetRoleData(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    RoleManager gen_to_be_invoked = (RoleManager)translator.FastGetCSObj(L, 1);
		    // lua_gettop counts every value on the stack including the receiver, so
		    // rm:GetRoleData(x) gives 2 and rm:GetRoleData() gives 1.
		    int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
            
                // A Lua number selects the int overload, so rm:GetRoleData(12) calls
                // GetRoleData(12) and pushes its RoleData.
                if(gen_param_count == 2&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
                {
                    int _playerId = LuaAPI.xlua_tointeger(L, 2);
                    
                        RoleData gen_ret = gen_to_be_invoked.GetRoleData( _playerId );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // A string or nil selects the name overload, so rm:GetRoleData("abc") calls
                // GetRoleData("abc"). A numeric string such as "12" has Lua type string, so it
                // also comes here and not to the int overload.
                if(gen_param_count == 2&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
                {
                    string _pName = LuaAPI.lua_tostring(L, 2);
                    
                        RoleData gen_ret = gen_to_be_invoked.GetRoleData( _pName );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // This is reached when neither test matched. For example, there is no argument (count
            // 1), there are extra arguments (count 3 or more), or slot 2 holds a table, boolean or
            // userdata. It lies outside the try, so the message carries no "c# exception:" prefix.
            return LuaAPI.luaL_error(L, "invalid arguments to RoleManager.GetRoleData!");
		    
        }
        
        
        /// <summary>
        /// Lua form: rm:CheckRoleName(id, oldName). The int player id comes from slot 2 and the
        /// string _oldPNmae from slot 3. No result is pushed, so the call yields nothing in Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CheckRoleName(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RoleManager gen_to_be_invoked = (RoleManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    int _playerId = LuaAPI.xlua_tointeger(L, 2);
                    string _oldPNmae = LuaAPI.lua_tostring(L, 3);
                    
                    gen_to_be_invoked.CheckRoleName( _playerId, _oldPNmae );
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Lua form: rm:DestroyRole(id). Only the int player id in slot 2 is read, and the callback
        /// returns 0 because no result is pushed.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_DestroyRole(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RoleManager gen_to_be_invoked = (RoleManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    int _playerId = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.DestroyRole( _playerId );
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Lua form: rm:OpenRoleDressing(item). The Item in slot 2 is forwarded and nothing is
        /// pushed back.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OpenRoleDressing(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RoleManager gen_to_be_invoked = (RoleManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    Item _item = (Item)translator.GetObject(L, 2, typeof(Item));
                    
                    gen_to_be_invoked.OpenRoleDressing( _item );
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
		
		
		/// <summary>
		/// Each instance getter reads the receiver from slot 1, pushes exactly one value and
		/// returns 1. Channel is an int pushed with xlua_pushinteger.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Channel(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    RoleManager gen_to_be_invoked = (RoleManager)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Channel);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// InNewerChannel is pushed as a Lua boolean through lua_pushboolean.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_InNewerChannel(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    RoleManager gen_to_be_invoked = (RoleManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.InNewerChannel);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// ChannelName is pushed as a Lua string through lua_pushstring.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ChannelName(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    RoleManager gen_to_be_invoked = (RoleManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.ChannelName);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// This static getter reads no receiver from the stack. It pushes whatever
        /// RoleManager.Instance holds at the moment Lua reads it.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Instance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                translator.Push(L, RoleManager.Instance);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// UID is pushed as a Lua integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_UID(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    RoleManager gen_to_be_invoked = (RoleManager)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.UID);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// OID is pushed as a Lua string.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_OID(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    RoleManager gen_to_be_invoked = (RoleManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.OID);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Self, Extra, SelfData, RoleRoot, Cart and HeadMask all go through translator.Push. That
        /// call picks the Lua form from the value itself rather than using a fixed push function
        /// for a fixed type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Self(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    RoleManager gen_to_be_invoked = (RoleManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Self);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Extra(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    RoleManager gen_to_be_invoked = (RoleManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Extra);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_SelfData(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    RoleManager gen_to_be_invoked = (RoleManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.SelfData);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_RoleRoot(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    RoleManager gen_to_be_invoked = (RoleManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.RoleRoot);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Cart(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    RoleManager gen_to_be_invoked = (RoleManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Cart);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HeadMask(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    RoleManager gen_to_be_invoked = (RoleManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.HeadMask);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// The current newerChannels List&lt;int&gt; is pushed through the translator. The matching
        /// setter further down assigns a new list to the member rather than editing the current
        /// one.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_newerChannels(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    RoleManager gen_to_be_invoked = (RoleManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.newerChannels);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// newerLevel is pushed as a Lua integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_newerLevel(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    RoleManager gen_to_be_invoked = (RoleManager)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.newerLevel);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// channelNames, a Dictionary of int to string, is pushed through the translator as one
        /// value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_channelNames(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    RoleManager gen_to_be_invoked = (RoleManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.channelNames);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// This static getter looks up no translator, because it only pushes an integer read from
        /// the static TOTAL_PARTS_COUNT.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_TOTAL_PARTS_COUNT(System.IntPtr L)
        {
            try {
                LuaAPI.xlua_pushinteger(L, RoleManager.TOTAL_PARTS_COUNT);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// isLevelUp is pushed as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_isLevelUp(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    RoleManager gen_to_be_invoked = (RoleManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.isLevelUp);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// mMyAnchorInfo, a BELROREN.AnchorInfo, is pushed through the translator.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mMyAnchorInfo(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    RoleManager gen_to_be_invoked = (RoleManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.mMyAnchorInfo);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// isBindPhoneNumber is pushed as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_isBindPhoneNumber(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    RoleManager gen_to_be_invoked = (RoleManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.isBindPhoneNumber);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// inviteMask is pushed as a Lua string.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_inviteMask(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    RoleManager gen_to_be_invoked = (RoleManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.inviteMask);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Each instance setter reads the new value from slot 2 and returns 0, because an
        /// assignment leaves no results for Lua. Channel is read with xlua_tointeger, so a value
        /// such as rm.Channel = "3" goes through Lua's integer conversion.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Channel(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    RoleManager gen_to_be_invoked = (RoleManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Channel = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// The translator converts slot 2 to List&lt;int&gt;, and the cast fixes that type. The
        /// member is then set to that converted list.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_newerChannels(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    RoleManager gen_to_be_invoked = (RoleManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.newerChannels = (System.Collections.Generic.List<int>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<int>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// newerLevel is read from slot 2 with xlua_tointeger.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_newerLevel(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    RoleManager gen_to_be_invoked = (RoleManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.newerLevel = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// slot 2 is converted to a Dictionary of int to string, and the member is set to the
        /// converted object as a whole.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_channelNames(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    RoleManager gen_to_be_invoked = (RoleManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.channelNames = (System.Collections.Generic.Dictionary<int, string>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, string>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// There is no receiver for a static member, so the new value is read from slot 1 rather
        /// than slot 2. The field is static, so the change is seen by every reader of
        /// RoleManager.TOTAL_PARTS_COUNT, including C# code.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_TOTAL_PARTS_COUNT(System.IntPtr L)
        {
            try {
                RoleManager.TOTAL_PARTS_COUNT = LuaAPI.xlua_tointeger(L, 1);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// lua_toboolean follows Lua truthiness, where only nil and false give false. So
        /// rm.isLevelUp = 0 stores true.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_isLevelUp(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    RoleManager gen_to_be_invoked = (RoleManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.isLevelUp = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// slot 2 is converted to BELROREN.AnchorInfo before it is assigned to mMyAnchorInfo.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mMyAnchorInfo(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    RoleManager gen_to_be_invoked = (RoleManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.mMyAnchorInfo = (BELROREN.AnchorInfo)translator.GetObject(L, 2, typeof(BELROREN.AnchorInfo));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// The same Lua truthiness applies here: any value other than nil or false, including 0 and
        /// "", stores true.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_isBindPhoneNumber(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    RoleManager gen_to_be_invoked = (RoleManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.isBindPhoneNumber = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// inviteMask is read with lua_tostring, so a number assigned from Lua is stored as its
        /// string form; for example, 5 becomes "5".
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_inviteMask(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    RoleManager gen_to_be_invoked = (RoleManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.inviteMask = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
	}
}
