using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using ProtoBuf.Meta;
using BELROREN;
using XLua;
using CWUtils;
using Common;
using Lua = BELROREN.Lua;

public class GameNetHandler : Singleton<GameNetHandler>
{
    const float CHECK_INTERVAL = 5f;

    bool _createRole = false;
    int _needUpdateCount = 0;
    int _updatedCount = 0;
    bool _hasLoadServerConfig = false;
    bool _firstUpdateBin = true;
    double _serverClientDiffTime = 0;
    List<int> _serverConfigs = new List<int>();
    Dictionary<int, string> _serverConfigFiles = new Dictionary<int, string>();
    public int _totalchanneluser = 0;
    public int _userontime = 0;
    public bool _ignoreGoldChange = false;
	EffectWindow effWindow;

	string _machineDes = null;

	LuaTable __Hotfix_xluaStateTable;
	static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
	static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_LoginKeyReq;
	static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_LoginKeyRes;
	static XLua.__Gen_Hotfix_Delegate115 __Hotfix0_LoginRegisterReq;
	static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_LoginRegisterRes;
	static XLua.__Gen_Hotfix_Delegate207 __Hotfix0_AddMachineInfo;
	static XLua.__Gen_Hotfix_Delegate156 __Hotfix0_LoginLoginReq;
	static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_LoginLoginRes;
	static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_OnHenFuRes;
	static XLua.__Gen_Hotfix_Delegate121 __Hotfix0_GsListReq;
	static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_GsListRes;
	static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_EnterGameReq;
	static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_EnterGameRes;
	static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_LoginKickRes;
	static XLua.__Gen_Hotfix_Delegate643 __Hotfix0_CreateRoleReq;
	static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_CreateRoleRes;
	static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_GetSelfUserInfoReq;
	static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_GetInviteMaskReq;
	static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_GetSelfUserInfoRes;
	static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_RequestAccountInfos;
	static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_EnterToLobby;
	static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_AppReset;
	static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_CheckIsConnectServer;
	static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_CheckIsConnect;
	static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_AudioToolLog;
	static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_ChangeSceneFinish;
	static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_GetSystemNoticeRes;
	static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_GetWeddingRooms;
	static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_OnGetWeddingRooms;
	static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_OnGetAmIZhuboReq;
	static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_OnGetAmIZhuboRes;
	static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_OnCoupleOnlineNotice;
	static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_GetChannelListReq;
	static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_GetChannelListRes;
	static XLua.__Gen_Hotfix_Delegate274 __Hotfix0_ChangeChannelReq;
	static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_EnterChannelRes;
	static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_GetUpdateConfigVerReq;
	static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_GetUpdateConfigVerRes;
	static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_GetUpdateConfigReq;
	static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_GetUpdateConfigRes;
	static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_CheckFileFinish;
	static XLua.__Gen_Hotfix_Delegate476 __Hotfix0_CheckCrc32;
	static XLua.__Gen_Hotfix_Delegate207 __Hotfix0_GetBinName;
	static XLua.__Gen_Hotfix_Delegate644 __Hotfix0_SaveFile;
	static XLua.__Gen_Hotfix_Delegate40 __Hotfix0_EnterRoomReq;
	static XLua.__Gen_Hotfix_Delegate645 __Hotfix1_EnterRoomReq;
	static XLua.__Gen_Hotfix_Delegate646 __Hotfix2_EnterRoomReq;
	static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_EnterRoomRes;
	static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_NoticeUpdateInfoRes;
	static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_NoticeBagChangedRes;
	static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_GetUserListReq;
	static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_InviteReq;
	static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_InviteRes;
	static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_ServerSynchroTime;
	static XLua.__Gen_Hotfix_Delegate647 __Hotfix0_GoToPlayerRoom;
	static XLua.__Gen_Hotfix_Delegate648 __Hotfix1_GoToPlayerRoom;
	static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_ReturnLoginUI;
	static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_QieHouTai;
	static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_BindPhoneNumber;
	static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_BindPhoneNumberRes;
	static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_OnBindPhoneRes;
	static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_BeginFCM;
	static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_StopFCM;
	static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_FCMTick;
	static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_FCMTip;
	static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_ConfigUpdateNoticRes;
	static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_OnEnterCoupleHouseRes;
	static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_OnInviteMaskRes;
	static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_LoadNameSpaceFunctionPoint;
	static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_OnKickConfirm;

