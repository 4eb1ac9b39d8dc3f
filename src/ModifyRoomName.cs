/*
 * Lets the player edit the current room. OnOpen copies the name, password and team mode from
 * Room.CurrentRoom into the inputs and lays the window out by room kind. OnSelectTeamMode keeps
 * the popup choice in _teamMode, and OnClickOK checks the name and sends the changes. The team
 * mode read at open stays in _lastTeamMode, so the confirm step can tell whether a mode request is
 * needed. RoomModifyRes is added to the dispatcher in OnInit and removed in OnDestroy, so the
 * handler lasts as long as the window object, not just while it is open.
 */
using System.IO;
using BELROREN;
using ProtoBuf;
using UnityEngine;

/// <summary>
/// Edits the current room's name and password, and its team mode when the room kind is
/// ROOMKIND_NORMAL. The window closes when the server answers the modify request.
/// </summary>
public class ModifyRoomName : UIWindow {
    protected UIInput _roomName;
    protected UIInput _roomPwd;
    /// <summary>
    /// _lastTeamMode is the mode when the window opened, and _teamMode is the current popup choice:
    /// 0, 1 or 2.
    /// </summary>
    protected int _lastTeamMode;
    protected int _teamMode;
    protected GameObject teamModeObj;
    private UIPopupList popUpList;
    private UISprite _spriteTeamMode;

