/*
 * Drives a screen with three tabbed boards, each shown in its own TableScrollView: a bless board,
 * a friend board and a wedding room board. Each board is tied to the couple that CoupleAvatar has
 * selected. The two bless boards are paged through AdditiveMediaBag. Choosing a tab resets its bag
 * and asks for a page, and scrolling to the bottom asks for more; onBlessListRes then merges each
 * server page and rebuilds the table. The wedding room list is held by LoversTreeMgr, re-requested
 * on a timer from the update callback, and redrawn when a WeddingRoom change message arrives.
 * Static fields keep the chosen tab, slot and scroll position across instances, so OnOpen can
 * restore them while holdpos is set; confessing or entering a room clears them.
 */
using System;
using System.Linq;
using BELROREN;
using System.IO;
using UnityEngine;
using ProtoBuf;
/// <summary>
/// Builds on MoveInterface, whose _moveHelper.ismove and _isenter decide below whether selection
/// and redraw work runs during or after a move.
/// </summary>
class CoupleRankWindow : MoveInterface
{
   
    UILabel _letternumLabel;
    GameObject _blessPanel;
    GameObject _weddingRoomPanel;
    GameObject _friendPanel;
    UIToggle _zhufuselect;
    UIToggle _xingfuselect;
    UIToggle _haoyouselect;

    /// <summary>
    /// Paged store behind the bless board; it calls SendBlessMsg with the page number it wants
    /// next.
    /// </summary>
    AdditiveMediaBag<CoupleBlessInfo> _coupleBlessInfos;

    /// <summary>
    /// Paged store behind the friend board; it calls SendFriendMsg with the page number it wants
    /// next.
    /// </summary>
    AdditiveMediaBag<CoupleBlessInfo> _friendBlessInfos;

    TableView.TableScrollView<BlessCell> _blesscells;
    TableView.TableScrollView<FriendCell> _friendcells;
    TableView.TableScrollView<WeddingRoomCell> _weddingRoomcells;

