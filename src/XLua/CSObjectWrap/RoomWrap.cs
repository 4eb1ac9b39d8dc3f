/*
 * Lets Lua scripts create, query and drive Room objects. __Register fills the instance tables
 * (methods, getters, setters) and the class table (constructor, static methods, static field
 * accessors) with static callbacks. Each callback finds the ObjectTranslator for the Lua state and
 * reads its arguments from the Lua stack: the Room itself sits at index 1 for instance members,
 * and arguments start at index 1 for static ones. It then calls the matching Room member, pushes
 * any result and returns how many values it pushed. Overloaded entry points pick a branch by
 * argument count and Lua type, and turn any thrown C# exception into a Lua error carrying the
 * exception text.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using XLua;
using System;
using System.Collections.Generic;



namespace XLua.CSObjectWrap
{
    public class RoomWrap
    {
        /// <summary>
        /// Builds both halves of the Lua-side description of Room for the state L. Each Begin call
        /// leaves its tables on the Lua stack, and the RegisterFunc slots such as METHOD_IDX and
        /// CLS_IDX address those tables relative to the stack top. So every RegisterFunc call must
        /// sit between its own Begin and End, and the object half must be closed before the class
        /// half is opened. Moving a registration outside its pair would write into whichever table
        /// happens to be at that stack position.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
			// Every callback repeats this pool lookup, because a static function invoked from
			// native Lua receives only the raw state pointer. The translator found here is the one
			// that owns the object handles, type converters and delegate bridges for this state.
			XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
			// This Type value keys the metatables that xLua creates, so Lua userdata holding a
			// Room resolve their members through the tables filled below.
			System.Type type = typeof(Room);

			// 0, 48, 24 and 22 are the counts of metamethods, instance methods, instance getters
			// and instance setters registered below, and they size the tables before filling. They
			// match the entries exactly: 48 METHOD_IDX lines, 24 GETTER_IDX lines and 22
			// SETTER_IDX lines. Adding or removing a member should change the matching count.
			Utils.BeginObjectRegister(type, L, translator, 0, 48, 24, 22);

			// Each METHOD_IDX entry binds a Lua-visible name to a callback that expects the Room
			// at stack index 1, so Lua must call these with a colon, as in room:PlayerInSofa(2).
			// The names are matched exactly and case-sensitively. playInteractAnim, for one,
			// starts with a lower-case letter unlike its neighbours, and Lua code must spell it
			// that way.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayerInSofa", _m_PlayerInSofa);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayerReady", _m_PlayerReady);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayerTeam", _m_PlayerTeam);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AllPlayerReady", _m_AllPlayerReady);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AllPlayerExistAndReady", _m_AllPlayerExistAndReady);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayerTeamOk", _m_PlayerTeamOk);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetWatchPlayerCount", _m_GetWatchPlayerCount);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResetSingRoom", _m_ResetSingRoom);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RegetUdpAddr", _m_RegetUdpAddr);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckDownloadSong", _m_CheckDownloadSong);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ChangeMasterReq", _m_ChangeMasterReq);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartGame", _m_StartGame);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetGameScoreRes", _m_GetGameScoreRes);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateRoles", _m_UpdateRoles);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SlotID", _m_SlotID);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IDSlot", _m_IDSlot);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetKtvIndex", _m_GetKtvIndex);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetShowingRoleIds", _m_GetShowingRoleIds);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetRole", _m_GetRole);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetRoleData", _m_GetRoleData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ClearRoles", _m_ClearRoles);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CreateRoles", _m_CreateRoles);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetDancePlayerNum", _m_GetDancePlayerNum);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSNSPlayerNum", _m_GetSNSPlayerNum);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnRoomFlyState", _m_OnRoomFlyState);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnRoomEnterPos", _m_OnRoomEnterPos);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnRoomPosSpeedRes", _m_OnRoomPosSpeedRes);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnRoomPushSwing", _m_OnRoomPushSwing);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnRoomTakePosRes", _m_OnRoomTakePosRes);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnRoomAction", _m_OnRoomAction);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnRoomAddExpRes", _m_OnRoomAddExpRes);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AnchorInviteShow", _m_AnchorInviteShow);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AnchorClickShow", _m_AnchorClickShow);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateQiuQian", _m_UpdateQiuQian);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "playInteractAnim", _m_playInteractAnim);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RecoverRolePos", _m_RecoverRolePos);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SwitchFly", _m_SwitchFly);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RoleHasWing", _m_RoleHasWing);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetMyRole", _m_GetMyRole);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetMyPlayer", _m_GetMyPlayer);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsPlayerFly", _m_IsPlayerFly);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayerInPos", _m_PlayerInPos);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InvitePassenger", _m_InvitePassenger);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "KickPassenger", _m_KickPassenger);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetDistance", _m_GetDistance);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RequestPassenger", _m_RequestPassenger);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PassengerOff", _m_PassengerOff);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckCanDrive", _m_CheckCanDrive);
			
			// GETTER_IDX entries answer reads such as room.RoomInfo from Lua. There are 24 of them
			// against 22 setters, because Singers and Songs appear only here. The SETTER_IDX list
			// below has no entry for either of them.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "RoomInfo", _g_get_RoomInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Players", _g_get_Players);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Scene", _g_get_Scene);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Singers", _g_get_Singers);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Songs", _g_get_Songs);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TumblerRandSeed", _g_get_TumblerRandSeed);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TumblersUsnLst", _g_get_TumblersUsnLst);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Game", _g_get_Game);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "iswedding", _g_get_iswedding);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_positions", _g_get__positions);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_udpClient", _g_get__udpClient);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_receiveAudioBuffer", _g_get__receiveAudioBuffer);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_micRecord", _g_get__micRecord);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "anchorInfo", _g_get_anchorInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "anchorSingTimes", _g_get_anchorSingTimes);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "anchorSongList", _g_get_anchorSongList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "anchorPhoto_url", _g_get_anchorPhoto_url);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "anchorPhoto_md5", _g_get_anchorPhoto_md5);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "singGame", _g_get_singGame);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "serverMsgGameEnd", _g_get_serverMsgGameEnd);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "passengerInviteRejectTime", _g_get_passengerInviteRejectTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "passengerKickTime", _g_get_passengerKickTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "waitPresentRes", _g_get_waitPresentRes);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SwingStartTime", _g_get_SwingStartTime);
            
			// SETTER_IDX entries answer Lua assignments such as room.iswedding = true. Each
			// callback gets the Room at index 1 and the new value at index 2. Keep a name here
			// spelled exactly as in the getter list, or reads and writes of the same member will
			// go to different entries.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "RoomInfo", _s_set_RoomInfo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Players", _s_set_Players);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Scene", _s_set_Scene);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "TumblerRandSeed", _s_set_TumblerRandSeed);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "TumblersUsnLst", _s_set_TumblersUsnLst);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Game", _s_set_Game);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "iswedding", _s_set_iswedding);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_positions", _s_set__positions);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_udpClient", _s_set__udpClient);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_receiveAudioBuffer", _s_set__receiveAudioBuffer);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_micRecord", _s_set__micRecord);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "anchorInfo", _s_set_anchorInfo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "anchorSingTimes", _s_set_anchorSingTimes);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "anchorSongList", _s_set_anchorSongList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "anchorPhoto_url", _s_set_anchorPhoto_url);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "anchorPhoto_md5", _s_set_anchorPhoto_md5);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "singGame", _s_set_singGame);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "serverMsgGameEnd", _s_set_serverMsgGameEnd);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "passengerInviteRejectTime", _s_set_passengerInviteRejectTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "passengerKickTime", _s_set_passengerKickTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "waitPresentRes", _s_set_waitPresentRes);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "SwingStartTime", _s_set_SwingStartTime);
            
			// Closes the instance tables opened at BeginObjectRegister. The five null arguments
			// supply no extra indexing or assignment handlers, so instance members resolve only
			// through the tables filled above.
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

		    // Opens the class table, with __CreateInstance as the function run when Lua calls
		    // Room(...). The 40 covers the 39 static methods registered below plus the
		    // UnderlyingSystemType object, and the two 5s count the static field getters and
		    // setters.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 40, 5, 5);
			// CLS_IDX entries are static calls such as Room.GetRoomSlotReq(true), made with a dot.
			// Their callbacks read arguments from stack index 1, because no Room instance is
			// passed.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetRoomSlotReq", _m_GetRoomSlotReq_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "RandMusicReq", _m_RandMusicReq_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "ChangeMusicReq", _m_ChangeMusicReq_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "RandStageReq", _m_RandStageReq_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "ChangeStageReq", _m_ChangeStageReq_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "RandModeReq", _m_RandModeReq_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "ChangeModeReq", _m_ChangeModeReq_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetUdpAddrReq", _m_GetUdpAddrReq_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "LeaveRoomReq", _m_LeaveRoomReq_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "LeaveRoomeSceneFinish", _m_LeaveRoomeSceneFinish_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "ReadyGameReq", _m_ReadyGameReq_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "NotStartGameReq", _m_NotStartGameReq_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetRoomSongListReq", _m_GetRoomSongListReq_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "SelectSongReq", _m_SelectSongReq_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "DeleteSongReq", _m_DeleteSongReq_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "OperateSlotReq", _m_OperateSlotReq_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "StartGameReq", _m_StartGameReq_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "SetRoomRandomType", _m_SetRoomRandomType_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "SendGameSyncReq", _m_SendGameSyncReq_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "SendGameScore", _m_SendGameScore_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "SendGameCombo", _m_SendGameCombo_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "SendGameShowTime", _m_SendGameShowTime_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "SendGameExpression", _m_SendGameExpression_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GameEndReq", _m_GameEndReq_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "RoomModifyReq", _m_RoomModifyReq_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "SendRoomFlyState", _m_SendRoomFlyState_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "SendRoomEnterPos", _m_SendRoomEnterPos_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "SendRoomPosSpeedReq", _m_SendRoomPosSpeedReq_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "SendRoomPushSwing", _m_SendRoomPushSwing_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "SendRoomTakePos", _m_SendRoomTakePos_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "SendRoomAction", _m_SendRoomAction_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetAnchorSongListReq", _m_GetAnchorSongListReq_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetAnchorRoomInfoReq", _m_GetAnchorRoomInfoReq_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "AnchorSelectSongReq", _m_AnchorSelectSongReq_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "AnchorDeleteSongReq", _m_AnchorDeleteSongReq_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "AnchorSetPriceReq", _m_AnchorSetPriceReq_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "AnchorSetShowReq", _m_AnchorSetShowReq_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "IsGaming", _m_IsGaming_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "WaitingRoomAutoReady", _m_WaitingRoomAutoReady_xlua_st_);
			
			
			// Registers the System.Type for Room under UnderlyingSystemType, so Lua can get the
			// real C# type from the class table, for example to pass it to APIs that take a Type.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Room));
			
			// The class-level getters cover fields shared by all Room objects: CurrentRoom,
			// _isEnterRoom, TaskLeaveCallback, iswaitingenterposres and anchorsn. Reading
			// Room.CurrentRoom from Lua lands in _g_get_CurrentRoom.
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "CurrentRoom", _g_get_CurrentRoom);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "_isEnterRoom", _g_get__isEnterRoom);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "TaskLeaveCallback", _g_get_TaskLeaveCallback);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "iswaitingenterposres", _g_get_iswaitingenterposres);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "anchorsn", _g_get_anchorsn);
            
			// Static setters read the new value at stack index 1, since no instance is passed.
			// Each name must match its getter above so that a read and a write of the same field
			// meet the same static member.
			Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "CurrentRoom", _s_set_CurrentRoom);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "_isEnterRoom", _s_set__isEnterRoom);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "TaskLeaveCallback", _s_set_TaskLeaveCallback);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "iswaitingenterposres", _s_set_iswaitingenterposres);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "anchorsn", _s_set_anchorsn);
            
			// Closes the class table, after which every entry point listed above can be reached
			// from Lua through the Room class.
			Utils.EndClassRegister(type, L, translator);
        }
		
		
		/// <summary>
		/// Runs for Room(...) calls made from Lua. The class table itself arrives as the first
		/// stack slot, so lua_gettop counts one more than the number of arguments written in Lua.
		/// There are two accepted shapes, and anything else ends in the "invalid arguments" error.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
		{
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            
			try {
			    // A top of 1 means only the class table is present, so Room() with no arguments
			    // uses the parameterless constructor.
			    if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
				{
					Room gen_ret = new Room();
					translator.Push(L, gen_ret);
					return 1;
				}
				// Top of 3 is the class table plus two arguments, as in Room(info, slots). The
				// Assignable checks confirm both values convert to a PacketRoomInfo and a List of
				// PacketSlotUserInfo before anything is read. A call with one argument, giving a
				// top of 2, matches neither branch.
				if(XLua.LuaDLL.Lua.lua_gettop(L) == 3 && translator.Assignable<BELROREN.PacketRoomInfo>(L, 2) && translator.Assignable<System.Collections.Generic.List<BELROREN.PacketSlotUserInfo>>(L, 3)) 
				{
					BELROREN.PacketRoomInfo _info = (BELROREN.PacketRoomInfo)translator.GetObject(L, 2, typeof(BELROREN.PacketRoomInfo));
					System.Collections.Generic.List<BELROREN.PacketSlotUserInfo> _slots = (System.Collections.Generic.List<BELROREN.PacketSlotUserInfo>)translator.GetObject(L, 3, typeof(System.Collections.Generic.List<BELROREN.PacketSlotUserInfo>));
					
					// The new Room is pushed as a single userdata, and returning 1 tells Lua that
					// one result sits on top of the stack.
					Room gen_ret = new Room(_info, _slots);
					translator.Push(L, gen_ret);
					return 1;
				}
				
			} catch(System.Exception gen_e) {
				// Any constructor exception becomes a Lua error whose message is the prefix
				// followed by the exception's full text. This keeps the C# exception from
				// unwinding through native Lua frames, and the Lua caller can catch it with pcall.
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            // Only reached when neither argument shape matched and nothing threw, for example
            // Room(info) alone or Room(1, 2). It is reported as a Lua error rather than yielding
            // nil.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to Room constructor!");
            
        }
		
		/// <summary>
		/// Reads a slot number at index 2 because index 1 holds the Room from the colon call. It
		/// pushes the boolean answer from Room.PlayerInSofa and returns 1 so Lua receives exactly
		/// that value.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_PlayerInSofa(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            // FastGetCSObj turns the userdata at index 1 back into the C# Room it stands for. If
            // Lua calls with a dot instead of a colon, the slot number takes that position instead
            // of the Room.
            Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
        	
            try {
                
			    // xlua_tointeger applies the Lua rule for integers: a missing or non-numeric
			    // argument reads as 0. So room:PlayerInSofa() asks about slot 0 rather than
			    // raising an error.
			    int _slot = LuaAPI.xlua_tointeger(L, 2);
			    bool gen_ret = gen_to_be_invoked.PlayerInSofa( _slot );
			    LuaAPI.lua_pushboolean(L, gen_ret);
			    
			    
			    
			    return 1;
            } catch(System.Exception gen_e) {
                // Same conversion as everywhere in this class: the exception text, stack trace
                // included, is prefixed with "c# exception:" and raised in Lua.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Same shape as PlayerInSofa: one integer slot from index 2, forwarded to
		/// Room.PlayerReady, with the boolean result pushed as a single return value.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_PlayerReady(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
        	
            try {
                
			    int _slot = LuaAPI.xlua_tointeger(L, 2);
			    bool gen_ret = gen_to_be_invoked.PlayerReady( _slot );
			    LuaAPI.lua_pushboolean(L, gen_ret);
			    
			    
			    
			    return 1;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// The TEAMIDX result is pushed through the translator's TEAMIDX-specific push method. Lua
		/// therefore receives a value of that enum type, not a plain integer.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_PlayerTeam(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
        	
            try {
                
			    int _slot = LuaAPI.xlua_tointeger(L, 2);
			    BELROREN.TEAMIDX gen_ret = gen_to_be_invoked.PlayerTeam( _slot );
			    translator.PushCWTEAMIDX(L, gen_ret);
			    
			    
			    
			    return 1;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Takes no arguments beyond the Room. The boolean from Room.AllPlayerReady is pushed with
		/// lua_pushboolean, so Lua sees a native true or false.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AllPlayerReady(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
        	
            try {
                
			    bool gen_ret = gen_to_be_invoked.AllPlayerReady(  );
			    LuaAPI.lua_pushboolean(L, gen_ret);
			    
			    
			    
			    return 1;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Like AllPlayerReady, it needs only the instance and returns one boolean, here from
		/// Room.AllPlayerExistAndReady.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AllPlayerExistAndReady(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
        	
            try {
                
			    bool gen_ret = gen_to_be_invoked.AllPlayerExistAndReady(  );
			    LuaAPI.lua_pushboolean(L, gen_ret);
			    
			    
			    
			    return 1;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Takes only the Room and returns one Lua boolean from Room.PlayerTeamOk. Extra arguments
		/// passed from Lua are never read.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_PlayerTeamOk(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
        	
            try {
                
			    bool gen_ret = gen_to_be_invoked.PlayerTeamOk(  );
			    LuaAPI.lua_pushboolean(L, gen_ret);
			    
			    
			    
			    return 1;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// The int count is pushed with xlua_pushinteger, so it arrives in Lua as an integer
		/// number. The return value of 1 makes it the only result.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetWatchPlayerCount(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
        	
            try {
                
			    int gen_ret = gen_to_be_invoked.GetWatchPlayerCount(  );
			    LuaAPI.xlua_pushinteger(L, gen_ret);
			    
			    
			    
			    return 1;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// ResetSingRoom produces no value, so the callback returns 0 and a Lua expression using
		/// the call gets nil.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ResetSingRoom(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
        	
            try {
                
                // All effects of this call stay inside the Room instance taken from index 1.
                // Nothing is left on the Lua stack for the caller.
                gen_to_be_invoked.ResetSingRoom(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// GetRoomSlotReq has two accepted shapes. One boolean argument is passed through, and no
		/// arguments sends true in its place. Room.GetRoomSlotReq(1) has the right count, but its
		/// number fails the LUA_TBOOLEAN test, so it falls through to the invalid-arguments error.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetRoomSlotReq_xlua_st_(System.IntPtr L)
        {
		    int gen_param_count = XLua.LuaDLL.Lua.lua_gettop(L);
            
            try {
                // The type test demands an actual Lua boolean, so Lua truthy values such as 1 or a
                // string do not qualify for this branch.
                if(gen_param_count == 1&& LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TBOOLEAN) 
                {
                    bool _st = LuaAPI.lua_toboolean(L, 1);
                    
                    Room.GetRoomSlotReq( _st );
                    
                    
                    return 0;
                }
                if(gen_param_count == 0) 
                {
                    
                    // With no arguments the request is sent with true in place of the omitted
                    // flag.
                    Room.GetRoomSlotReq( true );
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached for any count other than 0 or 1, or for a single non-boolean argument.
            return LuaAPI.luaL_error(L, "invalid arguments to Room.GetRoomSlotReq!");
        }
        
		/// <summary>
		/// Reads a GAMEMODE value from index 1 with translator.Get and passes it to the static
		/// Room.RandMusicReq. No count or type check comes first, so a wrong argument surfaces only
		/// through what translator.Get does with it.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RandMusicReq_xlua_st_(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                
                // translator.Get with an out parameter is the translator's path for enum values,
                // converting whatever Lua value sits at index 1 into a GAMEMODE.
                BELROREN.GAMEMODE _m;translator.Get(L, 1, out _m);
                
                Room.RandMusicReq( _m );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Accepts three numbers plus an optional boolean. With four arguments the boolean is
		/// forwarded; with three numbers, false is sent for it. For example, Room.ChangeMusicReq(1,
		/// 2, 30) reaches the second branch and calls ChangeMusicReq(1, 2, 30, false).
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ChangeMusicReq_xlua_st_(System.IntPtr L)
        {
		    int gen_param_count = XLua.LuaDLL.Lua.lua_gettop(L);
            
            try {
                // All four LUA_TNUMBER and LUA_TBOOLEAN tests must pass. A string such as "1" in
                // the first slot therefore rejects this branch, even though Lua could convert it
                // to a number.
                if(gen_param_count == 4&& LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TBOOLEAN) 
                {
                    int _st = LuaAPI.xlua_tointeger(L, 1);
                    int _md = LuaAPI.xlua_tointeger(L, 2);
                    int _id = LuaAPI.xlua_tointeger(L, 3);
                    bool _fm = LuaAPI.lua_toboolean(L, 4);
                    
                    Room.ChangeMusicReq( _st, _md, _id, _fm );
                    
                    
                    return 0;
                }
                if(gen_param_count == 3
                    && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER) 
                {
                    int _st = LuaAPI.xlua_tointeger(L, 1);
                    int _md = LuaAPI.xlua_tointeger(L, 2);
                    int _id = LuaAPI.xlua_tointeger(L, 3);
                    
                    Room.ChangeMusicReq( _st, _md, _id, false );
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Any other count, or a wrongly typed argument, ends here, as Room.ChangeMusicReq(1,
            // 2) would.
            return LuaAPI.luaL_error(L, "invalid arguments to Room.ChangeMusicReq!");
        }
        
		/// <summary>
		/// RandStageReq takes nothing and returns nothing, so this callback skips the translator
		/// lookup entirely and only forwards the call.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RandStageReq_xlua_st_(System.IntPtr L)
        {
		    
            try {
                
                Room.RandStageReq(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// A stage number is required and a boolean is optional. Room.ChangeStageReq(4) matches the
		/// one-argument branch and sends ChangeStageReq(4, false), while Room.ChangeStageReq(4,
		/// true) forwards the flag.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ChangeStageReq_xlua_st_(System.IntPtr L)
        {
		    int gen_param_count = XLua.LuaDLL.Lua.lua_gettop(L);
            
            try {
                if(gen_param_count == 2&& LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN) 
                {
                    int _st = LuaAPI.xlua_tointeger(L, 1);
                    bool _smsg = LuaAPI.lua_toboolean(L, 2);
                    
                    Room.ChangeStageReq( _st, _smsg );
                    
                    
                    return 0;
                }
                if(gen_param_count == 1&& LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER) 
                {
                    int _st = LuaAPI.xlua_tointeger(L, 1);
                    
                    Room.ChangeStageReq( _st, false );
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the first argument is not a number, when the second is not a boolean,
            // or when the count is neither 1 nor 2.
            return LuaAPI.luaL_error(L, "invalid arguments to Room.ChangeStageReq!");
        }
        
		/// <summary>
		/// The only static method here with a return value. The GAMEMODE from Room.RandModeReq is
		/// pushed with the translator's GAMEMODE pusher, and returning 1 hands it back to Lua.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RandModeReq_xlua_st_(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    BELROREN.GAMEMODE gen_ret = Room.RandModeReq(  );
			    translator.PushCWGAMEMODE(L, gen_ret);
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Same optional-flag pattern as ChangeStageReq, except the required argument is a GAMEMODE
		/// checked with Assignable rather than a raw Lua type test. A single mode argument sends
		/// false as the flag.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ChangeModeReq_xlua_st_(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            int gen_param_count = XLua.LuaDLL.Lua.lua_gettop(L);
            
            try {
                // Assignable tests whether the value at index 1 converts to GAMEMODE before
                // translator.Get reads it. That way an unconvertible value leads to the
                // invalid-arguments error rather than a failed conversion.
                if(gen_param_count == 2&& translator.Assignable<BELROREN.GAMEMODE>(L, 1)&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN) 
                {
                    BELROREN.GAMEMODE _md;translator.Get(L, 1, out _md);
                    bool _smsg = LuaAPI.lua_toboolean(L, 2);
                    
                    Room.ChangeModeReq( _md, _smsg );
                    
                    
                    return 0;
                }
                if(gen_param_count == 1&& translator.Assignable<BELROREN.GAMEMODE>(L, 1)) 
                {
                    BELROREN.GAMEMODE _md;translator.Get(L, 1, out _md);
                    
                    Room.ChangeModeReq( _md, false );
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to Room.ChangeModeReq!");
        }
        
		/// <summary>
		/// A static request with no parameters and no result. Any exception from Room.GetUdpAddrReq
		/// is the only way the Lua caller learns of a failure.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetUdpAddrReq_xlua_st_(System.IntPtr L)
        {
		    
            try {
                
                Room.GetUdpAddrReq(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Instance counterpart to GetUdpAddrReq. It resolves the Room from index 1 and calls
		/// RegetUdpAddr on it, returning nothing to Lua.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RegetUdpAddr(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
        	
            try {
                
                gen_to_be_invoked.RegetUdpAddr(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Accepts an optional callback. A Lua function at index 1, checked by Assignable, is
		/// wrapped as a MethodCallback1 delegate. Called with no arguments, the method gets null,
		/// so Room.LeaveRoomReq() requests leaving without any callback.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LeaveRoomReq_xlua_st_(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            int gen_param_count = XLua.LuaDLL.Lua.lua_gettop(L);
            
            try {
                if(gen_param_count == 1&& translator.Assignable<MethodCallback1>(L, 1)) 
                {
                    // GetDelegate builds or fetches a C# delegate that invokes the Lua function,
                    // so LeaveRoomReq can call back into Lua later.
                    MethodCallback1 _cbk = translator.GetDelegate<MethodCallback1>(L, 1);
                    
                    Room.LeaveRoomReq( _cbk );
                    
                    
                    return 0;
                }
                if(gen_param_count == 0) 
                {
                    
                    Room.LeaveRoomReq( null );
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // A non-function argument, or more than one argument, lands here instead of being
            // passed as null.
            return LuaAPI.luaL_error(L, "invalid arguments to Room.LeaveRoomReq!");
        }
        
		/// <summary>
		/// Forwards to the static LeaveRoomeSceneFinish, whose name keeps its odd spelling; Lua
		/// must use that exact spelling too.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LeaveRoomeSceneFinish_xlua_st_(System.IntPtr L)
        {
		    
            try {
                
                Room.LeaveRoomeSceneFinish(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Reads the ready flag with lua_toboolean and no type check. Lua truthiness applies: nil,
		/// false or a missing argument give false, while anything else, including 0, gives true. So
		/// Room.ReadyGameReq(0) sends true.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ReadyGameReq_xlua_st_(System.IntPtr L)
        {
		    
            try {
                
                bool _ready = LuaAPI.lua_toboolean(L, 1);
                
                Room.ReadyGameReq( _ready );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Forwards a parameterless static call. The wrapper adds only the exception-to-Lua-error
		/// conversion.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_NotStartGameReq_xlua_st_(System.IntPtr L)
        {
		    
            try {
                
                Room.NotStartGameReq(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Static request with no arguments. Any reply it leads to is not returned here, since the
		/// callback pushes nothing and returns 0.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetRoomSongListReq_xlua_st_(System.IntPtr L)
        {
		    
            try {
                
                Room.GetRoomSongListReq(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Reads one integer id from index 1. A missing or non-numeric argument becomes 0 under the
		/// integer conversion, and 0 is forwarded as the id.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SelectSongReq_xlua_st_(System.IntPtr L)
        {
		    
            try {
                
                int _id = LuaAPI.xlua_tointeger(L, 1);
                
                Room.SelectSongReq( _id );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Two positional arguments with no type checks: the id through integer conversion and the
		/// download flag through Lua truthiness. Room.DeleteSongReq(5) therefore sends (5, false),
		/// because the absent second argument reads as false.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_DeleteSongReq_xlua_st_(System.IntPtr L)
        {
		    
            try {
                
                int _id = LuaAPI.xlua_tointeger(L, 1);
                 bool _bDownLoad = LuaAPI.lua_toboolean(L, 2);
                
                Room.DeleteSongReq( _id, _bDownLoad );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Resolves the Room and calls CheckDownloadSong with no arguments. No result comes back to
		/// Lua.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CheckDownloadSong(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
        	
            try {
                
                gen_to_be_invoked.CheckDownloadSong(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Reads two integers, the source at index 1 and the target at index 2, with no count
		/// check. Omitting either makes it 0 instead of raising an error.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OperateSlotReq_xlua_st_(System.IntPtr L)
        {
		    
            try {
                
                int _fm = LuaAPI.xlua_tointeger(L, 1);
                 int _to = LuaAPI.xlua_tointeger(L, 2);
                
                Room.OperateSlotReq( _fm, _to );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// The uid comes from index 2 because the Room itself is at index 1. The call returns
		/// nothing to Lua.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ChangeMasterReq(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
        	
            try {
                
			    int _uid = LuaAPI.xlua_tointeger(L, 2);
			    gen_to_be_invoked.ChangeMasterReq( _uid );
			    
			    
			    
			    return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Optional integer operand. Room.StartGameReq() sends 0, and Room.StartGameReq(2) sends 2.
		/// A non-number argument fails the LUA_TNUMBER test and reaches the invalid-arguments
		/// error.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_StartGameReq_xlua_st_(System.IntPtr L)
        {
		    int gen_param_count = XLua.LuaDLL.Lua.lua_gettop(L);
            
            try {
                if(gen_param_count == 1&& LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER) 
                {
                    int _op = LuaAPI.xlua_tointeger(L, 1);
                    
                    Room.StartGameReq( _op );
                    
                    
                    return 0;
                }
                if(gen_param_count == 0) 
                {
                    
                    Room.StartGameReq( 0 );
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to Room.StartGameReq!");
        }
        
		/// <summary>
		/// The instance form counts the Room in lua_gettop, so room:StartGame() has a count of 1
		/// and room:StartGame(true) a count of 2. The one-argument case passes false for the
		/// dance-only flag.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_StartGame(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            int gen_param_count = XLua.LuaDLL.Lua.lua_gettop(L);
            
            try {
                // The boolean is at index 2 because index 1 holds the Room. A count of 2 with a
                // number there matches neither branch.
                if(gen_param_count == 2&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN) 
                {
                    bool _onlyDance = LuaAPI.lua_toboolean(L, 2);
                    
                    gen_to_be_invoked.StartGame( _onlyDance );
                    
                    
                    return 0;
                }
                if(gen_param_count == 1) 
                {
                    
                    gen_to_be_invoked.StartGame( false );
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached for counts above 2, or for a second argument that is not a Lua boolean.
            return LuaAPI.luaL_error(L, "invalid arguments to Room.StartGame!");
        }
        
		/// <summary>
		/// Parameterless static call. The wrapper only forwards it and converts exceptions.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetRoomRandomType_xlua_st_(System.IntPtr L)
        {
		    
            try {
                
                Room.SetRoomRandomType(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Forwards SendGameSyncReq with no arguments. It pushes nothing, so a Lua caller receives
		/// no values.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SendGameSyncReq_xlua_st_(System.IntPtr L)
        {
		    
            try {
                
                Room.SendGameSyncReq(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Takes a List of PANJUNG with two or three booleans. With three arguments the last flag
		/// is sent as false, so SendGameScore(lst, true, false) becomes SendGameScore(lst, true,
		/// false, false). Each flag must be an actual Lua boolean, not just a truthy value.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SendGameScore_xlua_st_(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            int gen_param_count = XLua.LuaDLL.Lua.lua_gettop(L);
            
            try {
                // Assignable is checked before GetObject, so an argument that cannot become a List
                // of PANJUNG falls to the invalid-arguments error rather than being cast.
                if(gen_param_count == 4&& translator.Assignable<System.Collections.Generic.List<BELROREN.PANJUNG>>(L, 1)&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN&& LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TBOOLEAN) 
                {
                    // The converted list is cast to its concrete type. Assignable has already
                    // confirmed that this conversion applies.
                    System.Collections.Generic.List<BELROREN.PANJUNG> _lst = (System.Collections.Generic.List<BELROREN.PANJUNG>)translator.GetObject(L, 1, typeof(System.Collections.Generic.List<BELROREN.PANJUNG>));
                    bool _done = LuaAPI.lua_toboolean(L, 2);
                    bool _pass = LuaAPI.lua_toboolean(L, 3);
                    bool _beat = LuaAPI.lua_toboolean(L, 4);
                    
                    Room.SendGameScore( _lst, _done, _pass, _beat );
                    
                    
                    return 0;
                }
                if(gen_param_count == 3&& translator.Assignable<System.Collections.Generic.List<BELROREN.PANJUNG>>(L, 1)&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN) 
                {
                    System.Collections.Generic.List<BELROREN.PANJUNG> _lst = (System.Collections.Generic.List<BELROREN.PANJUNG>)translator.GetObject(L, 1, typeof(System.Collections.Generic.List<BELROREN.PANJUNG>));
                    bool _done = LuaAPI.lua_toboolean(L, 2);
                    bool _pass = LuaAPI.lua_toboolean(L, 3);
                    
                    Room.SendGameScore( _lst, _done, _pass, false );
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Covers a list with fewer than two flags, more than three, or any non-boolean flag.
            return LuaAPI.luaL_error(L, "invalid arguments to Room.SendGameScore!");
        }
        
		/// <summary>
		/// Hands a MemoryStream from index 2 to the Room's GetGameScoreRes, which reads from it.
		/// The stream object is passed along as the translator resolves it, with no Lua-side copy
		/// of the data.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetGameScoreRes(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
        	
            try {
                // GetObject converts the Lua value at index 2 into a MemoryStream; the cast
                // assumes that index 2 holds a stream object.
                System.IO.MemoryStream _stream = (System.IO.MemoryStream)translator.GetObject(L, 2, typeof(System.IO.MemoryStream));
                
                gen_to_be_invoked.GetGameScoreRes( _stream );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Single integer argument, forwarded to the static SendGameCombo. A missing argument reads
		/// as 0.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SendGameCombo_xlua_st_(System.IntPtr L)
        {
		    
            try {
                
                int _j = LuaAPI.xlua_tointeger(L, 1);
                
                Room.SendGameCombo( _j );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// One integer and two flags, all read positionally without checks. The flags follow Lua
		/// truthiness, so SendGameShowTime(10) sends (10, false, false).
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SendGameShowTime_xlua_st_(System.IntPtr L)
        {
		    
            try {
                
                int _t = LuaAPI.xlua_tointeger(L, 1);
                 bool _lz = LuaAPI.lua_toboolean(L, 2);
                 bool _gzf = LuaAPI.lua_toboolean(L, 3);
                
                Room.SendGameShowTime( _t, _lz, _gzf );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Same one-integer shape as SendGameCombo, forwarded to SendGameExpression.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SendGameExpression_xlua_st_(System.IntPtr L)
        {
		    
            try {
                
                int _j = LuaAPI.xlua_tointeger(L, 1);
                
                Room.SendGameExpression( _j );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Reads a single integer from index 1 and forwards it to the static GameEndReq, returning
		/// nothing.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GameEndReq_xlua_st_(System.IntPtr L)
        {
		    
            try {
                
                int _j = LuaAPI.xlua_tointeger(L, 1);
                
                Room.GameEndReq( _j );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Takes no arguments beyond the Room, which it asks to update its roles. Lua gets no
		/// result back.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateRoles(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
        	
            try {
                
                gen_to_be_invoked.UpdateRoles(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Maps a uid from index 2 to the integer returned by Room.SlotID, pushed as one Lua
		/// integer.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SlotID(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
        	
            try {
                
			    int _uid = LuaAPI.xlua_tointeger(L, 2);
			    int gen_ret = gen_to_be_invoked.SlotID( _uid );
			    LuaAPI.xlua_pushinteger(L, gen_ret);
			    
			    
			    
			    return 1;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Same shape as SlotID, but forwards to IDSlot. The wrapper still names the argument _uid,
		/// and the int result is returned to Lua.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_IDSlot(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
        	
            try {
                
			    int _uid = LuaAPI.xlua_tointeger(L, 2);
			    int gen_ret = gen_to_be_invoked.IDSlot( _uid );
			    LuaAPI.xlua_pushinteger(L, gen_ret);
			    
			    
			    
			    return 1;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Looks up the index for a role id and returns it as an integer. The id reads as 0 when
		/// absent or not numeric.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetKtvIndex(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
        	
            try {
                
			    int _roleId = LuaAPI.xlua_tointeger(L, 2);
			    int gen_ret = gen_to_be_invoked.GetKtvIndex( _roleId );
			    LuaAPI.xlua_pushinteger(L, gen_ret);
			    
			    
			    
			    return 1;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Returns the List of int from GetShowingRoleIds through translator.Push, so Lua receives
		/// the list as a C# object rather than a Lua table.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetShowingRoleIds(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
        	
            try {
                
			    System.Collections.Generic.List<int> gen_ret = gen_to_be_invoked.GetShowingRoleIds(  );
			    translator.Push(L, gen_ret);
			    
			    
			    
			    return 1;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Pushes the Role object for the given id, and returning 1 makes it the single result.
		/// Whatever GetRole returns, null included, goes through translator.Push unchanged.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetRole(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
        	
            try {
                
			    int _roleId = LuaAPI.xlua_tointeger(L, 2);
			    Role gen_ret = gen_to_be_invoked.GetRole( _roleId );
			    translator.Push(L, gen_ret);
			    
			    
			    
			    return 1;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Pushes the PacketBaseInfo that GetRoleData returns for the role id read from index 2.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetRoleData(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
        	
            try {
                
			    int _roleId = LuaAPI.xlua_tointeger(L, 2);
			    BELROREN.PacketBaseInfo gen_ret = gen_to_be_invoked.GetRoleData( _roleId );
			    translator.Push(L, gen_ret);
			    
			    
			    
			    return 1;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Calls ClearRoles on the Room from index 1 and returns no values.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ClearRoles(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
        	
            try {
                
                gen_to_be_invoked.ClearRoles(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Calls CreateRoles on the Room from index 1. Nothing is pushed back to Lua.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateRoles(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
        	
            try {
                
                gen_to_be_invoked.CreateRoles(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Returns the int from GetDancePlayerNum as a single Lua integer.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetDancePlayerNum(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
        	
            try {
                
			    int gen_ret = gen_to_be_invoked.GetDancePlayerNum(  );
			    LuaAPI.xlua_pushinteger(L, gen_ret);
			    
			    
			    
			    return 1;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Returns the int from GetSNSPlayerNum as a single Lua integer.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetSNSPlayerNum(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
        	
            try {
                
			    int gen_ret = gen_to_be_invoked.GetSNSPlayerNum(  );
			    LuaAPI.xlua_pushinteger(L, gen_ret);
			    
			    
			    
			    return 1;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Reads two strings at indexes 1 and 2 and forwards them to RoomModifyReq. Neither
		/// argument is type-checked, so a number in either position is converted to its string form
		/// by the Lua API.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RoomModifyReq_xlua_st_(System.IntPtr L)
        {
		    
            try {
                
                string _name = LuaAPI.lua_tostring(L, 1);
                string _broadcast = LuaAPI.lua_tostring(L, 2);
                
                Room.RoomModifyReq( _name, _broadcast );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Reads a FLY_STATE enum from index 1 through translator.Get and forwards it to the static
		/// SendRoomFlyState.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SendRoomFlyState_xlua_st_(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                
                BELROREN.FLY_STATE _st;translator.Get(L, 1, out _st);
                
                Room.SendRoomFlyState( _st );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// The paired handler for fly-state data. It hands a MemoryStream from index 2 to the
		/// Room's OnRoomFlyState.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnRoomFlyState(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
        	
            try {
                System.IO.MemoryStream _data = (System.IO.MemoryStream)translator.GetObject(L, 2, typeof(System.IO.MemoryStream));
                
                gen_to_be_invoked.OnRoomFlyState( _data );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Four positional arguments: a SOCIAL_ROOM_POS enum, an integer position and two Vector3
		/// values. The vectors are read through translator.Get, which fills the Vector3 structs
		/// from the Lua values at indexes 3 and 4.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SendRoomEnterPos_xlua_st_(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                
                BELROREN.SOCIAL_ROOM_POS _pd;translator.Get(L, 1, out _pd);
                 int _pos = LuaAPI.xlua_tointeger(L, 2);
                // translator.Get with out parameters reads Vector3 values as structs, so
                // SendRoomEnterPos receives its own copies of the location and rotation.
                UnityEngine.Vector3 _loc;translator.Get(L, 3, out _loc);
                UnityEngine.Vector3 _rot;translator.Get(L, 4, out _rot);
                
                Room.SendRoomEnterPos( _pd, _pos, _loc, _rot );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Passes the MemoryStream at index 2 to the Room's OnRoomEnterPos handler.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnRoomEnterPos(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
        	
            try {
                System.IO.MemoryStream _data = (System.IO.MemoryStream)translator.GetObject(L, 2, typeof(System.IO.MemoryStream));
                
                gen_to_be_invoked.OnRoomEnterPos( _data );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Static call with no arguments, forwarded to SendRoomPosSpeedReq.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SendRoomPosSpeedReq_xlua_st_(System.IntPtr L)
        {
		    
            try {
                
                Room.SendRoomPosSpeedReq(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Feeds the MemoryStream at index 2 into the Room's OnRoomPosSpeedRes.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnRoomPosSpeedRes(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
        	
            try {
                System.IO.MemoryStream _data = (System.IO.MemoryStream)translator.GetObject(L, 2, typeof(System.IO.MemoryStream));
                
                gen_to_be_invoked.OnRoomPosSpeedRes( _data );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// One integer position from index 1, forwarded to SendRoomPushSwing. It reads as 0 if
		/// absent.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SendRoomPushSwing_xlua_st_(System.IntPtr L)
        {
		    
            try {
                
                int _pos = LuaAPI.xlua_tointeger(L, 1);
                
                Room.SendRoomPushSwing( _pos );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Gives the MemoryStream at index 2 to the Room's OnRoomPushSwing handler.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnRoomPushSwing(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
        	
            try {
                System.IO.MemoryStream _data = (System.IO.MemoryStream)translator.GetObject(L, 2, typeof(System.IO.MemoryStream));
                
                gen_to_be_invoked.OnRoomPushSwing( _data );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Forwards one integer position from index 1 to the static SendRoomTakePos.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SendRoomTakePos_xlua_st_(System.IntPtr L)
        {
		    
            try {
                
                int _pos = LuaAPI.xlua_tointeger(L, 1);
                
                Room.SendRoomTakePos( _pos );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Passes the MemoryStream at index 2 to the Room's OnRoomTakePosRes.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnRoomTakePosRes(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
        	
            try {
                System.IO.MemoryStream _data = (System.IO.MemoryStream)translator.GetObject(L, 2, typeof(System.IO.MemoryStream));
                
                gen_to_be_invoked.OnRoomTakePosRes( _data );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Reads an integer action from index 1 and forwards it to the static SendRoomAction.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SendRoomAction_xlua_st_(System.IntPtr L)
        {
		    
            try {
                
                int _act = LuaAPI.xlua_tointeger(L, 1);
                
                Room.SendRoomAction( _act );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Gives the MemoryStream at index 2 to the Room's OnRoomAction handler.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnRoomAction(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
        	
            try {
                System.IO.MemoryStream _data = (System.IO.MemoryStream)translator.GetObject(L, 2, typeof(System.IO.MemoryStream));
                
                gen_to_be_invoked.OnRoomAction( _data );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Passes the MemoryStream at index 2 to the Room's OnRoomAddExpRes, which reads it.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnRoomAddExpRes(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
        	
            try {
                System.IO.MemoryStream _data = (System.IO.MemoryStream)translator.GetObject(L, 2, typeof(System.IO.MemoryStream));
                
                gen_to_be_invoked.OnRoomAddExpRes( _data );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Static request with no arguments, forwarded to GetAnchorSongListReq.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetAnchorSongListReq_xlua_st_(System.IntPtr L)
        {
		    
            try {
                
                Room.GetAnchorSongListReq(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Static request with no arguments, forwarded to GetAnchorRoomInfoReq.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetAnchorRoomInfoReq_xlua_st_(System.IntPtr L)
        {
		    
            try {
                
                Room.GetAnchorRoomInfoReq(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Forwards one integer song id from index 1 to AnchorSelectSongReq.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AnchorSelectSongReq_xlua_st_(System.IntPtr L)
        {
		    
            try {
                
                int _id = LuaAPI.xlua_tointeger(L, 1);
                
                Room.AnchorSelectSongReq( _id );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Reads an id and a second integer from indexes 1 and 2 without checks. Either one reads
		/// as 0 when omitted.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AnchorDeleteSongReq_xlua_st_(System.IntPtr L)
        {
		    
            try {
                
                int _id = LuaAPI.xlua_tointeger(L, 1);
                 int _sn = LuaAPI.xlua_tointeger(L, 2);
                
                Room.AnchorDeleteSongReq( _id, _sn );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Reads one integer amount from index 1 and forwards it to AnchorSetPriceReq.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AnchorSetPriceReq_xlua_st_(System.IntPtr L)
        {
		    
            try {
                
                int newMinDiamon = LuaAPI.xlua_tointeger(L, 1);
                
                Room.AnchorSetPriceReq( newMinDiamon );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// The integer at index 2 is passed to the Room's AnchorInviteShow, since index 1 holds the
		/// Room.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AnchorInviteShow(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
        	
            try {
                
			    int _result = LuaAPI.xlua_tointeger(L, 2);
			    gen_to_be_invoked.AnchorInviteShow( _result );
			    
			    
			    
			    return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Same shape as AnchorInviteShow: an integer from index 2 is forwarded to AnchorClickShow.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AnchorClickShow(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
        	
            try {
                
			    int _result = LuaAPI.xlua_tointeger(L, 2);
			    gen_to_be_invoked.AnchorClickShow( _result );
			    
			    
			    
			    return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Takes an integer at index 1 and an EPOS enum at index 2, the enum read through
		/// translator.Get, and forwards both to the static AnchorSetShowReq.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AnchorSetShowReq_xlua_st_(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            
            
            try {
                
			    int _num = LuaAPI.xlua_tointeger(L, 1);
			    BELROREN.EPOS _slot;translator.Get(L, 2, out _slot);
			    
			    Room.AnchorSetShowReq( _num, _slot );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Forwards one integer from index 2 to the Room's UpdateQiuQian and returns nothing.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateQiuQian(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
        	
            try {
                
			    int _no = LuaAPI.xlua_tointeger(L, 2);
			    gen_to_be_invoked.UpdateQiuQian( _no );
			    
			    
			    
			    return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Static query returning one Lua boolean from Room.IsGaming. It needs no translator,
		/// because a bool is pushed directly.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_IsGaming_xlua_st_(System.IntPtr L)
        {
		    
            try {
                
                bool gen_ret = Room.IsGaming(  );
                LuaAPI.lua_pushboolean(L, gen_ret);
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Static call with no arguments, forwarded to WaitingRoomAutoReady.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_WaitingRoomAutoReady_xlua_st_(System.IntPtr L)
        {
		    
            try {
                
                Room.WaitingRoomAutoReady(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Three integers read from indexes 2, 3 and 4, in order, become the arguments of
		/// playInteractAnim. Any trailing argument left out reads as 0.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_playInteractAnim(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
        	
            try {
                
			    int _roleIdx = LuaAPI.xlua_tointeger(L, 2);
			    int _status = LuaAPI.xlua_tointeger(L, 3);
			    int _actIdx = LuaAPI.xlua_tointeger(L, 4);
			    gen_to_be_invoked.playInteractAnim( _roleIdx, _status, _actIdx );
			    
			    
			    
			    return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Resolves a Role object from index 2 and passes it to RecoverRolePos. The cast requires
		/// the Lua value to resolve to a Role.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RecoverRolePos(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
        	
            try {
                Role _r = (Role)translator.GetObject(L, 2, typeof(Role));
                
                gen_to_be_invoked.RecoverRolePos( _r );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Takes a uid at index 2 and a FLY_STATE at index 3, the latter through translator.Get.
		/// Both are forwarded to the Room's SwitchFly.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SwitchFly(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
        	
            try {
                
			    int _uid = LuaAPI.xlua_tointeger(L, 2);
			    BELROREN.FLY_STATE _fly;translator.Get(L, 3, out _fly);
			    
			    gen_to_be_invoked.SwitchFly( _uid, _fly );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Reads a role id from index 2 and returns one boolean from RoleHasWing.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RoleHasWing(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
        	
            try {
                
			    int roleID = LuaAPI.xlua_tointeger(L, 2);
			    bool gen_ret = gen_to_be_invoked.RoleHasWing( roleID );
			    LuaAPI.lua_pushboolean(L, gen_ret);
			    
			    
			    
			    return 1;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Pushes the Role returned by GetMyRole. The only input is the Room at index 1.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetMyRole(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
        	
            try {
                
			    Role gen_ret = gen_to_be_invoked.GetMyRole(  );
			    translator.Push(L, gen_ret);
			    
			    
			    
			    return 1;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Pushes the PacketSlotUserInfo returned by GetMyPlayer as one result.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetMyPlayer(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
        	
            try {
                
			    BELROREN.PacketSlotUserInfo gen_ret = gen_to_be_invoked.GetMyPlayer(  );
			    translator.Push(L, gen_ret);
			    
			    
			    
			    return 1;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Reads a uid from index 2 and returns one boolean from IsPlayerFly.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_IsPlayerFly(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
        	
            try {
                
			    int _uid = LuaAPI.xlua_tointeger(L, 2);
			    bool gen_ret = gen_to_be_invoked.IsPlayerFly( _uid );
			    LuaAPI.lua_pushboolean(L, gen_ret);
			    
			    
			    
			    return 1;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Takes the SOCIAL_ROOM_POS enum first (index 2) and the uid second (index 3), and returns
		/// PlayerInPos as a Lua boolean. Swapping the order in Lua changes which value is converted
		/// to which type.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_PlayerInPos(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
        	
            try {
                
                BELROREN.SOCIAL_ROOM_POS _pd;translator.Get(L, 2, out _pd);
			    int _uid = LuaAPI.xlua_tointeger(L, 3);
			    bool gen_ret = gen_to_be_invoked.PlayerInPos( _pd, _uid );
			    LuaAPI.lua_pushboolean(L, gen_ret);
			    
			    
			    
			    return 1;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Forwards the uid at index 2 to InvitePassenger; nothing is returned.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InvitePassenger(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
        	
            try {
                
			    int _uid = LuaAPI.xlua_tointeger(L, 2);
			    gen_to_be_invoked.InvitePassenger( _uid );
			    
			    
			    
			    return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Forwards the uid at index 2 to KickPassenger; nothing is returned.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_KickPassenger(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
        	
            try {
                
			    int _uid = LuaAPI.xlua_tointeger(L, 2);
			    gen_to_be_invoked.KickPassenger( _uid );
			    
			    
			    
			    return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Reads two integers, driver at index 2 and passenger at index 3, and pushes the float
		/// from GetDistance with lua_pushnumber. Lua therefore receives a floating-point number.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetDistance(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
        	
            try {
                
			    int _driver = LuaAPI.xlua_tointeger(L, 2);
			    int _passerger = LuaAPI.xlua_tointeger(L, 3);
			    float gen_ret = gen_to_be_invoked.GetDistance( _driver, _passerger );
			    LuaAPI.lua_pushnumber(L, gen_ret);
			    
			    
			    
			    return 1;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Forwards the driver id at index 2 to RequestPassenger.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RequestPassenger(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
        	
            try {
                
			    int _driver = LuaAPI.xlua_tointeger(L, 2);
			    gen_to_be_invoked.RequestPassenger( _driver );
			    
			    
			    
			    return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Calls PassengerOff on the Room with no arguments and returns nothing.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_PassengerOff(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
        	
            try {
                
                gen_to_be_invoked.PassengerOff(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Reads a uid from index 2 and returns one boolean from CheckCanDrive.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CheckCanDrive(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
            
        	
            try {
                
			    int _uid = LuaAPI.xlua_tointeger(L, 2);
			    bool gen_ret = gen_to_be_invoked.CheckCanDrive( _uid );
			    LuaAPI.lua_pushboolean(L, gen_ret);
			    
			    
			    
			    return 1;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Static getter: no instance is involved, so the current value of Room.CurrentRoom is
        /// pushed as is, null included, and returned as one value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentRoom(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    translator.Push(L, Room.CurrentRoom);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Instance getter pattern used below: the Room comes from index 1 inside the try, the
        /// field value is pushed, and the function returns 1. Here it is the PacketRoomInfo in
        /// RoomInfo.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_RoomInfo(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.RoomInfo);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the Players list, a List of PacketSlotUserInfo, as a C# object.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Players(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Players);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the SceneController held in Scene.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Scene(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Scene);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes Singers. No setter is registered for it, so Lua can read but not assign it.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Singers(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Singers);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes Songs. Like Singers, it is read-only from Lua because it has no setter entry.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Songs(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Songs);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// TumblerRandSeed is pushed with xlua_pushinteger, so it reaches Lua as an integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_TumblerRandSeed(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.TumblerRandSeed);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the TumblersUsnLst list of int as a C# object.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_TumblersUsnLst(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.TumblersUsnLst);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the DanceGame held in Game.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Game(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Game);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes iswedding as a native Lua boolean.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_iswedding(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.iswedding);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the SingRoomPosition array in _positions.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get__positions(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked._positions);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the UDPClient held in _udpClient.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get__udpClient(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked._udpClient);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the ReceiveAudioBuffer held in _receiveAudioBuffer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get__receiveAudioBuffer(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked._receiveAudioBuffer);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the MicRecord held in _micRecord.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get__micRecord(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked._micRecord);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Static bool getter: the value is pushed directly, so no translator lookup is needed.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get__isEnterRoom(System.IntPtr L)
        {
            try {
                
			    LuaAPI.lua_pushboolean(L, Room._isEnterRoom);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the AnchorInfo held in anchorInfo.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_anchorInfo(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.anchorInfo);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the anchorSingTimes dictionary of int to int as a C# object.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_anchorSingTimes(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.anchorSingTimes);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the anchorSongList list of AnchorSong.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_anchorSongList(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.anchorSongList);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes anchorPhoto_url, a List of string.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_anchorPhoto_url(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.anchorPhoto_url);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes anchorPhoto_md5, a List of string alongside anchorPhoto_url.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_anchorPhoto_md5(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.anchorPhoto_md5);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the SingGame held in singGame.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_singGame(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.singGame);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes serverMsgGameEnd as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_serverMsgGameEnd(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.serverMsgGameEnd);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the passengerInviteRejectTime dictionary of int to uint.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_passengerInviteRejectTime(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.passengerInviteRejectTime);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the passengerKickTime dictionary of int to uint.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_passengerKickTime(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.passengerKickTime);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Static getter that pushes the MethodCallback1 delegate stored in Room.TaskLeaveCallback.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_TaskLeaveCallback(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    translator.Push(L, Room.TaskLeaveCallback);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes waitPresentRes as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_waitPresentRes(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.waitPresentRes);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Static bool getter for iswaitingenterposres; it needs no translator, like _isEnterRoom.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_iswaitingenterposres(System.IntPtr L)
        {
            try {
                
			    LuaAPI.lua_pushboolean(L, Room.iswaitingenterposres);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Static integer getter: anchorsn is pushed with xlua_pushinteger.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_anchorsn(System.IntPtr L)
        {
            try {
                
			    LuaAPI.xlua_pushinteger(L, Room.anchorsn);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the SwingStartTime float array through translator.Push.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_SwingStartTime(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.SwingStartTime);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
					
					
        /// <summary>
        /// Static setter: the new value is at index 1, since no instance is passed. GetObject
        /// converts it to Room, and the cast stores it as the shared CurrentRoom seen by every
        /// later Room.CurrentRoom read.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_CurrentRoom(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    Room.CurrentRoom = (Room)translator.GetObject(L, 1, typeof(Room));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Instance setter pattern used below: the Room at index 1 and the value at index 2 are
        /// converted, the field is assigned, and the function returns 0 because nothing is pushed.
        /// This one stores a PacketRoomInfo.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_RoomInfo(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.RoomInfo = (BELROREN.PacketRoomInfo)translator.GetObject(L, 2, typeof(BELROREN.PacketRoomInfo));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces the whole Players list with the List of PacketSlotUserInfo converted from index
        /// 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Players(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Players = (System.Collections.Generic.List<BELROREN.PacketSlotUserInfo>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<BELROREN.PacketSlotUserInfo>));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns the SceneController converted from index 2 to Scene.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Scene(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Scene = (SceneController)translator.GetObject(L, 2, typeof(SceneController));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// The new seed goes through integer conversion, so assigning a non-numeric value from Lua
        /// stores 0.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_TumblerRandSeed(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.TumblerRandSeed = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces TumblersUsnLst with the List of int converted from index 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_TumblersUsnLst(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.TumblersUsnLst = (System.Collections.Generic.List<int>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<int>));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns the DanceGame converted from index 2 to Game.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Game(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Game = (DanceGame)translator.GetObject(L, 2, typeof(DanceGame));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Follows Lua truthiness: room.iswedding = 0 stores true, and only nil or false store
        /// false.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_iswedding(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.iswedding = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces _positions with the SingRoomPosition array converted from index 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set__positions(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._positions = (SingRoomPosition[])translator.GetObject(L, 2, typeof(SingRoomPosition[]));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns the UDPClient converted from index 2 to _udpClient.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set__udpClient(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._udpClient = (BELROREN.UDPClient)translator.GetObject(L, 2, typeof(BELROREN.UDPClient));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns the ReceiveAudioBuffer converted from index 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set__receiveAudioBuffer(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._receiveAudioBuffer = (ReceiveAudioBuffer)translator.GetObject(L, 2, typeof(ReceiveAudioBuffer));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns the MicRecord converted from index 2 to _micRecord.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set__micRecord(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._micRecord = (MicRecord)translator.GetObject(L, 2, typeof(MicRecord));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Static bool setter: reads the value at index 1 by Lua truthiness, so Room._isEnterRoom =
        /// nil stores false.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set__isEnterRoom(System.IntPtr L)
        {
            try {
                
			    Room._isEnterRoom = LuaAPI.lua_toboolean(L, 1);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns the AnchorInfo converted from index 2 to anchorInfo.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_anchorInfo(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.anchorInfo = (BELROREN.AnchorInfo)translator.GetObject(L, 2, typeof(BELROREN.AnchorInfo));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces anchorSingTimes with the int-to-int dictionary converted from index 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_anchorSingTimes(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.anchorSingTimes = (System.Collections.Generic.Dictionary<int, int>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, int>));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces anchorSongList with the List of AnchorSong converted from index 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_anchorSongList(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.anchorSongList = (System.Collections.Generic.List<BELROREN.AnchorSong>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<BELROREN.AnchorSong>));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces anchorPhoto_url with the List of string converted from index 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_anchorPhoto_url(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.anchorPhoto_url = (System.Collections.Generic.List<string>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<string>));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces anchorPhoto_md5 with the List of string converted from index 2. It is assigned
        /// separately from anchorPhoto_url.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_anchorPhoto_md5(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.anchorPhoto_md5 = (System.Collections.Generic.List<string>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<string>));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns the SingGame converted from index 2 to singGame.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_singGame(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.singGame = (SingGame)translator.GetObject(L, 2, typeof(SingGame));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Stores serverMsgGameEnd by Lua truthiness, so any value other than nil or false sets it
        /// to true.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_serverMsgGameEnd(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.serverMsgGameEnd = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces passengerInviteRejectTime with the int-to-uint dictionary converted from index
        /// 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_passengerInviteRejectTime(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.passengerInviteRejectTime = (System.Collections.Generic.Dictionary<int, uint>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, uint>));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces passengerKickTime with the int-to-uint dictionary converted from index 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_passengerKickTime(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.passengerKickTime = (System.Collections.Generic.Dictionary<int, uint>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, uint>));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Static delegate setter: GetDelegate wraps the Lua function at index 1 as a
        /// MethodCallback1 and stores it in the shared TaskLeaveCallback.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_TaskLeaveCallback(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    Room.TaskLeaveCallback = translator.GetDelegate<MethodCallback1>(L, 1);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Stores waitPresentRes from index 2 by Lua truthiness.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_waitPresentRes(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.waitPresentRes = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Static bool setter, reading its value at index 1 by Lua truthiness.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_iswaitingenterposres(System.IntPtr L)
        {
            try {
                
			    Room.iswaitingenterposres = LuaAPI.lua_toboolean(L, 1);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Static integer setter: anchorsn takes the integer conversion of index 1, which is 0 for
        /// a non-number.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_anchorsn(System.IntPtr L)
        {
            try {
                
			    Room.anchorsn = LuaAPI.xlua_tointeger(L, 1);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces SwingStartTime with the float array converted from index 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_SwingStartTime(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                Room gen_to_be_invoked = (Room)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.SwingStartTime = (float[])translator.GetObject(L, 2, typeof(float[]));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
