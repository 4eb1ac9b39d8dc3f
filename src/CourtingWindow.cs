/*
 * Drives a panel whose four sub-panels (enter room, create room, reply to a request, wait) are
 * chosen from the couple record in LoversTreeMgr. The constructor hides them, wires the buttons
 * and registers for couple-change messages; Destroy removes the tick and that registration.
 * OnRefresh runs on open, on couple-change messages and when the room countdown ends. It loads the
 * ring texture, hides every panel and shows the one matching the couple status. Button handlers
 * send packets over the TCP channel or dispatch a message to show another view.
 */
using UnityEngine;
using CW = BELROREN;
using XLua;
[Hotfix]
internal class CourtingWindow : MoveInterface
{

    // 属性 ===============================================================

    GameObject _enterroom;
    GameObject _createroom;
    GameObject _recheck;
    GameObject _wait;

    UITexture _createroomringIcon;

    UITexture _enterroomringIcon;
    UILabel _enterroomtime;

    UITexture _recheckringIcon;
    UILabel _rechecktip;

    UITexture _waitringIcon;

    /*
      Construct    构造函数
    */
    public CourtingWindow(GameObject go, ChatInfo.ChatWindowUpdate update) : base(go, update)
    {
        _enterroom = GetChild("br/enter");
        _createroom = GetChild("br/create");
        _recheck = GetChild("br/recheck");
        _wait = GetChild("br/wait");

        // All four panels start hidden. If the couple has no ring, OnRefresh returns before
        // touching them, so they stay hidden.
        _enterroom.SetActive(false);
        _createroom.SetActive(false);
        _recheck.SetActive(false);
        _wait.SetActive(false);

        UIEventListener.Get(GetChild("br/ButtonLeft")).onClick = onBackClick;
        //createroom
        this._createroomringIcon = this.GetChildComponent<UITexture>("br/create/ButtonRing/TextureRingIcon");
        UIEventListener.Get(GetChild("br/create/ButtonCreate")).onClick = onCreateRoomClick;

        this._enterroomringIcon = this.GetChildComponent<UITexture>("br/enter/ButtonRing/TextureRingIcon");
        this._enterroomtime= this.GetChildComponent<UILabel>("br/enter/LabelTime");
        UIEventListener.Get(GetChild("br/enter/ButtonEnter")).onClick = onEnterRoomClick;

        this._recheckringIcon = this.GetChildComponent<UITexture>("br/recheck/ButtonRing/TextureRingIcon");
        this._rechecktip = this.GetChildComponent<UILabel>("br/recheck/LabelReq");
        UIEventListener.Get(GetChild("br/recheck/ButtonYes")).onClick = onOKClick;
        UIEventListener.Get(GetChild("br/recheck/ButtonNo")).onClick = onNOClick;

        this._waitringIcon = this.GetChildComponent<UITexture>("br/wait/ButtonRing/TextureRingIcon");

        // The registration lasts for the window's lifetime and is only removed by unRegionMsg in
        // Destroy.
        regionMsg();
    }

    /*
      Destroy
    */
    public override void Destroy()
    {
        base.Destroy();

        // RemainRoomTick is still attached if the enter panel was showing; detaching it here stops
        // it from running after the window is destroyed.
        _update.DettachUpdate(RemainRoomTick);

        unRegionMsg();        
    }

    /*
      OnOpen 打开
    */
    public override void OnOpen()
    {
        base.OnOpen();

        OnRefresh();
    }

    /*
      OnClose 关闭
    */
    public override void OnClose()
    {
        base.OnClose();
    }

    /// <summary>
    /// Returns how far ServerTime lies before the couple's roomtick, or 0 when there is no couple
    /// record or the tick has passed. The comparison runs first so the uint subtraction cannot
    /// wrap. For example, roomtick 5000 at ServerTime 4000 gives 1000, and at 6000 gives 0 instead
    /// of a huge value.
    /// </summary>
    uint roomRemainTime()
    { 
        if(Singleton<LoversTreeMgr>.Instance.coupleInfo != null && Singleton<Client>.Instance.ServerTime < Singleton<LoversTreeMgr>.Instance.coupleInfo.roomtick)
        {
            return Singleton<LoversTreeMgr>.Instance.coupleInfo.roomtick - Singleton<Client>.Instance.ServerTime;
        }

        return 0;
    }

