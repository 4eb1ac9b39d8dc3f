/*
 * Shows the login screen with the saved user name, the code version and the chosen server, and
 * enters the game on that server. Opening takes the server id from the first parameter (and saves
 * it) or from saved prefs, wires the buttons and requests the server list. The list reply and the
 * server-choice message both go through UpdatServerList, which sets selectServer and the server
 * label. onStart checks the server's status, then enters the game or opens the relogin window, and
 * keeps the start button disabled until EnterGameRes reports a failure.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using BELROREN;
using UnityEngine;

//登录设备账号或帐号密码界面
public class FirstWindow : UIWindow
{
    UILabel mNameLabel;
    UILabel mVersionlabel;
    UILabel mServerLabel;
    UIButton mStartButton; //进行游戏按钮
    UIButton mUnregisterButton;
    UIButton mContactUsButton;
    UIButton mServerButton;

    /// <summary>
    /// Server id to enter. It is set from the open parameters, from prefs or by ChooseServer, and
    /// UpdatServerList replaces it when the list does not contain it.
    /// </summary>
    private int lastServerId = 0;

    /// <summary>
    /// Coroutine host for GetGlobalSwitch, taken from the window root or added to it.
    /// </summary>
    UnityEngine.MonoBehaviour mono;

    /// <summary>
    /// Each handler registered here has a matching Unregister in OnDestroy, so the dispatchers stop
    /// calling into the window once it is destroyed.
    /// </summary>
    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.LOGIN_PROTOCOL, BELROREN.PacketID2.LOGIN_GS_LIST, this.onGsListRes);

        // 注册 enterGame 消息
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.LOGIN_PROTOCOL, BELROREN.PacketID2.LOGIN_ENTER_GAME, EnterGameRes);
        // 注册自身用户信息返回处理
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.GAME_PROTOCOL, BELROREN.PacketID2.GAME_USERINFO_SELF, GetSelfUserInfoRes);

        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_CHOOSESERVER, MsgAction.MA_CHOOSESERVER, ChooseServer);
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.LOGIN_PROTOCOL, BELROREN.PacketID2.LOGIN_GS_LIST, this.onGsListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.LOGIN_PROTOCOL, BELROREN.PacketID2.LOGIN_ENTER_GAME, EnterGameRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.GAME_PROTOCOL, BELROREN.PacketID2.GAME_USERINFO_SELF, GetSelfUserInfoRes);

        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_CHOOSESERVER, MsgAction.MA_CHOOSESERVER, ChooseServer);

        SystemLoading.HideSystemLoading();
    }

    protected override void OnOpen(params object[] pars)
    {
        // A caller's server id wins and is saved under SERVERID. Without one, the saved id is
        // read, which is 0 if none was ever stored.
        if (pars != null && pars.Length > 0)
        {
            lastServerId = (int)pars[0];
            PlayerPrefs.SetInt("SERVERID", lastServerId);
        }
        else
            lastServerId = PlayerPrefs.GetInt("SERVERID");

        mStartButton = this.GetChildComponent<UIButton>("Mask/Right/Button_Start");
        mUnregisterButton = this.GetChildComponent<UIButton>("Mask/Right/Button_Unregister");
		mUnregisterButton.gameObject.SetActive(true);

		//服务器列表
		mNameLabel = this.GetChildComponent<UILabel>("Mask/Right/Name/Label_Name");
        mServerLabel = this.GetChildComponent<UILabel>("Mask/Right/Server/Label_Server");
        mServerButton = this.GetChildComponent<UIButton>("Mask/Right/Server/Button_Server");
        mVersionlabel = this.GetChildComponent<UILabel>("Mask/RightBottom/Label/Label_Version");

        mContactUsButton = this.GetChildComponent<UIButton>("Mask/Right/Button_ContactUs");
        mContactUsButton.gameObject.SetActive(false);

        EventDelegate.Add(mServerButton.onClick, onBtnServerClicked);
        EventDelegate.Add(mStartButton.onClick, onStart);
        EventDelegate.Add(mUnregisterButton.onClick, onUnregister);
        EventDelegate.Add(mContactUsButton.onClick, onBtnContactClicked);
        mNameLabel.text = PlayerPrefs.GetString("USERNAME");
        mVersionlabel.text = Common.ResourceManager.CodeVersion.ToString("F1");

        //open GameMsgWindow
        UIManager.OpenWindow("GameMsgWindow");
        // The reply reaches onGsListRes, which fills selectServer and the label; until then
        // selectServer is unset.
        GameNetHandler.GsListReq();

        mono = _root.GetComponent<UnityEngine.MonoBehaviour>();
        if (mono == null)
            mono = _root.AddComponent<UnityEngine.MonoBehaviour>();

        // The switch fetch is started through GlobalSwitchManager.ExecuteAction, so whether it
        // runs depends on how that manager treats these keys.
        Singleton<GlobalSwitchManager>.Instance.ExecuteAction("taiguo,miralio,english", 0, delegate()
        {
            mono.StartCoroutine(GetGlobalSwitch());
        }, true);
    }

    protected override void OnClose()
    {

    }

	void UpdatServerList()
    {
        // With an empty list, ask the server again and keep the current choice; the reply calls
        // back into this method.
        if (Singleton<ClientConfigs>.Instance.serverList.Count == 0)
        {
            GameNetHandler.GsListReq();
            return;
        }

        // An unknown id falls back to the keys in enumeration order, scanning from the last toward
        // the first and skipping closed servers, but it stops at the first key even if that one is
        // closed. For example, keys [1,2,3] with 3 closed give 2, and all closed give 1.
        if (!Singleton<ClientConfigs>.Instance.serverList.ContainsKey(lastServerId))
        {
            var key = new List<int>(Singleton<ClientConfigs>.Instance.serverList.Keys);
            int last = key.Count - 1;
            while (Singleton<ClientConfigs>.Instance.serverList[key[last]].serverStatus == ServerStatus.ServerStatus_Closed && last > 0)
                last--;
            lastServerId = key[last];
        }

        selectServer = Singleton<ClientConfigs>.Instance.serverList[lastServerId];
        mServerLabel.text = selectServer.serverName;
    }

    /// <summary>
    /// Record of the current choice, assigned only by UpdatServerList.
    /// </summary>
    ServerItem selectServer;
    void onStart()
    {
         // Checks run in order. Id 0 means no usable server. Unopen and maintenance servers
         // re-request the list so a fresh status is available next time. A closed server only
         // shows a tip.
         if (selectServer.serverId == 0)
        {
            GameNetHandler.GsListReq();
            TopUI.Instance.ShowTip(Helper.GetLanguage(466));
            return;
        }
        else if (selectServer.serverStatus == ServerStatus.ServerStatus_Unopen)
        {
            GameNetHandler.GsListReq();
            TopUI.Instance.ShowTip(selectServer.tips);
            return;
        }
        else if (selectServer.serverStatus == ServerStatus.ServerStatus_Maintenance)
        {
            GameNetHandler.GsListReq();
            TopUI.Instance.ShowTip(Helper.GetLanguage(2330));
            return;
        }
        else if (selectServer.serverStatus == ServerStatus.ServerStatus_Closed)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2331));
            return;
        }

        GameObject preview = GameObject.Find("CreateRolePreview");
        if (preview != null)
            preview.SetActive(false);

        // Over a live connection the enter request is sent directly; otherwise the server id and
        // saved credentials are handed to ReloginWindow.
        if (Singleton<Client>.Instance._tcpClient.Connected)
            Singleton<GameNetHandler>.Instance.EnterGameReq(lastServerId);
        else
            UIManager.OpenWindow("ReloginWindow", 2, lastServerId, PlayerPrefs.GetString("USERNAME"), PlayerPrefs.GetString("PASSWORD"));

        // Disabling the button, its sound and its scale effect stops repeated presses;
        // EnterGameRes restores them on a failure code.
        mStartButton.enabled = false;
        mStartButton.GetComponent<SoundEffect>().playSound = false;
        mStartButton.GetComponent<UIButtonScale>().enabled = false; 
    }

    void onUnregister()   //注销
    {
        Singleton<Client>.Instance._tcpClient.Close();
        UIManager.OpenWindow("LaunchWindow");
    }

    void onBtnContactClicked()
    {
        Application.OpenURL("https://www.facebook.com/ExampleStudio");
    }

    void onBtnServerClicked()
    {
        UIManager.OpenWindow("ChooseServerWindow");
    }

    void onGsListRes(MemoryStream ms)
    {
        UpdatServerList();
    }

    void EnterGameRes(MemoryStream ms)
    {
        Debugger.Log("EnterGameRes");
        // Rewinds so deserialisation starts at the beginning of the packet, wherever the position
        // was left.
        ms.Position = 0;
        CS_PacketEnterGameRes res = ProtoBuf.Serializer.Deserialize<CS_PacketEnterGameRes>(ms);
        // Success, no-character and already-in-game all count as proceeding: the server id is
        // saved and loading is shown. Any other code re-enables the start button.
        if (res.res != ret_error_code.ERROR_NONE && res.res != ret_error_code.ERROR_ENTERGAME_NO_CHAR && res.res != ret_error_code.ERROR_ENTERGAME_ALREADY)
        {
            mStartButton.enabled = true;
            mStartButton.GetComponent<SoundEffect>().playSound = true;
            mStartButton.GetComponent<UIButtonScale>().enabled = true;
        }
        else
        {
            PlayerPrefs.SetInt("SERVERID", lastServerId);
            SystemLoading.ShowSystemLoading(Helper.GetLanguage(500));
        }
    }

    void GetSelfUserInfoRes(MemoryStream ms)
    {
        Singleton<GameNetHandler>.Instance.EnterToLobby(true);
    }

    public void ChooseServer(params object[] ob)
    {
        // ob[0] must be a boxed int server id.
        lastServerId = (int)ob[0];
        UpdatServerList();
    }
    IEnumerator GetGlobalSwitch()
    {
        WWW www = new WWW(Singleton<ClientConfigs>.Instance.globalSwitchUrl);
        yield return www;
        // On success, the switch set is replaced with one int per non-empty line; on error, the
        // old set is kept and the error is logged. Either way, the contact button's visibility is
        // then applied.
        if (string.IsNullOrEmpty(www.error))
        {
            Singleton<ClientConfigs>.Instance.globalSwitch.Clear();
            var str = www.text.Split(new char[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < str.Length; i++)
            {
                Singleton<ClientConfigs>.Instance.globalSwitch.Add(int.Parse(str[i]));
            }
            Debugger.Log("globalSwith Count is:" + Singleton<ClientConfigs>.Instance.globalSwitch.Count);
        }
        else
        {
            Debugger.LogError("Get globalSwith fail!");
            Debugger.LogError(www.error);
        }
        Singleton<GlobalSwitchManager>.Instance.SetGameObjActiveSelf("taiguo,english", 0, mContactUsButton.gameObject);
    }
}