    public GameNetHandler()
	{
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register (PacketID.LOGIN_PROTOCOL, PacketID2.LOGIN_KEY, LoginKeyRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register (PacketID.LOGIN_PROTOCOL, PacketID2.LOGIN_REGISTER, LoginRegisterRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register (PacketID.LOGIN_PROTOCOL, PacketID2.LOGIN_LOGIN, LoginLoginRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register (PacketID.LOGIN_PROTOCOL, PacketID2.LOGIN_GS_LIST, GsListRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register (PacketID.LOGIN_PROTOCOL, PacketID2.LOGIN_ENTER_GAME, EnterGameRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register (PacketID.LOGIN_PROTOCOL, PacketID2.LOGIN_KICK, LoginKickRes);

		Singleton<Client>.Instance._tcpClient.Dispatcher.Register (PacketID.GAME_PROTOCOL, PacketID2.GAME_CREATE_CHAR, CreateRoleRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register (PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_SELF, GetSelfUserInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register (PacketID.GAME_PROTOCOL, PacketID2.GAME_CHANNEL_LIST, GetChannelListRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register (PacketID.GAME_PROTOCOL, PacketID2.GAME_ENTER_CHANNEL, EnterChannelRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register (PacketID.GAME_PROTOCOL, PacketID2.GAME_BINFILE_VER, GetUpdateConfigVerRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register (PacketID.GAME_PROTOCOL, PacketID2.GAME_BINFILE_GET, GetUpdateConfigRes);

		Singleton<Client>.Instance._tcpClient.Dispatcher.Register (PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ENTER, EnterRoomRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register (PacketID.GAME_PROTOCOL, PacketID2.GAME_UPDATE_INFO, NoticeUpdateInfoRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register (PacketID.GAME_PROTOCOL, PacketID2.GAME_UPDATE_BAG, NoticeBagChangedRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register (PacketID.ROOM_PROTOCOL, PacketID2.ROOM_INVITE, InviteRes);

		Singleton<Client>.Instance._tcpClient.Dispatcher.Register (PacketID.CHAT_PROTOCOL, PacketID2.CHAT_HENGFU, OnHenFuRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register (PacketID.GAME_PROTOCOL, PacketID2.GAME_SYSTEM_NOTICE, GetSystemNoticeRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register (PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ROOMKIND_INFO, OnGetWeddingRooms);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_AMI_ZHUBO, OnGetAmIZhuboRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_ONLINE, OnCoupleOnlineNotice);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_BINFILE_UPDATE, ConfigUpdateNoticRes); // 游戏配表
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_MOBILE, OnBindPhoneRes); // 绑定手机
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_INROOM, OnEnterCoupleHouseRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_INVITE_MASK, OnInviteMaskRes);

        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_RESET, MsgAction.MA_RESET, AppReset);

		if (_c__Hotfix0_ctor != null) { __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this); }
    }

	//请求公钥
	public void LoginKeyReq()
	{ 
		if (__Hotfix0_LoginKeyReq != null) { __Hotfix0_LoginKeyReq(__Hotfix_xluaStateTable); return; }
		{
			CS_PacketLoginKeyReq msg = new CS_PacketLoginKeyReq ();
			msg.id1 = PacketID.LOGIN_PROTOCOL;
			msg.id2 = PacketID2.LOGIN_KEY;
			Singleton<Client>.Instance._tcpClient.Channel._msgIndex = 0;
			Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketLoginKeyReq> (msg);
		}
	}

	//收到公钥
	void LoginKeyRes(MemoryStream ms)
	{ 
		if (__Hotfix0_LoginKeyRes != null) { __Hotfix0_LoginKeyRes(__Hotfix_xluaStateTable, ms); return; }
		{
			CS_PacketLoginKeyRes msg = Serializer.Deserialize<CS_PacketLoginKeyRes>(ms);
			byte[] pubKey = new byte[8];
			int j = 0;
			for (int i = 0; i < msg.key.Count; i++) {
				if (i % 32 == 5) {
					pubKey [j++] = (byte)msg.key [i];
				}
			}
			Singleton<Client>.Instance._tcpClient.Channel._rc4Key = pubKey;
		}
	}

	//请求注册
	public void LoginRegisterReq(string uname, string pwd)
	{ 
		if (__Hotfix0_LoginRegisterReq != null) { __Hotfix0_LoginRegisterReq(__Hotfix_xluaStateTable, uname, pwd); return; }
		{
			CS_PacketLoginRegisterReq msg = new CS_PacketLoginRegisterReq ();
			msg.id1 = PacketID.LOGIN_PROTOCOL;
			msg.id2 = PacketID2.LOGIN_REGISTER;
			msg.username = uname;
			msg.passwd = pwd;
			msg.mac = SystemInfo.deviceUniqueIdentifier;
			msg.phone = SystemInfo.deviceModel;
			Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketLoginRegisterReq> (msg);
		}
	}

	void LoginRegisterRes(MemoryStream ms)
	{ 
		if (__Hotfix0_LoginRegisterRes != null) { __Hotfix0_LoginRegisterRes(__Hotfix_xluaStateTable, ms); return; }
		{
			CS_PacketLoginRegisterRes msg = Serializer.Deserialize<CS_PacketLoginRegisterRes>(ms);
			if (Helper.CheckServerErrorCode (msg.res)) {
				LoginLoginReq (msg.username, msg.passwd);
			}
		}
	}

    string AddMachineInfo(string json)
    {
		if (__Hotfix0_AddMachineInfo != null) { return  __Hotfix0_AddMachineInfo(__Hotfix_xluaStateTable, json); }
      
        if (string.IsNullOrEmpty(_machineDes))
        {
            try
            {
                Dictionary<string, string> mdata = new Dictionary<string, string>();
				System.Type device = typeof(SystemInfo);
				System.Reflection.PropertyInfo[] List = device.GetProperties(); //得到SystemInfo的所有属性
                foreach (System.Reflection.PropertyInfo _PropertyInfo in List)
                {
                    string value = device.GetProperty(_PropertyInfo.Name).GetValue(null, null).ToString();
                    mdata.Add(_PropertyInfo.Name, value);
                }
                if(mdata.ContainsKey("deviceName"))
                {
                    mdata.Remove("deviceName"); //此处会导致linux服务器登录出错，故手动移除此项
                }
                _machineDes = MiniJsonExtensions.toJson(mdata);
            }
            catch (System.Exception ex)
            {
                Debugger.LogError("produce machine des fail:");
                Debugger.LogError(ex);
            }
        }

        if (string.IsNullOrEmpty(_machineDes))
        {
            return json;
        }

        if (string.IsNullOrEmpty(json))
        {
            return _machineDes;
        }

        Hashtable hs1 = MiniJsonExtensions.hashtableFromJson(_machineDes);
        Hashtable hs2 = MiniJsonExtensions.hashtableFromJson(json);
        Hashtable combinehs = new Hashtable();
        if (hs1 != null)
        {
            foreach (DictionaryEntry keyValue in hs1)
            {
                combinehs.Add(keyValue.Key.ToString(), keyValue.Value.ToString());
            }
        }
        if (hs2 != null)
        {
            foreach (DictionaryEntry keyValuePair in hs2)
            {
                combinehs.Add(keyValuePair.Key.ToString(), keyValuePair.Value.ToString());
            }
        }

		if (Helper.IsSdkForeignSdk () || Singleton<sdkhelper>.Instance.sdk == "twsdkMycard") 
		{
			int templogintype = 0;
			var tempTale = Singleton<XLuaManager>.Instance.luaenv.Global.Get<LuaTable> ("GolbalTempData");
			try
			{
				templogintype = tempTale.Get<int>("lastLoginType");
			} catch(System.Exception)
			{
				Debug.LogWarning("tempTale.Get<int>(lastLoginType) Faild");
			}

			bool isTourist = templogintype == 1;
			combinehs.Add ("IsTourist", isTourist);//添加是否为游客
		}

        return MiniJsonExtensions.toJson(combinehs);
    }

	public void LoginLoginReq(string uname, string pwd, string json = null)
	{ 
		if (__Hotfix0_LoginLoginReq != null) { __Hotfix0_LoginLoginReq(__Hotfix_xluaStateTable, uname, pwd, json); return; }
		
            PlayerPrefs.SetString("USERNAME", uname);
            PlayerPrefs.SetString("PASSWORD", pwd);
            if (string.IsNullOrEmpty(json))
            {
                Hashtable ht = new Hashtable();
                ht.Add("platform", "ellatia");
                ht.Add("uname", uname);
                json = MiniJSON.jsonEncode(ht);
            }
            PlayerPrefs.SetString("LOGINJSON", json);
			CS_PacketLoginLoginReq msg = new CS_PacketLoginLoginReq();
			msg.id1 = PacketID.LOGIN_PROTOCOL;
			msg.id2 = PacketID2.LOGIN_LOGIN;
			msg.username = uname;
			msg.passwd = pwd;
			if (!string.IsNullOrEmpty(json))
			{
                msg.json = AddMachineInfo(json);
			}
			msg.ver = Common.ResourceManager.CodeVersion + "." + Singleton<ClientConfigs>.Instance.versionTag;
			Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketLoginLoginReq>(msg);
	}

	void LoginLoginRes(MemoryStream ms)
	{ 
		if (__Hotfix0_LoginLoginRes != null) { __Hotfix0_LoginLoginRes(__Hotfix_xluaStateTable, ms); return; }
		{
			CS_PacketLoginLoginRes msg = Serializer.Deserialize<CS_PacketLoginLoginRes>(ms);
			if ((int)msg.res == (int)ret_error_code.ERROR_NONE || msg.res == ret_error_code.ERROR_LOGIN_ALREADY_LOGIN) {
				Singleton<Client>.Instance.ServerTime = msg.time;
				Singleton<Client>.Instance.setLoginedServers(msg.gslist);
                if (msg.gslist.Count == 0)
                {
                    AliCollection.createUser(msg.username);
                }
                AliCollection.onlineUser(msg.username);
				_userontime = msg.ontime;
				Debugger.Log("userontime:" + _userontime);
				BeginFCM();
			}
		}
	}
	void OnHenFuRes(MemoryStream ms)
	{ 
		if (__Hotfix0_OnHenFuRes != null) { __Hotfix0_OnHenFuRes(__Hotfix_xluaStateTable, ms); return; }
		
	}

	public static void GsListReq()
	{ 
		if (__Hotfix0_GsListReq != null) { __Hotfix0_GsListReq(); return; }
		{
			CS_PacketGsListReq msg = new CS_PacketGsListReq ();
			msg.id1 = PacketID.LOGIN_PROTOCOL;
			msg.id2 = PacketID2.LOGIN_GS_LIST;
			Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketGsListReq> (msg);
		}
	}

	void GsListRes(MemoryStream ms)
	{ 
		if (__Hotfix0_GsListRes != null) { __Hotfix0_GsListRes(__Hotfix_xluaStateTable, ms); return; }
		{
			CS_PacketGsListRes msg = Serializer.Deserialize<CS_PacketGsListRes>(ms);

			if (msg.serverlist != null) {
				string serveList = System.Text.Encoding.UTF8.GetString(msg.serverlist);
				serveList = serveList.Trim();
				serveList = serveList.Replace("\r", string.Empty);
				serveList = serveList.Replace("\n", string.Empty);
				serveList = serveList.Replace(" ", string.Empty);
				Singleton<ClientConfigs>.Instance.SetServerList(serveList);
			} else {
				Debugger.LogError ("server list is null!");
				string serveList = "{\"servercnt\": 1,\"list\":[{\"servername\": \"Server1\",\"serverstatus\": 1,\"serverid\": 1,\"isnew\": true,\"tips\": \"xxxxx\"}]}";
				Singleton<ClientConfigs>.Instance.SetServerList(serveList);
			}
			List<int> listKeys = new List<int>(Singleton<ClientConfigs>.Instance.serverList.Keys);
			for (int i = 0; i < msg.gsid.Count; i++) {
				int gsid = msg.gsid [i];
				if (listKeys.Contains (gsid)) {
					listKeys.Remove (gsid);
					ServerItem curServerItem = Singleton<ClientConfigs>.Instance.serverList[gsid];
					if(curServerItem.configStatus != ServerStatus.ServerStatus_Closed && curServerItem.configStatus != ServerStatus.ServerStatus_New) {
						curServerItem.serverStatus = curServerItem.configStatus;
					}
					Singleton<ClientConfigs>.Instance.serverList[gsid] = curServerItem;
				}
			}
			for (int l = 0; l < listKeys.Count; l++) {
				ServerItem curServerItem = Singleton<ClientConfigs>.Instance.serverList[listKeys[l]];
				if (curServerItem.configStatus != ServerStatus.ServerStatus_Closed) {
					curServerItem.serverStatus = ServerStatus.ServerStatus_Maintenance;
				}
				Singleton<ClientConfigs>.Instance.serverList[listKeys[l]] = curServerItem;
			}
		}
	}

	public void EnterGameReq(int gsid)
	{ 
		if (__Hotfix0_EnterGameReq != null) { __Hotfix0_EnterGameReq(__Hotfix_xluaStateTable, gsid); return; }
		{
			CS_PacketEnterGameReq msg = new CS_PacketEnterGameReq ();
			msg.id1 = PacketID.LOGIN_PROTOCOL;
			msg.id2 = PacketID2.LOGIN_ENTER_GAME;
			msg.gsid = gsid;
			Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketEnterGameReq> (msg);
		}
	}

	void EnterGameRes(MemoryStream ms)
	{ 
		if (__Hotfix0_EnterGameRes != null) { __Hotfix0_EnterGameRes(__Hotfix_xluaStateTable, ms); return; }
		{
			CS_PacketEnterGameRes msg = Serializer.Deserialize<CS_PacketEnterGameRes>(ms);
			Debugger.Log(msg.res);
			if ((int)msg.res == (int)ret_error_code.ERROR_NONE || msg.res == ret_error_code.ERROR_ENTERGAME_ALREADY) {
				_createRole = false;
				ReportData.EnterServerTag(msg.gsid);
			} else if (msg.res == ret_error_code.ERROR_ENTERGAME_NO_CHAR) {
				_createRole = true;
			} else {
				Helper.CheckServerErrorCode (msg.res);
				return;
			}
            Singleton<rechargehelper>.Instance.ReportUnfinishPay();

            if (!_isChecking)
            {
                _isChecking = true;
                TimerManager.Instance.AddTimer(CHECK_INTERVAL, CheckIsConnectServer);
                _nextConnectCheckReturn = false;
            }
        
            GetUpdateConfigVerReq();
			Singleton<DynamicActivityMgr>.Instance.StartMsgRefresh();
			UIManager.OpenWindow("EffectWindow");
			effWindow = UIManager.GetWindow("EffectWindow") as EffectWindow;
		}
	}
	void LoginKickRes(MemoryStream ms)
	{ 
		if (__Hotfix0_LoginKickRes != null) { __Hotfix0_LoginKickRes(__Hotfix_xluaStateTable, ms); return; }
		{
			UIManager.OpenWindow ("MessageBoxWindow2", Helper.GetLanguage (464), new MethodCallback1(OnKickConfirm));
		}
	}
	void OnKickConfirm()
	{ 
		if (__Hotfix0_OnKickConfirm != null) { __Hotfix0_OnKickConfirm(__Hotfix_xluaStateTable); return; }
		{
			if (!Singleton<sdkhelper>.Instance.Issdklogin ()) { 
				ReturnLoginUI ();
			} else {
				ExcuNativeInterface.ExcuNative(SdkLoginCmd.loginout(false), null);
			}
		}
	}
	public void CreateRoleReq(string name, GENDER gender, int color, int[] avatar,
		int birth, int constell, string location, string mask
	)
	{ 
		if (__Hotfix0_CreateRoleReq != null) { __Hotfix0_CreateRoleReq(__Hotfix_xluaStateTable, name, gender, color, avatar, birth, constell, location, mask); return; }
		{
			CS_PacketCreateCharReq msg = new CS_PacketCreateCharReq ();
       
			msg.id1 = PacketID.GAME_PROTOCOL;
			msg.id2 = PacketID2.GAME_CREATE_CHAR;
			msg.nick = name;
			msg.gender = gender;
			foreach (int defaultavatar in avatar) {
				if(defaultavatar != 0) {
					msg.defaultavatar.Add (defaultavatar);
				}
			}
			msg.birthday = birth;
			msg.constellation = constell;
			msg.location = location;
			msg.icon = gender == GENDER.GENDER_MALE ? 2 : 4;
			msg.skin = color;
			msg.invitemask = mask;
			Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketCreateCharReq> (msg);
		}
	}

	void CreateRoleRes(MemoryStream ms)
	{ 
		if (__Hotfix0_CreateRoleRes != null) { __Hotfix0_CreateRoleRes(__Hotfix_xluaStateTable, ms); return; }
		{
			CS_PacketCreateCharRes msg = Serializer.Deserialize<CS_PacketCreateCharRes>(ms);
			if (Helper.CheckServerErrorCode (msg.res))
            {
				RequestAccountInfos ();
                AliCollection.createRoleTag = true;
            }
		}
	}

	public void GetSelfUserInfoReq()
	{ 
		if (__Hotfix0_GetSelfUserInfoReq != null) { __Hotfix0_GetSelfUserInfoReq(__Hotfix_xluaStateTable); return; }
		{
			CS_PacketUserinfoSelfReq msg = new CS_PacketUserinfoSelfReq ();
			msg.id1 = PacketID.GAME_PROTOCOL;
			msg.id2 = PacketID2.GAME_USERINFO_SELF;
			Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketUserinfoSelfReq> (msg);
		}
	}
	void GetSelfUserInfoRes(MemoryStream ms)
	{ 
		if (__Hotfix0_GetSelfUserInfoRes != null) { __Hotfix0_GetSelfUserInfoRes(__Hotfix_xluaStateTable, ms); return; }
		{
			CS_PacketUserinfoSelfRes msg = Serializer.Deserialize<CS_PacketUserinfoSelfRes>(ms);
			RoleManager.Instance.SetSelf (msg.userinfo.baseinfo.usersn, null);
			RoleData oldRole = RoleData.CreateFormData(RoleManager.Instance.SelfData);
			RoleManager.Instance.CheckRoleData (msg.userinfo);
			RoleManager.Instance.SelfData.UpdateUserInfo (msg.userinfo);
			Singleton<DanceMovieMgr>.Instance.MinePacketUserInfoRecv(msg.userinfo);
			if (oldRole != null)
			{
				if (msg.userinfo.baseinfo.coupleinfo != null)
				{
					int addLv = msg.userinfo.baseinfo.coupleinfo.couplelevel - oldRole.CoupleLv;
					if (addLv > 0)
					{
						Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_RefreshCoupleLv, MsgAction.MA_RefreshCoupleLv, new object[] { msg.userinfo.baseinfo.coupleinfo.couplelevel });
					}
				}
			}

			Singleton<ClientMsgDispatcher>.Instance.Dispatch (MsgHandle.MH_RoleInfo, MsgAction.MA_GetInfo, new object[] { msg.userinfo.baseinfo.tili, msg.userinfo.baseinfo.nexttili });
            AliCollection.levelUpTo();

			SocialSystemMgr.Ins.myFans = msg.userinfo.baseinfo.myfan_cnt;
			SocialSystemMgr.Ins.myGod = msg.userinfo.baseinfo.ifan_cnt;
			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_SOCIAL, MsgAction.MA_Fans);

            AliCollection.createRole();

			ExcuNativeInterface.ExcuNative(ReportData.EnterServer(), null);
		}
	}

	void RequestAccountInfos()
	{ 
		if (__Hotfix0_RequestAccountInfos != null) { __Hotfix0_RequestAccountInfos(__Hotfix_xluaStateTable); return; }
		{
			PetManager.Instance.petInfoReq ();
			TaskManager.Instance.GetTaskInfos ();
		    GuideManager.Instance.GetGuideInfoReq();
			GetSelfUserInfoReq();
			GetInviteMaskReq ();
		}
	}

	public void GetInviteMaskReq()
	{ 
		if (__Hotfix0_GetInviteMaskReq != null) { __Hotfix0_GetInviteMaskReq(__Hotfix_xluaStateTable); return; }
		{
			CS_PacketInviteMaskReq msg = new CS_PacketInviteMaskReq ();
			msg.id1 = PacketID.SOCIAL_PROTOCOL;
			msg.id2 = PacketID2.SOCIAL_INVITE_MASK;
			Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketInviteMaskReq> (msg);
		}
	}

	public void EnterToLobby(bool changeScene = true)
	{ 
		if (__Hotfix0_EnterToLobby != null) { __Hotfix0_EnterToLobby(__Hotfix_xluaStateTable, changeScene); return; }
		{
			GameUpdater.Instance.StartCoroutine(GameUpdater.Instance.DonloadChargeAd());
			Singleton<RedDotManager>.Instance.GetAllRedPoint ();
			ChatManager.Instance.SendChatLeaveMsgReq ();
			SocialSystemMgr.Ins.isentergame = true;
			SocialSystemMgr.Ins.SendFriendListReq();
			SocialSystemMgr.Ins.SendBlackFriendListReq();
			SocialSystemMgr.Ins.SendSetPosReq ();
		    Singleton<WebFileOperate>.Instance.sendPHPUrlReq();

			Singleton<LoversTreeMgr>.Instance.Init ();
			MusicManager.Instance.GetStarInfoReq();
			#if !UNITY_WIN
			AudioTool.Log = AudioToolLog;//设置log接口
			AudioTool.Init();
			#endif
			GetWeddingRooms();
            OnGetAmIZhuboReq();

			if (changeScene)
			{
				SystemLoading.HideSystemLoading ();
				SceneManager.Instance.ChangeScene("Community", ChangeSceneFinish);
			}
		}
	}

	void AppReset(object[] args)
	{
		if (__Hotfix0_AppReset != null) { __Hotfix0_AppReset(__Hotfix_xluaStateTable, args); return; }
		    
		_isChecking = false;
		_nextConnectCheckReturn = true;
		_hasLoadServerConfig = false;
	}

	bool _nextConnectCheckReturn = false;
	bool _isChecking = false;
	void CheckIsConnectServer(object[] pars)
	{ 
		if (__Hotfix0_CheckIsConnectServer != null) { __Hotfix0_CheckIsConnectServer(__Hotfix_xluaStateTable, pars); return; }
		{
			if (_nextConnectCheckReturn)
			{
				_nextConnectCheckReturn = false;
				return;
			}
			if (!Singleton<Client>.Instance._tcpClient.Connected)
			{
				_isChecking = false;
				UIManager.OpenWindow("ReconnectServerWindow");
			}
			else if(_isChecking)
			{
				TimerManager.Instance.AddTimer(CHECK_INTERVAL, CheckIsConnectServer);
			}
		}
	}
	public void CheckIsConnect()
	{ 
		if (__Hotfix0_CheckIsConnect != null) { __Hotfix0_CheckIsConnect(__Hotfix_xluaStateTable); return; }
		{
			if (!Singleton<Client>.Instance._tcpClient.Connected)
			{
				_isChecking = false;
				UIManager.OpenWindow("ReconnectServerWindow");
			}
		}
	}

	void AudioToolLog(string str)
    { 
		if (__Hotfix0_AudioToolLog != null) { __Hotfix0_AudioToolLog(__Hotfix_xluaStateTable, str); return; }
		{
			Debugger.Log("AudioTool: " + str);
		}
	}

	void ChangeSceneFinish()
	{ 
		if (__Hotfix0_ChangeSceneFinish != null) { __Hotfix0_ChangeSceneFinish(__Hotfix_xluaStateTable); return; }
		{
			CS_PacketSystemNoticeReq msg = new CS_PacketSystemNoticeReq ();
			msg.id1 = PacketID.GAME_PROTOCOL;
			msg.id2 = PacketID2.GAME_SYSTEM_NOTICE;
			Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketSystemNoticeReq> (msg);
			UIManager.OpenWindow ("CommunityWindow");
		}
	}

	void GetSystemNoticeRes(MemoryStream ms)
	{ 
		if (__Hotfix0_GetSystemNoticeRes != null) { __Hotfix0_GetSystemNoticeRes(__Hotfix_xluaStateTable, ms); return; }
		{
			if (UIManager.GetWindow ("GuideStartWindow") != null || UIManager.GetWindow ("GuideWindow") != null || UIManager.GetWindow ("Guide2Window") != null) {
				return;
			}
			CS_PacketSystemNoticeRes msg = Serializer.Deserialize<CS_PacketSystemNoticeRes>(ms);
			if (!string.IsNullOrEmpty(msg.notice))
			{
				UIManager.OpenWindow ("MessageBoxWindow", Helper.GetLanguage(366), msg.notice);
			}
		}
	}

	void GetWeddingRooms()
	{ 
		if (__Hotfix0_GetWeddingRooms != null) { __Hotfix0_GetWeddingRooms(__Hotfix_xluaStateTable); return; }
		{
			CS_PacketRoomKindInfoReq msg = new CS_PacketRoomKindInfoReq ();
			msg.id1 = PacketID.ROOM_PROTOCOL;
			msg.id2 = PacketID2.ROOM_ROOMKIND_INFO;
			Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketRoomKindInfoReq> (msg);
		}
	}

	void OnGetWeddingRooms(MemoryStream ms)
	{ 
		if (__Hotfix0_OnGetWeddingRooms != null) { __Hotfix0_OnGetWeddingRooms(__Hotfix_xluaStateTable, ms); return; }
		{
			CS_PacketRoomKindInfoRes msg = Serializer.Deserialize<CS_PacketRoomKindInfoRes>(ms);
			RoleManager.Instance.SelfData.mWeddingRoom = msg.roomkind;
		}
	}

	void OnGetAmIZhuboReq()
	{ 
		if (__Hotfix0_OnGetAmIZhuboReq != null) { __Hotfix0_OnGetAmIZhuboReq(__Hotfix_xluaStateTable); return; }
		{
			CS_PacketAmIZhuboReq msg = new CS_PacketAmIZhuboReq ();
			msg.id1 = PacketID.GAME_PROTOCOL;
			msg.id2 = PacketID2.GAME_AMI_ZHUBO;
			Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketAmIZhuboReq> (msg);
		}
	}

	void OnGetAmIZhuboRes(MemoryStream ms)
	{ 
		if (__Hotfix0_OnGetAmIZhuboRes != null) { __Hotfix0_OnGetAmIZhuboRes(__Hotfix_xluaStateTable, ms); return; }
		{
			CS_PacketAmIZhuboRes msg = Serializer.Deserialize<CS_PacketAmIZhuboRes>(ms);
			RoleManager.Instance.mMyAnchorInfo = msg.iszhubo ? msg.anchorinfo : null;
		}
	}

	void OnCoupleOnlineNotice(MemoryStream ms)
	{ 
		if (__Hotfix0_OnCoupleOnlineNotice != null) { __Hotfix0_OnCoupleOnlineNotice(__Hotfix_xluaStateTable, ms); return; }
		{
			if (!Room.IsGaming() && !string.IsNullOrEmpty(Singleton<LoversTreeMgr>.Instance.couplename))
			{
				UIManager.OpenWindow("CoupleOnlineTip");
			}
		}
	}

	public void GetChannelListReq()
	{ 
		if (__Hotfix0_GetChannelListReq != null) { __Hotfix0_GetChannelListReq(__Hotfix_xluaStateTable); return; }
		{
			CS_PacketChannellistReq msg = new CS_PacketChannellistReq ();
			msg.id1 = PacketID.GAME_PROTOCOL;
			msg.id2 = PacketID2.GAME_CHANNEL_LIST;
			Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketChannellistReq> (msg);
		}
	}
	void GetChannelListRes(MemoryStream ms)
	{ 
		if (__Hotfix0_GetChannelListRes != null) { __Hotfix0_GetChannelListRes(__Hotfix_xluaStateTable, ms); return; }
		{
			CS_PacketChannellistRes msg = Serializer.Deserialize<CS_PacketChannellistRes>(ms);
			_totalchanneluser = 0;
			RoleManager.Instance.newerLevel = msg.newerlevel;
			RoleManager.Instance.newerChannels.Clear();
			RoleManager.Instance.channelNames.Clear();
			int tempCounter = 0;
			int planetIndex = 0;
			PacketPlanetInfo curPlanet = msg.planet[planetIndex];
			for (int i = 0; i < msg.channelinfo.Count; i++)
			{
				PacketChannelInfo channelInfo = msg.channelinfo[i];
				_totalchanneluser += channelInfo.curuser;
				if(msg.newerchannelcnt > i)
				{
					RoleManager.Instance.newerChannels.Add(channelInfo.channelno);
				}
				if (channelInfo.channelno >= curPlanet.startchannelno)
				{
					string channelName = string.Format("{0}{1}", curPlanet.name, ++tempCounter);
					RoleManager.Instance.channelNames.Add(channelInfo.channelno, channelName);
					if (channelInfo.channelno == curPlanet.endchannelno) 
					{
						planetIndex++;
						if(planetIndex == msg.planet.Count)
							break;
						else 
						{
							tempCounter = 0;
							curPlanet = msg.planet[planetIndex];
						}
					}
				}
			}
		}
	}
	public void ChangeChannelReq(int chennelID, bool force = false)
	{ 
		if (__Hotfix0_ChangeChannelReq != null) { __Hotfix0_ChangeChannelReq(__Hotfix_xluaStateTable, chennelID, force); return; }
		{
			CS_PacketChannelenterReq msg = new CS_PacketChannelenterReq ();
			msg.id1 = PacketID.GAME_PROTOCOL;
			msg.id2 = PacketID2.GAME_ENTER_CHANNEL;
			msg.channelno = chennelID;
			msg.force = force;
			Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketChannelenterReq> (msg);
		}
	}

	void EnterChannelRes(MemoryStream ms)
	{ 
		if (__Hotfix0_EnterChannelRes != null) { __Hotfix0_EnterChannelRes(__Hotfix_xluaStateTable, ms); return; }
		{
			CS_PacketChannelenterRes msg = Serializer.Deserialize<CS_PacketChannelenterRes>(ms);
			if (Helper.CheckServerErrorCode (msg.res)) {
                RoleManager.Instance.Channel = msg.channelno;
                double currTime = System.DateTime.Now.Ticks / 10000000.0;
                _serverClientDiffTime = currTime - msg.tick;
				GetChannelListReq ();
			}
		}
	}

	void GetUpdateConfigVerReq()
	{ 
		if (__Hotfix0_GetUpdateConfigVerReq != null) { __Hotfix0_GetUpdateConfigVerReq(__Hotfix_xluaStateTable); return; }
		{
			CS_PacketBinFileVerReq msg = new CS_PacketBinFileVerReq ();
			msg.id1 = PacketID.GAME_PROTOCOL;
			msg.id2 = PacketID2.GAME_BINFILE_VER;
			Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketBinFileVerReq> (msg);
		}
	}

	void GetUpdateConfigVerRes(MemoryStream ms)
	{ 
		if (__Hotfix0_GetUpdateConfigVerRes != null) { __Hotfix0_GetUpdateConfigVerRes(__Hotfix_xluaStateTable, ms); return; }
		{
			CS_PacketBinFileVerRes msg = Serializer.Deserialize<CS_PacketBinFileVerRes>(ms);
			_needUpdateCount = msg.configtype.Count;
			if (_needUpdateCount != msg.configtype.Count) {
				Debugger.LogError ("need update proto files!");
			}
			_updatedCount = 0;
			_serverConfigs.Clear ();
			for (int i = 0; i < _needUpdateCount; i++) {
				int configType = msg.configtype [i];
				_serverConfigs.Add (configType);
				string[] arr = msg.fn [i].Split (new char[] { '.' });
				_serverConfigFiles [configType] = arr [0];
				int crc32 = msg.crc32 [i];
				_updatedCount++;
				if (!CheckCrc32 (msg.fn [i], crc32)) {
					_updatedCount--;
					GetUpdateConfigReq (configType);
				}
			}
			if (_needUpdateCount == _updatedCount) {
				CheckFileFinish ();
			}
		}
	}

	void GetUpdateConfigReq(int uc)
	{ 
		if (__Hotfix0_GetUpdateConfigReq != null) { __Hotfix0_GetUpdateConfigReq(__Hotfix_xluaStateTable, uc); return; }
		{
			Debugger.Log ("Update config : " + Lua.CSharpCallLuaFunctions.GetGameEnumName ("UPDATE_CONFIG", uc));
			CS_PacketBinFileReq msg = new CS_PacketBinFileReq ();
			msg.id1 = PacketID.GAME_PROTOCOL;
			msg.id2 = PacketID2.GAME_BINFILE_GET;
			msg.configtype = uc;
			Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketBinFileReq> (msg);
		}
	}

	void GetUpdateConfigRes(MemoryStream ms)
	{ 
		if (__Hotfix0_GetUpdateConfigRes != null) { __Hotfix0_GetUpdateConfigRes(__Hotfix_xluaStateTable, ms); return; }
		{
			CS_PacketBinFileRes msg = Serializer.Deserialize<CS_PacketBinFileRes>(ms);
			try
			{
				int crc32 = (int)SevenZip.CRC.CalculateDigest(msg.buf, 0, (uint)msg.buf.Length);
				if(crc32 != msg.crc32) {
					Debugger.LogError("The server config : " + Lua.CSharpCallLuaFunctions.GetGameEnumName("UPDATE_CONFIG", msg.configtype) + " crc32 don't match!");
					return;
				}

				string binPath = GetBinName(msg.fn);
				if (!IsInServerConfigFolder(binPath)) {
					Debugger.LogError("The server config : " + Lua.CSharpCallLuaFunctions.GetGameEnumName("UPDATE_CONFIG", msg.configtype) + " has an invalid file name!");
					return;
				}
				
				MemoryStream inStream = new MemoryStream(msg.buf);
				MemoryStream tempStream = new MemoryStream();
				tempStream.Position = 0;
				SevenZip.Compression.LZMA.Decoder coder = new SevenZip.Compression.LZMA.Decoder();
				coder.SetDecoderProperties(msg.prop);
				coder.Code(inStream, tempStream, msg.buf.Length, msg.orglen, null);
				
				MemoryStream mywritestream = new MemoryStream();
				
				byte[] byteArray12 = new byte[4];
				byteArray12=System.BitConverter.GetBytes(msg.crc32);
				mywritestream.Write(byteArray12, 0, 4);
				
				mywritestream.Write(tempStream.GetBuffer(), 0, (int)tempStream.Length);
				
				if(SaveFile(binPath, mywritestream)) {
					_updatedCount++;
				} else {
					GetUpdateConfigReq(msg.configtype);
				}
				
				if(_firstUpdateBin)
					SystemLoading.ShowSystemLoading(Helper.GetLanguage (500) + "(" + _updatedCount + "/" + _needUpdateCount + ")");

				if (_needUpdateCount == _updatedCount) {
					CheckFileFinish();
					_firstUpdateBin = false;
				}

			}
			catch (System.Exception ex)
			{
                Debugger.LogError("Decode server config : " + Lua.CSharpCallLuaFunctions.GetGameEnumName("UPDATE_CONFIG", msg.configtype) + " fail!");
                Debugger.LogError(ex);
				GetUpdateConfigReq(msg.configtype);
			}
		}
	}

	void CheckFileFinish()
	{ 
		if (__Hotfix0_CheckFileFinish != null) { __Hotfix0_CheckFileFinish(__Hotfix_xluaStateTable); return; }
		{
			if (_serverConfigs.Contains (1)) {
				_serverConfigs.Remove (1);
				_serverConfigs.Add (1);
			}
			int count = _serverConfigs.Count;
			int j = 0;
			for (int i = 0; i < count; i++) {
				string name = _serverConfigFiles [_serverConfigs [j]];
				int temp = _serverConfigs [j];
				if (DataManager.Instance._serverDataLoaders.ContainsKey (name)) {
					if (temp == 1 && (_serverConfigs.Contains (2) || _serverConfigs.Contains (3))) {
						continue;
					}
					List<ConfigLoaderBase> list = DataManager.Instance._serverDataLoaders [name];
					bool allLoadIsSuccess = true;
					for (int m = 0; m < list.Count; m++) {
						bool loadRes = list [m].Load (GetBinName (name) + ".bin");
						if (!loadRes) {
							allLoadIsSuccess = false;
							break;
						}
					}
					if (allLoadIsSuccess) {
						_serverConfigs.Remove (temp);
					} else {
						Debugger.Log ("The serverConfig : " + Lua.CSharpCallLuaFunctions.GetGameEnumName ("UPDATE_CONFIG", temp) + " load fail!");
						j++;
					}
				} else {
					if (Lua.CSharpCallLuaFunctions.LoadExtraServerConfig.Invoke (name) == null) {
						Debugger.Log ("The serverConfig : " + Lua.CSharpCallLuaFunctions.GetGameEnumName ("UPDATE_CONFIG", temp) + " has not read!");
					}
					_serverConfigs.Remove (temp);
				}
			}
			if (_serverConfigs.Count == 0) {
				if (_hasLoadServerConfig)
					return;
				_hasLoadServerConfig = true;
                RankingManager.Instance.GetRankList();
                MusicManager.Instance.InitDatas();
                SoundController.Instance.SetBgList();
				TaskManager.Instance.Init ();
                BabyManager.Instance.Init();
                if (_createRole)
                {
                    UIManager.OpenWindow("CreateRoleWindow");
                }
                else
                {
                    RequestAccountInfos();
                }
			} else {
				for (int k = 0; k < _serverConfigs.Count; k++) {
					int curConfig = _serverConfigs [k];
					_updatedCount--;
					GetUpdateConfigReq (curConfig);
				}
			}
		}
	}
	bool CheckCrc32(string filename, int crc32)
	{ 
		if (__Hotfix0_CheckCrc32 != null) { return  __Hotfix0_CheckCrc32(__Hotfix_xluaStateTable, filename, crc32); }
		{
			string file_path = GetBinName (filename);
			if (!IsInServerConfigFolder (file_path) || !File.Exists (file_path)) {
				return false;
			}
			byte[] cache = File.ReadAllBytes (file_path);
			int i = System.BitConverter.ToInt32 (cache, 0);
			return (i == crc32);
		}
	}

	string GetBinName(string filename)
	{ 
		if (__Hotfix0_GetBinName != null) { return  __Hotfix0_GetBinName(__Hotfix_xluaStateTable, filename); }
		{
			return DataManager.Instance._ServerConfigPath + filename.ToLower();
		}
	}

	bool IsInServerConfigFolder(string path)
	{
		try
		{
			string root = Path.GetDirectoryName(Path.GetFullPath(DataManager.Instance._ServerConfigPath + "_"));
			if (root == null) {
				return false;
			}
			root = root.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
			return Path.GetFullPath(path).StartsWith(root, System.StringComparison.Ordinal);
		}
		catch (System.Exception)
		{
			return false;
		}
	}

	bool SaveFile(string path, MemoryStream stream) {
		if (__Hotfix0_SaveFile != null) { return  __Hotfix0_SaveFile(__Hotfix_xluaStateTable, path, stream); }
		try {
			byte[] buffer = new byte[stream.Length];
			stream.Position = 0;
			stream.Read(buffer, 0, buffer.Length);
			File.WriteAllBytes(path, buffer);
		} catch (System.Exception e) {
			if (File.Exists (path)) {
				File.Delete (path);
			}
			Debugger.LogError (e);
			Debugger.LogError ("Save file : " + path + " fail!");
			return false;
		}
		return true;
	}

	public static void EnterRoomReq(int roomno, string passwd)
	{ 
		if (__Hotfix0_EnterRoomReq != null) { __Hotfix0_EnterRoomReq(roomno, passwd); return; }
		{
			if (Room.CurrentRoom != null && Room.CurrentRoom.RoomInfo.roomno == roomno) {
				UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(4227));
                return;
			}
			if (Room.CurrentRoom != null && Room.CurrentRoom.RoomInfo.roomno != roomno) {
				Room.LeaveRoomReq (() => {
					SceneManager.Instance.ChangeScene("Community", () => {
						Room.LeaveRoomeSceneFinish ();
						EnterRoomReq (roomno, passwd);
					});
				});
				return;
			}
			CS_PacketRoomEtnerReq msg = new CS_PacketRoomEtnerReq ();
			msg.id1 = PacketID.ROOM_PROTOCOL;
			msg.id2 = PacketID2.ROOM_ENTER;
			msg.roomno = roomno;
			if(!string.IsNullOrEmpty(passwd))
			{
				msg.passwd = passwd;
			}
			Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketRoomEtnerReq> (msg);
		}
	}

	public static void EnterRoomReq(int roomno, string passwd,ROOMKIND roomkind,int songid=0)
	{ 
		if (__Hotfix1_EnterRoomReq != null) { __Hotfix1_EnterRoomReq(roomno, passwd, roomkind, songid); return; }
		{
			if (Room.CurrentRoom != null && Room.CurrentRoom.RoomInfo.roomno == roomno) {
				UIManager.OpenWindow ("MessageBoxWindow", Helper.GetLanguage (4227));
				return;
			}
			if (Room.CurrentRoom != null && Room.CurrentRoom.RoomInfo.roomno != roomno) {
				Room.LeaveRoomReq (() => {
					SceneManager.Instance.ChangeScene("Community", () => {
						Room.LeaveRoomeSceneFinish ();
						EnterRoomReq (roomno, passwd,roomkind,songid);
					});
				});
				return;
			}

			if (roomkind == ROOMKIND.ROOMKIND_KTV && songid != 0) {

				int no = roomno;
				string pwd = passwd;
				UIManager.OpenWindow ("SongDownTip", songid, new VoidCallBack(()=> {
					EnterRoomReq (no,pwd);
				}));
			} else {
				EnterRoomReq (roomno, passwd);
			}

		}
	}

	public static void EnterRoomReq(int roomno, string passwd, bool knowpwd,ROOMKIND roomkind,int songid=0)
	{ 
		if (__Hotfix2_EnterRoomReq != null) { __Hotfix2_EnterRoomReq(roomno, passwd, knowpwd, roomkind, songid); return; }
		{
			if (Room.CurrentRoom != null && Room.CurrentRoom.RoomInfo.roomno == roomno) {
				UIManager.OpenWindow ("MessageBoxWindow", Helper.GetLanguage (4227));
				return;
			}
			if (Room.CurrentRoom != null && Room.CurrentRoom.RoomInfo.roomno != roomno) {
				Room.LeaveRoomReq (() => {
					SceneManager.Instance.ChangeScene("Community", () => {
						Room.LeaveRoomeSceneFinish ();
						EnterRoomReq (roomno, passwd, knowpwd,roomkind,songid);
					});
				});
				return;
			}
			if (roomkind == ROOMKIND.ROOMKIND_KTV && songid != 0) {

                int no = roomno;
                string pwd = passwd;
                bool know = knowpwd;
				UIManager.OpenWindow ("SongDownTip", songid, new VoidCallBack(()=> {
					if (know) {
						UIManager.OpenWindow ("PasswordWindow", no, pwd);
					} else {
						UIManager.OpenWindow ("PasswordWindow", no, pwd, false);
					}
				}));
			} else {
                if (knowpwd)
                {
                    UIManager.OpenWindow("PasswordWindow", roomno, passwd);
                }
                else
                {
                    UIManager.OpenWindow("PasswordWindow", roomno, passwd, false);
                }
			}
		}
	}

	void EnterRoomRes(MemoryStream ms)
	{ 
		if (__Hotfix0_EnterRoomRes != null) { __Hotfix0_EnterRoomRes(__Hotfix_xluaStateTable, ms); return; }
		{
			CS_PacketRoomEnterRes msg = Serializer.Deserialize<CS_PacketRoomEnterRes>(ms);

            if(msg.res == ret_error_code.ERROR_ROOMENTER_PASSWORD_ERROR && UIManager.GetWindow("GoToFriendRoomWindow") != null)
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(4138), 0.5f);
            }
            else if (Helper.CheckServerErrorCode(msg.res))
            {
                if (Room.CurrentRoom != null)
                {
                    Room.CurrentRoom = null;
                }
				Room.CurrentRoom = new Room();
				Room.CurrentRoom.RoomInfo = msg.roominfo;
				Room._isEnterRoom = true;

				if (Room.CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_KTV)
				{
					Room.GetRoomSongListReq();
				}
				else if(Room.CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_ANCHOR || Room.CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_ANCHOR_SENIOR)
				{
					Room.anchorsn = Room.CurrentRoom.RoomInfo.anchorsn;
					Room.GetAnchorRoomInfoReq();
					Room.GetAnchorSongListReq();
				}
				Room.CurrentRoom.EnterRoomScene();
				Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_WorkLead, MsgAction.MA_WorkLead, new object[] { WorkLead.Step.Enter_Room});
				Singleton<LoversTreeMgr>.Instance.redPacketGains.Clear();
            }
		}
	}

	void NoticeUpdateInfoRes(MemoryStream ms)
	{ 
		if (__Hotfix0_NoticeUpdateInfoRes != null) { __Hotfix0_NoticeUpdateInfoRes(__Hotfix_xluaStateTable, ms); return; }
		{
			CS_PacketUpdateInfoRes msg = Serializer.Deserialize<CS_PacketUpdateInfoRes>(ms);

			RoleData roleData = RoleManager.Instance.SelfData;
			int oldDiamond = roleData.Diamond;
			int oldGold = roleData.Gold;
			int oldTili = roleData.Tili;
			bool diamond = false;
			bool gold = false;
			bool tili = false;

			if (_ignoreGoldChange) {
				msg.updateinfo.gcash = oldGold;
				_ignoreGoldChange = false;
			}
			if (msg.updateinfo.mcash > oldDiamond) {
				diamond = true;
			}
			if (msg.updateinfo.gcash > oldGold) {
				gold = true;
			}
			if (msg.updateinfo.tili > oldTili) {
				tili = true;
			}

			int selfLevel = RoleManager.Instance.SelfData.Level;
			if(selfLevel > 0 && msg.updateinfo.level > selfLevel) {
                if (Room.IsGaming())
                    RoleManager.Instance.isLevelUp = true;
                else
                    Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_RoleInfo, MsgAction.MA_RoleLevelUp, new object[] { msg.updateinfo.level });
            }

			RoleManager.Instance.SelfData.UpdateUpdateInfo (msg.updateinfo);
			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_RoleInfo, MsgAction.MA_Refresh);
			Singleton<ClientMsgDispatcher>.Instance.Dispatch (MsgHandle.MH_RoleInfo, MsgAction.MA_GetInfo, new object[] { msg.updateinfo.tili, msg.updateinfo.tilinextsec });
		}
	}


	void NoticeBagChangedRes(MemoryStream ms)
	{ 
		if (__Hotfix0_NoticeBagChangedRes != null) { __Hotfix0_NoticeBagChangedRes(__Hotfix_xluaStateTable, ms); return; }
		{
			GetSelfUserInfoReq ();
			string error;
			if (!GuideManager.Instance.CheckCanOpenWindow (UINames.PetWindow.ToString (), out error)) {
				PetManager.Instance.petInfoReq();
			}
		}
	}

	public void GetUserListReq()
	{ 
		if (__Hotfix0_GetUserListReq != null) { __Hotfix0_GetUserListReq(__Hotfix_xluaStateTable); return; }
		{
			CS_PacketUserlistReq msg = new CS_PacketUserlistReq ();
			msg.id1 = PacketID.GAME_PROTOCOL;
			msg.id2 = PacketID2.GAME_USER_LIST;
			Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketUserlistReq> (msg);
		}
	}

	public void InviteReq(List<int> targetsn)
	{ 
		if (__Hotfix0_InviteReq != null) { __Hotfix0_InviteReq(__Hotfix_xluaStateTable, targetsn); return; }
		{
			CS_PacketInviteReq msg = new CS_PacketInviteReq ();
			msg.id1 = PacketID.ROOM_PROTOCOL;
			msg.id2 = PacketID2.ROOM_INVITE;
			msg.targetsn.AddRange (targetsn);
			Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketInviteReq> (msg);
		}
	}

	void InviteRes(MemoryStream ms)
	{ 
		if (__Hotfix0_InviteRes != null) { __Hotfix0_InviteRes(__Hotfix_xluaStateTable, ms); return; }
		{
			CS_PacketInviteRes msg = Serializer.Deserialize<CS_PacketInviteRes>(ms);
			if (SocialSystemMgr.Ins.IsBlack (msg.roominfo.mastersn)) {
				return;
			}
			bool setting = PlayerPrefs.GetInt ("RefuseInvite", 0) == 1;
			if (!setting) {
				if (Room.CurrentRoom == null && GameRecordManager.Instance.Room == null && !GuideManager.Instance.IsForceGuiding && LoversTreeMgr.Instance.UserIsFree()) {
					UIManager.OpenWindow ("RoomAcceptInviteWindow", msg.channelno, msg.roominfo);
				} else {
					object[] param = new object[]{System.DateTime.Now,msg,};
					NoticeMsgMgr.Ins.add (NoticeClassName.CS_PacketInviteRes,param);
				}
			}
		}
	}

	public int ServerSynchroTime()
	{ 
		if (__Hotfix0_ServerSynchroTime != null) { return  __Hotfix0_ServerSynchroTime(__Hotfix_xluaStateTable); }
		
		double currTime = System.DateTime.Now.Ticks / 10000000.0;
		return (int)(currTime - _serverClientDiffTime);
	}

	public void GoToPlayerRoom(params int[] usersn)
	{ 
		if (__Hotfix0_GoToPlayerRoom != null) { __Hotfix0_GoToPlayerRoom(__Hotfix_xluaStateTable, usersn); return; }
		{
			UIManager.OpenWindow ("GoToFriendRoomWindow", new object[] { usersn });
		}
	}

	public void GoToPlayerRoom(bool haspwd, params int[] usersn)
	{ 
		if (__Hotfix1_GoToPlayerRoom != null) { __Hotfix1_GoToPlayerRoom(__Hotfix_xluaStateTable, haspwd, usersn); return; }
		{
			UIManager.OpenWindow ("GoToFriendRoomWindow", usersn, haspwd);
		}
	}

	public void ReturnLoginUI()
	{ 
		if (__Hotfix0_ReturnLoginUI != null) { __Hotfix0_ReturnLoginUI(__Hotfix_xluaStateTable); return; }
		{
            AliCollection.offlineRole();
			Debugger.Log("ReturnLoginUI");
			WorkLead.WorkLeadPack.AddWorkLead(new object[]{0f, (MethodCallback1)(() => { Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_RESET, MsgAction.MA_RESET); }),
			0f, (MethodCallback1)(() => { TopUI.Instance.HideAll(); UIManager.CloseAllWindow(); SceneManager.Instance.ChangeScene("Empty"); }),
			WorkLead.Step.Enter_EmptyScene, (MethodCallback1)(() => { Singleton<Client>.Instance._tcpClient.Close(); }),
			(MethodCallback1)(() => { TopUI.Instance.HideAll(); UIManager.CloseAllWindow(); }), (MethodCallback1)(() => { UIManager.OpenWindow("LaunchWindow"); }),
			});
		}
	}