    /*
      OnRefresh 刷新
    */
    public override void OnRefresh()
    {
        base.OnRefresh();

        // Avatar selection is only changed here when no move is running; during a move,
        // beginMoveWork and endMoveWork set it.
        if(_moveHelper.ismove == false)
        {
            if(CoupleAvatar.getSelectCoupleId() != Singleton<LoversTreeMgr>.Instance.coupleInfo.coupleid)
            {
                CoupleAvatar.selectCoupleId(Singleton<LoversTreeMgr>.Instance.coupleInfo.coupleid);
            }
        }
        // With no ring the method stops here, and the sub-panels keep the visibility they already
        // had.
        if(Singleton<LoversTreeMgr>.Instance.coupleInfo.ringcode == 0)
        {
            return;
        }

        // Fills the reply prompt with the player's own name through language entry 2485.
        _rechecktip.text = string.Format(Helper.GetLanguage(2485), RoleManager.Instance.SelfData.Name);

        Item item = ItemDataManager.Instance.GetItem(Singleton<LoversTreeMgr>.Instance.coupleInfo.ringcode);
        // The alpha mask comes from ShopPreviewAlpha and the main texture from ShopPreview, both
        // keyed by the ring item's Avatar name.
        UnityEngine.Texture mask = Common.ResourceLoader.Load<UnityEngine.Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + item.Avatar + ".png"));

        this._createroomringIcon.mainTexture = Common.ResourceLoader.Load<UnityEngine.Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar) + ".png");
        this._createroomringIcon.MakePixelPerfect();
        _createroomringIcon.transform.localScale = new UnityEngine.Vector3(0.8f, 0.8f, 1);

        var alphacomp = _createroomringIcon.gameObject.GetComponent<UITextureAlpha>();
        // The alpha component is only added when it is missing, so repeated refreshes reuse one
        // component per icon.
        if (alphacomp == null) alphacomp = _createroomringIcon.gameObject.AddComponent<UITextureAlpha>();
        alphacomp.SetAlphaTexture(mask);

        // The other three icons reuse the texture loaded for the create panel and get the same
        // scale and mask.
        this._enterroomringIcon.mainTexture = this._createroomringIcon.mainTexture;
        this._enterroomringIcon.MakePixelPerfect();
        _enterroomringIcon.transform.localScale = new UnityEngine.Vector3(0.8f, 0.8f, 1);
        alphacomp = _enterroomringIcon.gameObject.GetComponent<UITextureAlpha>();
        if (alphacomp == null) alphacomp = _enterroomringIcon.gameObject.AddComponent<UITextureAlpha>();
        alphacomp.SetAlphaTexture(mask);

        this._recheckringIcon.mainTexture = this._createroomringIcon.mainTexture;
        this._recheckringIcon.MakePixelPerfect();
        _recheckringIcon.transform.localScale = new UnityEngine.Vector3(0.8f, 0.8f, 1);
        alphacomp = _recheckringIcon.gameObject.GetComponent<UITextureAlpha>();
        if (alphacomp == null) alphacomp = _recheckringIcon.gameObject.AddComponent<UITextureAlpha>();
        alphacomp.SetAlphaTexture(mask);

        this._waitringIcon.mainTexture = this._createroomringIcon.mainTexture;
        this._waitringIcon.MakePixelPerfect();
        _waitringIcon.transform.localScale = new UnityEngine.Vector3(0.8f, 0.8f, 1);
        alphacomp = _waitringIcon.gameObject.GetComponent<UITextureAlpha>();
        if (alphacomp == null) alphacomp = _waitringIcon.gameObject.AddComponent<UITextureAlpha>();
        alphacomp.SetAlphaTexture(mask);

        // Every panel is hidden and the tick detached before one is chosen. This way at most one
        // panel shows, and a repeated refresh does not attach RemainRoomTick on top of an earlier
        // attachment.
        _enterroom.SetActive(false);
        _createroom.SetActive(false);
        _recheck.SetActive(false);
        _wait.SetActive(false);

        _update.DettachUpdate(RemainRoomTick);
        // In lover status, a zero appmarriagesn shows no panel. If appmarriagesn equals the
        // player's own ID the wait panel shows; otherwise the reply panel asks this player to
        // answer.
        if (Singleton<LoversTreeMgr>.Instance.coupleInfo.couplestatus == CW.COUPLE_STATUS.COUPLE_STATUS_LOVER)
        {
            if (Singleton<LoversTreeMgr>.Instance.coupleInfo.appmarriagesn == 0)
            {
            }
            else if (Singleton<LoversTreeMgr>.Instance.coupleInfo.appmarriagesn == RoleManager.Instance.SelfData.ID)
            {
                _wait.SetActive(true);
            }
            else
            {
                _recheck.SetActive(true);
            }
        }
        else if (Singleton<LoversTreeMgr>.Instance.coupleInfo.couplestatus == CW.COUPLE_STATUS.COUPLE_STATUS_WEDDING)
        {
            // In wedding status, an open room shows the enter panel with a running countdown;
            // otherwise the create panel shows.
            if (roomRemainTime() > 0)
            {
                _enterroom.SetActive(true);
                _update.AttachUpdate(RemainRoomTick);
            }
            else
            {
                _createroom.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Runs on each update while the enter panel is attached. At zero it reruns OnRefresh, which
    /// detaches this tick and, for a couple still in wedding status, shows the create panel
    /// instead. Otherwise it divides the remaining value by 3600 and adds one: 5400 gives 2, 7200
    /// gives 3 and 100 gives 1.
    /// </summary>
    void RemainRoomTick(object a)
    {
        uint remaintime = roomRemainTime();

        if(remaintime == 0)
        {
            OnRefresh();
        }
        else
        {
            _enterroomtime.text = string.Format(Helper.GetLanguage(2409), (remaintime/3600)+1);
        }
    }

    // Events =============================================================

    void onBackClick(GameObject a)
    {
        // Asks the lovers-tree handler to show the Level view; nothing in this method closes the
        // window.
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_Show, new object[] { (int)LoversTreeMgr.UITag.Level });
    }

    void onCreateRoomClick(GameObject a)
    {
        // Creating is refused outside wedding status, and only tip 2410 is shown.
        if(Singleton<LoversTreeMgr>.Instance.coupleInfo.couplestatus != CW.COUPLE_STATUS.COUPLE_STATUS_WEDDING)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2410));
            return;
        }
        CW.UIManager.OpenWindow("CreateWeddinRoomWindow", CW.ROOMKIND.ROOMKIND_WEDDING);
    }

    void onEnterRoomClick(GameObject a)
    {
        // Joins the partner's room directly only when all of these hold: coupleState exists, its
        // status is in-room or in-game, the room kind is wedding or VIP wedding, and remainsec is
        // positive. In every other case, including a null coupleState, it sends a room-create
        // request.
        if (Singleton<LoversTreeMgr>.Instance.coupleState != null)
        {
            if (Singleton<LoversTreeMgr>.Instance.coupleState.status == CW.USER_STATUS.USER_STATUS_INROOM
              || Singleton<LoversTreeMgr>.Instance.coupleState.status == CW.USER_STATUS.USER_STATUS_GAME)
            {
                if (Singleton<LoversTreeMgr>.Instance.coupleState.roomkind == CW.ROOMKIND.ROOMKIND_WEDDING
                  || Singleton<LoversTreeMgr>.Instance.coupleState.roomkind == CW.ROOMKIND.ROOMKIND_VIP_WEDDING)
                {
                    if (Singleton<LoversTreeMgr>.Instance.coupleState.remainsec > 0)
                    {
                        Singleton<LoversTreeMgr>.Instance.EnterRoom(Singleton<LoversTreeMgr>.Instance.coupleState.usersn);
                        return;
                    }
                }
            }
        }

        CW.CS_PacketRoomCreateReq p = new CW.CS_PacketRoomCreateReq();
        p.id1 = CW.PacketID.ROOM_PROTOCOL;
        p.id2 = CW.PacketID2.ROOM_CREATE;
        // The room kind comes from the couple record, not from coupleState.
        p.roomkind = Singleton<LoversTreeMgr>.Instance.coupleInfo.roomkind;
        Singleton<Client>.Instance._tcpClient.Channel.Send(p);
    }

    void onOKClick(GameObject a)
    {
        // The Yes and No buttons send the same marriage-reply packet and differ only in the accept
        // flag.
        CW.CS_PacketCoupleMarriageReplyReq p = new CW.CS_PacketCoupleMarriageReplyReq();
        p.id1 = CW.PacketID.SOCIAL_PROTOCOL;
        p.id2 = CW.PacketID2.SOCIAL_COUPLE_MARRIAGE_REPLY;
        p.accept = true;
        Singleton<Client>.Instance._tcpClient.Channel.Send(p);
    }

    void onNOClick(GameObject a)
    {
        CW.CS_PacketCoupleMarriageReplyReq p = new CW.CS_PacketCoupleMarriageReplyReq();
        p.id1 = CW.PacketID.SOCIAL_PROTOCOL;
        p.id2 = CW.PacketID2.SOCIAL_COUPLE_MARRIAGE_REPLY;
        p.accept = false;
        Singleton<Client>.Instance._tcpClient.Channel.Send(p);
    }

    void regionMsg()
    {
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, onCoupleChange);

    }
    void unRegionMsg()
    {
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, onCoupleChange);
    }
    
    /// <summary>
    /// Empty arguments are treated like UITag.ALL. For ALL, a lover couple with no pending request
    /// sends the player back to the Level view, and any other state refreshes this window. Modify
    /// reselects the couple avatar when no move is running. Every other tag is ignored.
    /// </summary>
    void onCoupleChange(object[] b)
    {
        if (b.Length == 0 || (LoversTreeMgr.UITag)b[0] == LoversTreeMgr.UITag.ALL)
        {
            if(Singleton<LoversTreeMgr>.Instance.coupleInfo.couplestatus == CW.COUPLE_STATUS.COUPLE_STATUS_LOVER
                &&Singleton<LoversTreeMgr>.Instance.coupleInfo.appmarriagesn == 0)
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_Show, new object[] { (int)LoversTreeMgr.UITag.Level });
            }
            else
            {
                OnRefresh();
            }
        }
        else if((LoversTreeMgr.UITag)b[0] == LoversTreeMgr.UITag.Confess)
        {
        }
        else if ((LoversTreeMgr.UITag)b[0] == LoversTreeMgr.UITag.Room)
        {
        }
        else if ((LoversTreeMgr.UITag)b[0] == LoversTreeMgr.UITag.Ring)
        {
        }
        else if ((LoversTreeMgr.UITag)b[0] == LoversTreeMgr.UITag.Modify)
        {
            if(_moveHelper.ismove == false)
            {
                CoupleAvatar.selectCoupleId(Singleton<LoversTreeMgr>.Instance.coupleInfo.coupleid);
            }
        }
        else if ((LoversTreeMgr.UITag)b[0] == LoversTreeMgr.UITag.Shou)
        {
        }
        else if ((LoversTreeMgr.UITag)b[0] == LoversTreeMgr.UITag.RankOpen)
        {
        }
        else if ((LoversTreeMgr.UITag)b[0] == LoversTreeMgr.UITag.RankClose)
        {
        }
        else if ((LoversTreeMgr.UITag)b[0] == LoversTreeMgr.UITag.CreateRoomOpen)
        {
        }
        else if ((LoversTreeMgr.UITag)b[0] == LoversTreeMgr.UITag.CreateRoomClose)
        {
        }
        
    }

    [DoNotToLua]
    protected override void beginMoveWork()
    {
        base.beginMoveWork();

        // When a move starts and it is not an entry, the avatar selection is cleared by passing id
        // 0.
        if(_isenter == false)
        {
            CoupleAvatar.selectCoupleId(0);
        }
    }

    [DoNotToLua]
    protected override void endMoveWork()
    {
        base.endMoveWork();

        // When a move ends on entry, the couple avatar is selected again, matching what OnRefresh
        // does outside moves.
        if(_isenter) 
        {
            CoupleAvatar.selectCoupleId(Singleton<LoversTreeMgr>.Instance.coupleInfo.coupleid);
        }
    }
}
