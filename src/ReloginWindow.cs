/*
 * Reconnects to the game server and replays the login handshake behind a blocking mask. OnOpen
 * connects, then either sends a login key request directly or first runs the native SDK login,
 * whose result in LoginRes leads to the same request. LoginKeyRes registers or logs in according
 * to the pose. LoginLoginRes reports to the SDK callback or enters the game, and EnterGameRes
 * closes the window. Failed connects retry through OnReTryConnect, and a 30 second timer prompts
 * the player if no reply arrives.
 */
using System;
using System.IO;
using UnityEngine;
using ProtoBuf;
using BELROREN;
using System.Collections.Generic;

public class ReloginWindow : UIWindow
{
    /// <summary>
    /// Pose 0 registers, pose 1 only logs in, and pose 2 logs in and then enters the game on server
    /// mGsid.
    /// </summary>
    private int mNowPose;
    private int mGsid;
    private string mUsername;
    private string mPassword;
    private MethodCallback3 mSdkLoginCallback;
    private string sdkName;

    private string mJson = null;
    private int _tryTimes = 0;
    private bool _waiteMsg = false;
    GameObject _mask;

	protected override void OnInit()
	{
        // These handlers stay registered for the window's lifetime and are removed in OnDestroy.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.LOGIN_PROTOCOL, PacketID2.LOGIN_KEY,          LoginKeyRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.LOGIN_PROTOCOL, PacketID2.LOGIN_LOGIN,        LoginLoginRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.LOGIN_PROTOCOL, PacketID2.LOGIN_ENTER_GAME,   EnterGameRes);
    }