    protected override void OnInit() {
        base.OnInit();
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_MODIFY, new HandleMsgCallback(this.RoomModifyRes));
    }

    protected override void OnDestroy() {
        base.OnDestroy();
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_MODIFY, new HandleMsgCallback(this.RoomModifyRes));
    }

    protected override void OnOpen(params object[] pars) {
        base.OnOpen(pars);
        _roomName = GetChildComponent<UIInput>("Roomname");
        _roomPwd = GetChildComponent<UIInput>("Password");
        _roomName.value = Room.CurrentRoom.RoomInfo.roomname;

        if (string.IsNullOrEmpty(Room.CurrentRoom.RoomInfo.roomname))
        {
            // An empty room name shows placeholder text 221 instead of a blank input.
            _roomName.defaultText = Helper.GetLanguage(221);
        }
        _roomPwd.value = Room.CurrentRoom.RoomInfo.passwdstr;
        _lastTeamMode = Room.CurrentRoom.RoomInfo.teammode;
        _teamMode = Room.CurrentRoom.RoomInfo.teammode;
        teamModeObj = GetChild("TeamMode");
        UIEventListener.Get(GetChild("Ensure")).onClick = OnClickOK;
        UIEventListener.Get(GetChild("Cancel")).onClick = OnClickCancel;

        if (Room.CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_ANCHOR || Room.CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_ANCHOR_SENIOR) {
            teamModeObj.SetActive(false);
            _roomPwd.gameObject.SetActive(false);
            // Anchor rooms show only the name input, capped at 8 characters. The hidden password
            // input still holds the value loaded above, and OnClickOK sends that value.
            _roomName.characterLimit = 8;
        }
        else if (Room.CurrentRoom.RoomInfo.roomkind != ROOMKIND.ROOMKIND_NORMAL)
        {
            // Other rooms that are not normal hide only the team mode. The name and password
            // inputs move to fill the gap it leaves.
            teamModeObj.SetActive(false);
            _roomName.gameObject.transform.localPosition = new Vector3(49, 80, 0);
            _roomPwd.gameObject.transform.localPosition = new Vector3(49, -10, 0);
        }
        else{
            // Only normal rooms reach this branch. Team modes 0, 1 and 2 each pick a sprite, and
            // any other value leaves the sprite unchanged.
            _spriteTeamMode = GetChildComponent<UISprite>("TeamMode/SpriteTeamMode");
            if(_teamMode == 0)
            {
                _spriteTeamMode.spriteName = "pic_xindong_moshi_putong";
            }
            else if(_teamMode == 1)
            {
                _spriteTeamMode.spriteName = "pic_xindong_moshi_zudui";
            }
            else if(_teamMode == 2)
            {
                _spriteTeamMode.spriteName = "pic_xindong_moshi_xindong";
            }

            popUpList = Helper.GetElement<UIPopupList>(_root, "TeamMode/Border");
            EventDelegate.Add(popUpList.onChange,this.OnSelectTeamMode);
            popUpList.items.Clear();
            popUpList.items.Add(Helper.GetLanguage(8120));
            popUpList.items.Add(Helper.GetLanguage(8121));
            popUpList.items.Add(Helper.GetLanguage(8122));
            // The popup items are language entries 8120 to 8122 in team mode order, so mode 1, for
            // example, shows text 8121 in both the label and the popup.
            this.GetChildComponent<UILabel>("TeamMode/LabelTeamMode").text = Helper.GetLanguage(8120 + _teamMode);
            popUpList.value = Helper.GetLanguage(8120 + _teamMode);
        }
    }

    protected override void OnClose() {
        base.OnClose();
    }

    private void OnClickOK(GameObject go) {
        // An empty name stops with tip 9090, and a name that ValidateText would change stops with
        // tip 9091. Neither case sends anything or closes the window.
        if (string.IsNullOrEmpty(_roomName.value)) {
            TopUI.Instance.ShowTip(Helper.GetLanguage(9090), 0.5f, null);
            return;
        }
        if (_roomName.value != Helper.ValidateText(_roomName.value, false)) {
            TopUI.Instance.ShowTip(Helper.GetLanguage(9091), 0.5f, null);
            return;
        }
        CS_PacketRoomModifyReq _packet = new CS_PacketRoomModifyReq();
        _packet.id1 = PacketID.ROOM_PROTOCOL;
        _packet.id2 = PacketID2.ROOM_MODIFY;
        _packet.name = _roomName.value;
        _packet.passwd = _roomPwd.value;
        // The name and password go out on every confirm. A mode change is a separate request, sent
        // only for normal rooms whose team mode changed.
        Singleton<Client>.Instance._tcpClient.Channel.Send(_packet);
        if (Room.CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_NORMAL && _teamMode != _lastTeamMode)
        {
            bool isRandom = Room.CurrentRoom.RoomInfo.randmode;
            // The new mode keeps the room's base mode, the remainder of gamemode by 100, and puts
            // the team mode in the hundreds. A gamemode of 3 changed to team mode 1 becomes 103,
            // and 105 changed to team mode 0 becomes 5.
            GAMEMODE gameMode = (GAMEMODE)((int)Room.CurrentRoom.RoomInfo.gamemode % 100);
            gameMode = (GAMEMODE)(gameMode + (_teamMode * 100));
            if (_teamMode == 2)
            {
                // Team mode 2 ignores that sum and always requests COUPLE_GAMEMODE_CLASSIC without
                // random mode.
                gameMode = GAMEMODE.COUPLE_GAMEMODE_CLASSIC;
                isRandom = false;
            }

            Room.ChangeModeReq(gameMode, isRandom);

            if (_teamMode == 2 && (int)Room.CurrentRoom.RoomInfo.gamemode % 100 != 201)
            {
                // For team mode 2 the room is marked for random music, and a song is drawn for the
                // new mode at the room's difficulty. A music request goes out only when the draw
                // differs from the current song, and it keeps the difficulty and speed.
                Room.CurrentRoom.RoomInfo.randmusic = true;
                int r = MusicManager.Instance.RandDanceSong(gameMode, Room.CurrentRoom.RoomInfo.diff);
                if (r != Room.CurrentRoom.RoomInfo.musicid)
                {
                    Room.ChangeMusicReq(r, Room.CurrentRoom.RoomInfo.diff, Room.CurrentRoom.RoomInfo.speed, Room.CurrentRoom.RoomInfo.randmusic);
                }
            }
        }
    }

    private void OnClickCancel(GameObject _t) {
        // Cancel closes without sending anything, so no edit reaches the server.
        UIManager.CloseWindow(_configData.winName);
    }

    private void RoomModifyRes(MemoryStream ms) {
        // The response is read off the stream and the window closes without checking it, so any
        // answer to a modify request closes the window.
        CS_PacketRoomModifyRes packet = Serializer.Deserialize<CS_PacketRoomModifyRes>(ms);
        UIManager.CloseWindow(_configData.winName);
    }

    private void OnSelectTeamMode()
    {
        // Each of the three entries is compared with the popup's current text. With no match,
        // _teamMode keeps its last value.
        for (int i = 0; i < 3; i++)
        {
            if (UIPopupList.current.value.Equals(Helper.GetLanguage(8120 + i)))
            {
                _teamMode = i;
            }
        }
        if(_teamMode == 0)
        {
            _spriteTeamMode.spriteName = "pic_xindong_moshi_putong";
        }
        else if(_teamMode == 1)
        {
            _spriteTeamMode.spriteName = "pic_xindong_moshi_zudui";
        }
        else if(_teamMode == 2)
        {
            _spriteTeamMode.spriteName = "pic_xindong_moshi_xindong";
        }
    }

 }
