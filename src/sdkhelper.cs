/*
 * Bridges the game and the native SDK layer. Init registers native listeners for app quit,
 * platform info, Unity close and custom events, and initializes the recharge helper. LoginOK adds
 * the switch-user, session-fail and logout listeners. The platform reply fills _sdk, _platform and
 * _source and picks the channel config that channelName and gonggaoName read. Logout sends the
 * player back to the launch window through a work-lead sequence. An 'age' custom event replaces
 * the age and timer fields and then calls BeginFCM.
 */
using Common;
using System;
using System.Collections.Generic;
using System.Net.Sockets;


public class sdkhelper: Singleton<sdkhelper>
{
    private string _sdk = string.Empty;
    private string _platform = "win";
    private string _source = "standard";
    private bool _escapeClick = false;

    private BELROREN.ChannelConfig _channelConfig = null;

    /// <summary>
    /// These are defaults until an 'age' custom event overwrites them along with the four _fcm
    /// fields below; the event carries the values as strings, which are parsed with
    /// Convert.ToInt32.
    /// </summary>
    public int _age = 100;
    public int _adultage = 18;

    public int _fcmbegintime = 10800;
    public int _fcmspacetime = 1800;
    public int _fcmwarnclosetime = 16200;
    public int _fcmclosetime = 18000;

    public sdkhelper()
    {

    }

    /// <summary>
    /// Each ExcuNative call pairs a native command with the handler that receives its reply as a
    /// string dictionary; _sdk, _platform and _source are set only when the getplatform reply
    /// reaches GetPlatform.
    /// </summary>
    public void Init()
    {
        ExcuNativeInterface.ExcuNative(OSOperateCmd.registerAppQuitCmd(), QuitAppListen);
        ExcuNativeInterface.ExcuNative(SdkLoginCmd.getplatform(), GetPlatform);
        ExcuNativeInterface.ExcuNative(OSOperateCmd.registerUnityCloseCmd(), CloseUnityListen);
        ExcuNativeInterface.ExcuNative(OSOperateCmd.CustomEventCmd(), CustomEventListen);
        Singleton<rechargehelper>.Instance.Init();
    }

    /// <summary>
    /// 登录OK
    /// </summary>
    public void LoginOK()
    {
        // These listeners are registered only here, so switch-user, session-fail and logout
        // replies are handled only after LoginOK; switch-user and session-fail both send the
        // native restart command.
        ExcuNativeInterface.ExcuNative(SdkLoginCmd.switchuserListen(), SwitchUserListen);
        ExcuNativeInterface.ExcuNative(SdkLoginCmd.SessionFailListen(), SessionFailListen);
        ExcuNativeInterface.ExcuNative(SdkLoginCmd.LoginOutListen(), LoginOutListen);
    }

    public string sdk { get { return _sdk; } }
    public string platform { get { return _platform; } }
    public string source { get { return _source; } }

    /// <summary>
    /// 游戏内补丁更新，以及渠道没有自己的新版本地址时用的地址，都取客户端配置
    /// </summary>
    public bool updateInGame { get { return Singleton<ClientConfigs>.Instance.updateInGame; } }
    public string versionUrl { get { return Singleton<ClientConfigs>.Instance.versionUrl; } }

    public string channelName
    {
        get
        {
            // _channelConfig stays null until GetPlatform finds a matching row, so a read before
            // then, or with no match, logs and returns an empty string.
            if (_channelConfig == null)
            {
                Debugger.LogError("can't find channel config! sdk:" + _sdk + " platform:" + _platform + " source:" + _source);
                return string.Empty;
            }
            return _channelConfig.channelName;
        }
    }

    /// <summary>
    /// Same null handling as channelName, but it also shows an on-screen tip besides the log.
    /// </summary>
    public string gonggaoName
    {
        get
        {
            if (_channelConfig == null)
            {
                TopUI.Instance.ShowTip("can't find channel config!");
                Debugger.LogError("can't find channel config! sdk:" + _sdk + " platform:" + _platform + " source:" + _source);
                return string.Empty;
            }
            return _channelConfig.gonggaoFolder;
        }
    }

