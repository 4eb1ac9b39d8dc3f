/*
 * Drives the singing-room window. OnInit subscribes to room refresh messages and to server
 * responses for gift sending, room actions, position setting and game start, and OnDestroy removes
 * the same handlers. OnOpen looks up widgets by path, wires the click handlers, caches the current
 * room and calls UpdateUI. UpdateUI redraws the room title, the visible player or song list, the
 * start/select-song buttons and the fly controls. Click handlers open other windows or send room
 * requests, and the responses clear the start guard, show or hide the fly button, show gift
 * effects or play interaction animations. The gift target id and name are kept here behind public
 * getters and setters.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using BELROREN;
using ProtoBuf;

public class SingWattingWindow : UIWindow
{
    UILabel _roomName;
    UISprite _qianBi;
    GameObject _menuBtn;
    GameObject _taskRedDot;
    GameObject _giftBtn;

    GameObject _startBtn;
    GameObject _selectSongBtn;
    GameObject _interact;
    UIButton flyBtn;
    GameObject notFlySpr;
    GameObject _playerListRoot;
    GameObject _playerListContainer;
    UIToggle _togglePlayer;
    UIToggle _toggleSongs;
    UIScrollView _scrollView;
    UIGrid _gridPlayer;
    UIGrid _gridSongs;
    GameObject _plyerItem;
    GameObject _songItem;
    /// <summary>
    /// Pooled player rows: the list only grows; rows past the current player count are closed and
    /// reused, not destroyed.
    /// </summary>
    List<RoomPlayerItem> _MemberList = new List<RoomPlayerItem>();
    /// <summary>
    /// Pooled song rows, reused the same way as _MemberList.
    /// </summary>
    List<RoomSongItem> _songItems = new List<RoomSongItem>();
    UILabel _labelTip;
    /// <summary>
    /// When true, a list refresh also resets the scroll view. OnSwitchToggle sets it true; UpdateUI
    /// sets it false so that server-driven refreshes keep the scroll position.
    /// </summary>
    bool _repos;

    /// <summary>
    /// Cached in OnOpen. UpdateUI's title and OnClickStart read this reference; most other code
    /// reads Room.CurrentRoom each time.
    /// </summary>
    Room _room;

    // 不记名赠送玩家id
    private int presentTargetSn = 0;

    /// <summary>
    /// Stays empty until setPresentTargetName is called.
    /// </summary>
    private string presentTargetName = string.Empty;

    /// <summary>
    /// Fetched in OnOpen and passed to the gift effect in onItemSendRes.
    /// </summary>
    private EffectWindow effWindow;

    GameObject topRightGO;
    GameObject bottomRightGO;
    GameObject btnMenu;
    GameObject doubleredDot;

    // 互动队列
    Queue<CS_PacketRoomActionRes> interactQue = new Queue<CS_PacketRoomActionRes>();

    /// <summary>
    /// Each Register here has a matching Unregister in OnDestroy that uses the same delegate, so
    /// add or remove them in pairs.
    /// </summary>
    protected override void OnInit()
    {
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Room, MsgAction.MA_Refresh, OnUpdateUI);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SEND_PRESENT, onItemSendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ACTION, onInteractSendRes);

        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SET_POS, SetRoomPosRes);

        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_GAME_START, StartGameRes);
    }

    protected override void OnDestroy()
    {
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Room, MsgAction.MA_Refresh, OnUpdateUI);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SEND_PRESENT, onItemSendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ACTION, onInteractSendRes);

        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SET_POS, SetRoomPosRes);

        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_GAME_START, StartGameRes);

        // Closes the interaction and mount windows, if open, together with this one.
        InteractWindow interactWin = UIManager.GetWindow("InteractWindow") as InteractWindow;
        if (interactWin != null)
        {
            UIManager.CloseWindow("InteractWindow", true);
        }

        MountWindow mountWin = UIManager.GetWindow("MountWindow") as MountWindow;
        if (mountWin != null)
        {
            UIManager.CloseWindow("MountWindow", true);
        }
    }

    protected override void OnOpen(params object[] pars)
    {
        // Every widget lookup has to finish before UpdateUI runs, because UpdateUI uses these
        // fields.
        _roomName = GetChildComponent<UILabel>("Container/TopLeft/LabelRoomName");
        _qianBi = GetChildComponent<UISprite>("Container/TopLeft/qianbi");
        _menuBtn = GetChild("Container/TopLeft/ButtonMenu");
        _taskRedDot = GetChild("Container/TopLeft/ButtonMenu/RedDot");
        // Hidden first, then recomputed from the red-dot manager at the end of OnOpen.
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
        // The item templates stay hidden; visible rows are clones created by
        // PrefabManager.Instantiate.
        _plyerItem.SetActive(false);
        _songItem.SetActive(false);
        _labelTip = GetChildComponent<UILabel>("Container/TopRight/PlayersContainer/BG/Sprite/LabelTip");
        _interact = GetChild("Container/BottomRight/Interact");
        UIEventListener.Get(_interact).onClick = OnInteract;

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

        //暂时用道具图标
        UIEventListener.Get(GetChild("Container/TopLeft/ButtonItems")).onClick = OnRoomItemClick;
        doubleredDot = GetChild("Container/TopLeft/ButtonItems/RedDot");

        // Must be assigned before UpdateUI below, which reads _room.
        _room = Room.CurrentRoom;

        TopUI.Instance.Show(TopName.Riches, TopName.Chat2, TopName.MusicBox);

        UpdateUI();

        effWindow = UIManager.GetWindow("EffectWindow") as EffectWindow;

        //红点逻辑
        _taskRedDot.SetActive(Singleton<RedDotManager>.Instance.IsRedDot(REDPOINT.REDPOINT_QUEST) || Singleton<RedDotManager>.Instance.IsRedDot(REDPOINT.REDPOINT_GROWTASK));
        CheckPropRedState();
    }

    void OnUpdateUI(params object[] pars)
    {
        UpdateUI();
    }

    void UpdateUI()
    {
        // The "000" format pads the room number to three digits, so room 7 shows as "007 name".
        _roomName.text = _room.RoomInfo.roomno.ToString("000") + " " + _room.RoomInfo.roomname;
        // Places the currency sprite to the right of the room name at a fixed y of -35: x = label
        // x + label width + sprite width. For example, a label at x 10 with width 120 and a sprite
        // 30 wide gives x 160.
        _qianBi.transform.localPosition = new Vector3(_roomName.transform.localPosition.x + _roomName.width + _qianBi.width, -35, 0);

        // Lists are rebuilt only while the panel is visible, and only the one whose toggle is on.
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

        // The first entry in Singers is the current singer. That player sees the start button and
        // everyone else sees select-song. With an empty queue, nobody counts as master.
        bool bMaster = Room.CurrentRoom.Singers.Count > 0 ? Room.CurrentRoom.Singers[0] == RoleManager.Instance.UID : false;
        _startBtn.SetActive(bMaster);
        _selectSongBtn.SetActive(!bMaster);

        bool bOk = false;
        // The fly button is shown only when the room reports that this role has a wing.
        bool bLevel90 = Room.CurrentRoom.RoleHasWing(RoleManager.Instance.UID);
        bOk = bLevel90;
        flyBtn.gameObject.SetActive(bOk);

        // The "not flying" overlay is hidden while the player flies and shown otherwise.
        bool canFly  = Room.CurrentRoom.IsPlayerFly(RoleManager.Instance.UID);
        //如果在飞则显示可飞按钮
        if (canFly)
        {
            notFlySpr.SetActive(false);
        }
        else
        {
            notFlySpr.SetActive(true);
        }
    }

    /// <summary>
    /// Slot i of Players maps to pooled row i. j counts only occupied slots, and that count feeds
    /// the tip text.
    /// </summary>
    void UpdatePlayerList()
    {
        _gridPlayer.gameObject.SetActive(true);
        _gridSongs.gameObject.SetActive(false);

        int i = 0;
        int j = 0;
        for (; i < Room.CurrentRoom.Players.Count; i++)
        {
            if (_MemberList.Count <= i)
            {
                GameObject gameObject = PrefabManager.Instantiate(_plyerItem, _gridPlayer.transform);
                RoomPlayerItem member = new RoomPlayerItem(gameObject);
                _MemberList.Add(member);
            }

            PacketSlotUserInfo player = Room.CurrentRoom.Players[i];
            if (player.slotstate == SLOT_STATE.STATE_EXIST)
            {
                // The master's row name "player_0_00" sorts before the "player_1_NN" names of the
                // others.
                _MemberList[i].m_Root.name = player.ismaster ? "player_0_00" : string.Format("player_1_{0}", i.ToString("00"));
                _MemberList[i].SetInfo(player, i, true);
                _MemberList[i].Open();
                j++;
            }
            else
            {
                _MemberList[i].Close();
            }
        }

        // Closes any pooled rows left over from an earlier, larger player list.
        for (; i < _MemberList.Count; i++)
        {
            _MemberList[i].Close();
        }

        _gridPlayer.Reposition();
        if (_repos)
        {
            _scrollView.ResetPosition();
        }

        // Language entry 348 is formatted with the number of occupied slots.
        _labelTip.text = string.Format(Helper.GetLanguage(348), j);
    }

    void UpdateSongList()
    {
        _gridPlayer.gameObject.SetActive(false);
        _gridSongs.gameObject.SetActive(true);

        int i = 0;
        // Singers and Songs are indexed together, so Songs needs an entry for every singer index.
        for (; i < Room.CurrentRoom.Singers.Count; i++)
        {
            if (_songItems.Count <= i)
            {
                GameObject gameObject = PrefabManager.Instantiate(_songItem, _gridSongs.transform);
                // The name is set only when the row is created, as the two-digit index, for
                // example "03".
                gameObject.name = i.ToString("00");
                RoomSongItem song = new RoomSongItem(gameObject);
                _songItems.Add(song);
            }

            // The number shown is 1-based: queue index 0 displays as 1.
            _songItems[i].SetData(i + 1, Room.CurrentRoom.Singers[i], Room.CurrentRoom.Songs[i]);
            _songItems[i].Open();
        }

        for (; i < _songItems.Count; i++)
        {
            _songItems[i].Close();
        }

        _gridSongs.Reposition();
        if (_repos)
        {
            _scrollView.ResetPosition();
        }

        // An empty queue shows language entry 349; otherwise entry 347 is formatted with the queue
        // length.
        if (Room.CurrentRoom.Singers.Count == 0)
        {
            _labelTip.text = Helper.GetLanguage(349);
        }
        else
        {
            _labelTip.text = string.Format(Helper.GetLanguage(347), Room.CurrentRoom.Singers.Count);
        }
    }

    /// <summary>
    /// 检查道具数量
    /// </summary>
    void CheckPropRedState()
    {
        // Starts with the dot off. For each prop with a count above 0: if it is in use, the dot
        // goes off and the loop stops; if not, the dot turns on. Example: owned-unused A followed
        // by owned-in-use B turns the dot on and then off.
        List<Item> items = ItemDataManager.Instance.GetPropItems();

        doubleredDot.SetActive(false);

        foreach (Item item in items)
        {
            BagData bItem = BagDataManager.Instance.GetBagItem(item.ID);

            if (bItem.Number > 0)
            {
                bool useStates = RoleManager.Instance.SelfData.GetItemUsedStates(item.ID);

                if (useStates)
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

    //////////////////////////////////////////////////////////////////////////
    // Events
    //////////////////////////////////////////////////////////////////////////
    void OnClickReturn(GameObject go)
    {
        // Passes true, so pressing return always sends the leave request.
        LeaveCallBack(true);
    }

    void LeaveCallBack(bool b)
    {
        if (b)
        {
            Room.LeaveRoomReq();
        }
    }

    private void OnRoomSet(GameObject go)
    {
        // Only the room master can open the rename window; other players' clicks do nothing.
        if (RoleManager.Instance.UID != Room.CurrentRoom.RoomInfo.mastersn)
        {
            return;
        }

        UIManager.OpenWindow("ModifyRoomName");
    }

    void OnClickMenu(GameObject go)
    {
        UIManager.OpenWindow("HallMenuWindow");
    }

    void OnClickPlayerList(GameObject go)
    {
        bool bOpen = _playerListContainer.activeSelf;
        _playerListContainer.SetActive(!bOpen);
    }

    /// <summary>
    /// Blocks repeated start requests until StartGameRes clears it.
    /// </summary>
    bool _isStart = false;

    void OnClickStart(GameObject go)
    {
        if (_room.Singers.Count > 0 && _room.Singers[0] == RoleManager.Instance.UID)
        {
            if (_isStart)
                return;
            _isStart = true;

            // The first song is recorded as sung when the request is sent, not when the response
            // arrives.
            Room.StartGameReq();

            MusicManager.Instance.AddHasSingSongs(_room.Songs[0]);
        }
        else
        {
            TopUI.Instance.ShowTip("Not your turn!");
        }
    }

    void StartGameRes(MemoryStream ms)
    {
        _isStart = false;
    }

    void OnClickSelectSong(GameObject go)
    {
        UIManager.OpenWindow("SingSelectSongWindow");
    }

    void OnClickInvite(GameObject go)
    {
        // Only the master may invite; others get tip 362.
        if (RoleManager.Instance.UID != Room.CurrentRoom.RoomInfo.mastersn)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(362));
            return;
        }
        UIManager.OpenWindow("RoomInviteWindow");
    }

    void OnClickMixer(GameObject go)
    {
        UIManager.OpenWindow("SingMixerWindow");
    }
    void OnClickGift(GameObject go)
    {
        UIManager.OpenWindow("PresentWindow");
    }

    void OnClickItem(GameObject go)
    {
        UIManager.OpenWindow(UINames.BagWindow.ToString());
    }

    void OnRoomItemClick(GameObject a)
    {
        // CheckPropRedState is handed over as the callback so the prop red dot can be refreshed
        // when UsePropWindow calls it.
        VoidCallBack callback = CheckPropRedState;
        UIManager.OpenWindow("UsePropWindow", callback);
    }

    void OnInteract(GameObject go)
    {
        
        // Reuses an existing interaction window instead of opening a second one.
        InteractWindow window = UIManager.GetWindow("InteractWindow") as InteractWindow;
        if (window == null)
        {
            UIManager.OpenWindow("InteractWindow");
        }
        else
        {
            window.showWin();
        }
    }

    void OnSwitchToggle()
    {
        // A user switching tabs resets the scroll position, unlike refreshes from UpdateUI.
        _repos = true;
        if (_togglePlayer.value)
        {
            UpdatePlayerList();
            return;
        }
        else if (_toggleSongs.value)
        {
            UpdateSongList();
            return;
        }
    }

    /// <summary>
    /// 赠送道具
    /// </summary>
    /// <param name="ms"></param>
    void onItemSendRes(MemoryStream ms)
    {
        // Rewinds the stream before deserializing the gift response.
        ms.Position = 0;
        CS_PacketItemSendPresentRes res = Serializer.Deserialize<CS_PacketItemSendPresentRes>(ms);
        // The gift effect plays only for the ERROR_SEND_PRESENT_NOTICE result; other result codes
        // are ignored here.
        if (res.res == ret_error_code.ERROR_SEND_PRESENT_NOTICE)
        {
            ItemDataManager.Instance.showNormalPresentEff(res.itemcode, res.itemcnt, effWindow);
        }
    }

    /// <summary>
    /// 点击坐骑按钮
    /// </summary>
    void onBtnMountClicked()
    {
        MountWindow win = UIManager.GetWindow("MountWindow") as MountWindow;
        if (win == null)
        {
            UIManager.OpenWindow("MountWindow");
        }
        else
        {
            win.showWin();
        }
    }

    /// <summary>
    /// 点击飞行按钮
    /// </summary>
    void onBtnFlyClicked()
    {
        // Flips the local fly state, updates the overlay, then sends the player's resulting
        // flystate to the server.
        bool flyState = Room.CurrentRoom.IsPlayerFly(RoleManager.Instance.UID);

        if (flyState)
        {
            Room.CurrentRoom.SwitchFly(RoleManager.Instance.UID,FLY_STATE.STATE_WALK);
            //如果在飞则显示不能飞的按钮
            notFlySpr.SetActive(true);
        }
        else
        {
            Room.CurrentRoom.SwitchFly(RoleManager.Instance.UID, FLY_STATE.STATE_FLY);
            notFlySpr.SetActive(false);
        }
        // Runs after SwitchFly, so the value sent is the new state.
        Room.SendRoomFlyState(Room.CurrentRoom.GetMyPlayer().flystate);
    }

    /// <summary>
    /// 获取赠送目标玩家的id
    /// </summary>
    /// <returns></returns>
    public int getPresentTargetSn()
    {
        return this.presentTargetSn;
    }

    public string getPresentTargetName()
    {
        return this.presentTargetName;
    }

    /// <summary>
    /// 设置赠送目标玩家id
    /// </summary>
    /// <param name="targetSn"></param>
    public void setPresentTargetSn(int targetSn)
    {
        this.presentTargetSn = targetSn;
    }

    /// <summary>
    /// 设置赠送目标玩家name
    /// </summary>
    /// <param name="targetName"></param>
    public void setPresentTargetName(string targetName)
    {
        this.presentTargetName = targetName;
    }

    private void SetRoomPosRes(MemoryStream ms)
    {
        CS_PacketRoomSetPosRes res = Serializer.Deserialize<CS_PacketRoomSetPosRes>(ms);

        // Without a role for this player the fly button is hidden; otherwise it is shown only for
        // a non-zero wing avatar id.
        Role role = Room.CurrentRoom.GetRole(RoleManager.Instance.UID);
        if (role == null)
        {
            flyBtn.gameObject.SetActive(false);
            return;
        }
        int mountID = role.Data.GetAvatar(IndependentPart.Wing);
        if (mountID != 0)
        {
            flyBtn.gameObject.SetActive(true);
        }
        else
        {
            flyBtn.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// 互动返回
    /// </summary>
    /// <param name="ms"></param>
    private void onInteractSendRes(MemoryStream ms)
    {
        // On success the interaction animation plays, and after item.Value / 10000 seconds both
        // roles are restored to their positions. For example, a Value of 25000 gives 2.5 seconds.
        CS_PacketRoomActionRes res = Serializer.Deserialize< CS_PacketRoomActionRes>(ms);
        if (res.res == ret_error_code.ERROR_NONE)
        {
            Room.CurrentRoom.playInteractAnim(res.itemcode, res.sourcesn, res.targetsn);
            Role sc = Room.CurrentRoom.GetRole(res.sourcesn);
            Role tg = Room.CurrentRoom.GetRole(res.targetsn);

            Item item = ItemDataManager.Instance.GetItem(res.itemcode);
            float time = item.Value / 10000f;

            // The source and target roles are captured now; each is restored only if it still
            // tests true when the timer fires.
            Singleton<TimerManager>.Instance.AddTimer(time, delegate (object[] a)
            {
                if (sc)
                {
                    Room.CurrentRoom.RecoverRolePos(sc);
                }
                if (tg)
                {
                    Room.CurrentRoom.RecoverRolePos(tg);
                }
            });
        }
        else
        {
            // Any other result code is passed to Helper.CheckServerErrorCode.
            Helper.CheckServerErrorCode(res.res);
        }
    }
}