    /// <summary>
    /// Records which tab was last chosen. Each select handler sets exactly one of the three flags
    /// to true, and being static they outlive this window for the next OnOpen.
    /// </summary>
    private static bool showcouple = false;
    private static bool showwedding = false;
    private static bool showfriend = false;
    /// <summary>
    /// Set by a cell click that changes the selected slot, and cleared by confessing or entering a
    /// room. While it is true, each setXUI method restores the saved scroll position and re-clicks
    /// the saved slot.
    /// </summary>
    static public bool holdpos = false;
    /// <summary>
    /// Scroll positions saved at the last changing click on each board; null means there is nothing
    /// to restore.
    /// </summary>
    public static TableView.TableScrollView<BlessCell>.Progress curcouplePos = null;
    public static TableView.TableScrollView<FriendCell>.Progress curfriendPos = null;
    public static TableView.TableScrollView<WeddingRoomCell>.Progress curweddingPos = null;
    GameObject _noweddingRoom;
    /// <summary>
    /// Room number of the clicked wedding room. Zero means no room was clicked, which lets a
    /// WeddingRoom change auto-select the first room; switching to the bless or friend tab resets
    /// it.
    /// </summary>
    int _weddingroomselectid = 0;
    /// <summary>
    /// Realtime before which no new wedding room list request is sent; starting at zero lets the
    /// first update send at once.
    /// </summary>
    float _nextsendtime = 0.0f;
    /// <summary>
    /// Panels and lists are found by fixed child paths. The wedding room table gets no
    /// enterbottomdownEvent, because that list is not paged here.
    /// </summary>
    public CoupleRankWindow(GameObject go, ChatInfo.ChatWindowUpdate update)
        : base(go, update)
    {
        _blessPanel = GetChild("br/boardzhufu");
        _weddingRoomPanel = GetChild("br/boardxingfu");
        _friendPanel = GetChild("br/boardhaoyou");
        _letternumLabel = GetChildComponent<UILabel>("br/bottom/ButtonLoveLetter/LabelNum");
        _blesscells = new TableView.TableScrollView<BlessCell>(GetChildComponent<UIScrollView>("br/boardzhufu/Scroll View"),
          GetChildComponent<UIWidget>("br/boardzhufu/Scroll View/Container"),
          GetChildComponent<UIWidget>("br/boardzhufu/Scroll View/Container/element"),
          _update);
        _blesscells.setProgressBar(GetChildComponent<UIProgressBar>("br/boardzhufu/Scroll Bar"));
        _blesscells.enterbottomdownEvent = BlessBoardEnterBottom;

        _friendcells = new TableView.TableScrollView<FriendCell>(GetChildComponent<UIScrollView>("br/boardhaoyou/Scroll View"),
          GetChildComponent<UIWidget>("br/boardhaoyou/Scroll View/Container"),
          GetChildComponent<UIWidget>("br/boardhaoyou/Scroll View/Container/element"),
          _update);
        _friendcells.setProgressBar(GetChildComponent<UIProgressBar>("br/boardhaoyou/Scroll Bar"));
        _friendcells.enterbottomdownEvent = FriendBoardEnterBottom;

        _weddingRoomcells = new TableView.TableScrollView<WeddingRoomCell>(GetChildComponent<UIScrollView>("br/boardxingfu/Scroll View"),
         GetChildComponent<UIWidget>("br/boardxingfu/Scroll View/Container"),
         GetChildComponent<UIWidget>("br/boardxingfu/Scroll View/Container/element"),
         _update);
        _weddingRoomcells.setProgressBar(GetChildComponent<UIProgressBar>("br/boardxingfu/Scroll Bar"));

        _coupleBlessInfos = new AdditiveMediaBag<CoupleBlessInfo>(SendBlessMsg);

        _friendBlessInfos = new AdditiveMediaBag<CoupleBlessInfo>(SendFriendMsg);

        _zhufuselect = GetChildComponent<UIToggle>("br/top/Togglezhufu");
        EventDelegate.Add(_zhufuselect.onChange, onBlessSelect);

        _haoyouselect = GetChildComponent<UIToggle>("br/top/Togglehaoyou");
        EventDelegate.Add(_haoyouselect.onChange, onFriendSelect);

        _xingfuselect = GetChildComponent<UIToggle>("br/top/Togglexingfu");
        _noweddingRoom = GetChild("br/boardxingfu/no");
        EventDelegate.Add(_xingfuselect.onChange, onWeddingRoomSelect);

        UIEventListener.Get(GetChild("br/bottom/ButtonLoveLetter")).onClick = onMyLetterClick;
        UIEventListener.Get(GetChild("br/bottom/ButtonConfess")).onClick = onConfessionClick;
        UIEventListener.Get(GetChild("br/bottom/ButtonToMyLoveTree")).onClick = onGoMyCoupleClick;
        UIEventListener.Get(GetChild("br/bottom/ButtonToMyLoveTree2")).onClick = onGoMyCoupleClick;

        // Registered here and unregistered in Destroy; the two must stay paired, or handlers keep
        // firing for a destroyed window.
        regionMsg();

        // All three panels stay active; the select handlers show one and hide the others through
        // localScale.
        _blessPanel.SetActive(true);
        _weddingRoomPanel.SetActive(true);
        _friendPanel.SetActive(true);
        // Polled on every update until Destroy detaches it; sendRoomListMsg itself limits how
        // often requests go out.
        _update.AttachUpdate(sendRoomListMsg);
    }