    /// <summary>
    /// 是否SDK登录
    /// </summary>
    /// <returns></returns>
    public bool Issdklogin()
    {
        // A null or empty _sdk (the value before GetPlatform runs) and the literal "nosdk" both
        // count as no SDK login; any other value, e.g. "abc", returns true.
        if (string.IsNullOrEmpty(_sdk))
        {
            return false;
        }
        if (_sdk == "nosdk")
        {
            return false;
        }
        return true;
    }

    public void QuitApp()
    {
        // Role and user are reported offline before the native close command and Application.Quit;
        // CloseUnityListen does the same without the native command.
        AliCollection.offlineRole();
        AliCollection.offlineUser();
        ExcuNativeInterface.ExcuNative(OSOperateCmd.CloseAppCmd(), null);
        UnityEngine.Application.Quit();
    }

    private void GetPlatform(Dictionary<string, string> cmd)
    {
        // The indexers throw KeyNotFoundException if "sdk" or "platform" is missing, whereas
        // TryGetValue sets _source to null when "platformSource" is absent, replacing the
        // "standard" default so only a config whose source is null can match.
        _sdk = cmd["sdk"];
        _platform = cmd["platform"];
        cmd.TryGetValue("platformSource", out _source);

        // The lookup runs only while no config is set, so a later platform reply keeps the first
        // match; the loop takes the first row whose sdk, platform and source all match.
        if (_channelConfig == null)
        {
            foreach (BELROREN.ChannelConfig it in Singleton<DataManager>.Instance._channelConfigDatas.GetUnits())
            {
                if (it.sdk == _sdk && it.platform == _platform && it.source == _source)
                {
                    _channelConfig = it;
                    break;
                }
            }
            if (_channelConfig == null)
            {
                Debugger.LogError("can't find channel config! sdk:" + _sdk + " platform:" + _platform + " source:" + _source);
            }
        }
        // The login-window parameters are sent through a frame timer with argument 1, not inline
        // in this callback.
        Singleton<TimerManager>.Instance.AddFarmeTimer(1, (object[] a) =>
        {
            //设定登录窗口参数
            ExcuNativeInterface.ExcuNative(AppConfigParam.setParam(), null);
        });
    }

    private void SwitchUserListen(Dictionary<string, string> cmd)
    {
        ExcuNativeInterface.ExcuNative(OSOperateCmd.ReStartApp(), null);
    }

    private void LoginOutListen(Dictionary<string, string> cmd)
    {
        AliCollection.offlineRole();
        ReturnLoginUI(cmd);
    }

