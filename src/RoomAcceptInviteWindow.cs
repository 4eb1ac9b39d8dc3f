/*
 * Shows a countdown prompt for a room invitation, built from a channel number and a PacketRoomInfo
 * passed to OnOpen. OnOpen picks a localized text id from the room kind and game mode. Each update
 * then redraws the text with the host's nick and the whole seconds left, and the window closes
 * itself after 30 seconds. Accepting enters the room at once when the invite is on the current
 * channel; otherwise it first asks to change channel and enters only after the GAME_ENTER_CHANNEL
 * reply passes the server error check.
 */
using System.IO;
using UnityEngine;
using BELROREN;

public class RoomAcceptInviteWindow : UIWindow
{
    private UILabel _tip;
    private GameObject _on;
    private GameObject _off;
    private int _channelno;
    private PacketRoomInfo _roominfo;
    private float _leftTime;
    private int _languageid;

    public RoomAcceptInviteWindow()
    {
        _languageid = 319;
    }

    protected override void OnInit()
    {
        // The channel reply handler stays registered for the window's lifetime and is removed in
        // OnDestroy, so a reply that arrives while the window exists continues the accept flow.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_ENTER_CHANNEL, EnterChannelRes);
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_ENTER_CHANNEL, EnterChannelRes);
    }

    protected override void OnOpen(params object[] pars)
    {
        _channelno = (int)pars[0];
        _roominfo = pars[1] as PacketRoomInfo;

        _tip = GetChildComponent<UILabel>("LabelTip");
        _on = GetChild("On");
        _off = GetChild("Off");
        _off.SetActive(false);
        UIEventListener.Get(GetChild("Ensure")).onClick = OnClickOK;
        UIEventListener.Get(GetChild("Cancel")).onClick = OnClickCancel;
        UIEventListener.Get(GetChild("Switch")).onClick = OnClickSwitch;

        // Wedding kinds take precedence over game mode, and a wedding whose master is couplesn
        // gets its own text.
        if (_roominfo.roomkind == ROOMKIND.ROOMKIND_WEDDING || _roominfo.roomkind == ROOMKIND.ROOMKIND_VIP_WEDDING)
        {
            _languageid = 6009;
            if ( _roominfo.mastersn == Singleton<LoversTreeMgr>.Instance.couplesn )
            {
                _languageid = 6010;
            }
        }
        else if (_roominfo.randmode && _roominfo.roomkind == ROOMKIND.ROOMKIND_NORMAL)
        {
            _languageid = 6011;
        }
        else if (_roominfo.roomkind == ROOMKIND.ROOMKIND_SNS)
        {
            _languageid = 319;
        }
        else
        {
            // Any other room chooses its text by game mode, and falls back to the same id as SNS
            // rooms.
            if (_roominfo.gamemode == GAMEMODE.SINGLE_GAMEMODE_CLASSIC)
            {
                _languageid = 6002;
            }
            else if (_roominfo.gamemode == GAMEMODE.SINGLE_GAMEMODE_VOS)
            {
                _languageid = 6003;
            }
            else if (_roominfo.gamemode == GAMEMODE.SINGLE_GAMEMODE_TAIKO)
            {
                _languageid = 6004;
            }
            else if (_roominfo.gamemode == GAMEMODE.SINGLE_GAMEMODE_KSONG)
            {
                _languageid = 6005;
            }
            else
            {
                _languageid = 319;
            }
        }
        
        _leftTime = 30;
        // The format receives the host nick and the seconds truncated to an int, so 29.7 shows as
        // 29.
        _tip.text = string.Format(Helper.GetLanguage(_languageid), _roominfo.masternick, (int)_leftTime);

        StartUpdate();
    }

    protected override bool OnUpdate(float time)
    {
        // Counts down by the elapsed time and returns false while time remains. Once the time
        // reaches zero it returns true and schedules the close one frame later through the timer
        // rather than closing inside the update.
        _leftTime -= time;
        if (_leftTime > 0)
        {
            _tip.text = string.Format(Helper.GetLanguage(_languageid), _roominfo.masternick, (int)_leftTime);
            return false;
        }
        else
        {
            Singleton<TimerManager>.Instance.AddFarmeTimer(1, WaitClose);
            return true;
        }
    }

    private void WaitClose(object[] pars)
    {
        UIManager.CloseWindow(ConfigData.winName);
    }

    private void OnClickOK(GameObject go)
    {       
        // When the invite is on another channel, the room is entered from OnEnterChannelFinish
        // after the channel reply instead.
        if (_channelno != RoleManager.Instance.Channel)
        {
            Singleton<GameNetHandler>.Instance.ChangeChannelReq(_channelno, false);
        }
        else
        {
            GameNetHandler.EnterRoomReq(_roominfo.roomno, _roominfo.passwdstr, _roominfo.roomkind, _roominfo.musicid);
            UIManager.CloseWindow(ConfigData.winName);
        }
    }

    private void EnterChannelRes(MemoryStream ms)
    {
        // Rewinds so deserialization starts at the first byte, wherever the stream's position was
        // left.
        ms.Position = 0;
        CS_PacketChannelenterRes packet = ProtoBuf.Serializer.Deserialize<CS_PacketChannelenterRes>(ms);

        if (Helper.CheckServerErrorCode(packet.res))
        {
            OnEnterChannelFinish();
        }
    }

    private void OnEnterChannelFinish()
    {
        GameNetHandler.EnterRoomReq(_roominfo.roomno, _roominfo.passwdstr, _roominfo.roomkind, _roominfo.musicid);
        UIManager.CloseWindow(ConfigData.winName);
    }


    private void OnClickCancel(GameObject go)
    {
        UIManager.CloseWindow(ConfigData.winName);
    }

    private void OnClickSwitch(GameObject go)
    {
        // A missing key counts as 0, so the first click stores 1. Each click stores the opposite
        // of the value read, and the On/Off objects show the value as it was before the flip.
        bool isOn = PlayerPrefs.HasKey("RefuseInvite") ? PlayerPrefs.GetInt("RefuseInvite") == 1 : false;
        _on.SetActive(isOn);
        _off.SetActive(!isOn);
        int tmp = isOn ? 0 : 1;
        PlayerPrefs.SetInt("RefuseInvite", tmp);
    }
}
