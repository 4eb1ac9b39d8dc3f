/*
 * Password prompt for entering a room, with two modes. When the password is known, the input is
 * compared locally and the stored password is sent. When a third open argument is present, the
 * typed text is sent for the server to judge. A ROOM_ENTER response handler is registered in
 * OnInit and unregistered in OnDestroy. A successful response closes the window.
 */
using System;
using UnityEngine;
using BELROREN;

public class PasswordWindow : UIWindow
{
    UIInput             _password;
    int                 _roomno;
    string              _roomPassword;
    bool                _knowPwd = true;

    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.ROOM_PROTOCOL, BELROREN.PacketID2.ROOM_ENTER, new BELROREN.HandleMsgCallback(EnterRoomRes));
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.ROOM_PROTOCOL, BELROREN.PacketID2.ROOM_ENTER, new BELROREN.HandleMsgCallback(EnterRoomRes));
    }

    protected override void OnOpen(params object[] pars)
    {
        // Expects at least two arguments: an int room number and the room password string.
        _roomno = (int)pars[0];
        _roomPassword = pars[1] as string;

        // Any third argument, whatever its value, switches to server-checked mode.
        if (pars.Length > 2)
            _knowPwd = false;

        _password = GetChildComponent<UIInput>("InputPassword");
        UIEventListener.Get(GetChild("ButtonOK")).onClick = OnClickOK;
        UIEventListener.Get(GetChild("ButtonCancel")).onClick = OnClickCancel;
    }

    void OnClickOK(GameObject go)
    {
        if (string.IsNullOrEmpty(_password.value))
        {
            BELROREN.UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(1129));
            return;
        }
        if (_knowPwd)
        {
            if (_password.value.Equals(_roomPassword))
            {
                // On a local match the request goes out and the window closes at once, without
                // waiting for the response.
                GameNetHandler.EnterRoomReq(_roomno, _roomPassword);
                BELROREN.UIManager.CloseWindow(ConfigData.winName);
            }
            else
                BELROREN.UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(322));
        }

        else
            GameNetHandler.EnterRoomReq(_roomno, _password.value);
    }

    void OnClickCancel(GameObject go)
    {
        BELROREN.UIManager.CloseWindow(ConfigData.winName);
    }

    private void EnterRoomRes(System.IO.MemoryStream ms)
    {
        // The stream is rewound before protobuf deserializes from it.
        ms.Position = 0;
        BELROREN.CS_PacketRoomEnterRes data_packet = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketRoomEnterRes>(ms);
        // On any error code the window stays open so the player can retry.
        if (data_packet.res == BELROREN.ret_error_code.ERROR_NONE)
        {
            BELROREN.UIManager.CloseWindow(ConfigData.winName);
        }
    }
}
