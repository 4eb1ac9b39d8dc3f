/*
 * Chooses a game server address and then moves on to the login flow. If BuildSettings.SelectIp is
 * set, it shows a server popup and a port field that write the chosen address into ClientConfigs,
 * and the connect button starts the connection. Otherwise it picks a random configured server and
 * connects at once. Here, connecting logs the address and calls LoginKeyRes directly, which opens
 * the SDK window or the login window depending on sdkhelper. If that throws, a message box offers
 * a retry through CallBack. LoginKeyRes is also registered as the LOGIN_KEY packet handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELROREN;
using UnityEngine;

public class ConnectServerWindow : UIWindow
{
    private UIPopupList _popupList;
    private UIInput _portInput;

    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(
            BELROREN.PacketID.LOGIN_PROTOCOL, BELROREN.PacketID2.LOGIN_KEY, LoginKeyRes);
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(
            BELROREN.PacketID.LOGIN_PROTOCOL, BELROREN.PacketID2.LOGIN_KEY, LoginKeyRes);
    }

    protected override void OnOpen(params object[] pars)
    {
        GameObject selectServer = GetChild("SelectServer");
        if (Game.BuildSettings.SelectIp)
        {
            selectServer.SetActive(true);
            _popupList = GetChildComponent<UIPopupList>("SelectServer/Popup List");
            _portInput = GetChildComponent<UIInput>("SelectServer/PortInput");

            // All three events share OnSelectIp, so any change rereads both the popup and the port
            // field.
            EventDelegate.Add(_popupList.onChange, OnSelectIp);
            EventDelegate.Add(_portInput.onSubmit, OnSelectIp);
            EventDelegate.Add(_portInput.onChange, OnSelectIp);

            UIEventListener.Get(GetChild("SelectServer/Sprite")).onClick = OnClickConnect;
        }
        else
        {
            selectServer.SetActive(false);
            // The upper bound is exclusive, so index runs from 0 to Count-1. The same index is
            // used for server_ports, so the two lists must line up. An empty server_ips list makes
            // the indexing below throw.
            int index = UnityEngine.Random.Range(0, Singleton<ClientConfigs>.Instance.server_ips.Count);
            Singleton<ClientConfigs>.Instance.server_ip = Singleton<ClientConfigs>.Instance.server_ips[index];
            Singleton<ClientConfigs>.Instance.server_port = Singleton<ClientConfigs>.Instance.server_ports[index];
            ConnectServer();
        }

        // Runs on every open, in both branches.
        Singleton<GameNetHandler>.Instance._userontime = -1;
        Singleton<GameNetHandler>.Instance.StopFCM();
    }
    
    private void ConnectServer()
    {
        try
        {
            string serverIp = Singleton<ClientConfigs>.Instance.server_ip;
            int port = Singleton<ClientConfigs>.Instance.server_port;
            Debugger.Log("Connect server IP: " + serverIp + " Port: " + port);

            //暂时没有加载login场景,直接调用LoginKeyRes
            LoginKeyRes(null);
        }
        catch (Exception ex)
        {
            Debugger.Log(ex);
            // The retry callback reruns ConnectServer with the current ClientConfigs values.
            UIManager.OpenWindow("MessageBoxWindow2", Helper.GetLanguage(419), new MethodCallback1(CallBack));
        }
    }

    private void CallBack()
    {
        ConnectServer();
    }

    private void LoginKeyRes(System.IO.MemoryStream ms)
    {
      
        if (Singleton<sdkhelper>.Instance.Issdklogin() == true)
        {
            UIManager.OpenWindow("SdkFirstWindow");
        }
        else
        {

            UIManager.OpenWindow("LoginWindow");
        }
    }

    private void OnSelectIp()
    {
        // Each popup entry must contain a space, and the address is the text before the first one
        // (e.g. "abc def" → "abc"). With no space, IndexOf returns -1 and Substring throws.
        Singleton<ClientConfigs>.Instance.server_ip = _popupList.value.Substring(0, _popupList.value.IndexOf(" "));
        // int.Parse throws on an empty or non-numeric port.
        Singleton<ClientConfigs>.Instance.server_port = int.Parse(_portInput.value);
    }

    private void OnClickConnect(GameObject go)
    {
        ConnectServer();
    }
}