    public void ReturnLoginUI(Dictionary<string, string> cmd = null)
    {
        AliCollection.offlineRole();
        //sdk回调登录接口
        if (BELROREN.UIManager.GetWindow("SdkFirstWindow") != null)
        {
            // When the window is a SdkFirstWindow it handles the logout reply itself and the rest
            // of this method is skipped.
            SdkFirstWindow o = BELROREN.UIManager.GetWindow("SdkFirstWindow") as SdkFirstWindow;
            if (o != null)
            {
                //如果卡在SDK登录界面正在验证联网，那么要求结束界面
                o.LoginOutRes(cmd);
                return;
            }
        }

        //备用登录处理切换请求
        string res_code = cmd != null ? cmd["res"] : "0";
        // A null cmd (the default for direct calls) counts as "0"; a non-null cmd without "res"
        // throws at the indexer. A code such as "1" only shows the optional "result" text and
        // keeps the current scene.
        if (res_code != "0")
        {
            string result;
            if (cmd.TryGetValue("result", out result))
            {
                TopUI.Instance.ShowTip(result);
            }
            return;
        }

        //发起工作流返回登录界面
        WorkLead.WorkLeadPack.AddWorkLead(0f,
            new MethodCallback1(() =>
            {
                // The callbacks passed to AddWorkLead are, in order: this reset dispatch, hiding
                // UI and loading the "Empty" scene, closing the TCP client, hiding UI again, then
                // opening LaunchWindow; the 0f values and Enter_EmptyScene are passed between
                // them.
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_RESET, MsgAction.MA_RESET);
            }), 0f,
            new MethodCallback1(() =>
            {  
                TopUI.Instance.HideAll();
                BELROREN.UIManager.CloseAllWindow();
                SceneManager.Instance.ChangeScene("Empty", null, 999);
            }),
            WorkLead.Step.Enter_EmptyScene,
            new MethodCallback1(() =>
            {
                Singleton<Client>.Instance._tcpClient.Close();
            }),
            new MethodCallback1(() =>
            {
                TopUI.Instance.HideAll();
                BELROREN.UIManager.CloseAllWindow();
            }),
            new MethodCallback1(() =>
            {
                BELROREN.UIManager.OpenWindow("LaunchWindow");
            })
         );
    }

    private void SessionFailListen(Dictionary<string, string> cmd)
    {
        ExcuNativeInterface.ExcuNative(OSOperateCmd.ReStartApp(),null);
    }

    public void QuitAppListen(Dictionary<string, string> cmd = null)
    {
        // A quit request while QuitAppWindow is open asks it to close, and it is closed only when
        // TryClose returns true; otherwise the request does nothing.
        if (BELROREN.UIManager.GetWindow("QuitAppWindow") != null)
        {
            QuitAppWindow w = BELROREN.UIManager.GetWindow("QuitAppWindow") as QuitAppWindow;
            //退出窗口中弹框还在，那么就完成按钮的效果
            if(w.TryClose())
            {
                BELROREN.UIManager.CloseWindow("QuitAppWindow", true);
            }
            else
            { 
            }
        }
        else
        {
            OnBoolChange callback = delegate(bool b) 
            {
                // Only a true answer quits; false leaves the game running.
                if(b)
                {
                    QuitApp();               
                }
            };
            BELROREN.UIManager.OpenWindow("QuitAppWindow", Helper.GetLanguage(268), callback);
        }
    }

    public void CloseUnityListen(Dictionary<string, string> cmd = null)
    {
        AliCollection.offlineRole();
        AliCollection.offlineUser();
        UnityEngine.Application.Quit();
    }

    private void CustomEventListen(Dictionary<string, string> cmd)
    {
        string tag = null;
        // Events without a "tag" key, and any tag other than "age", are ignored.
        if (!cmd.TryGetValue("tag", out tag))
        {
            return;
        }

        if (tag == "age")
        {
            // All six keys must be present and numeric; otherwise the indexer or Convert.ToInt32
            // throws partway, keeping the fields already set and skipping BeginFCM. E.g. a missing
            // "closetime" keeps the new _age, _adultage and the first three timer fields.
            _age = Convert.ToInt32(cmd["age"]);
            _adultage = Convert.ToInt32(cmd["adultage"]);
            _fcmbegintime = Convert.ToInt32(cmd["warnbegintime"]);
            _fcmspacetime = Convert.ToInt32(cmd["warnspace"]);
            _fcmwarnclosetime = Convert.ToInt32(cmd["warnclosetime"]);
            _fcmclosetime = Convert.ToInt32(cmd["closetime"]);
            Singleton<GameNetHandler>.Instance.BeginFCM();
        }
    }
    /// <summary>
    /// 发送充值信息
    /// </summary>
    public void Recharge(BELROREN.RechargeInfo data)
    {
        // Forwards the data unchanged to the rechargehelper singleton that Init initializes.
        Singleton<rechargehelper>.Instance.Recharge(data);
    }
}