	//切后台
	public void QieHouTai(bool b)
	{ 
		if (__Hotfix0_QieHouTai != null) { __Hotfix0_QieHouTai(__Hotfix_xluaStateTable, b); return; }
		{
			CS_PacketHoutaiReq msg = new CS_PacketHoutaiReq ();
			msg.id1 = PacketID.ROOM_PROTOCOL;
			msg.id2 = PacketID2.ROOM_HOUTAI;
			msg.houtai = b;
			Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketHoutaiReq> (msg);
		}
	}

	/// <summary>
	/// 绑定手机
	/// </summary>
	public void BindPhoneNumber()
	{ 
		if (__Hotfix0_BindPhoneNumber != null) { __Hotfix0_BindPhoneNumber(__Hotfix_xluaStateTable); return; }
		{
			ExcuNativeInterface.ExcuNative(OSOperateCmd.BindPhoneNumber(), BindPhoneNumberRes);
		}
	}

	/// <summary>
	/// 绑定手机请求回调
	/// </summary>
	/// <param name="cmd"></param>
	private void BindPhoneNumberRes(Dictionary<string, string> cmd)
	{ 
		if (__Hotfix0_BindPhoneNumberRes != null) { __Hotfix0_BindPhoneNumberRes(__Hotfix_xluaStateTable, cmd); return; }
		{
			if (cmd["res"] == "0")
			{
					//上发绑定手机
					CS_PacketBindMobileReq msg = new CS_PacketBindMobileReq();
					msg.id1 = PacketID.GAME_PROTOCOL;
					msg.id2 = PacketID2.GAME_MOBILE;
					Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketBindMobileReq>(msg);
			}
			else if (cmd["res"] == "1")
			{
				TopUI.Instance.ShowTip(Helper.GetLanguage(489));
			}
		}
	}

