/*
 * Runs the anchor's pre-song room screen. OnOpen binds widgets by child path, wires click handlers
 * and fills the screen from the current room, and UpdateUI repeats that refresh each time a room
 * refresh message arrives. OnInit registers client message handlers and TCP packet handlers, and
 * OnDestroy removes each one and also closes the interact and mount windows if they are open. The
 * start button sends a game start request, and the _isStart flag blocks repeat taps until the
 * matching reply clears it. Interaction replies play an animation and start a timer that later
 * moves both roles back to their positions.
 */
using System.Collections;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using BELROREN;

/// <summary>
/// 主播准备界面
/// </summary>
public class AnchorWaittingWindow : UIWindow
{
    #region UI

    private UILabel _roomName;
    private UISprite _qianBi;
    private GameObject _menuBtn;
    private GameObject _taskRedDot;

    private GameObject _giftBtn;
    private GameObject _startBtn;
    private GameObject _selectSongBtn;
    private GameObject _settingBtn;
    //座驾
    private UIButton flyBtn;
    private GameObject notFlySpr;

    private UITexture _icon;
    private UISprite _vip;
    private GameObject _wifiroot;
    private UISprite _wifi;
    private GameObject _selfKa;

    private GameObject _playerListRoot;
    private GameObject _playerListContainer;
    private UIToggle _togglePlayer;
    private UIToggle _toggleSongs;
    private UIScrollView _scrollView;
    private UIGrid _gridPlayer;
    private UIGrid _gridSongs;
    private GameObject _plyerItem;
    private GameObject _songItem;
    /// <summary>
    /// Pooled player rows, matched to slots by index. The pool grows to the largest slot count
    /// seen; rows past the current count are closed and kept, not destroyed.
    /// </summary>
    private List<RoomPlayerItem> _MemberList = new List<RoomPlayerItem>();
    /// <summary>
    /// Pooled song rows, handled the same way as _MemberList.
    /// </summary>
    private List<RoomSongItem> _songItems = new List<RoomSongItem>();
    private UILabel _labelTip;

    //刷新水平滚动
    private bool _repos = false;
    #endregion
    /// <summary>
    /// Set in OnOpen before the first UpdateUI, which reads it. Several other methods read
    /// Room.CurrentRoom directly instead.
    /// </summary>
    private Room _room;
    /// <summary>
    /// Read and written only through the public accessors near the end of the class; no code in
    /// this class reads it for its own use.
    /// </summary>
    private string presentTargetName = string.Empty;
    private EffectWindow effWindow;
    private int presentTargetSn = 0;//当前送礼的目标sn
    private GameObject topRightGO;
    private GameObject bottomRightGO;
    private GameObject btnMenu;
    private GameObject doubleredDot;
    private Queue<CS_PacketRoomActionRes> interactQue = new Queue<CS_PacketRoomActionRes>();

