/*
 * Runs the client window for a wedding waiting room. It stages the 3D scene, keeps the player list
 * and top labels in step with server and client messages, and sends staff-slot and wedding-start
 * requests. OnInit registers client-message and TCP packet handlers, and OnDestroy removes the
 * same set. On each open, RoomSceneInit builds five light rings at the party positions and sizes
 * the ring, close-marker and avatar arrays that later calls share by index 0–4 (MC, BESTMAN,
 * BESTMAN2, BRIDESMAID, BRIDESMAID2). Then OnOpen looks up widgets, calls UpdateUI and
 * ReflashAvatar, and requests fresh room and red-packet data. OnClose hands the scene back through
 * RoomSceneClean.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BELROREN;
using UnityEngine;

public class WeddingWaitingWindow : UIWindow
{
    GameObject _start;
    UILabel _roomName;
    GameObject _playerList;
    GameObject _controller;

    UIToggle _danceSlot;
    UIToggle _watchSlot;

    UIScrollView _scrollView;
    UIGrid _grid;

    GameObject _memberItemPfb;

    DanceSongData mSongData;

    /// <summary>
    /// Pool of row widgets reused by index on every UpdateMemberList; it only grows, and rows
    /// beyond the current player count are closed rather than destroyed.
    /// </summary>
    List<WeddingRoomPlayerItem> _MemberList = new List<WeddingRoomPlayerItem>();
    /// <summary>
    /// Cached result of PlayerInSofa for the local user, refreshed in UpdateUI; it decides whether
    /// invite, setting, background and the movement controller are shown.
    /// </summary>
    bool _inSofa;

    UISprite _qianBi;
    /// <summary>
    /// When true, the next UpdateMemberList resets the scroll view once and clears the flag; it
    /// starts true and OnSwitchPlayerSlot sets it again on every tab change.
    /// </summary>
    bool _needRepos = true;

    UIGrid _btngrid;
    GameObject _invite;
    GameObject _gift;
    GameObject _setting;
    GameObject _changeName;
    GameObject _background;

    GameObject _hongbao;
    UILabel _hongbaoNum;
    UISprite _hongbaoNumbg1;
    UISprite _hongbaoNumbg2;

    EffectTarget eff;
    EffectWindow effWindow;

    int presentTargetSn;
    string presentTargetName=string.Empty;

    /// <summary>
    /// Five scene anchors taken from weddingPositions[2..6]; their index is the same j used by
    /// _lightRing, _lightRingClose and _Partymembers.
    /// </summary>
    Transform[] _partyPos;
    GameObject[] _lightRing;
    /// <summary>
    /// The "guanbi" child of each light ring, shown when that staff slot is empty and hidden when
    /// someone holds it.
    /// </summary>
    GameObject[] _lightRingClose;
    /// <summary>
    /// Avatars spawned by ReflashAvatar for the five staff slots; a null entry means no avatar is
    /// currently shown there.
    /// </summary>
    Role[] _Partymembers;

    UIButton _recvRedPacket;
    UILabel _recvRedPacketNum;

    UILabel _bottomUserNum;

    UILabel _topSceneName;
    UILabel _topBpm;
    UILabel _topSongName;
    UILabel _topModeName;

    RuntimeAnimatorController camanimctrl;

    /// <summary>
    /// Subscriptions made here must be mirrored exactly in OnDestroy with the same keys and
    /// handlers, or stale delegates would keep firing after the window is gone.
    /// </summary>
    protected override void OnInit()
    {
        base.OnInit();

        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Room, MsgAction.MA_Refresh, UpdateRoomUI);

        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, onCoupleChange);

        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_HongBao, MsgAction.MA_Refresh,HongBaoRefresh);


        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_HONGBAO, OnRedPacketsRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SEND_PRESENT, onItemSendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ENTER_NOTICE, EnterRoomNoticeRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_LEAVE_NOTICE, LeaveRoomNoticeRes);

        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_WEDDING_STAFF, WeddingStaffRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SLOT_LIST, GetRoomSlotlistRes);

    }

    /// <summary>
    /// Removes every handler OnInit added, then closes the effect window and, only if it exists,
    /// the present window.
    /// </summary>
    protected override void OnDestroy()
    {
        base.OnDestroy();

        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Room, MsgAction.MA_Refresh, UpdateRoomUI);

        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, onCoupleChange);

        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_HongBao, MsgAction.MA_Refresh, HongBaoRefresh);

        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_HONGBAO, OnRedPacketsRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SEND_PRESENT, onItemSendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ENTER_NOTICE, EnterRoomNoticeRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_LEAVE_NOTICE, LeaveRoomNoticeRes);

        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_WEDDING_STAFF, WeddingStaffRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SLOT_LIST, GetRoomSlotlistRes);

        BELROREN.UIManager.CloseWindow("EffectWindow");
        UIWindow present = BELROREN.UIManager.GetWindow("PresentWindow");
        if (present != null)
        {
            BELROREN.UIManager.CloseWindow("PresentWindow");
        }
    }

    protected override void OnOpen(params object[] pars)
    {
        // Runs before base.OnOpen and before any widget lookup, because ReflashAvatar later in
        // this method indexes the arrays that RoomSceneInit allocates.
        RoomSceneInit();
        base.OnOpen(pars);

        eff = _root.GetComponent<EffectTarget>();

        _start = GetChild("Container/BottomRight/Begin");
        _controller = GetChild("Container/Left/Controller");
        _playerList = GetChild("Container/TopRight/PlayersContainer");
        _memberItemPfb = GetChild("Container/TopRight/PlayersContainer/BG/Scroll View/Grid/PlayerItem");
        // The row template stays hidden; UpdateMemberList instantiates visible copies of it under
        // the grid.
        _memberItemPfb.SetActive(false);

        _qianBi = GetChildComponent<UISprite>("Container/TopLeft/QianBi");
        _roomName = GetChildComponent<UILabel>("Container/TopLeft/LabelRoomName");


        _scrollView = GetChildComponent<UIScrollView>("Container/TopRight/PlayersContainer/BG/Scroll View");
        _grid = GetChildComponent<UIGrid>("Container/TopRight/PlayersContainer/BG/Scroll View/Grid");

        _danceSlot = GetChildComponent<UIToggle>("Container/TopRight/PlayersContainer/BG/ToggleWuChi");
        _watchSlot = GetChildComponent<UIToggle>("Container/TopRight/PlayersContainer/BG/TogglePangGuan");

        // Both tab toggles share one handler, so a change on either one rebuilds the list and
        // schedules a scroll reset.
        EventDelegate.Add(_danceSlot.onChange, OnSwitchPlayerSlot);
        EventDelegate.Add(_watchSlot.onChange, OnSwitchPlayerSlot);

        _qianBi.gameObject.SetActive(false);

        UIEventListener.Get(_start).onClick = OnBegin;

        _btngrid = GetChild("Container/BottomRight/Grid").GetComponent<UIGrid>();
        _invite = GetChild("Container/BottomRight/Grid/Invite");
        _gift = GetChild("Container/BottomRight/Grid/Gift");
        _setting = GetChild("Container/BottomRight/Grid/Setting");
        _hongbao = GetChild("Container/BottomRight/Grid/HB");

        _hongbaoNum = GetChildComponent<UILabel>("Container/BottomRight/Grid/HB/num");
        _hongbaoNumbg1 = GetChildComponent<UISprite>("Container/BottomRight/Grid/HB/num/bg1");
        _hongbaoNumbg2 = GetChildComponent<UISprite>("Container/BottomRight/Grid/HB/num/bg2");

        _hongbaoNum.gameObject.SetActive(false);

        _changeName = GetChild("Container/TopLeft/BG");
        _background = GetChild("Container/BottomRight/Background");
        UIEventListener.Get(GetChild("Container/TopLeft/Return")).onClick = OnReturn;
        UIEventListener.Get(GetChild("Container/TopLeft/ButtonMenu")).onClick = OnMenu;
        UIEventListener.Get(_setting).onClick = OnHostSetting;
        UIEventListener.Get(_gift).onClick = OnGift;
        UIEventListener.Get(_invite).onClick = OnInvite;
        UIEventListener.Get(GetChild("Container/TopRight/ButtonPlayers")).onClick = OnSwitchRoleList;
        UIEventListener.Get(_hongbao).onClick = OnHongBaoCheck;

        _recvRedPacket = GetChild("Container/Left/ButtonRed").GetComponent<UIButton>();
        UIEventListener.Get(_recvRedPacket.gameObject).onClick = onRecvRedPacketClick;
        _recvRedPacket.gameObject.SetActive(false);

        _recvRedPacketNum = GetChild("Container/Left/ButtonRed/Label").GetComponent<UILabel>();

        _bottomUserNum = GetChild("Container/TopRight/PlayersContainer/BG/bottom/LabelTip").GetComponent<UILabel>();

        _topSceneName = GetChild("Container/Top/LabelSceneName").GetComponent<UILabel>();
        _topBpm = GetChild("Container/Top/LabelBpm").GetComponent<UILabel>();
        _topSongName = GetChild("Container/Top/Clip/LabelSongName").GetComponent<UILabel>();
        _topModeName = GetChild("Container/Top/LabelModeName").GetComponent<UILabel>();

        // With no arguments, or with a first argument of false, the chat channel switches to Room;
        // passing true keeps the current channel. The cast throws InvalidCastException if the
        // first argument is not a bool.
        if (pars.Length == 0 || !(bool)pars[0])
        {
            ChatManager.Instance.SetCurrentChannel(ChatChannel.Room);
        }

        TopUI.Instance.Show(TopName.Chat2);
        TopUI.Instance.HideHorseLamp();

        // Needs every widget field above to be assigned first, since UpdateUI writes to all of
        // them.
        UpdateUI();

        // The as-cast yields null when the window is missing or of another type; onItemSendRes
        // passes this field on unchecked.
        effWindow = UIManager.GetWindow("EffectWindow") as EffectWindow;

        StartUpdate();

        // Spawns avatars for every staff slot already held when the window opens.
        ReflashAvatar();

        // Broadcasts a couple-change message tagged RedPacket to every listener registered for it,
        // including onCoupleChange here.
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, LoversTreeMgr.UITag.RedPacket);

        Singleton<HongBaoMgr>.Instance.HongBaoInfoReq();

        // Uses whatever wedding room list is already cached; the list requested on the next line
        // only reaches the labels when a WeddingRoom-tagged couple change reruns setTopUI.
        setTopUI();

        LoversTreeMgr.Instance.SendWeddingRoomListReq();

    }

    /// <summary>
    /// Restores the camera and destroys spawned avatars before the base close, and closes the three
    /// red-packet windows.
    /// </summary>
    protected override void OnClose()
    {
        RoomSceneReset();
        RoomSceneClean();

        UIManager.CloseWindow("HongBaoDetailWindow");
        UIManager.CloseWindow("HongBaoListWindow");
        UIManager.CloseWindow("HongBaoSendWindow");

        base.OnClose();
    }

    /// <summary>
    /// Looks up the current room in the cached wedding room list by roomno; it counts as a started
    /// wedding only when startsec is above zero, and a room absent from the list counts as not
    /// started. The room kind then picks the labels and the config key whose value is formatted
    /// into the scene name.
    /// </summary>
    void setTopUI()
    {
        bool bIsWedding = false;
        foreach (var room in LoversTreeMgr.Instance.weddingRoomInfoList)
        {
            if (Room.CurrentRoom.RoomInfo.roomno == room.roomno)
            {
                if (room.startsec > 0) bIsWedding = true;
                break;
            }
        }

        if (bIsWedding)
        {
            _topSongName.text = Helper.GetLanguage(2446);
        } 
        else
        {
            _topSongName.text = Helper.GetLanguage(2447);
        }

        if (Room.CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_VIP_WEDDING)
        {
            _topBpm.text = Helper.GetLanguage(2448);
            _topModeName.text = Helper.GetLanguage(2449);

            _topSceneName.text = string.Format(Helper.GetLanguage(2452), Helper.GetGlobalConfig("MARRIAGE_ROOM_NUM_VIP"));
        } 
        else
        {
            _topBpm.text = Helper.GetLanguage(2450);
            _topModeName.text = Helper.GetLanguage(2451);

            _topSceneName.text = string.Format(Helper.GetLanguage(2452), Helper.GetGlobalConfig("MARRIAGE_ROOM_NUM_N"));
        }
    }

    protected override bool OnUpdate(float time)
    {
        if (Input.GetButtonDown("Fire1"))
        {
        }
        return false;
    }

    /// <summary>
    /// Adapter so the MH_Room refresh message, which carries arguments, can drive the parameterless
    /// UpdateUI.
    /// </summary>
    void UpdateRoomUI(object[] pars)
    {
        UpdateUI();
    }

    /// <summary>
    /// Only a WeddingRoom tag reruns setTopUI; the Length check keeps an empty argument array from
    /// being indexed.
    /// </summary>
    void onCoupleChange(object[] pars)
    {        
        if (pars.Length > 0 && (LoversTreeMgr.UITag)pars[0] == LoversTreeMgr.UITag.RedPacket)
        {
        }
        else if (pars.Length > 0 && (LoversTreeMgr.UITag)pars[0] == LoversTreeMgr.UITag.WeddingRoom)
        {
            setTopUI();
        }
    }

    /// <summary>
    /// Badge rule: zero hides it, 1–9 shows the number on bg1, and 10 or more uses bg2 with the
    /// value capped, so 150 new packets display "99".
    /// </summary>
    void HongBaoRefresh(object[] pars)
    {
        int hongbaoNum = Singleton<HongBaoMgr>.Instance.GetNewHongBaoNum();

        _hongbaoNum.gameObject.SetActive(hongbaoNum > 0);
        if (hongbaoNum > 0)
        {
            if (hongbaoNum < 10)
            {
                _hongbaoNum.text = hongbaoNum.ToString();
                _hongbaoNumbg1.gameObject.SetActive(true);
                _hongbaoNumbg2.gameObject.SetActive(false);
            }
            else
            {
                if (hongbaoNum > 99)
                {
                    hongbaoNum = 99;
                }
                _hongbaoNum.text = hongbaoNum.ToString();
                _hongbaoNumbg1.gameObject.SetActive(false);
                _hongbaoNumbg2.gameObject.SetActive(true);
            }
        }
    }

    /// <summary>
    /// The list is rebuilt only when the panel is being opened; while it is hidden, UpdateUI skips
    /// the rebuild.
    /// </summary>
    void OnSwitchRoleList(GameObject go)
    {
        bool active = !_playerList.activeSelf;
        _playerList.SetActive(active);
        if (active)
        {
            UpdateMemberList();
        }
    }

    void onRecvRedPacketClick(GameObject a)
    {
        // Opens the tip window only when at least one red packet gain is recorded.
        if (LoversTreeMgr.Instance.redPacketGains.Count > 0)
        {
            UIManager.OpenWindow("RecvRedPacketsTip");
        }
    }

    void OnHongBaoCheck(GameObject a)
    {
        UIManager.OpenWindow("HongBaoListWindow");
    }
    public void UpdateUI()
    {
        // The room number is zero-padded to three digits (7 becomes "007"), and an empty room name
        // falls back to a localized default.
        _roomName.text = Room.CurrentRoom.RoomInfo.roomno.ToString("000") + " " + (string.IsNullOrEmpty(Room.CurrentRoom.RoomInfo.roomname) ? Helper.GetLanguage(221) : Room.CurrentRoom.RoomInfo.roomname);
        // Places the sprite just right of the name label: its x is the label's x plus the label
        // width plus the sprite's own width, at a fixed y of -35.
        _qianBi.transform.localPosition = new Vector3(_roomName.transform.localPosition.x + _roomName.width + _qianBi.width, -35, 0);

        _inSofa = Room.CurrentRoom.PlayerInSofa(RoleManager.Instance.UID);

        _invite.SetActive(_inSofa);
        _gift.SetActive(true);
        _setting.SetActive(_inSofa);

        _background.SetActive(_inSofa);

        // Lays out the button grid again after the buttons above changed visibility.
        _btngrid.Reposition();

        // The room master always sees the start button; anyone else sees it only while seated in
        // the sofa.
        if (Room.CurrentRoom.RoomInfo.mastersn == RoleManager.Instance.UID)
        {
            _start.SetActive(true);
        }
        else
        {
            _start.SetActive(_inSofa);
        }
        _controller.SetActive(_inSofa);
        // The joystick is bound to the local player's role only while the controller is visible.
        if (_controller.activeSelf)
        {
            _controller.GetComponentInChildren<Stick>().mRole = Room.CurrentRoom.GetRole(RoleManager.Instance.UID);
        }

        if (_playerList.activeSelf)
        {
            UpdateMemberList();
        }
        // Shows the total of spectators and dancers as one number.
        _bottomUserNum.text = (Room.CurrentRoom.GetWatchPlayerCount() + Room.CurrentRoom.GetDancePlayerNum()).ToString();
    }

    /// <summary>
    /// 刷新成员列表
    /// </summary>
    void UpdateMemberList()
    {
        // The first four players are fixed slots kept in their own order and prepended later; only
        // the rest are sorted. GetRange throws if the room holds fewer than four entries.
        List<PacketSlotUserInfo> tempUserInfoList = new List<PacketSlotUserInfo>();
        tempUserInfoList.AddRange(Room.CurrentRoom.Players.GetRange(4, Room.CurrentRoom.Players.Count - 4));
        // Staff holders come before non-staff players and are ordered by ascending staff value,
        // while non-staff players keep their order in Room.CurrentRoom.Players. For example,
        // entries NONE, BRIDESMAID, NONE become BRIDESMAID, then the two NONE entries in their
        // original order.
        tempUserInfoList.Sort((PacketSlotUserInfo a, PacketSlotUserInfo b) =>
        {
            if (a.staff == WEDDING_STAFF.STAFF_NONE || b.staff == WEDDING_STAFF.STAFF_NONE)
            {
                if (a.staff == WEDDING_STAFF.STAFF_NONE && b.staff == WEDDING_STAFF.STAFF_NONE)
                {
                    if (Room.CurrentRoom.Players.IndexOf(a) < Room.CurrentRoom.Players.IndexOf(b))
                    {
                        return -1;
                    }
                    else
                    {
                        return 1;
                    }
                }
                else if (a.staff == WEDDING_STAFF.STAFF_NONE)
                {
                    return 1;
                }
                else
                {
                    return -1;
                }
            }
            else
            {
                if (a.staff < b.staff)
                {
                    return -1;
                }
                else
                {
                    return 1;
                }
            }
        });



        // Puts the four fixed slots back at the top, so row index i below counts from the first
        // fixed slot.
        tempUserInfoList.InsertRange(0, Room.CurrentRoom.Players.GetRange(0, 4));
        int i = 0;
        for (; i < tempUserInfoList.Count; i++)
        {
            // The pool grows lazily by one row whenever there are more players than pooled rows.
            if (_MemberList.Count <= i)
            {
                GameObject sub = PrefabManager.Instantiate(_memberItemPfb, _grid.transform);
                WeddingRoomPlayerItem item = new WeddingRoomPlayerItem(sub);
                _MemberList.Add(item);
            }
            PacketSlotUserInfo userInfo = tempUserInfoList[i];

            if (userInfo.slotstate == SLOT_STATE.STATE_EXIST)
            {
                // The master's row always gets the fixed name "player_0_00"; every other row is
                // named with its two-digit position, such as "player_1_05" for index 5.
                _MemberList[i].m_Root.name = userInfo.ismaster ? "player_0_00" : string.Format("player_1_{0}", i.ToString("00"));
                _MemberList[i].SetInfo(userInfo, i);
                // The dance tab shows rows 0 and 1 plus anyone holding a staff role; the watch tab
                // shows rows from index 2 on that have no staff role. A player at row 3 holding
                // BESTMAN therefore appears only under the dance tab.
                if ((_danceSlot.value && (i < 2 || userInfo.staff!=WEDDING_STAFF.STAFF_NONE))|| (_watchSlot.value && i > 1 && userInfo.staff == WEDDING_STAFF.STAFF_NONE))
                {
                    _MemberList[i].Open();
                }
                else
                {
                    _MemberList[i].Close();
                }
            }
            else
            {
                // Slots that are not STATE_EXIST keep their row but hide it.
                _MemberList[i].Close();
            }
        }
        // Hides pooled rows left over from a previous, longer list.
        for (; i < _MemberList.Count; i++)
        {
            _MemberList[i].Close();
        }
        _grid.Reposition();

        // The scroll view resets only once per flag set, so ordinary refreshes keep the user's
        // scroll position.
        if (_needRepos)
        {
            _needRepos = false;
            _scrollView.ResetPosition();
        }
    }
    /// <summary>
    /// A successful staff change refreshes both the list order and the staff avatars, since both
    /// depend on staff values.
    /// </summary>
    void WeddingStaffRes(MemoryStream ms)
    {
        BELROREN.CS_PacketRoomWeddingStaffRes res = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketRoomWeddingStaffRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            UpdateMemberList();
            ReflashAvatar();
        }
    }

    /// <summary>
    /// Any slot list update from the server re-syncs the staff avatars.
    /// </summary>
    void GetRoomSlotlistRes(MemoryStream ms)
    {
        ReflashAvatar();
    }

    void OnSwitchPlayerSlot()
    {
        _needRepos = true;
        UpdateMemberList();
    }

    /// <summary>
    /// Leaves at once when slots 0 and 1 both hold a nonzero id, or when the local player is not in
    /// the sofa; otherwise it asks for confirmation first and routes the answer to LeaveCallBack.
    /// </summary>
    void OnReturn(GameObject go)
    {
        int MCUin = Room.CurrentRoom.SlotID(0);
        int StaffUin = Room.CurrentRoom.SlotID(1);
        if ((MCUin != 0 && StaffUin != 0) || !Room.CurrentRoom.PlayerInSofa(RoleManager.Instance.UID))
        {
            LeaveCallBack(true);
        }
        else
        {
            UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(2453), new OnBoolChange(LeaveCallBack));
        }
    }

    /// <summary>
    /// Sends the leave request only on a confirmed (true) answer.
    /// </summary>
    void LeaveCallBack(bool b)
    {
        if (b)
        {
            Room.LeaveRoomReq();
        }
    }

    void OnHostSetting(GameObject go)
    {
        UIManager.OpenWindow("ModifyRoomName");
    }

    void OnChangeRoomName(GameObject go)
    {
        UIManager.OpenWindow("ModifyRoomName");
    }

    /// <summary>
    /// Checks run in order and stop at the first failure, each with a tip: couple info must exist,
    /// the couple must not already be in marriage status, and both the MC and staff slots must hold
    /// a player. Only then is a confirmation shown, and the start-wedding request is sent only if
    /// it is accepted.
    /// </summary>
    void OnBegin(GameObject go)
    {
        if (LoversTreeMgr.Instance.coupleInfo == null)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2454), 0.5f, null);
            return;
        }
        if (LoversTreeMgr.Instance.coupleInfo.couplestatus == COUPLE_STATUS.COUPLE_STATUS_MARRIAGE)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2455), 0.5f, null);
            return;
        }
        if (Room.CurrentRoom.Players[(int)Room.SoltIndex.SLOT_INDEX_MC].slotstate != SLOT_STATE.STATE_EXIST)//主持
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2456), 0.5f, null);
            return;
        }
        if (Room.CurrentRoom.Players[(int)Room.SoltIndex.SLOT_INDEX_STAFF].slotstate != SLOT_STATE.STATE_EXIST)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2456), 0.5f, null);
            return;
        }

        UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(2457), new OnBoolChange((bool ok) =>
        {            
            if (ok)
            {
                CS_PacketCoupleStartWeddingReq msg = new CS_PacketCoupleStartWeddingReq();
                msg.id1 = PacketID.SOCIAL_PROTOCOL;
                msg.id2 = PacketID2.SOCIAL_COUPLE_START_WEDDING;
                Singleton<Client>.Instance._tcpClient.Channel.Send(msg);
            }
        }));
    }

    /// <summary>
    /// Only the users in slot 0 or slot 1 may open the invite window; anyone else gets a tip
    /// instead.
    /// </summary>
    void OnInvite(GameObject go)
    {
        int MCUin = Room.CurrentRoom.SlotID(0);
        int StaffUin = Room.CurrentRoom.SlotID(1);
        if (RoleManager.Instance.UID != MCUin && RoleManager.Instance.UID != StaffUin)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(362));
            return;
        }
        UIManager.OpenWindow("RoomInviteWindow");
    }

    void OnGift(GameObject go)
    {
        UIManager.OpenWindow("PresentWindow");
    }

    void OnMenu(GameObject go)
    {
        UIManager.OpenWindow("HallMenuWindow");
    }
    /// <summary>
    /// Rewinds the stream before deserializing; the present effect plays only when the result code
    /// is ERROR_SEND_PRESENT_NOTICE.
    /// </summary>
    void onItemSendRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketItemSendPresentRes res = ProtoBuf.Serializer.Deserialize<CS_PacketItemSendPresentRes>(ms);

        if (res.res == ret_error_code.ERROR_SEND_PRESENT_NOTICE)
        {
            ItemDataManager.Instance.showNormalPresentEff(res.itemcode, res.itemcnt, effWindow);
        }
    }


    /// <summary>
    /// On a successful red packet response, plays a fixed effect on this window's root for two
    /// seconds.
    /// </summary>
    void OnRedPacketsRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketCoupleHongBaoRes res = ProtoBuf.Serializer.Deserialize<CS_PacketCoupleHongBaoRes>(ms);
        if (res.res == ret_error_code.ERROR_NONE)
        {
            eff.setEffectId(67);
            eff.ShowEffect(2f); ;
        }
    }

    void EnterRoomNoticeRes(MemoryStream ms)
    {
        CS_PacketEnterRoomNoticeRes res = ProtoBuf.Serializer.Deserialize<CS_PacketEnterRoomNoticeRes>(ms);


    }

    /// <summary>
    /// Refreshes avatars so the avatar of a staff member who has left is removed and their ring's
    /// close marker is shown.
    /// </summary>
    void LeaveRoomNoticeRes(MemoryStream ms)
    {
        CS_PacketRoomLeaveNoticeRes res = ProtoBuf.Serializer.Deserialize<CS_PacketRoomLeaveNoticeRes>(ms);
        ReflashAvatar();



    }

    /// <summary>
    /// Public accessors for the present target; no other code in this window reads or writes these
    /// two fields.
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
        presentTargetSn = targetSn;
    }

    public void setPresentTargetName(string targetName)
    {
        presentTargetName = targetName;
    }

    /// <summary>
    /// Returns the first existing player holding the given staff role, or null when nobody holds
    /// it.
    /// </summary>
    PacketSlotUserInfo GetUserInfoByStaff(WEDDING_STAFF staff)
    {
        return Room.CurrentRoom.Players.Find(userInfo => userInfo.slotstate == SLOT_STATE.STATE_EXIST && userInfo.staff == staff);
    }

    /// <summary>
    /// Maps the clicked ring to its index, and from there to a staff role (0 MC, 1 BESTMAN, 2
    /// BESTMAN2, 3 BRIDESMAID, 4 BRIDESMAID2). A click on a free slot requests that role for the
    /// local user, a click on the user's own slot requests STAFF_NONE to give it up, and a click on
    /// a slot held by someone else sends nothing.
    /// </summary>
    void LightRingClick(System.Object a)
    {
        GameObject go = a as GameObject;
        if (!go) return;
        // Stays -1 when the clicked object is not one of the rings, and the method then returns
        // without sending anything.
        int i = -1;
        for (int j = 0; j < _lightRing.Length; j++)
        {
            if (go == _lightRing[j])
            {
                i = j;
                break;
            }
        }

        if (i == -1)
        {
            return;
        }

        Debugger.Log(string.Empty + i);

        WEDDING_STAFF staff = WEDDING_STAFF.STAFF_MC;
        if (i == 1)
        {
            staff = WEDDING_STAFF.STAFF_BESTMAN;
        }
        else if (i == 2)
        {
            staff = WEDDING_STAFF.STAFF_BESTMAN2;
        }
        else if (i == 3)
        {
            staff = WEDDING_STAFF.STAFF_BRIDESMAID;
        }
        else if (i == 4)
        {
            staff = WEDDING_STAFF.STAFF_BRIDESMAID2;
        }
        if (GetUserInfoByStaff(staff) != null)
        {
            PacketSlotUserInfo info = GetUserInfoByStaff(staff);
            // Only the current holder may release the role, judged by comparing usersn with the
            // local player's ID.
            if (info.slotstate == SLOT_STATE.STATE_EXIST && info.baseinfo.usersn == RoleManager.Instance.SelfData.ID)
            {
                CS_PacketRoomWeddingStaffReq msg = new CS_PacketRoomWeddingStaffReq();
                msg.id1 = PacketID.ROOM_PROTOCOL;
                msg.id2 = PacketID2.ROOM_WEDDING_STAFF;
                msg.usersn = RoleManager.Instance.SelfData.ID;
                msg.staff = WEDDING_STAFF.STAFF_NONE;
                Singleton<Client>.Instance._tcpClient.Channel.Send(msg);
            }
        }
        else
        {
            CS_PacketRoomWeddingStaffReq msg = new CS_PacketRoomWeddingStaffReq();

            msg.id1 = PacketID.ROOM_PROTOCOL;
            msg.id2 = PacketID2.ROOM_WEDDING_STAFF;
            msg.usersn = RoleManager.Instance.SelfData.ID;
            msg.staff = staff;
            Singleton<Client>.Instance._tcpClient.Channel.Send(msg);
        }
    }

    /// <summary>
    /// Clears every child of the five party anchors before new rings load. Unity's Destroy takes
    /// effect at the end of the frame, so childCount stays fixed while this loop indexes the
    /// children.
    /// </summary>
    void RemoveAllLightRing()
    {
        foreach (var trans in _partyPos)
        {
            for (int i = 0; i < trans.childCount; ++i)
            {
                GameObject.Destroy(trans.GetChild(i).gameObject);
            }
        }
    }

    /// <summary>
    /// Saves the camera pose into LoversTreeMgr so RoomSceneClean can restore it, then builds the
    /// rings and positions the camera for spectators.
    /// </summary>
    void RoomSceneInit()
    {
        LoversTreeMgr.Instance.campos = CameraControl.Instance.transform.position;
        LoversTreeMgr.Instance.camrotation = CameraControl.Instance.transform.rotation;
        SceneController sceneController = SceneManager.Instance.CurrentController;


        // Anchor order matters: position i here pairs with ring i, close marker i and avatar i in
        // every later lookup.
        _partyPos = new Transform[] { sceneController.weddingPositions[2], sceneController.weddingPositions[3], sceneController.weddingPositions[4], sceneController.weddingPositions[5], sceneController.weddingPositions[6] };
        _lightRing = new GameObject[5];
        _lightRingClose = new GameObject[5];
        _Partymembers = new Role[5];
        WeddingSceneBuild.Ins.taizi.gameObject.SetActive(false);
        RemoveAllLightRing();
        GameObject go = null;

        // The assignment inside the condition relies on Unity's object-to-bool conversion; if the
        // effect fails to load, that ring and its close marker stay null. Index 0 uses one effect
        // id, indices 1–2 share a second and 3–4 a third.
        if (go = Helper.LoadEffect(86, _partyPos[0]))
        {
            go.transform.rotation = Quaternion.Euler(0, 0, 0);
            _lightRing[0] = go;
            go.GetComponent<WeddingLightRingPos>().setHandle(LightRingClick);
            _lightRingClose[0] = Helper.GetGo(go, "guanbi");
        }

        if (go = Helper.LoadEffect(84, _partyPos[1]))
        {
            go.transform.rotation = Quaternion.Euler(0, 0, 0);
            _lightRing[1] = go;
            go.GetComponent<WeddingLightRingPos>().setHandle(LightRingClick);
            _lightRingClose[1] = Helper.GetGo(go, "guanbi");
        }

        if (go = Helper.LoadEffect(84, _partyPos[2]))
        {
            go.transform.rotation = Quaternion.Euler(0, 0, 0);
            _lightRing[2] = go;
            go.GetComponent<WeddingLightRingPos>().setHandle(LightRingClick);
            _lightRingClose[2] = Helper.GetGo(go, "guanbi");
        }

        if (go = Helper.LoadEffect(85, _partyPos[3]))
        {
            go.transform.rotation = Quaternion.Euler(0, 0, 0);
            _lightRing[3] = go;
            go.GetComponent<WeddingLightRingPos>().setHandle(LightRingClick);
            _lightRingClose[3] = Helper.GetGo(go, "guanbi");
        }

        if (go = Helper.LoadEffect(85, _partyPos[4]))
        {
            go.transform.rotation = Quaternion.Euler(0, 0, 0);
            _lightRing[4] = go;
            go.GetComponent<WeddingLightRingPos>().setHandle(LightRingClick);
            _lightRingClose[4] = Helper.GetGo(go, "guanbi");
        }

        // A spectator's camera jumps to the pose of the pangguancam object, which is then hidden;
        // sofa players keep their camera and the object is simply hidden.
        if (!Room.CurrentRoom.PlayerInSofa(RoleManager.Instance.SelfData.ID))
        {
            if (go = WeddingSceneBuild.Ins.pangguancam.gameObject)
            {
                CameraControl.Instance.transform.position = go.transform.position;
                CameraControl.Instance.transform.rotation = go.transform.rotation;
                go.SetActive(false);
            }
        }
        else
        {
            WeddingSceneBuild.Ins.pangguancam.gameObject.SetActive(false);
        }

        if (WeddingSceneBuild.Ins.ef)
        {
            WeddingSceneBuild.Ins.ef.SetActive(false);
        }
    }

    void RoomSceneReset()
    {
    }

    /// <summary>
    /// Hides the close markers and destroys the spawned avatars. The camera pose is restored only
    /// while a current room still exists.
    /// </summary>
    void RoomSceneClean()
    {
        foreach (var lrClose in _lightRingClose)
        {
            if (lrClose) lrClose.SetActive(false);
        }
        foreach (var role in _Partymembers)
        {
            if (role) GameObject.Destroy(role.gameObject);
        }
        if(Room.CurrentRoom!=null)
        {
            CameraControl.Instance.transform.position = LoversTreeMgr.Instance.campos;
            CameraControl.Instance.transform.rotation = LoversTreeMgr.Instance.camrotation;
        }

    }

    /// <summary>
    /// Updates one staff slot: STAFF_NONE returns at once, MC keeps index 0, and the other roles
    /// map to 1–4 as in LightRingClick. An empty slot loses its avatar and shows the close marker.
    /// A different holder has the old avatar destroyed and then falls through to spawning a new
    /// one.
    /// </summary>
    void ReflashAvatar(WEDDING_STAFF staff)
    {
        int j = 0;
        if (staff == WEDDING_STAFF.STAFF_NONE)
        {
            return;
        }
        else if (staff == WEDDING_STAFF.STAFF_BESTMAN)
        {
            j = 1;
        }
        else if (staff == WEDDING_STAFF.STAFF_BESTMAN2)
        {
            j = 2;
        }
        else if (staff == WEDDING_STAFF.STAFF_BRIDESMAID)
        {
            j = 3;
        }
        else if (staff == WEDDING_STAFF.STAFF_BRIDESMAID2)
        {
            j = 4;
        }
        PacketSlotUserInfo info = Room.CurrentRoom.Players.Find(userInfo => userInfo.slotstate == SLOT_STATE.STATE_EXIST && userInfo.staff == staff);
        if (info == null || info.slotstate != SLOT_STATE.STATE_EXIST)
        {
            if (_Partymembers[j] != null)
            {
                WaitingRoomChatBubble.HideBubble(_Partymembers[j]);
                GameObject.Destroy(_Partymembers[j].gameObject);

                _Partymembers[j] = null;
            }
            _lightRingClose[j].SetActive(true);
        }
        else
        {
            _lightRingClose[j].SetActive(false);
            if (_Partymembers[j] == null || _Partymembers[j].Data.ID != info.baseinfo.usersn)
            {
                if (_Partymembers[j] != null)
                {
                    WaitingRoomChatBubble.HideBubble(_Partymembers[j]);
                    GameObject.Destroy(_Partymembers[j].gameObject);

                    _Partymembers[j] = null;
                }
            }
            else
            {
                // For the same user, the avatar is updated only when the part arrays differ in
                // length or in any element, for example [1,2,3] against [1,5,3]; otherwise only
                // the name is shown again.
                RoleData currentData = RoleData.GetRoleData(info);
                RoleData oldData = _Partymembers[j].Data;
                if (currentData.Avatar.Length != oldData.Avatar.Length)
                {
                    _Partymembers[j].SetData(currentData, true, false);
                }
                else
                {

                    for (int i = 0; i < currentData.Avatar.Length; i++)
                    {

                        if (currentData.Avatar[i] != oldData.Avatar[i])
                        {
                            _Partymembers[j].SetData(currentData, true, false);
                            return;
                        }
                    }
                    _Partymembers[j].ShowName();
                }
                return;
            }
            // Loads the role prefab named after the role data under RoleRoot, attaches a Role and
            // places it on its anchor. Flying roles play "fly" and all others play "daiji001".
            RoleData ld = RoleData.GetRoleData(info);

            GameObject role = PrefabManager.Load<GameObject>(ld.Name, "Avatar/Role", RoleManager.Instance.RoleRoot.transform);
            Role player = role.AddComponent<Role>();
            player.SetData(ld, true, false);

            WaitingRoomChatBubble.ShowBubble(player);
            player.ShowName();

            _Partymembers[j] = player;
            role.transform.position = _partyPos[j].position;
            role.transform.rotation = _partyPos[j].rotation;

            if (player.Data.isFlying())
            {
                player.PlayAnimation("fly", 0.2f, 0);
            }
            else
            {
                player.PlayAnimation("daiji001", 0.2f, 0);
            }
        }
    }

    /// <summary>
    /// Refreshes all five staff slots in index order, 0 through 4.
    /// </summary>
    void ReflashAvatar()
    {
        ReflashAvatar(WEDDING_STAFF.STAFF_MC);
        ReflashAvatar(WEDDING_STAFF.STAFF_BESTMAN);
        ReflashAvatar(WEDDING_STAFF.STAFF_BESTMAN2);
        ReflashAvatar(WEDDING_STAFF.STAFF_BRIDESMAID);
        ReflashAvatar(WEDDING_STAFF.STAFF_BRIDESMAID2);
    }
}