	/// <summary>
	/// 绑定手机回包
	/// </summary>
	/// <param name="ms"></param>
	private void OnBindPhoneRes(MemoryStream ms)
	{ 
		if (__Hotfix0_OnBindPhoneRes != null) { __Hotfix0_OnBindPhoneRes(__Hotfix_xluaStateTable, ms); return; }
		{
			RoleManager.Instance.isBindPhoneNumber = true;
			TopUI.Instance.ShowTip(Helper.GetLanguage(488));
			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_BindPhone, MsgAction.MA_Hide);
		}
	}


	public void BeginFCM()
	{ 
		if (__Hotfix0_BeginFCM != null) { __Hotfix0_BeginFCM(__Hotfix_xluaStateTable); return; }
		
		Debugger.Log("BeginFCM!");
		StopFCM();
		if (_userontime < 0)
		{
			return;
		}
        if(Singleton<sdkhelper>.Instance._age >= Singleton<sdkhelper>.Instance._adultage)
        {
            return;
        }
		TimerManager.Instance.AddFarmeTimer(1, FCMTick, Time.realtimeSinceStartup, 0);
	}
	public void StopFCM()
	{ 
		if (__Hotfix0_StopFCM != null) { __Hotfix0_StopFCM(__Hotfix_xluaStateTable); return; }
		
		Debugger.Log("StopFCM!");
		TimerManager.Instance.DelTimer(FCMTick);
		TimerManager.Instance.DelTimer(FCMTip);
	}

	void FCMTick(object[] param)
	{ 
		if (__Hotfix0_FCMTick != null) { __Hotfix0_FCMTick(__Hotfix_xluaStateTable, param); return; }
		
		int FCM_op = (int)param[1];
		if (FCM_op == (int)FCM_operation.FCMop_UpdateTime)
		{
			if (_userontime >= Singleton<sdkhelper>.Instance._fcmclosetime)
			{
				TimerManager.Instance.AddFarmeTimer(1, FCMTip, (int)FCM_message.FCMmes_CloseImme);
				ReturnLoginUI();
				return;
			}
			else if (_userontime >= Singleton<sdkhelper>.Instance._fcmwarnclosetime)
			{
				TimerManager.Instance.AddTimer(1, FCMTip, (int)FCM_message.FCMmes_CloseTime, Mathf.Max(Singleton<sdkhelper>.Instance._fcmclosetime - _userontime, 0));
				TimerManager.Instance.AddTimer(Singleton<sdkhelper>.Instance._fcmclosetime - _userontime + 1, FCMTip, (int)FCM_message.FCMmes_CloseImme);
				Debugger.Log("FCMTip:" + 1 + "__" + (int)FCM_message.FCMmes_CloseTime + "__" + Mathf.Max(Singleton<sdkhelper>.Instance._fcmclosetime - _userontime, 0));
				Debugger.Log("FCMTip:" + (Singleton<sdkhelper>.Instance._fcmclosetime - _userontime + 1) + "__" + (int)FCM_message.FCMmes_CloseImme);
			}
			else
			{
				for (int i = Singleton<sdkhelper>.Instance._fcmbegintime; i < Singleton<sdkhelper>.Instance._fcmwarnclosetime; i += Singleton<sdkhelper>.Instance._fcmspacetime)
				{
					if (i >= _userontime)
					{
						TimerManager.Instance.AddTimer(i - _userontime + 1, FCMTip, (int)FCM_message.FCMmes_IncomeReduce);
						Debugger.Log("FCMTip:" + (i - _userontime + 1) + "__" + (int)FCM_message.FCMmes_IncomeReduce);
					}
				}
				TimerManager.Instance.AddTimer(Singleton<sdkhelper>.Instance._fcmwarnclosetime - _userontime + 1, FCMTip, (int)FCM_message.FCMmes_CloseTime,
					Singleton<sdkhelper>.Instance._fcmclosetime - Singleton<sdkhelper>.Instance._fcmwarnclosetime);
				Debugger.Log("FCMTip:" + (Singleton<sdkhelper>.Instance._fcmwarnclosetime - _userontime + 1) + "__" + (int)FCM_message.FCMmes_CloseTime + "__" + (Singleton<sdkhelper>.Instance._fcmclosetime - Singleton<sdkhelper>.Instance._fcmwarnclosetime));
				TimerManager.Instance.AddTimer(Singleton<sdkhelper>.Instance._fcmclosetime - _userontime + 1, FCMTip, (int)FCM_message.FCMmes_CloseImme);
				Debugger.Log("FCMTip:" + (Singleton<sdkhelper>.Instance._fcmclosetime - _userontime + 1) + "__" + (int)FCM_message.FCMmes_CloseImme);
			}
		}
	}
	void FCMTip(object[] param)
	{ 
		if (__Hotfix0_FCMTip != null) { __Hotfix0_FCMTip(__Hotfix_xluaStateTable, param); return; }
		
		if (UnityEngine.Object.FindObjectOfType<LoadTemp>())
		{
			Debugger.Log("FCM in Load Level!");
			TimerManager.Instance.AddTimer(1, FCMTip, param);
			return;
		}
		if (GuideManager.Instance.IsForceGuiding)
		{
			Debugger.Log("FCM inGuide!");
			return;
		}
		if ((int)param[0] == (int)FCM_message.FCMmes_IncomeReduce)
		{
			UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(4222));
		}
		else if ((int)param[0] == (int)FCM_message.FCMmes_CloseTime)
		{
			UIManager.OpenWindow("MessageBoxWindow", string.Format(Helper.GetLanguage(4223), (int)param[1] / 60));
		}
		else if ((int)param[0] == (int)FCM_message.FCMmes_CloseImme)
		{
			UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(4224));
			TimerManager.Instance.AddTimer(2, FCMTip, (int)FCM_message.FCMmes_CloseImmeDel);
		}
		else if ((int)param[0] == (int)FCM_message.FCMmes_CloseImmeDel)
		{
			ReturnLoginUI();
		}
	}

	void ConfigUpdateNoticRes(MemoryStream ms)
	{ 
		if (__Hotfix0_ConfigUpdateNoticRes != null) { __Hotfix0_ConfigUpdateNoticRes(__Hotfix_xluaStateTable, ms); return; }
		{
			GetUpdateConfigVerReq();
		}
	}

	void OnEnterCoupleHouseRes(MemoryStream ms)
	{ 
		if (__Hotfix0_OnEnterCoupleHouseRes != null) { __Hotfix0_OnEnterCoupleHouseRes(__Hotfix_xluaStateTable, ms); return; }
		{
			CS_PacketBabyInRoomRes msg = Serializer.Deserialize<CS_PacketBabyInRoomRes>(ms);
			if (msg.inRoom && msg.usersn == RoleManager.Instance.UID)
			{
				CoupleHouse.CurrentHouse = new CoupleHouse();
				CoupleHouse.CurrentHouse.RoleList = msg.userinfo;
				BabyManager.GetBabyInfo();
			}
		}
	}

	public void LoadNameSpaceFunctionPoint(string name)
	{ 
		if (__Hotfix0_LoadNameSpaceFunctionPoint != null) { __Hotfix0_LoadNameSpaceFunctionPoint(__Hotfix_xluaStateTable, name); return; }
		{
			System.Reflection.Assembly ass = System.Reflection.Assembly.GetExecutingAssembly();
			System.Type[] types = ass.GetTypes();
			foreach (System.Type t in types)
			{
				if (t.Namespace == name)
				{
					System.Reflection.MethodInfo[] ms = t.GetMethods(System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
					foreach (System.Reflection.MethodInfo m in ms)
					{
						if(!m.IsGenericMethod && !m.IsAbstract && !m.IsConstructor)
						{
							System.IntPtr ptr = m.MethodHandle.GetFunctionPointer();
						}
					}
				}
			}
		}
	}
    void OnInviteMaskRes(MemoryStream ms)
    {
        if (__Hotfix0_OnInviteMaskRes != null) { __Hotfix0_OnInviteMaskRes(__Hotfix_xluaStateTable, ms); return; }
        {
			CS_PacketInviteMaskRes msg = Serializer.Deserialize<CS_PacketInviteMaskRes>(ms);
			RoleManager.Instance.inviteMask = msg.mask;
        }
    }
}