	protected override void OnDestroy()
	{
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.LOGIN_PROTOCOL, PacketID2.LOGIN_KEY,          LoginKeyRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.LOGIN_PROTOCOL, PacketID2.LOGIN_LOGIN,        LoginLoginRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.LOGIN_PROTOCOL, PacketID2.LOGIN_ENTER_GAME,   EnterGameRes);
    }

	protected override void OnOpen(params object[] pars)
	{
        if (pars != null) {
            // A retry calls OnOpen(null), which skips this block and keeps the values from the
            // first open. Values are read from the stored param array in this order: pose, server
            // id, user name, password, optional SDK callback, optional SDK name.
            if (pars.Length != 1 || pars[0] != null) {
                mNowPose    = (int)param[0];
                mGsid       = (int)param[1];
                mUsername   = param[2] as string;
                mPassword   = param[3] as string;
                if (param.Length > 4) {
                    mSdkLoginCallback = param[4] as MethodCallback3;
                } else {
                    mSdkLoginCallback = null;
                }
                if (param.Length > 5) {
                    sdkName = param[5] as string;
                } else {
                    sdkName = string.Empty;
                }
            }
        }

		_mask = GetChild("Container");

        // With no network, or if connecting throws, a retry is scheduled 0.1 seconds later
        // instead.
        if (Application.internetReachability != NetworkReachability.NotReachable) {
            try {
                string ip = Singleton<ClientConfigs>.Instance.server_ip;
                int port  = Singleton<ClientConfigs>.Instance.server_port;
                Singleton<Client>.Instance._tcpClient.Connect(ip, port);
                Debugger.Log("Reconnect Server!  IP : " + ip + " Port : " + port);

                if (mSdkLoginCallback == null) {
                    _waiteMsg = true;
					_mask.SetActive(true);
                    // _waiteMsg stays set until EnterGameRes, so the timer prompts only if the
                    // game was not entered within 30 seconds.
                    Singleton<TimerManager>.Instance.AddTimer(30.0f, OnWaiteMsgFinish);
                    Singleton<GameNetHandler>.Instance.LoginKeyReq();
                } else {
                    ExcuNativeInterface.ExcuNative(SdkLoginCmd.login(sdkName), LoginRes);
                }
            } catch (System.Exception e) {
                Debugger.Log(e);
                Singleton<TimerManager>.Instance.AddTimer(0.1f, OnReTryConnect);
            }
        } else {
            Singleton<TimerManager>.Instance.AddTimer(0.1f, OnReTryConnect);
        }
    }

	protected override void OnClose()
	{
        Singleton<TimerManager>.Instance.DelTimer(OnWaiteMsgFinish);
		base.OnClose();
    }

    void LoginRes(Dictionary<string, string> cmd)
    {
        string res;
        res = cmd["res"];

        // Any non-zero result reports failure to the SDK callback and closes the window. A result
        // of "121" also shows a message box first.
        if (res != "0") {
            if (res == "121") {
                UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(2502));
            } else {
                string re;
                cmd.TryGetValue("result", out re);
            }
            mSdkLoginCallback(false);
            UIManager.CloseWindow(ConfigData.winName);
            return;
        }
        // The optional ext value is kept as mJson and sent with the login request.
        if (!cmd.TryGetValue("ext", out mJson))
            mJson = null;

        _waiteMsg = true;
        _mask.SetActive(true);
        Singleton<TimerManager>.Instance.AddTimer(30.0f, OnWaiteMsgFinish);
        Singleton<GameNetHandler>.Instance.LoginKeyReq();
    }
	
    void LoginKeyRes(MemoryStream ms)
    {
        switch(mNowPose) {
            case 0:     // 注册
                Singleton<GameNetHandler>.Instance.LoginRegisterReq(mUsername, mPassword);
                break;
            case 1:
            case 2:     // 登陆
                Singleton<GameNetHandler>.Instance.LoginLoginReq(mUsername, mPassword, mJson);
                break;
        }
    }

    void LoginLoginRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketLoginLoginRes rsp = Serializer.Deserialize<CS_PacketLoginLoginRes>(ms);
        // An already-logged-in reply is treated the same as success.
        if ((rsp.res == ret_error_code.ERROR_NONE) || (rsp.res == ret_error_code.ERROR_LOGIN_ALREADY_LOGIN)) {
            if (Singleton<sdkhelper>.Instance.Issdklogin() && UIManager.GetWindow("SdkFirstWindow") != null) {
                if (mSdkLoginCallback != null) {
                    mSdkLoginCallback(true, rsp.lastgsid);
                }
            } else {
                if (mNowPose == 2) {
                    Singleton<GameNetHandler>.Instance.EnterGameReq(mGsid);
                }
            }
        } else {
            if (mSdkLoginCallback != null) {
                mSdkLoginCallback(false, (object) rsp);
            }
        }

		// Pose 2 keeps the window open until EnterGameRes arrives, and the other poses close it
		// here.
		if (mNowPose != 2) {
			UIManager.CloseWindow(ConfigData.winName);
		}
    }

    void EnterGameRes(MemoryStream ms)
    {
        _waiteMsg = false;
        UIManager.CloseWindow(ConfigData.winName);
    }

    private void OnReTryConnect(object[] pars)
    {
        // Five quick retries are made. The sixth call resets the counter and asks the player,
        // whose confirmation starts another round through CallBack.
        if (++_tryTimes > 5) {
            _tryTimes = 0;
            UIManager.OpenWindow("MessageBoxWindow2", Helper.GetLanguage(419), new MethodCallback1(CallBack));
        } else {
            OnOpen(null);
        }
    }

    void CallBack()
    {
        OnOpen(null);
    }

    void OnWaiteMsgFinish(object[] pars)
    {
        // The timer may fire after the window is gone or after the game was entered, and in either
        // case it does nothing.
        if (Root == null) {
            return;
        }
        if (!_waiteMsg) {
            return;
        }
        UIManager.OpenWindow("MessageBoxWindow2", Helper.GetLanguage(484), new MethodCallback1(cpu));
    }

    /// <summary>
    /// Gives up on reconnecting and returns to the launch window.
    /// </summary>
    void cpu()
    {
        UIManager.OpenWindow("LaunchWindow");
        UIManager.CloseWindow(ConfigData.winName);
    }
}