    /// <summary>
    /// Reverses the constructor: message handlers, the three tables and the polling callback are
    /// all released.
    /// </summary>
    public override void Destroy()
    {
        base.Destroy();
        unRegionMsg();

        _blesscells.Destroy();
        _weddingRoomcells.Destroy();
        _friendcells.Destroy();

        _update.DettachUpdate(sendRoomListMsg);
    }
    public override void OnOpen()
    {
        base.OnOpen();
        OnRefresh();
        // The number dispatched here goes back to this window's own onSwitchPanel. That method
        // compares it with CoupleRankType.Bless and CoupleRankType.Friend and treats any other
        // value as the wedding tab.
        if (holdpos)
        {
            if (showcouple)
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_SetCurrent, 0);
            }
            else if (showwedding)
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_SetCurrent, 1);
            }
            else if (showfriend)
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_SetCurrent, 2);
            }
        }
    }
    public override void OnClose()
    {
        base.OnClose();
    }
    public override void OnRefresh()
    {
        base.OnRefresh();
        setConfessNum();
    }
    void setConfessNum()
    {
        // The label shows how many confess entries there are and is hidden when the count is zero.
        _letternumLabel.text = Singleton<LoversTreeMgr>.Instance.coufessInfo.Count.ToString();
        _letternumLabel.gameObject.SetActive(Singleton<LoversTreeMgr>.Instance.coufessInfo.Count != 0);
    }
    private void sendRoomListMsg(object a)
    {
        // Throttle: with weddingRoomFreshTime at 5 and time at 12.0, a request is sent and the
        // next is allowed at 17.0, so calls in between do nothing. realtimeSinceStartup is not
        // affected by Time.timeScale.
        float time = Time.realtimeSinceStartup;
        if (time >= _nextsendtime)
        {
            Singleton<LoversTreeMgr>.Instance.SendWeddingRoomListReq();
            _nextsendtime = time + Singleton<LoversTreeMgr>.Instance.weddingRoomFreshTime;
        }
    }
    private void regionMsg()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BLESS_LIST, onBlessListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BLESS, onCoupleBlessRes);

        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, onCoupleChange);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_LoversTree, MsgAction.MA_SetCurrent, onSwitchPanel);
    }
    private void unRegionMsg()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BLESS_LIST, onBlessListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BLESS, onCoupleBlessRes);

        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, onCoupleChange);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_LoversTree, MsgAction.MA_SetCurrent, onSwitchPanel);
    }

    private void onBlessListRes(MemoryStream ms)
    {
        // A response of type COUPLE goes to the friend bag, matching SendFriendMsg; any other type
        // goes to the bless bag.
        CS_PacketBlessListRes res = Serializer.Deserialize<CS_PacketBlessListRes>(ms);
        if (res.type == (int)CoupleBlessType.COUPLE)
        {
            // Captured before the merge, so it is true only when the bag held nothing. The first
            // entry's couple is then auto-selected, but only if the friend tab is on and that
            // couple is not already selected.
            bool init = _friendBlessInfos.data.Count == 0;
            _friendBlessInfos.NewPageReach(res.couplebless, res.page);
            // During a move the page is stored but the table is not rebuilt; endMoveWork later
            // re-runs the tab handler.
            if (!_moveHelper.ismove)
            {
                if (init)
                {
                    if (_friendBlessInfos.data.Count > 0 && CoupleAvatar.getSelectCoupleId() != _friendBlessInfos.data[0].coupleid && _haoyouselect.value)
                    {
                        CoupleAvatar.selectCoupleId(_friendBlessInfos.data[0].coupleid);
                    }
                    
                }
                // Passing true keeps the current scroll position, so adding a page does not jump
                // the list back to its start.
                setFriendUI(true);
            }
        }
        else
        {
            bool init = _coupleBlessInfos.data.Count == 0;
            _coupleBlessInfos.NewPageReach(res.couplebless, res.page);
            if (!_moveHelper.ismove)
            {
                if (init)
                {
                    if (_coupleBlessInfos.data.Count > 0 && CoupleAvatar.getSelectCoupleId() != _coupleBlessInfos.data[0].coupleid && _zhufuselect.value)
                    {
                        CoupleAvatar.selectCoupleId(_coupleBlessInfos.data[0].coupleid);
                    }
                    

                }
                setBlessUI(true);
            }
        }
    }
    private void onCoupleBlessRes(MemoryStream ms)
    {
        CS_PacketBlessRes res = Serializer.Deserialize<CS_PacketBlessRes>(ms);
        // On success the first entry in each list with the blessed couple id gains the BLESS_GOT
        // config amount. Only a board whose tab is on is redrawn; on failure nothing changes.
        if (res.res == ret_error_code.ERROR_NONE)
        {
            foreach (var item in _coupleBlessInfos.data)
            {
                if (item.coupleid == res.coupleid)
                {
                    item.bless += Helper.GetGlobalConfig("BLESS_GOT");
					if (_zhufuselect.value)
					{
						setBlessUI (true);
					}
                    break;
                }
            }
            foreach (var item in _friendBlessInfos.data)
            {
                if (item.coupleid == res.coupleid)
                {
                    item.bless += Helper.GetGlobalConfig("BLESS_GOT");
					if (_haoyouselect.value)
					{
						setFriendUI (true);
					}
                    break;
                }
            }
            Singleton<AliCollection>.Instance.Pop("bless");
        }

    }

    private void onCoupleChange(params object[] b)
    {
        // An empty argument list or UITag.ALL is ignored. The tags in the empty branch below are
        // received but do nothing on this screen.
        if (b.Length == 0 || (LoversTreeMgr.UITag)b[0] == LoversTreeMgr.UITag.ALL)
        {
            return;
        }

        if ((LoversTreeMgr.UITag)b[0] == LoversTreeMgr.UITag.Confess)
        {
            setConfessNum();
        }
        else if ((LoversTreeMgr.UITag)b[0] == LoversTreeMgr.UITag.Room ||
            (LoversTreeMgr.UITag)b[0] == LoversTreeMgr.UITag.Ring ||
            (LoversTreeMgr.UITag)b[0] == LoversTreeMgr.UITag.Modify ||
            (LoversTreeMgr.UITag)b[0] == LoversTreeMgr.UITag.Shou ||
            (LoversTreeMgr.UITag)b[0] == LoversTreeMgr.UITag.RankOpen ||
            (LoversTreeMgr.UITag)b[0] == LoversTreeMgr.UITag.RankClose ||
            (LoversTreeMgr.UITag)b[0] == LoversTreeMgr.UITag.CreateRoomOpen ||
            (LoversTreeMgr.UITag)b[0] == LoversTreeMgr.UITag.CreateRoomClose
            )
        {

        }
        else if ((LoversTreeMgr.UITag)b[0] == LoversTreeMgr.UITag.WeddingRoom && _xingfuselect.value)
        {
            setWeddingRoomUI(true);
            if (!_moveHelper.ismove)
            {
                if (Singleton<LoversTreeMgr>.Instance.weddingRoomInfoList.Count > 0 && _weddingroomselectid == 0)
                {
                    CoupleAvatar.selectCoupleId(Singleton<LoversTreeMgr>.Instance.weddingRoomInfoList[0].coupleid);
                }
            }
        }

    }

    /// <summary>
    /// The toggle is not set here. A one-shot update callback sets it on a later update, which then
    /// fires the matching select handler through onChange.
    /// </summary>
    private void onSwitchPanel(params object[] b)
    {
        if (b.Length > 0)
        {
            if ((int)b[0] == (int)CoupleRankType.Bless)
            {
                _update.AttachUpdate(setBlessSelect);
            }
            else if ((int)b[0] == (int)CoupleRankType.Friend)
            {
                _update.AttachUpdate(setFriendSelect);
            }
            else
            {
                _update.AttachUpdate(setWeddingRoomSelect);
            }
        }
    }
    /// <summary>
    /// Setting the value fires onBlessSelect; the callback then detaches itself so it runs only
    /// once.
    /// </summary>
    private void setBlessSelect(object a)
    {
        _zhufuselect.value = true;
        _update.DettachUpdate(setBlessSelect);
    }
    private void setWeddingRoomSelect(object a)
    {
        _xingfuselect.value = true;
        _update.DettachUpdate(setWeddingRoomSelect);
    }
    private void setFriendSelect(object a)
    {
        _haoyouselect.value = true;
        _update.DettachUpdate(setFriendSelect);
    }
    /// <summary>
    /// onChange fires when the toggle turns off as well, so the work runs only when the value is
    /// true.
    /// </summary>
    private void onBlessSelect()
    {
        if (_zhufuselect.value)
        {
            // Showing and hiding is done by scale, since the constructor left all three panels
            // active.
            _blessPanel.transform.localScale = Vector3.one;
            _weddingRoomPanel.transform.localScale = Vector3.zero;
            _friendPanel.transform.localScale = Vector3.zero;
            // Order matters: the bag is reset and the avatar cleared, the table is drawn from what
            // the bag now holds, and then SendMsg asks for a page. onBlessListRes fills the table
            // when the answer arrives.
            _coupleBlessInfos.reset();
            CoupleAvatar.selectCoupleId(0);
            setBlessUI();
            _coupleBlessInfos.SendMsg();
            _weddingroomselectid = 0;
            showcouple = true;
            showwedding = false;
            showfriend = false;
        }
    }
    private void onWeddingRoomSelect()
    {
        // Unlike the other two tabs, this one does nothing during a move; endMoveWork calls it
        // again once the move ends.
        if (_moveHelper.ismove)
        {
            return;
        }
        if (_xingfuselect.value)
        {
            _blessPanel.transform.localScale = Vector3.zero;
            _weddingRoomPanel.transform.localScale = Vector3.one;
            _friendPanel.transform.localScale = Vector3.zero;
            // The first room's couple is selected, or zero when the list is empty.
            // _weddingroomselectid is left untouched here.
            if (Singleton<LoversTreeMgr>.Instance.weddingRoomInfoList.Count > 0)
            {
                CoupleAvatar.selectCoupleId(Singleton<LoversTreeMgr>.Instance.weddingRoomInfoList[0].coupleid);
            }
            else
            {
                CoupleAvatar.selectCoupleId(0);
            }
            setWeddingRoomUI();
            showcouple = false;
            showwedding = true;
            showfriend = false;
        }
    }
    private void onFriendSelect()
    {
        if (_haoyouselect.value)
        {
            _blessPanel.transform.localScale = Vector3.zero;
            _weddingRoomPanel.transform.localScale = Vector3.zero;
            _friendPanel.transform.localScale = Vector3.one;
            _friendBlessInfos.reset();
            CoupleAvatar.selectCoupleId(0);
            setFriendUI();
            _friendBlessInfos.SendMsg();
            _weddingroomselectid = 0;
            showcouple = false;
            showwedding = false;
            showfriend = true;
        }
    }

    private void onMyLetterClick(GameObject a)
    {
		// The current confess list goes with the window as its argument.
		UIManager.OpenWindow("MyRecvLoveLetter", Singleton<LoversTreeMgr>.Instance.coufessInfo);
    }
    private void onConfessionClick(GameObject a)
    {
        // Clears all saved tab, slot and scroll state, so the next open starts from the first slot
        // with no restored position.
        holdpos = false;
        curcouplePos = null;
        curweddingPos = null;
        curfriendPos = null;
        BlessCell._selectslot = 0;
        FriendCell._friendselectslot = 0;
        WeddingRoomCell._selectslot = 0;
        UIManager.OpenWindow(UINames.SocialSystemWindow.ToString());
    }

    private void onGoMyCoupleClick(GameObject a)
    {
        // Without coupleInfo, a tip with language text 2482 is shown instead of the MA_Show
        // dispatch.
        if (Singleton<LoversTreeMgr>.Instance.coupleInfo != null)
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_Show, 1);
        }
        else
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2482));
        }
        
    }

    void setBlessUI(bool save = false)
    {

        // Read before setData so it holds the position from before the rebuild. A saved click
        // position takes priority; otherwise this one is reapplied only when save is true. The
        // saved slot is re-clicked only if it is still in range: slot 7 with 5 entries is skipped.
        var progress = _blesscells.GetProgress();
        // The table asks updateBlessCell for each visible slot and calls BlessClick on a click.
        _blesscells.setData(_coupleBlessInfos.data.Count, new Func<int, CoupleBlessInfo>(updateBlessCell), new Action<int>(BlessClick));

        if (holdpos && curcouplePos != null)
        {
            _blesscells.SetProgress(curcouplePos);
            if (BlessCell._selectslot < _coupleBlessInfos.data.Count)
            {
                BlessClick(BlessCell._selectslot);
            }
        }
        else if (save)
        {
            _blesscells.SetProgress(progress);
        }
    }
    void setFriendUI(bool save = false)
    {
        // Same flow as setBlessUI, but on the friend board with its own saved position and slot.
        var progress = _friendcells.GetProgress();
        _friendcells.setData(_friendBlessInfos.data.Count, new Func<int, CoupleBlessInfo>(updateFriendCell), new Action<int>(FriendClick));

        if (holdpos && curfriendPos != null)
        {
            _friendcells.SetProgress(curfriendPos);
            if (FriendCell._friendselectslot < _friendBlessInfos.data.Count)
            {
                FriendClick(FriendCell._friendselectslot);
            }
        }
        else if (save)
        {
            _friendcells.SetProgress(progress);
        }
    }
    CoupleBlessInfo updateBlessCell(int slot)
    {
        return _coupleBlessInfos.data[slot];
    }
    CoupleBlessInfo updateFriendCell(int slot)
    {
        return _friendBlessInfos.data[slot];
    }

    /// <summary>
    /// The avatar is always reselected. Only a changed slot updates the static slot, refreshes the
    /// highlight on every element and saves the scroll position. Because of this, the re-click from
    /// setBlessUI, which uses the same slot, does not save the position again.
    /// </summary>
    void BlessClick(int slot)
    {
        CoupleAvatar.selectCoupleId(_coupleBlessInfos.data[slot].coupleid);
        if (BlessCell._selectslot != slot)
        {
            BlessCell._selectslot = slot;
            foreach (var item in _blesscells.GetAllElement())
            {
                item.setSelect();
            }
            holdpos = true;
            curcouplePos = _blesscells.GetProgress();
        }
    }
    /// <summary>
    /// Same rule as BlessClick, applied to the friend board and FriendCell._friendselectslot.
    /// </summary>
    void FriendClick(int slot)
    {
        CoupleAvatar.selectCoupleId(_friendBlessInfos.data[slot].coupleid);
        if (FriendCell._friendselectslot != slot)
        {
            FriendCell._friendselectslot = slot;
            foreach (var item in _friendcells.GetAllElement())
            {
                item.setSelect();
            }
            holdpos = true;
            curfriendPos = _friendcells.GetProgress();
        }
    }
   /// <summary>
   /// The bless bag's requests carry type WEDDINGROOM. Since that is not COUPLE, the answers come
   /// back to the bless bag in onBlessListRes.
   /// </summary>
   void SendBlessMsg(int page)
    {
        CS_PacketBlessListReq req = new CS_PacketBlessListReq();
        req.id1 = PacketID.SOCIAL_PROTOCOL;
        req.id2 = PacketID2.SOCIAL_COUPLE_BLESS_LIST;
        req.page = page;
        req.type = (int)CoupleBlessType.WEDDINGROOM;

        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }
    /// <summary>
    /// The friend bag's requests carry type COUPLE, which onBlessListRes routes back to the friend
    /// bag.
    /// </summary>
    void SendFriendMsg(int page)
    {
        CS_PacketBlessListReq req = new CS_PacketBlessListReq();
        req.id1 = PacketID.SOCIAL_PROTOCOL;
        req.id2 = PacketID2.SOCIAL_COUPLE_BLESS_LIST;
        req.page = page;
        req.type = (int)CoupleBlessType.COUPLE;

        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    /// <summary>
    /// Reaching the bottom of the board asks the bag to request its next page.
    /// </summary>
    void BlessBoardEnterBottom()
    {
        _coupleBlessInfos.SendMsg();
    }
    void FriendBoardEnterBottom()
    {
        _friendBlessInfos.SendMsg();
    }

    /// <summary>
    /// Follows setBlessUI, but reads LoversTreeMgr's room list and adds an enter callback for each
    /// cell.
    /// </summary>
    void setWeddingRoomUI(bool save = false)
    {
        var progress = _weddingRoomcells.GetProgress();
        _weddingRoomcells.setData(Singleton<LoversTreeMgr>.Instance.weddingRoomInfoList.Count, new Func<int, PacketWeddingRoomInfo>(updateWeddingRoomCell), new Action<int>(WeddingRoomClick), new Action<int>(WeddingRoomEnter));

        if (holdpos && curweddingPos != null)
        {
            _weddingRoomcells.SetProgress(curweddingPos);
            if (WeddingRoomCell._selectslot < Singleton<LoversTreeMgr>.Instance.weddingRoomInfoList.Count)
            {
                WeddingRoomClick(WeddingRoomCell._selectslot);
            }
        }
        else if (save)
        {
            _weddingRoomcells.SetProgress(progress);
        }
        // The "no" object is shown only when there are no rooms.
        _noweddingRoom.SetActive(Singleton<LoversTreeMgr>.Instance.weddingRoomInfoList.Count == 0);
    }
    PacketWeddingRoomInfo updateWeddingRoomCell(int slot)
    {
        return Singleton<LoversTreeMgr>.Instance.weddingRoomInfoList[slot];
    }

    void WeddingRoomClick(int slot)
    {
        // Any click stores the room number, which stops later WeddingRoom changes from
        // auto-selecting the first room.
        _weddingroomselectid = Singleton<LoversTreeMgr>.Instance.weddingRoomInfoList[slot].roomno;
        CoupleAvatar.selectCoupleId(Singleton<LoversTreeMgr>.Instance.weddingRoomInfoList[slot].coupleid);
        if (WeddingRoomCell._selectslot != slot)
        {
            WeddingRoomCell._selectslot = slot;
            foreach (var item in _weddingRoomcells.GetAllElement())
            {
                item.setSelect();
            }
            holdpos = true;
            curweddingPos = _weddingRoomcells.GetProgress();
        }
    }
    /// <summary>
    /// Clears the same saved state as a confession, then goes to the room using its password and
    /// the two serial numbers creatersn and couplesn.
    /// </summary>
    void WeddingRoomEnter(int slot)
    {
        holdpos = false;
        curcouplePos = null;
        curweddingPos = null;
        curfriendPos = null;
        BlessCell._selectslot = 0;
        WeddingRoomCell._selectslot = 0;
        FriendCell._friendselectslot = 0;
        Singleton<GameNetHandler>.Instance.GoToPlayerRoom(Singleton<LoversTreeMgr>.Instance.weddingRoomInfoList[slot].passwd, 
            new int[2] { Singleton<LoversTreeMgr>.Instance.weddingRoomInfoList[slot].creatersn , Singleton<LoversTreeMgr>.Instance.weddingRoomInfoList[slot].couplesn }) ;
    }
    protected override void beginMoveWork()
    {
        // When a move starts that is not an entering move, the avatar selection is cleared.
        base.beginMoveWork();
        if (!_isenter)
        {
            CoupleAvatar.selectCoupleId(0);
        }
    }
    protected override void endMoveWork()
    {
        base.endMoveWork();
        // When the move into view ends, the list is rebuilt. The handler of the selected tab is
        // re-run.
        if (_isenter)
        {
            // The wedding tab is checked first and the friend tab next; the bless tab is the
            // fallback when neither is on.
            if (_xingfuselect.value)
            {
                onWeddingRoomSelect();
            }
            else if (_haoyouselect.value)
            {
                onFriendSelect();
            }
            else
            {
                onBlessSelect();
            }
        }
    }
}