    /// <summary>
    /// Every registration here has a matching Unregister in OnDestroy, so any handler added here
    /// must also be removed there.
    /// </summary>
    protected override void OnInit()
    {
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Room, MsgAction.MA_Refresh, OnUpdateUI);

        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Sing, MsgAction.MA_SingSelfKa, OnSelfKa);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Sing, MsgAction.MA_SingSingerKa, OnSingerKa);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SEND_PRESENT, onItemSendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ACTION, onInteractSendRes);

        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SET_POS, SetRoomPosRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_GAME_START, StartGameRes);

    }
    /// <summary>
    /// Besides removing the handlers, closes the interact and mount windows if they are open, so
    /// neither stays on screen after this window is gone.
    /// </summary>
    protected override void OnDestroy()
    {
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Room, MsgAction.MA_Refresh, OnUpdateUI);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Sing, MsgAction.MA_SingSelfKa, OnSelfKa);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Sing, MsgAction.MA_SingSingerKa, OnSingerKa);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SEND_PRESENT, onItemSendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ACTION, onInteractSendRes);

        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SET_POS, SetRoomPosRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_GAME_START, StartGameRes);

        InteractWindow inter = UIManager.GetWindow(UINames.InteractWindow.ToString()) as InteractWindow;
        if (inter != null)
        {
            UIManager.CloseWindow(UINames.InteractWindow.ToString(), true);
        }

        MountWindow mountWindow = UIManager.GetWindow(UINames.MountWindow.ToString()) as MountWindow;
        if (null != mountWindow)
        {
            UIManager.CloseWindow(UINames.MountWindow.ToString(), true);
        }
    }

    /// <summary>
    /// Every child path must match the window's prefab hierarchy, because each later step uses the
    /// widgets found here.
    /// </summary>
    protected override void OnOpen(params object[] pars)
    {
        _roomName = GetChildComponent<UILabel>("Container/TopLeft/LabelRoomName");
        _qianBi = GetChildComponent<UISprite>("Container/TopLeft/qianbi");
        _menuBtn = GetChild("Container/TopLeft/ButtonMenu");
        _taskRedDot = GetChild("Container/TopLeft/ButtonMenu/RedDot");
        // Hidden for now; the last step of OnOpen sets its real state from the quest red dots.
        _taskRedDot.SetActive(false);
        _giftBtn = GetChild("Container/BottomRight/Gift");
        _startBtn = GetChild("Container/BottomRight/Begin");
        _selectSongBtn = GetChild("Container/BottomRight/SelectSong");
        _playerListRoot = GetChild("Container/TopRight");
        _playerListContainer = GetChild("Container/TopRight/PlayersContainer");
        _togglePlayer = GetChildComponent<UIToggle>("Container/TopRight/PlayersContainer/BG/TogglePlayers");
        _toggleSongs = GetChildComponent<UIToggle>("Container/TopRight/PlayersContainer/BG/TogglePaiMai");
        _scrollView = GetChildComponent<UIScrollView>("Container/TopRight/PlayersContainer/BG/Scroll View");
        _gridPlayer = GetChildComponent<UIGrid>("Container/TopRight/PlayersContainer/BG/Scroll View/PlayerGrid");
        _gridSongs = GetChildComponent<UIGrid>("Container/TopRight/PlayersContainer/BG/Scroll View/SongGrid");
        _plyerItem = GetChild("Container/TopRight/PlayersContainer/BG/Scroll View/PlayerGrid/PlayerItem");
        _songItem = GetChild("Container/TopRight/PlayersContainer/BG/Scroll View/SongGrid/SongItem");
        // The two templates stay hidden. Only clones made from them in UpdatePlayerList and
        // UpdateSongList are shown, through Open.
        _plyerItem.SetActive(false);
        _songItem.SetActive(false);
        _labelTip = GetChildComponent<UILabel>("Container/TopRight/PlayersContainer/BG/Sprite/LabelTip");
        _icon = GetChildComponent<UITexture>("Container/TopLeft/Head/Texture");
        _vip = GetChildComponent<UISprite>("Container/TopLeft/Head/vip");
        _wifiroot = GetChild("Container/TopLeft/Head/delayTip");
        _wifi = GetChildComponent<UISprite>("Container/TopLeft/Head/delayTip/Sprite");
        _selfKa = GetChild("Container/Wifi");

        _settingBtn = GetChild("Container/BottomRight/Setting");
        UIEventListener.Get(_settingBtn).onClick = OnClickSetting;
        // Only shown when the local UID equals the anchor's usersn.
        _settingBtn.SetActive(Room.CurrentRoom.anchorInfo.usersn == RoleManager.Instance.UID);

        topRightGO = GetChild("Container/TopRight");
        bottomRightGO = GetChild("Container/BottomRight");
        btnMenu = GetChild("Container/TopLeft/ButtonMenu");

        EventDelegate.Add(GetChildComponent<UIButton>("Container/TopRight/ButtonMount").onClick, onBtnMountClicked);
        flyBtn = GetChildComponent<UIButton>("Container/TopRight/ButtonFly");
        EventDelegate.Add(flyBtn.onClick, onBtnFlyClicked);
        notFlySpr = GetChild("Container/TopRight/ButtonFly/spr_not_fly");
        UIEventListener.Get(GetChild("Container/TopLeft/Return")).onClick = OnClickReturn;
        UIEventListener.Get(GetChild("Container/TopLeft/BG")).onClick = OnRoomSet;
        UIEventListener.Get(_menuBtn).onClick = OnClickMenu;
        UIEventListener.Get(GetChild("Container/TopRight/ButtonPlayers")).onClick = OnClickPlayerList;
        UIEventListener.Get(_startBtn).onClick = OnClickStart;
        UIEventListener.Get(_selectSongBtn).onClick = OnClickSelectSong;
        UIEventListener.Get(_giftBtn).onClick = OnClickGift;
        UIEventListener.Get(GetChild("Container/BottomRight/Invite")).onClick = OnClickInvite;
        UIEventListener.Get(GetChild("Container/BottomRight/Mixer")).onClick = OnClickMixer;
        UIEventListener.Get(GetChild("Container/BottomRight/Item")).onClick = OnClickItem;
        EventDelegate.Add(_togglePlayer.onChange, OnSwitchToggle);
        EventDelegate.Add(_toggleSongs.onChange, OnSwitchToggle);
        UIEventListener.Get(GetChild("Container/TopLeft/ButtonDouble")).onClick = OnDoubleClick;
        doubleredDot = GetChild("Container/TopLeft/ButtonDouble/RedDot");
        //个人信息点击
        UIEventListener.Get(GetChild("Container/TopLeft/Head")).onClick = OnClickIcon;

        // Must be assigned before UpdateUI below, because UpdateUI reads _room.
        _room = Room.CurrentRoom;
        TopUI.Instance.Show(new TopName[] { TopName.Riches, TopName.Chat2 });
        UpdateUI();
        // Kept so that onItemSendRes can pass it when it plays present effects.
        effWindow = UIManager.GetWindow("EffectWindow") as EffectWindow;
        SceneManager.Instance.CurrentController.ShowAnchorSeet(true);
        SceneManager.Instance.CurrentController.StartSceneAnim(false);
        // 检查有无使用中的道具
        CheckPropRedState();
        // Lit when either the quest red dot or the growth task red dot is set.
        _taskRedDot.SetActive(Singleton<RedDotManager>.Instance.IsRedDot(REDPOINT.REDPOINT_QUEST) ||
                              Singleton<RedDotManager>.Instance.IsRedDot(REDPOINT.REDPOINT_GROWTASK));

    }

    private void OnUpdateUI(params object[] pars)
    {
        UpdateUI();
    }

    private void OnSelfKa(params object[] pars)
    {
        // pars[0] must be a boxed bool; any other type throws when it is unboxed.
        bool is_singer_ka = (bool)pars[0];
        _selfKa.SetActive(is_singer_ka);
    }

    private void OnSingerKa(params object[] pars)
    {
        int singer_state = (int)pars[0];
        // The state number picks the sprite. For example, state 2 gives "pic_wifi_s_2".
        _wifi.spriteName = string.Format("pic_wifi_s_{0}", singer_state);
    }

    private void UpdateUI()
    {
        _roomName.text = _room.RoomInfo.roomname;
        // Puts the coin sprite to the right of the room name at x = label x + label width + sprite
        // width, with y fixed at -35. For example, a label at x 10 and 120 wide with a 30-wide
        // sprite gives x 160.
        _qianBi.transform.localPosition = new Vector3(_roomName.transform.localPosition.x + _roomName.width + _qianBi.width, -35f, 0f);

        // The lists are refreshed only while the panel is visible. _repos is cleared so that a
        // routine refresh keeps the scroll position; a toggle switch is what resets it.
        if (_playerListContainer.activeSelf)
        {
            _repos = false;
            if (_togglePlayer.value)
            {
                UpdatePlayerList();
            }
            else if (_toggleSongs.value)
            {
                UpdateSongList();
            }
        }

        // Start is shown only to the anchor and only when at least one song is queued. Otherwise
        // Select Song takes its place, so exactly one of the two is visible.
        bool b = ((_room.anchorInfo.usersn == RoleManager.Instance.UID) && (_room.anchorSongList.Count != 0));
        _startBtn.SetActive(b);
        _selectSongBtn.SetActive(!b);

        bool hasWing = Room.CurrentRoom.RoleHasWing(RoleManager.Instance.UID);
		this.flyBtn.gameObject.SetActive(hasWing);

        // The "not flying" mark is shown whenever the local player is not flying.
        if (Room.CurrentRoom.IsPlayerFly(RoleManager.Instance.UID))
        {
            this.notFlySpr.SetActive(false);
        }
        else
        {
            this.notFlySpr.SetActive(true);
        }

        // The head icon, VIP sprite and delay tip all come from the anchor's info, not from the
        // local player's.
        RoleData.GetHeadIcon(_room.anchorInfo.usersn, _icon, _room.anchorInfo.icon, _room.anchorInfo.head_url, _room.anchorInfo.head_md5);
        _vip.spriteName = "VIP" + _room.anchorInfo.viplevel;
        _wifiroot.SetActive(_room.anchorInfo.ismaster);
    }

    /// <summary>
    /// Makes one row for each entry in Players, empty slots included, so a row's index always
    /// equals its slot index.
    /// </summary>
    private void UpdatePlayerList()
    {
        _gridPlayer.gameObject.SetActive(true);
        _gridSongs.gameObject.SetActive(false);

        int index = 0;
        int playerCount = 0;
        for (; index < Room.CurrentRoom.Players.Count; index++)
        {
            if (_MemberList.Count <= index)
            {
                // New rows are created only when the pool is shorter than the slot list.
                GameObject go = PrefabManager.Instantiate(_plyerItem, _gridPlayer.transform);
                RoomPlayerItem item = new RoomPlayerItem(go);
                _MemberList.Add(item);
            }
            PacketSlotUserInfo data = Room.CurrentRoom.Players[index];
            if (data.slotstate == SLOT_STATE.STATE_EXIST)
            {
                // The master's row name "player_0_00" compares lower than every other row name
                // "player_1_NN". For example, index 3 gives "player_1_03".
                _MemberList[index].m_Root.name = data.ismaster ? "player_0_00" : string.Format("player_1_{0}", index.ToString("00"));
                _MemberList[index].SetInfo(data, index, true);
                _MemberList[index].Open();
                playerCount++;
            }
            else
            {
                // An empty slot closes its row and is not counted in playerCount.
                _MemberList[index].Close();
            }
        }

        // index carries on from the loop above, so this closes the pooled rows left over from an
        // earlier, larger player list.
        for (; index < _MemberList.Count; index++)
        {
            _MemberList[index].Close();
        }

        _gridPlayer.Reposition();

        // Only a toggle switch sets _repos, so a routine refresh keeps the scroll offset.
        if (_repos)
        {
            _scrollView.ResetPosition();
        }
        // Only occupied slots are counted. For example, 6 slots with 4 players gives 4.
        _labelTip.text = string.Format(Helper.GetLanguage(348), playerCount);
    }

    /// <summary>
    /// Works like UpdatePlayerList, but for the anchor's queued songs. Every queued song gets a
    /// row, with no slot states to skip.
    /// </summary>
    private void UpdateSongList()
    {
        _gridPlayer.gameObject.SetActive(false);
        _gridSongs.gameObject.SetActive(true);

        int index = 0;
        for (; index < Room.CurrentRoom.anchorSongList.Count; index++)
        {
            if (_songItems.Count <= index)
            {
                GameObject go = PrefabManager.Instantiate(_songItem, _gridSongs.transform);
                // The name is set only when the row is created. For example, index 7 gives "07".
                go.name = index.ToString("00");
                RoomSongItem songItem = new RoomSongItem(go);
                _songItems.Add(songItem);
            }
            // The number shown starts at 1, so queue entry 0 is displayed as song 1.
            _songItems[index].SetData(index + 1, Room.CurrentRoom.anchorSongList[index].usersn,
                                                Room.CurrentRoom.anchorSongList[index].nick,
                                                Room.CurrentRoom.anchorSongList[index].musicid);
            _songItems[index].Open();
        }

        for (; index < _songItems.Count; index++)
        {
            _songItems[index].Close();
        }

        _gridSongs.Reposition();

        if (_repos)
        {
            _scrollView.ResetPosition();
        }
        // An empty queue shows text 349; otherwise text 347 is shown with the song count.
        if (Room.CurrentRoom.anchorSongList.Count == 0)
        {
            _labelTip.text = Helper.GetLanguage(349);
        }
        else
        {
            _labelTip.text = string.Format(Helper.GetLanguage(347), Room.CurrentRoom.anchorSongList.Count);
        }
    }

    /// <summary>
    /// Ends with the dot on only when the player owns at least one prop item and none of the owned
    /// props is in use. Finding any owned prop that is in use turns the dot off and stops the loop,
    /// even if an earlier item had turned it on.
    /// </summary>
    private void CheckPropRedState()
    {
        List<Item> allPropItem = ItemDataManager.Instance.GetPropItems();
        doubleredDot.SetActive(false);
        foreach (var item in allPropItem)
        {
            if (BagDataManager.Instance.GetBagItem(item.ID).Number > 0)
            {
                bool used = RoleManager.Instance.SelfData.GetItemUsedStates(item.ID);
                if (used)
                {
                    doubleredDot.SetActive(false);
                    break;
                }
                else
                {
                    doubleredDot.SetActive(true);
                }
            }
        }
    }

    private void OnClickReturn(GameObject go)
    {
        LeaveCallBack(true);
    }

    private void LeaveCallBack(bool b)
    {
        // With false nothing happens; the leave request is sent only when true is passed.
        if (b) Room.LeaveRoomReq(null);
    }

    private void OnRoomSet(GameObject go)
    {
        // Only the room master, checked against mastersn rather than the anchor's usersn, can open
        // the rename window; taps from anyone else are ignored.
        if (RoleManager.Instance.UID != Room.CurrentRoom.RoomInfo.mastersn) return;
        UIManager.OpenWindow(UINames.ModifyRoomName.ToString());
    }

    private void OnClickMenu(GameObject go)
    {
        UIManager.OpenWindow(UINames.HallMenuWindow.ToString());
    }

    private void OnClickPlayerList(GameObject go)
    {
        // Opening the panel does not refresh it here; UpdateUI refills the lists only while the
        // panel is active.
        bool b = _playerListContainer.activeSelf;
        _playerListContainer.SetActive(!b);
    }

    /// <summary>
    /// Set on the first start tap and cleared only by the ROOM_GAME_START reply; taps in between
    /// are ignored.
    /// </summary>
    private bool _isStart = false;
    private void OnClickStart(GameObject go)
    {
        if (_room.anchorSongList.Count > 0)
        {
            if (_isStart) return;
            _isStart = true;
            // The first song is recorded as sung locally as soon as the request is sent, before
            // any reply arrives.
            Room.StartGameReq(0);
            //主播点了开始演唱，则将第一首歌加入已唱列表
            MusicManager.Instance.AddHasSingSongs(_room.anchorSongList[0].musicid);
        }
        else
        {
            Debugger.LogError("has no song!");
        }
    }

    void StartGameRes(MemoryStream ms)
    {
        // Any reply clears the flag. The stream's contents are not read here.
        _isStart = false;
    }

    private void OnClickSelectSong(GameObject go)
    {
        UIManager.OpenWindow(UINames.AnchorSelectSongWindow.ToString());
    }
    private void OnClickInvite(GameObject go)
    {
        // Only the room master may invite; anyone else sees tip 362 for 0.5 seconds.
        if (RoleManager.Instance.UID == Room.CurrentRoom.RoomInfo.mastersn)
        {
            UIManager.OpenWindow(UINames.RoomInviteWindow.ToString());
        }
        else
            TopUI.Instance.ShowTip(Helper.GetLanguage(362), 0.5f);
    }
    private void OnClickMixer(GameObject go)
    {
        UIManager.OpenWindow(UINames.SingMixerWindow.ToString());
    }
    private void OnClickGift(GameObject go)
    {
        UIManager.OpenWindow(UINames.PresentWindow.ToString());
    }

    private void OnClickItem(GameObject go)
    {
        UIManager.OpenWindow(UINames.BagWindow.ToString());
    }

    private void OnDoubleClick(GameObject a)
    {
        // Passes CheckPropRedState as the callback, so the prop red dot is worked out again after
        // the prop window acts.
        UIManager.OpenWindow(UINames.UsePropWindow.ToString(), new VoidCallBack(CheckPropRedState));
    }

    /// <summary>
    /// 设置按钮点击监听事件
    /// </summary>
    void OnClickSetting(GameObject go)
    {
        UIManager.OpenWindow(UINames.AnchorSettingWindow.ToString());
    }

    //点击个人信息角标进入个人简介界面
    private void OnClickIcon(GameObject go)
    {
        //在跳转到个人简介的时候得到的房间数据可能为空，此时改用游戏缓存里的房间数据
        Room room = Room.CurrentRoom != null ? Room.CurrentRoom : Singleton<GameRecordManager>.Instance.Room;
        int anchorUsersn = room.anchorInfo.usersn;//获取 主播usersn
        if (anchorUsersn == RoleManager.Instance.SelfData.ID) return;//过滤自己
        UIManager.OpenWindow(UINames.PersonalBriefWindow.ToString(), anchorUsersn);
    }

    void OnSwitchToggle()
    {
        // Set before the refresh so that the list being shown scrolls back to its start.
        _repos = true;
        if (_togglePlayer.value)
        {
            UpdatePlayerList();
        }
        else if (_toggleSongs.value)
        {
            UpdateSongList();
        }
    }


    private void onItemSendRes(MemoryStream ms)
    {
        // Rewinds the stream before parsing, so it is read from the start whatever its position
        // was.
        ms.Position = 0;
        CS_PacketItemSendPresentRes data = ProtoBuf.Serializer.Deserialize<CS_PacketItemSendPresentRes>(ms);

        // Only the ERROR_SEND_PRESENT_NOTICE result plays the present effect; every other result
        // is ignored here.
        if (data.res == ret_error_code.ERROR_SEND_PRESENT_NOTICE)
        {
            ItemDataManager.Instance.showNormalPresentEff(data.itemcode, data.itemcnt, effWindow);
        }
    }

    private void onBtnMountClicked()
    {
        // Reuses the mount window if it exists and only opens a new one when it does not.
        MountWindow window = UIManager.GetWindow(UINames.MountWindow.ToString()) as MountWindow;
        if (window == null)
        {
            UIManager.OpenWindow(UINames.MountWindow.ToString());
        }
        else
        {
            window.showWin();
        }
    }

    private void onBtnFlyClicked()
    {
        // Switches the local fly state first and updates the mark, then sends the state read back
        // from GetMyPlayer, so the server gets the value just set.
        if (Room.CurrentRoom.IsPlayerFly(RoleManager.Instance.UID))
        {
            Room.CurrentRoom.SwitchFly(RoleManager.Instance.UID, FLY_STATE.STATE_WALK);
            this.notFlySpr.SetActive(true);
        }
        else
        {
            Room.CurrentRoom.SwitchFly(RoleManager.Instance.UID, FLY_STATE.STATE_FLY);
            this.notFlySpr.SetActive(false);
        }

        Room.SendRoomFlyState(Room.CurrentRoom.GetMyPlayer().flystate);
    }

    /// <summary>
    /// These four accessors are the only way this class reads or writes the present target fields.
    /// </summary>
    public int getPresentTargetSn()
    {
        return presentTargetSn;
    }

    public string getPresentTargetName()
    {
        return presentTargetName;
    }

    public void setPresentTargetSn(int targetSn)
    {
        this.presentTargetSn = targetSn;
    }

    public void setPresentTargetName(string targetName)
    {
        this.presentTargetName = targetName;
    }

    /// <summary>
    /// The fly button's visibility depends only on the local role: it is hidden when the role is
    /// missing or has no wing avatar part, and shown otherwise.
    /// </summary>
    private void SetRoomPosRes(MemoryStream ms)
    {
        CS_PacketRoomSetPosRes cs_data = ProtoBuf.Serializer.Deserialize<CS_PacketRoomSetPosRes>(ms);
        Role role = Room.CurrentRoom.GetRole(RoleManager.Instance.UID);
        if (role == null)
        {
            this.flyBtn.gameObject.SetActive(false);
        }
        else
        {
            if (role.Data.GetAvatar(IndependentPart.Wing) != 0)
            {
                this.flyBtn.gameObject.SetActive(true);
            }
            else
            {
                this.flyBtn.gameObject.SetActive(false);
            }
        }
    }
    private void onInteractSendRes(MemoryStream ms)
    {

        CS_PacketRoomActionRes data = ProtoBuf.Serializer.Deserialize<CS_PacketRoomActionRes>(ms);
        // On success, plays the interaction and then waits before moving both roles back to their
        // positions. On any other result, the code is passed to CheckServerErrorCode.
        if (data.res == ret_error_code.ERROR_NONE)
        {
            Room.CurrentRoom.playInteractAnim(data.itemcode, data.sourcesn, data.targetsn);

            Role sc = Room.CurrentRoom.GetRole(data.sourcesn);
            Role tg = Room.CurrentRoom.GetRole(data.targetsn);
            Item ii = ItemDataManager.Instance.GetItem(data.itemcode);
            // The item's Value sets the delay in ten-thousandths of a second. For example, a Value
            // of 25000 gives 2.5 seconds.
            float delayTime = ii.Value / 10000.0f;
            Singleton<TimerManager>.Instance.AddTimer(delayTime, ((object[] a) =>
            {
                // The check runs when the timer fires, so a role that was not found at lookup is
                // skipped.
                if (sc)
                {
                    Room.CurrentRoom.RecoverRolePos(sc);
                }
                if (tg)
                {
                    Room.CurrentRoom.RecoverRolePos(tg);
                }
            }));
        }
        else
        {
            Helper.CheckServerErrorCode(data.res);
        }
    }
}
