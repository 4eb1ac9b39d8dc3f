/*
 * Runs the login screen that sits between the SDK account login and entering a game server.
 * Opening the window starts the SDK login and covers the window with an input-blocking mask.
 * LoginCallback, server-list replies and ChooseServer messages then fill in the state and the
 * selected server, which onStart reads to send the enter-game request. EnterGameRes and
 * GetSelfUserInfoRes carry the flow on to loading and the lobby. The mask comes off when a login
 * callback or logout result arrives, or once a short focused-time timer runs out.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using BELROREN;
using Common;

public class SdkFirstWindow : UIWindow
{
    private UILabel mNameLabel = null;
    private UILabel mCityLabel = null;
    private UILabel mVersionlabel = null;
    private UILabel mServerLabel = null;

    private UIButton mStartButton = null;
    private UIButton mUnregisterButton = null;
    private UIButton mContactUsButton = null;
    private UIButton mServerButton = null;

    /// <summary>
    /// Server id used for the enter-game request. OnOpen loads it from the "SERVERID" pref,
    /// LoginCallback and ChooseServer overwrite it, and UpdatServerList may move it to a valid key.
    /// </summary>
    private int lastServerId = 0;

    private MonoBehaviour mono;

    private enum sdkloginstate
    {
        none,
        logining,
        loginfinish,
        loginfail,
    }

    /// <summary>
    /// onStart only goes toward entering a game when this is loginfinish; any other state makes a
    /// press start the SDK login again.
    /// </summary>
    private sdkloginstate issdklogin = sdkloginstate.none;

    private float sdklogintime = 0f;

    private static bool needshowmsg = true;

    private string username;
    private string password;
    private string extparam;

    //一次短时间内的重复登录成功默认认为他是正确的，不必再次登录游戏服
    private bool isserverlogin = false;

    private GameObject serverbtn;
    private GameObject serverpop;

    private ServerItem selectServer;

    private string cpname = string.Empty;

    UIWidget mask;

    /// <summary>
    /// Seconds of focused time after which a running login mask tick lifts the mask by itself.
    /// </summary>
    float _loginUImustHideTime = 3f;
    float _loginUIStartTime; //已使用_focustime
    bool _loginUIWorkTag;
    /// <summary>
    /// Accumulates frame time only while _focus is true, so the mask timer pauses while the app is
    /// in the background.
    /// </summary>
    float _focustime;
    bool _focus = true;

    protected override void OnInit()
    {
        base.OnInit();

        // Each Register here has a matching Unregister in OnDestroy with the same handler; if one
        // is changed and not the other, a dead window keeps getting packets.
        Client.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.LOGIN_PROTOCOL, BELROREN.PacketID2.LOGIN_ENTER_GAME, EnterGameRes);
        Client.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.GAME_PROTOCOL, BELROREN.PacketID2.GAME_USERINFO_SELF, GetSelfUserInfoRes);
        Client.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.LOGIN_PROTOCOL, BELROREN.PacketID2.LOGIN_GS_LIST, onGsListRes);

        ClientMsgDispatcher.Instance.Register(MsgHandle.MH_CHOOSESERVER, MsgAction.MA_CHOOSESERVER, ChooseServer);
        ClientMsgDispatcher.Instance.Register(MsgHandle.MH_Activity,MsgAction.MA_Focus,AppFocus);

        // Full-size widget at depth 10000 with a BoxCollider of the same size, so while it is
        // active it sits over the window and catches touches. StopUI and EnableUI only toggle this
        // object.
        mask = PrefabManager.CreateEmptyGameObject("SdkMask", this._root.transform, true).AddComponent<UIWidget>();
        mask.width = 1200;
        mask.height = 800;
        mask.depth = 10000;
        var comp = mask.gameObject.AddComponent<BoxCollider>();
        comp.size = new Vector3(1200, 800, 1);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();

        Client.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.LOGIN_PROTOCOL, BELROREN.PacketID2.LOGIN_ENTER_GAME, EnterGameRes);
        Client.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.GAME_PROTOCOL, BELROREN.PacketID2.GAME_USERINFO_SELF, GetSelfUserInfoRes);
        Client.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.LOGIN_PROTOCOL, BELROREN.PacketID2.LOGIN_GS_LIST, onGsListRes);

        ClientMsgDispatcher.Instance.Unregister(MsgHandle.MH_CHOOSESERVER, MsgAction.MA_CHOOSESERVER, ChooseServer);
        ClientMsgDispatcher.Instance.Unregister(MsgHandle.MH_Activity, MsgAction.MA_Focus, AppFocus);

        SystemLoading.HideSystemLoading();
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        lastServerId = PlayerPrefs.GetInt("SERVERID");
        // Under the "taiguo" sdk, music is not started here; the ExecuteAction call in
        // GetGlobalSwitch may start it after the switch list has loaded.
        if (SoundController.Instance.BgAudio.isPlaying == false && Singleton<sdkhelper>.Instance.sdk != "taiguo")
        {
            SoundController.Instance.PlayBackground(0, true, 0);
        }

        mStartButton = this.GetChildComponent<UIButton>("Mask/Right/Button_Start");
        mUnregisterButton = this.GetChildComponent<UIButton>("Mask/Right/Button_Unregister");

        mNameLabel = this.GetChildComponent<UILabel>("Mask/Right/Name/Label_Name");
        mNameLabel.transform.parent.gameObject.SetActive(false);
        mServerLabel = this.GetChildComponent<UILabel>("Mask/Right/Server/Label_Server");

        mServerButton = this.GetChildComponent<UIButton>("Mask/Right/Server/Button_Server");

        mVersionlabel = this.GetChildComponent<UILabel>("Mask/RightBottom/Label/Label_Version");

        (mContactUsButton = this.GetChildComponent<UIButton>("Mask/Right/Button_ContactUs")).gameObject.SetActive(false);

        serverbtn = mServerButton.gameObject;
        serverpop = GetChild("Mask/Right/Server");

        EventDelegate.Add(mServerButton.onClick, onBtnServerClicked);

        EventDelegate.Add(mUnregisterButton.onClick, onBtnUnRegClicked);

        EventDelegate.Add(mContactUsButton.onClick, onBtnContactClicked);

        EventDelegate.Add(mStartButton.onClick, onStart);

        mVersionlabel.text = ResourceManager.CodeVersion.ToString("F1");

        // Order matters: sdklogin sets issdklogin to logining before setLoginState reads it, so
        // the server button starts hidden.
        sdklogin();

        HideLogOut();

        setLoginState();

        StartUpdate();

        // StartCoroutine needs a MonoBehaviour, so one is found on the root, or added if there is
        // none, to host GetGlobalSwitch.
        mono = _root.GetComponent<MonoBehaviour>();

        if (mono == null)
        {
            mono = _root.AddComponent<MonoBehaviour>();
        }

        if (Singleton<sdkhelper>.Instance.sdk == "taiguo" || Singleton<sdkhelper>.Instance.sdk == "vtc" || Singleton<sdkhelper>.Instance.sdk == "english")
        {
            mono.StartCoroutine(GetGlobalSwitch());
        }
    }

    IEnumerator GetGlobalSwitch()
    {
        // Fetches a text list with one integer per line; empty lines are dropped, and a line that
        // is not an integer makes int.Parse throw and ends the coroutine.
        var www = new WWW(Singleton<ClientConfigs>.Instance.globalSwitchUrl);

        yield return www;

        if (string.IsNullOrEmpty(www.error))
        {
            // The old list is cleared only after a good download; on error the old entries stay in
            // place.
            Singleton<ClientConfigs>.Instance.globalSwitch.Clear();

            string[] strs = www.text.Split(new char[] { '\n' }, System.StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < strs.Length; ++i)
            {
                Singleton<ClientConfigs>.Instance.globalSwitch.Add(int.Parse(strs[i]));
            }

            Debugger.Log("globalSwith Count is:" + Singleton<ClientConfigs>.Instance.globalSwitch.Count);
        }
        else
        {
            Debugger.LogError("Get globalSwith fail!");
            Debugger.LogError(www.error);
        }

        // Runs on both success and error, so the contact button and the music are set from
        // whatever switch list is present at that moment.
        Singleton<GlobalSwitchManager>.Instance.SetGameObjActiveSelf("taiguo,english", 0, mContactUsButton.gameObject);

        Singleton<GlobalSwitchManager>.Instance.ExecuteAction("taiguo", 0, () =>
        {
            if (!SoundController.Instance.BgAudio.isPlaying)
            {
                SoundController.Instance.PlayBackground(0, true, 0f);
            }
        });
    }
    protected override void OnClose()
    {
        // Closes the child windows this screen may have opened during login, then lifts the mask
        // so it does not stay active after a reopen.
        UIManager.CloseWindow("GameMsgWindow");
        UIManager.CloseWindow("yybLoginWindow");
        UIManager.CloseWindow("ChooseServerWindow");

        EnableUI();

        base.OnClose();
    }

    protected override bool OnUpdate(float time)
    {
        if(_focus)
        {
            _focustime+=Time.deltaTime;
        }
        // Polled each frame so an expired login mask timer is noticed within a frame.
        CheckLoginUIMaskType();
        return false;
    }

    private void StopUI()
    {
        Debugger.Log("StopUI");
        mask.gameObject.SetActive(true);
    }

    private void StopProtected(object[] a)
    {
        Debugger.Log("StopProtected");
        EnableUI();
    }

    private void EnableUI()
    {
        Debugger.Log("EnableUI");
        mask.gameObject.SetActive(false);
    }

    private void setLoginState()
    {
        Debugger.Log("setLoginState");

        // Server selection appears only after a finished SDK login with a known server id above 0.
        serverbtn.SetActive(issdklogin == sdkloginstate.loginfinish && lastServerId > 0);
        serverpop.SetActive(issdklogin == sdkloginstate.loginfinish && lastServerId > 0);
    }

    private void onBtnServerClicked()
    {
        Debugger.Log("onBtnServerClicked");
        UIManager.OpenWindow("ChooseServerWindow");
    }

    private void sdklogin()
    {
        Debugger.Log("sdklogin");
        issdklogin = sdkloginstate.logining;
        isserverlogin = false;

        // For "yyb" the saved login type picks the path: with no saved "wx" or "qq" the choice
        // window opens, otherwise ReloginWindow is given the saved type.
        string logintype = PlayerPrefs.GetString("yybLoginType", string.Empty);
        if (Singleton<sdkhelper>.Instance.sdk == "yyb"
            && logintype != "wx" && logintype != "qq")
        {
            // This path starts no mask timer, so the mask stays up until LoginCallback runs.
            UIManager.OpenWindow("yybLoginWindow", new MethodCallback3(LoginCallback), new System.Action<bool>(HideStartEffect));
        }
        else if (Singleton<sdkhelper>.Instance.sdk == "yyb")
        {
            // Any open ReloginWindow is closed first so the new one gets this call's callback.
            if (UIManager.GetWindow("ReloginWindow") != null)
            {
                UIManager.CloseWindow("ReloginWindow", true);
            }
            UIManager.OpenWindow("ReloginWindow", 1, 0, "", "123", new MethodCallback3(LoginCallback), logintype);
            // The timer lifts the mask after three focused seconds even when no callback arrives.
            StartLoginUIMaskTick();
        }
        else
        {
            if (UIManager.GetWindow("ReloginWindow") != null)
            {
                UIManager.CloseWindow("ReloginWindow", true);
            }
            UIManager.OpenWindow("ReloginWindow", 1, 0, "", "123", new MethodCallback3(LoginCallback));
            StartLoginUIMaskTick();
        }

        // Runs on every path, so the mask is always shown at the start of a login attempt.
        StopUI();
    }

    private void HideStartEffect(bool show)
    {
        // The bool from yybLoginWindow picks showing or hiding the start button effect; without an
        // EffectTarget nothing happens.
        EffectTarget effect = mStartButton.GetComponent<EffectTarget>();
        if (effect)
        {
            if (show)
            {
                effect.ShowEffect();
            }
            else
            {
                effect.HideEffect();
            }
        }

    }

    private void HideLogOut()
    {
        Debugger.Log("HideLogOut");
        mUnregisterButton.gameObject.SetActive(false);
        mNameLabel.transform.parent.gameObject.SetActive(false);
    }

    private void ShowLogOut()
    {
        Debugger.Log("ShowLogOut");
        mUnregisterButton.gameObject.SetActive(true);
        mNameLabel.transform.parent.gameObject.SetActive(false);
    }

    private void onStart()
    {
        Debugger.Log("onStart");
        if (issdklogin != sdkloginstate.loginfinish)
        {
            //sdk登录，清除本地的账号
            PlayerPrefs.SetString("yybLoginType", string.Empty);
            sdklogin();
        }
        else
        {
            // A dropped connection reopens ReloginWindow to log in again, without the yyb login
            // type.
            if (!Client.Instance._tcpClient.Connected)
            {
                if (UIManager.GetWindow("ReloginWindow") != null)
                {
                    UIManager.CloseWindow("ReloginWindow", true);
                }
                UIManager.OpenWindow("ReloginWindow", 1, 0, "", "123", new MethodCallback3(LoginCallback));
                return;
            }

            // Presses are ignored until LoginCallback has marked the server login done.
            if (!isserverlogin)
            {
                return;
            }

            // Id 0, unopened and full servers ask for a fresh server list before showing the tip,
            // so a later press can see the new status; a closed server only shows the tip.
            if (selectServer.serverId == 0)
            {
                GameNetHandler.GsListReq();
                TopUI.Instance.ShowTip(Helper.GetLanguage(466));
                return;
            }

            if (selectServer.serverStatus == ServerStatus.ServerStatus_Unopen)
            {
                GameNetHandler.GsListReq();
                TopUI.Instance.ShowTip(selectServer.tips);
                return;
            }

            if (selectServer.serverStatus == ServerStatus.ServerStatus_Full)
            {
                GameNetHandler.GsListReq();
                TopUI.Instance.ShowTip(Helper.GetLanguage(9141));
                return;
            }

            if (selectServer.serverStatus == ServerStatus.ServerStatus_Closed)
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(9142));
                return;
            }

            Singleton<GameNetHandler>.Instance.EnterGameReq(lastServerId);

            GameObject cpreview = GameObject.Find("CreateRolePreview");

            if (cpreview != null)
            {
                cpreview.SetActive(false);
            }

            // The start button is disabled to stop repeat requests; EnterGameRes turns it back on
            // only for error codes it does not accept.
            mStartButton.enabled = false;
            mStartButton.GetComponent<SoundEffect>().playSound = false;
            mStartButton.GetComponent<UIButtonScale>().enabled = false;
        }
    }

    private void EnterGameRes(System.IO.MemoryStream ms)
    {
        Debugger.Log("EnterGameRes");

        // Rewinds the stream so the protobuf read starts at the first byte of the packet.
        ms.Position = 0;

        BELROREN.CS_PacketEnterGameRes res = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketEnterGameRes>(ms);

        // ERROR_NONE, ERROR_ENTERGAME_NO_CHAR and ERROR_ENTERGAME_ALREADY all count as success.
        if (res.res != BELROREN.ret_error_code.ERROR_NONE && res.res != BELROREN.ret_error_code.ERROR_ENTERGAME_NO_CHAR && res.res != BELROREN.ret_error_code.ERROR_ENTERGAME_ALREADY)
        {
            mStartButton.enabled = true;
            mStartButton.GetComponent<SoundEffect>().playSound = true;
            mStartButton.GetComponent<UIButtonScale>().enabled = true;

            return;
        }

        // Saving the server id here is what lets the next OnOpen start with this server.
        PlayerPrefs.SetInt("SERVERID", lastServerId);

        SystemLoading.ShowSystemLoading(Helper.GetLanguage(500));
    }
    
	void GetSelfUserInfoRes( System.IO.MemoryStream ms )
	{
		Debugger.Log("GetSelfUserInfoRes");
		// The packet contents are not read; getting this packet alone moves the player on to the
		// lobby.
		Singleton<GameNetHandler>.Instance.EnterToLobby(true);
	}

    private void ChooseServer(object[] ob)
    {
        Debugger.Log("ChooseServer");
        // The message must carry the server id as a boxed int in the first slot, or the cast
        // throws.
        lastServerId = (int)ob[0];
        UpdatServerList();
   }

    private void AppFocus(object[] ob)
    {
        // The message must carry the focus flag as a boxed bool in the first slot.
        _focus = (bool)ob[0];
    }

    #region loginUI mask
    void StartLoginUIMaskTick()
    {
        Debugger.Log("StartLoginUIMaskTick");
        _loginUIWorkTag = true;
        // Stores the current focused time; CheckLoginUIMaskType compares against it.
        _loginUIStartTime = _focustime;
    }

    void StopLoginUIMaskTick()
    {
        Debugger.Log("StopLoginUIMaskTick");
        _loginUIWorkTag = false;
    }

    void CheckLoginUIMaskType()
    {
        if (  _loginUIWorkTag )
        {
            // Strict compare: with a start of 10 the mask lifts on the first frame where
            // _focustime is above 13.
            if (_loginUIStartTime + _loginUImustHideTime < _focustime )
            {
                Debugger.Log("CheckLoginUIMaskType");
                EnableUI();

                _loginUIWorkTag = false;
            }
        }        
    }
    #endregion

    private void UpdatServerList()
    {
        Debugger.Log("UpdatServerList");
        // An empty list sends a request and returns; onGsListRes then calls back in here once the
        // list arrives.
        if (ClientConfigs.Instance.serverList.Count == 0)
        {
            GameNetHandler.GsListReq();
            return;
        }

        // For an unknown id, keys are scanned from the last one down to index 1 for a server that
        // is not closed, and the first hit is taken. For keys [1,2,3] with 3 closed and 2 open, 2
        // is picked. If every key from index 1 up is closed, index 0 is used whatever its status.
        if (!ClientConfigs.Instance.serverList.ContainsKey(lastServerId))
        {
            List<int> list = new List<int>( ClientConfigs.Instance.serverList.Keys );

            int i = list.Count - 1;

            while (i > 0)
            {
                if (ClientConfigs.Instance.serverList [list [i]].serverStatus != ServerStatus.ServerStatus_Closed)
                {
                    break;
                }
                -- i;
            }

            lastServerId = list[i];
        }

        // selectServer is what onStart checks for id and status before entering.
        selectServer = ClientConfigs.Instance.serverList[lastServerId];

        mServerLabel.text = selectServer.serverName;
    }

    private void onBtnUnRegClicked()
    {
        //清除本地登录方式
        PlayerPrefs.SetString("yybLoginType", string.Empty);
        Debugger.Log("onBtnUnRegClicked");
        ExcuNativeInterface.ExcuNative(SdkLoginCmd.loginout(false));
        // The mask stays up until LoginOutRes calls EnableUI.
        StopUI();

        //初始化离线信息，重新登录后会重新判断是那个游戏，会重新设置值
        AliCollection.offlineUser();//如果切换游戏，需要重新登录后会归属那个游戏
        AliCollection.offlineRole();//如果切换游戏，需要重新登录后会归属那个游戏
    }

    public void LoginOutRes(Dictionary<string, string> cmd)
    {
        Debugger.Log("LoginOutRes");
        EnableUI();
        // The dictionary must hold a "res" key, or the lookup throws.
        string res = cmd["res"];

        // Any result other than "0" keeps the connection, and also tells an open yybLoginWindow
        // that the login failed.
        if (res != "0")
        {
                if (res == "121")
                {
                    //token 过期
                    UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(2502));
                }
			if (UIManager.GetWindow("yybLoginWindow") != null) {
				yybLoginWindow win = UIManager.GetWindow ("yybLoginWindow") as yybLoginWindow;
				if(win != null){
					win.LoginFail();
				}
			}

			return;
		}

        // A successful logout closes the socket and goes back to LaunchWindow.
        Client.Instance._tcpClient.Close();

        UIManager.OpenWindow("LaunchWindow");
    }

    private void LoginCallback( params object[] args )
    {
		StopLoginUIMaskTick();
		EnableUI();
		// The first argument must be a bool. On failure the second may be a login result packet;
		// on success it must be the server id as a boxed int.
		bool success = (bool)args [0];

		if (success == false) {
			issdklogin = sdkloginstate.loginfail;
			isserverlogin = false;

			var res = args.Length > 1 ? args [1] as CS_PacketLoginLoginRes : null;
			if (res != null)
			{
				if (res.res == ret_error_code.ERROR_LOGIN_BANID)
				{
					// One TimeSpan tick is 100 ns, so seconds are multiplied by 10,000,000;
					// remainsec 90 gives 900,000,000 ticks, which is 90 seconds added to local
					// time for the unban date.
					System.TimeSpan freeTime = new System.TimeSpan(res.remainsec * 10000000);
					System.DateTime banTime = System.DateTime.Now + freeTime;
					UIManager.OpenWindow("MessageBoxWindow2", Helper.GetLanguage(424), string.Format(Helper.GetLanguage(423), res.reason, banTime.Year, banTime.Month, banTime.Day, banTime.Hour, banTime.Minute), new MethodCallback1(delegate()
					{
						Singleton<sdkhelper>.Instance.LoginOK();
					}));
				}
				else
				{
					Helper.CheckServerErrorCode(res.res);
					// The failure flag can come with ERROR_NONE; then the game message window is
					// tried after a 1.5 s timer.
					if( res.res == ret_error_code.ERROR_NONE )
					{
                        Singleton<TimerManager>.Instance.AddTimer(1.5f, WaiteOpenGameMsgWindow);
					}
				}
			}
			else
			{
				UIManager.OpenWindow("MessageBoxWindow2", Helper.GetLanguage(2503), new MethodCallback1(delegate()
				{
					Singleton<sdkhelper>.Instance.LoginOK();
				}));
			}


			if (UIManager.GetWindow ("yybLoginWindow") != null) {
				yybLoginWindow win = UIManager.GetWindow ("yybLoginWindow") as yybLoginWindow;
				if (win != null) {
					win.LoginFail ();
				}
			}

			return;
		}

		int serverid = (int)args [1];

		issdklogin = sdkloginstate.loginfinish;
		Singleton<sdkhelper>.Instance.LoginOK ();
		sdklogintime = Time.realtimeSinceStartup;
		lastServerId = serverid;
		isserverlogin = true;

		// Asks for the server list; onGsListRes then picks the server and refreshes the buttons.
		GameNetHandler.GsListReq ();

		/// show log out here
		ShowLogOut ();
        setLoginState();

        UIManager.CloseWindow("yybLoginWindow", true);

        // needshowmsg is static, so GameMsgWindow opens at most once per run of the app, across
        // all instances of this window.
        if (needshowmsg && ClientConfigs.Instance.gpsSwitch == 1)
        {
            needshowmsg = false;
            UIManager.OpenWindow("GameMsgWindow");
        }
    }
    void WaiteOpenGameMsgWindow(object[] args)
    {
        if (needshowmsg && ClientConfigs.Instance.gpsSwitch == 1)
        {
            needshowmsg = false;
            UIManager.OpenWindow("GameMsgWindow");
        }
    }

    private void onGsListRes(System.IO.MemoryStream ms)
    {
        // The packet is not parsed here; UpdatServerList reads the list from ClientConfigs.
        UpdatServerList();

        ShowLogOut();

        setLoginState();
    }

    private void onBtnContactClicked()
    {
        // Opens the contact page in the system browser.
        Application.OpenURL("https://www.facebook.com/example.page");
    }
}
