#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
using LuaCSFunction = UniLua.CSharpFunctionDelegate;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

using XLua;
using System.Collections.Generic;
using System;


namespace XLua.CSObjectWrap
{
    public class GameNetHandlerWrap 
    {
        public static void __Register(RealStatePtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(GameNetHandler), L, translator, 0, 21, 3, 3, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoginKeyReq", _m_LoginKeyReq);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoginRegisterReq", _m_LoginRegisterReq);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoginLoginReq", _m_LoginLoginReq);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EnterGameReq", _m_EnterGameReq);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CreateRoleReq", _m_CreateRoleReq);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSelfUserInfoReq", _m_GetSelfUserInfoReq);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetInviteMaskReq", _m_GetInviteMaskReq);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EnterToLobby", _m_EnterToLobby);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckIsConnect", _m_CheckIsConnect);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetChannelListReq", _m_GetChannelListReq);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ChangeChannelReq", _m_ChangeChannelReq);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetUserListReq", _m_GetUserListReq);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InviteReq", _m_InviteReq);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ServerSynchroTime", _m_ServerSynchroTime);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GoToPlayerRoom", _m_GoToPlayerRoom);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ReturnLoginUI", _m_ReturnLoginUI);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "QieHouTai", _m_QieHouTai);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "BindPhoneNumber", _m_BindPhoneNumber);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "BeginFCM", _m_BeginFCM);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StopFCM", _m_StopFCM);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadNameSpaceFunctionPoint", _m_LoadNameSpaceFunctionPoint);
			
			
			
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "_totalchanneluser", _g_get__totalchanneluser);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_userontime", _g_get__userontime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_ignoreGoldChange", _g_get__ignoreGoldChange);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "_totalchanneluser", _s_set__totalchanneluser);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_userontime", _s_set__userontime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_ignoreGoldChange", _s_set__ignoreGoldChange);
            
			Utils.EndObjectRegister(typeof(GameNetHandler), L, translator, null, null,
			    null, null, null);

            Utils.BeginClassRegister(typeof(GameNetHandler), L, __CreateInstance, 3, 0, 0);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GsListReq", _m_GsListReq_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "EnterRoomReq", _m_EnterRoomReq_xlua_st_);
            
			
            
			
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GameNetHandler));
            Utils.EndClassRegister(typeof(GameNetHandler), L, translator);
        }
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    GameNetHandler gen_ret = new GameNetHandler();
					translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to GameNetHandler constructor!");
            
        }
        
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_LoginKeyReq(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            GameNetHandler gen_to_be_invoked = (GameNetHandler)translator.FastGetCSObj(L, 1);
            try {
                
                
                		
                
                {
                    gen_to_be_invoked.LoginKeyReq(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_LoginRegisterReq(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            GameNetHandler gen_to_be_invoked = (GameNetHandler)translator.FastGetCSObj(L, 1);
            try {
                
                
                
                string _userID = LuaAPI.lua_tostring(L, 2);
                string _password = LuaAPI.lua_tostring(L, 3);
                
                    gen_to_be_invoked.LoginRegisterReq( _userID, _password );
                    
                    
                    
                    return 0;
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_LoginLoginReq(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            GameNetHandler gen_to_be_invoked = (GameNetHandler)translator.FastGetCSObj(L, 1);
            try {
                
            
            
            
            {
                if(LuaAPI.lua_gettop(L) == 4 && (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)&& (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING)) 
                {
                    string _userID = LuaAPI.lua_tostring(L, 2);
                    string _password = LuaAPI.lua_tostring(L, 3);
                    string strLobbyChannel = LuaAPI.lua_tostring(L, 4);
                    
                    gen_to_be_invoked.LoginLoginReq( _userID, _password, strLobbyChannel );
                    
                    
                    
                    return 0;
                }
                if(LuaAPI.lua_gettop(L) == 3 && (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)) 
                {
                    string _userID = LuaAPI.lua_tostring(L, 2);
                    string _password = LuaAPI.lua_tostring(L, 3);
                    
                    gen_to_be_invoked.LoginLoginReq( _userID, _password );
                    
                    
                    
                    return 0;
                }
            }
            
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to GameNetHandler.LoginLoginReq!");
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GsListReq_xlua_st_(RealStatePtr L)
        {
            try {
                
            
            {
                
                    GameNetHandler.GsListReq(  );
                    
                    
                    
                    return 0;
                
            }
            
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_EnterGameReq(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            GameNetHandler gen_to_be_invoked = (GameNetHandler)translator.FastGetCSObj(L, 1);
            try {
                
                
                
                int nRoomKind = LuaAPI.xlua_tointeger(L, 2);
                
                    gen_to_be_invoked.EnterGameReq( nRoomKind );
                    
                    
                    
                    return 0;
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_CreateRoleReq(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            GameNetHandler gen_to_be_invoked = (GameNetHandler)translator.FastGetCSObj(L, 1);
            try {
                
                
                
                string strNickname = LuaAPI.lua_tostring(L, 2);
                BELROREN.GENDER _Gender;translator.Get(L, 3, out _Gender);
                int nFaceID = LuaAPI.xlua_tointeger(L, 4);
                int[] _HairIDs = (int[])translator.GetObject(L, 5, typeof(int[]));
                int _BodyID1 = LuaAPI.xlua_tointeger(L, 6);
                int _BodyID2 = LuaAPI.xlua_tointeger(L, 7);
                string strAddr = LuaAPI.lua_tostring(L, 8);
                string strBirthdate = LuaAPI.lua_tostring(L, 9);
                
                    gen_to_be_invoked.CreateRoleReq( strNickname, _Gender, nFaceID, _HairIDs, _BodyID1, _BodyID2, strAddr, strBirthdate );
                    
                    
                    
                    return 0;
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetSelfUserInfoReq(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            GameNetHandler gen_to_be_invoked = (GameNetHandler)translator.FastGetCSObj(L, 1);
            try {
                
                
                		
                
                {
                    gen_to_be_invoked.GetSelfUserInfoReq(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetInviteMaskReq(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            GameNetHandler gen_to_be_invoked = (GameNetHandler)translator.FastGetCSObj(L, 1);
            try {
                
                
                		
                
                {
                    gen_to_be_invoked.GetInviteMaskReq(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_EnterToLobby(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            GameNetHandler gen_to_be_invoked = (GameNetHandler)translator.FastGetCSObj(L, 1);
            try {
                
            
            
            
            {
                if(LuaAPI.lua_gettop(L) == 2 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN) 
                {
                    bool bAutoChannelJoin = LuaAPI.lua_toboolean(L, 2);
                    
                    gen_to_be_invoked.EnterToLobby( bAutoChannelJoin );
                    
                    
                    
                    return 0;
                }
                if(LuaAPI.lua_gettop(L) == 1) 
                {
                    
                    gen_to_be_invoked.EnterToLobby( true );
                    
                    
                    
                    return 0;
                }
            }
            
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to GameNetHandler.EnterToLobby!");
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_CheckIsConnect(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            GameNetHandler gen_to_be_invoked = (GameNetHandler)translator.FastGetCSObj(L, 1);
            try {
                
                
                		
                
                {
                    gen_to_be_invoked.CheckIsConnect(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetChannelListReq(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            GameNetHandler gen_to_be_invoked = (GameNetHandler)translator.FastGetCSObj(L, 1);
            try {
                
                
                		
                
                {
                    gen_to_be_invoked.GetChannelListReq(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ChangeChannelReq(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            GameNetHandler gen_to_be_invoked = (GameNetHandler)translator.FastGetCSObj(L, 1);
            try {
                
            
            
            
            {
                if(LuaAPI.lua_gettop(L) == 3 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN) 
                {
                    int nNewChannelIdx = LuaAPI.xlua_tointeger(L, 2);
                    bool bAuto = LuaAPI.lua_toboolean(L, 3);
                    
                    gen_to_be_invoked.ChangeChannelReq( nNewChannelIdx, bAuto );
                    
                    
                    
                    return 0;
                }
                if(LuaAPI.lua_gettop(L) == 2 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER) 
                {
                    int nNewChannelIdx = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.ChangeChannelReq( nNewChannelIdx );
                    
                    
                    
                    return 0;
                }
            }
            
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to GameNetHandler.ChangeChannelReq!");
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_EnterRoomReq_xlua_st_(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
            
            {
                if(LuaAPI.lua_gettop(L) == 2 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)) 
                {
                    int nPlaceID = LuaAPI.xlua_tointeger(L, 1);
                    string strRoomPas = LuaAPI.lua_tostring(L, 2);
                    
                    GameNetHandler.EnterRoomReq( nPlaceID, strRoomPas );
                    
                    
                    
                    return 0;
                }
                if(LuaAPI.lua_gettop(L) == 4 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& translator.Assignable<BELROREN.ROOMKIND>(L, 3)&& LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER) 
                {
                    int nPlaceID = LuaAPI.xlua_tointeger(L, 1);
                    string strRoomPas = LuaAPI.lua_tostring(L, 2);
                    BELROREN.ROOMKIND _RoomMode;translator.Get(L, 3, out _RoomMode);
                    int nPlayerSn = LuaAPI.xlua_tointeger(L, 4);
                    
                    GameNetHandler.EnterRoomReq( nPlaceID, strRoomPas, _RoomMode, nPlayerSn );
                    
                    
                    
                    return 0;
                }
                if(LuaAPI.lua_gettop(L) == 3 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& translator.Assignable<BELROREN.ROOMKIND>(L, 3)) 
                {
                    int nPlaceID = LuaAPI.xlua_tointeger(L, 1);
                    string strRoomPas = LuaAPI.lua_tostring(L, 2);
                    BELROREN.ROOMKIND _RoomMode;translator.Get(L, 3, out _RoomMode);
                    
                    GameNetHandler.EnterRoomReq( nPlaceID, strRoomPas, _RoomMode );
                    
                    
                    
                    return 0;
                }
                if(LuaAPI.lua_gettop(L) == 5 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN&& translator.Assignable<BELROREN.ROOMKIND>(L, 4)&& LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER) 
                {
                    int nPlaceID = LuaAPI.xlua_tointeger(L, 1);
                    string strRoomPas = LuaAPI.lua_tostring(L, 2);
                    bool bQuickJoin = LuaAPI.lua_toboolean(L, 3);
                    BELROREN.ROOMKIND _RoomMode;translator.Get(L, 4, out _RoomMode);
                    int nViewerSn = LuaAPI.xlua_tointeger(L, 5);
                    
                    GameNetHandler.EnterRoomReq( nPlaceID, strRoomPas, bQuickJoin, _RoomMode, nViewerSn );
                    
                    
                    
                    return 0;
                }
                if(LuaAPI.lua_gettop(L) == 4 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN&& translator.Assignable<BELROREN.ROOMKIND>(L, 4)) 
                {
                    int nPlaceID = LuaAPI.xlua_tointeger(L, 1);
                    string strRoomPas = LuaAPI.lua_tostring(L, 2);
                    bool bQuickJoin = LuaAPI.lua_toboolean(L, 3);
                    BELROREN.ROOMKIND _RoomMode;translator.Get(L, 4, out _RoomMode);
                    
                    GameNetHandler.EnterRoomReq( nPlaceID, strRoomPas, bQuickJoin, _RoomMode );
                    
                    
                    
                    return 0;
                }
            }
            
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to GameNetHandler.EnterRoomReq!");
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetUserListReq(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            GameNetHandler gen_to_be_invoked = (GameNetHandler)translator.FastGetCSObj(L, 1);
            try {
                
                
                		
                
                {
                    gen_to_be_invoked.GetUserListReq(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_InviteReq(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            GameNetHandler gen_to_be_invoked = (GameNetHandler)translator.FastGetCSObj(L, 1);
            try {
                
                
                
                List<int> _UIDs = (List<int>)translator.GetObject(L, 2, typeof(List<int>));
                
                    gen_to_be_invoked.InviteReq( _UIDs );
                    
                    
                    
                    return 0;
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ServerSynchroTime(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            GameNetHandler gen_to_be_invoked = (GameNetHandler)translator.FastGetCSObj(L, 1);
            try {
                
                
                		
                
                {
                    int gen_ret = gen_to_be_invoked.ServerSynchroTime(  );
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GoToPlayerRoom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            GameNetHandler gen_to_be_invoked = (GameNetHandler)translator.FastGetCSObj(L, 1);
            try {
                
                
                
            if (LuaAPI.lua_gettop(L) >= 1)
            {
                if (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNONE || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
                {
                    int[] gen_param_list = translator.GetParams<int>(L, 2);
                    
                        gen_to_be_invoked.GoToPlayerRoom( gen_param_list );
                        
                        
                        
                        return 0;
                }
                
            }
            if (LuaAPI.lua_gettop(L) >= 2)
            {
                if (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN&& (LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNONE || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER))
                {
                    bool gen_param_0 = LuaAPI.lua_toboolean(L, 2);
                    int[] gen_param_list_1 = translator.GetParams<int>(L, 3);
                    
                        gen_to_be_invoked.GoToPlayerRoom( gen_param_0, gen_param_list_1 );
                        
                        
                        
                        return 0;
                }
                
            }
            
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to GameNetHandler.GoToPlayerRoom!");
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ReturnLoginUI(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            GameNetHandler gen_to_be_invoked = (GameNetHandler)translator.FastGetCSObj(L, 1);
            try {
                
                
                		
                
                {
                    gen_to_be_invoked.ReturnLoginUI(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_QieHouTai(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            GameNetHandler gen_to_be_invoked = (GameNetHandler)translator.FastGetCSObj(L, 1);
            try {
                
                
                
                bool isTrue = LuaAPI.lua_toboolean(L, 2);
                
                    gen_to_be_invoked.QieHouTai( isTrue );
                    
                    
                    
                    return 0;
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_BindPhoneNumber(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            GameNetHandler gen_to_be_invoked = (GameNetHandler)translator.FastGetCSObj(L, 1);
            try {
                
                
                		
                
                {
                    gen_to_be_invoked.BindPhoneNumber(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_BeginFCM(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            GameNetHandler gen_to_be_invoked = (GameNetHandler)translator.FastGetCSObj(L, 1);
            try {
                
                
                		
                
                {
                    gen_to_be_invoked.BeginFCM(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_StopFCM(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            GameNetHandler gen_to_be_invoked = (GameNetHandler)translator.FastGetCSObj(L, 1);
            try {
                
                
                		
                
                {
                    gen_to_be_invoked.StopFCM(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_LoadNameSpaceFunctionPoint(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            GameNetHandler gen_to_be_invoked = (GameNetHandler)translator.FastGetCSObj(L, 1);
            try {
                
                
                
                string ss = LuaAPI.lua_tostring(L, 2);
                
                    gen_to_be_invoked.LoadNameSpaceFunctionPoint( ss );
                    
                    
                    
                    return 0;
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get__totalchanneluser(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GameNetHandler gen_to_be_invoked = (GameNetHandler)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked._totalchanneluser);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get__userontime(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GameNetHandler gen_to_be_invoked = (GameNetHandler)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked._userontime);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get__ignoreGoldChange(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GameNetHandler gen_to_be_invoked = (GameNetHandler)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked._ignoreGoldChange);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set__totalchanneluser(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GameNetHandler gen_to_be_invoked = (GameNetHandler)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._totalchanneluser = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set__userontime(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GameNetHandler gen_to_be_invoked = (GameNetHandler)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._userontime = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set__ignoreGoldChange(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GameNetHandler gen_to_be_invoked = (GameNetHandler)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked._ignoreGoldChange = LuaAPI.lua_toboolean(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
