/*
 * Shows the current couple from the shared LoversTreeMgr couple data: both partners' head icons,
 * levels and nicknames, the notice, days together, blessing count, intimacy level and bar, the
 * love-letter badge, and either a marriage-request button or a ring icon. The constructor binds
 * widgets and click handlers and subscribes to couple-change messages until Destroy. OnOpen and
 * OnRefresh both end in setUI, which rebuilds every widget from that shared state. Incoming
 * couple-change tags decide between a full refresh, a letter-badge update or a setUI plus avatar
 * reselect. Buttons open other windows, send marriage or notice packets over the TCP channel, or
 * dispatch show messages on the lovers-tree handle.
 */
using System;
using UnityEngine;
using BELROREN;
using Common;

class CoupleInfoWindow : MoveInterface
{
    private UILabel _closeProgressLabel;
    private UITexture _ringIconTexture;
    private UIButton _sendreqButton;
    private UILabel _sendreqTxtLabel;
    private UILabel _loveLetterNumLabel;
    private UIProgressBar _closeProgressBar;
    /// <summary>
    /// The _shou* widgets are filled from the coupleInfo female* fields, while the _gong* widgets
    /// below take the male* fields.
    /// </summary>
    private UISprite _shougenderSprite;
    private UILabel _shounameLabel;
    private UITexture _shouIconTexture;
    private UILabel _shoulvLabel;
    private UISprite _gonggenderSprite;
    private UILabel _gongnameLabel;
    private UITexture _gongIconTexture;
    private UILabel _gonglvLabel;
    private UIInput _statementInput;
    private UILabel _closelvLabel;
    private UILabel _lovingtimeLabel;
    private UILabel _bless;

/// <summary>
/// Widget paths are relative to the "br" child. Handlers are attached once here, so refreshes only
/// change content and never rewire events.
/// </summary>
public CoupleInfoWindow(GameObject go, ChatInfo.ChatWindowUpdate update) : base(go, update)
{
    _closeProgressLabel = GetChildComponent<UILabel>("br/LabelBarProgress");
    _ringIconTexture = GetChildComponent<UITexture>("br/TextureRingIcon");
    UIEventListener.Get(_ringIconTexture.gameObject).onClick = onRingClick;
    _sendreqButton = GetChildComponent<UIButton>("br/ButtonReq");
    UIEventListener.Get(_sendreqButton.gameObject).onClick = onSendReqClick;
    _sendreqTxtLabel = GetChildComponent<UILabel>("br/ButtonReq/Label_fen");
    _loveLetterNumLabel = GetChildComponent<UILabel>("br/ButtonLoveLetter/LabelNum");
    _closeProgressBar = GetChildComponent<UIProgressBar>("br/ProgressBar");
    _shougenderSprite = GetChildComponent<UISprite>("br/SpriteGendershou");
    _shounameLabel = GetChildComponent<UILabel>("br/LabelNickshou");
    _shouIconTexture = GetChildComponent<UITexture>("br/SpriteGendershou/TextureIcon");
    _shoulvLabel = GetChildComponent<UILabel>("br/SpriteGendershou/LabelLevel");
    _gonggenderSprite = GetChildComponent<UISprite>("br/SpriteGendergong");
    _gongnameLabel = GetChildComponent<UILabel>("br/LabelNickgong");
    _gongIconTexture = GetChildComponent<UITexture>("br/SpriteGendergong/TextureIcon");
    _gonglvLabel = GetChildComponent<UILabel>("br/SpriteGendergong/LabelLevel");
    _statementInput = GetChildComponent<UIInput>("br/InputManifesto");
    // The change handler does nothing. Only submit sends the notice to the server.
    _statementInput.onChange.Add(new EventDelegate(onStatementChange));
    _statementInput.onSubmit.Add(new EventDelegate(onStatementSubmit));
    _closelvLabel = GetChildComponent<UILabel>("br/LabelCoupleLevel");
    _lovingtimeLabel = GetChildComponent<UILabel>("br/LabelCoupleTime");
    _bless = GetChildComponent<UILabel>("br/LabelCoupleBless");

    UIEventListener.Get(GetChild("br/ButtonTip")).onClick = onTipClick;
    UIEventListener.Get(GetChild("br/ButtonLoveLetter")).onClick = onMyLetterClick;
    UIEventListener.Get(GetChild("br/ButtonSeparate")).onClick = onSingleDogClick;

    // Both love-tree buttons share one handler and dispatch the same show message.
    UIEventListener.Get(GetChild("br/ButtonToMyLoveTree")).onClick = this.GoRankWindowClick;
    UIEventListener.Get(GetChild("br/ButtonToMyLoveTree2")).onClick = this.GoRankWindowClick;  

    // This subscription is removed again in Destroy. Without that pairing the dispatcher would
    // keep calling onCoupleChange on a destroyed window.
    regionMsg();
}
public override void Destroy()
{
    base.Destroy();
    unRegionMsg();
}
public override void OnOpen()
{
    base.OnOpen();
    // Opening always rebuilds from the manager, so data that changed while the window was closed
    // is shown.
    OnRefresh();
}
public override void OnClose()
{
    base.OnClose();
}
public override void OnRefresh()
{
    base.OnRefresh();

    setUI();
}

void setSendReqButtonTxt()
{
    // Text 2403 is the default. It stays when coupleInfo is null or when neither override below
    // matches. LOVER status with appmarriagesn equal to couplesn gives 2404, and WEDDING status
    // gives 2405.
    _sendreqTxtLabel.text = Helper.GetLanguage(2403);
    if (Singleton<LoversTreeMgr>.Instance.coupleInfo != null)
    {
        if (Singleton<LoversTreeMgr>.Instance.coupleInfo.couplestatus == COUPLE_STATUS.COUPLE_STATUS_LOVER &&
            Singleton<LoversTreeMgr>.Instance.coupleInfo.appmarriagesn == Singleton<LoversTreeMgr>.Instance.couplesn)
        {
            _sendreqTxtLabel.text = Helper.GetLanguage(2404);
        }
        else if (Singleton<LoversTreeMgr>.Instance.coupleInfo.couplestatus == COUPLE_STATUS.COUPLE_STATUS_WEDDING)
        {
            _sendreqTxtLabel.text = Helper.GetLanguage(2405);
        }
    }
}

void setLetterNum()
{
    _loveLetterNumLabel.text = Singleton<LoversTreeMgr>.Instance.coufessInfo.Count.ToString();
    // The badge hides at zero letters, so "0" is never visible.
    _loveLetterNumLabel.gameObject.SetActive(Singleton<LoversTreeMgr>.Instance.coufessInfo.Count != 0);
}

void setUI()
{
    // With no couple data every widget keeps whatever it showed last.
    if (Singleton<LoversTreeMgr>.Instance.coupleInfo == null)
    {
        return;
    }
    setSendReqButtonTxt();
    setLetterNum();

    // Selection is skipped while the window is moving and when this couple is already selected.
    // beginMoveWork and endMoveWork handle selection during movement.
    if (!_moveHelper.ismove && CoupleAvatar.getSelectCoupleId() != Singleton<LoversTreeMgr>.Instance.coupleInfo.coupleid)
    {
        CoupleAvatar.selectCoupleId(Singleton<LoversTreeMgr>.Instance.coupleInfo.coupleid); 
    }

    _statementInput.defaultText = Helper.GetLanguage(2406);
    // Each refresh overwrites the input with the stored notice, so unsubmitted typing is lost when
    // a refresh arrives.
    _statementInput.value = Singleton<LoversTreeMgr>.Instance.coupleInfo.notice;

    // Both slots use the same rule: a male partner gets "pic_bg_touxiangbg2" and anyone else gets
    // "pic_bg_touxiangbg".
    _gonggenderSprite.spriteName = Singleton<LoversTreeMgr>.Instance.coupleInfo.malegender == GENDER.GENDER_MALE ? "pic_bg_touxiangbg2" : "pic_bg_touxiangbg";
    RoleData.GetHeadIcon(Singleton<LoversTreeMgr>.Instance.coupleInfo.malesn, _gongIconTexture, Singleton<LoversTreeMgr>.Instance.coupleInfo.maleicon, Singleton<LoversTreeMgr>.Instance.coupleInfo.maleurl
        , Singleton<LoversTreeMgr>.Instance.coupleInfo.malemd5);
    _gonglvLabel.text = string.Format("Lv.{0}", Singleton<LoversTreeMgr>.Instance.coupleInfo.malelevel);
    _shougenderSprite.spriteName = Singleton<LoversTreeMgr>.Instance.coupleInfo.femalegender == GENDER.GENDER_MALE ? "pic_bg_touxiangbg2" : "pic_bg_touxiangbg";
    RoleData.GetHeadIcon(Singleton<LoversTreeMgr>.Instance.coupleInfo.femalesn, _shouIconTexture, Singleton<LoversTreeMgr>.Instance.coupleInfo.femaleicon, Singleton<LoversTreeMgr>.Instance.coupleInfo.femaleurl
        , Singleton<LoversTreeMgr>.Instance.coupleInfo.femalemd5);
    _shoulvLabel.text = string.Format("Lv.{0}", Singleton<LoversTreeMgr>.Instance.coupleInfo.femalelevel);
    _gongnameLabel.text = Singleton<LoversTreeMgr>.Instance.coupleInfo.malenick;
    _shounameLabel.text = Singleton<LoversTreeMgr>.Instance.coupleInfo.femalenick;

    // Days are counted so the first day is day 1. For example, 0 seconds gives 0/86400 + 1 = 1,
    // and with an integer couplesec, 90000 seconds gives 1 + 1 = 2.
    _lovingtimeLabel.text = string.Format(Helper.GetLanguage(2407), Singleton<LoversTreeMgr>.Instance.coupleInfo.couplesec / (24 * 3600) + 1);
    _closelvLabel.text = string.Format("Lv.{0}", Singleton<LoversTreeMgr>.Instance.coupleInfo.closelevel);

    _bless.text = string.Format(Helper.GetLanguage(2483), Singleton<LoversTreeMgr>.Instance.coupleInfo.bless);


    // In MARRIAGE status the ring icon replaces the request button. In every other status the
    // button is shown and the ring hidden.
    if (Singleton<LoversTreeMgr>.Instance.coupleInfo.couplestatus == COUPLE_STATUS.COUPLE_STATUS_MARRIAGE)
    {   //马上结婚
        _ringIconTexture.gameObject.SetActive(true);
        _sendreqButton.gameObject.SetActive(false);

        Item item = ItemDataManager.Instance.GetItem(Singleton<LoversTreeMgr>.Instance.coupleInfo.ringcode);
        _ringIconTexture.mainTexture = Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar) + ".png");
        _ringIconTexture.MakePixelPerfect();

        // The alpha component is added only the first time and reused on later refreshes, so
        // repeated calls do not stack components.
        UITextureAlpha alpha = _ringIconTexture.gameObject.GetComponent<UITextureAlpha>();
        if (alpha == null)
        {
            alpha = _ringIconTexture.gameObject.AddComponent<UITextureAlpha>();
        }
        alpha.SetAlphaTexture(Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + item.Avatar + ".png")));

        // The scale is applied after MakePixelPerfect has sized the widget to the texture,
        // shrinking the ring to 80% of that size.
        _ringIconTexture.transform.localScale = new Vector3(0.8f, 0.8f, 1);
    }
    else
    {
        _ringIconTexture.gameObject.SetActive(false);
        _sendreqButton.gameObject.SetActive(true);
    }

    // Entry level-1 of the level table is the exp needed at the current level, and levels past the
    // table fall back to the last entry. With 5 entries, level 3 reads entry 2. Level 6 reads
    // entry 4 and is treated as max, so the bar is full.
    var tempConfig = Singleton<DataManager>.Instance._coupleLevelExpDatas.GetUnits();
    var closeMax = tempConfig[tempConfig.Count - 1];
    if (Singleton<LoversTreeMgr>.Instance.coupleInfo.closelevel <= tempConfig.Count)
    {
        closeMax = tempConfig[Singleton<LoversTreeMgr>.Instance.coupleInfo.closelevel - 1];
    }
    var closeExp = Singleton<LoversTreeMgr>.Instance.coupleInfo.closeexp;
    if (Singleton<LoversTreeMgr>.Instance.coupleInfo.closelevel == tempConfig.Count + 1)//已满级
    {
        closeExp = closeMax;
    }
    // For example, closeExp 30 and closeMax 120 give a bar value of 0.25 and the label "30/120".
    _closeProgressBar.value = (float)closeExp / (float)closeMax;
    _closeProgressLabel.text = string.Format("{0}/{1}", closeExp, closeMax);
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
/// An empty argument list is treated like an ALL tag and forces a full refresh, but only while the
/// player still has a couple id.
/// </summary>
void onCoupleChange(object[] b)
{
    // The tag is read from the first argument.
    if (b.Length == 0 || (LoversTreeMgr.UITag)b[0] == LoversTreeMgr.UITag.ALL)  //强制刷新
    {
        // A forced refresh is dropped once the player no longer has a couple id, leaving the old
        // content on screen.
        if (RoleManager.Instance.SelfData.CoupleID != 0)
        {
            OnRefresh();
        }
    }
    else if ((LoversTreeMgr.UITag)b[0] == LoversTreeMgr.UITag.Confess)
    {
        // A Confess tag only updates the letter badge and leaves the rest untouched.
        setLetterNum();
    }
    else if ((LoversTreeMgr.UITag)b[0] == LoversTreeMgr.UITag.Modify)
    {
        setUI();

        // Unlike setUI, this reselects the couple even when it is already selected, as long as the
        // window is not moving.
        if (!_moveHelper.ismove)
        {
            CoupleAvatar.selectCoupleId(Singleton<LoversTreeMgr>.Instance.coupleInfo.coupleid);
        }
    }
}

#region button function

void onRingClick(GameObject a)
{
    // The argument 1 is passed here. The no-ring path in onSendReqClick opens the same window
    // without arguments.
    UIManager.OpenWindow("CoupleChangeRingWindow", new object[] { 1 } );
}
void onSendReqClick(GameObject a)
{
    // A marriage request needs intimacy at or above the MARRIAGE_LVL global setting. Below it the
    // close-limit window opens without the argument that onTipClick passes.
    if (Singleton<LoversTreeMgr>.Instance.coupleInfo != null && Singleton<LoversTreeMgr>.Instance.coupleInfo.closelevel >= Helper.GetGlobalConfig("MARRIAGE_LVL"))
    {
        // A ringcode of 0 means no ring is chosen. A tip shows for 0.5 and the ring window opens,
        // and the return skips the show dispatch below.
        if (Singleton<LoversTreeMgr>.Instance.coupleInfo.ringcode == 0)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2408), 0.5f);
            UIManager.OpenWindow("CoupleChangeRingWindow");
            return;
        }
        else if (Singleton<LoversTreeMgr>.Instance.coupleInfo.couplestatus != COUPLE_STATUS.COUPLE_STATUS_WEDDING &&
                Singleton<LoversTreeMgr>.Instance.coupleInfo.appmarriagesn == 0)
        {
            CS_PacketCoupleMarriageReq request = new CS_PacketCoupleMarriageReq();
            request.id1 = PacketID.SOCIAL_PROTOCOL;
            request.id2 = PacketID2.SOCIAL_COUPLE_MARRIAGE;
            request.itemcode = Singleton<LoversTreeMgr>.Instance.coupleInfo.ringcode;
            Singleton<Client>.Instance._tcpClient.Channel.Send(request);

            Singleton<LoversTreeMgr>.Instance.coupleInfo.appmarriagesn = RoleManager.Instance.SelfData.ID;
            Singleton<LoversTreeMgr>.Instance.coupleInfo.ringcode = Singleton<LoversTreeMgr>.Instance.coupleInfo.ringcode;

        }
        // This runs whether or not a request was sent, as long as the level is met and a ring
        // exists.
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_Show, new object[] { 2 });
    }
    else 
    {
        UIManager.OpenWindow("LoversTreeCloseLimitWindow");
    }
}
void onTipClick(GameObject a)
{
    UIManager.OpenWindow("LoversTreeCloseLimitWindow", new object[] { 1 } );
}
void onStatementSubmit()
{
    // The typed text is sent as the new notice, while name and ring are copied unchanged from the
    // current couple data. This requires coupleInfo to be non-null.
    string name = _statementInput.value;
    CS_PacketCoupleModifyReq request = new CS_PacketCoupleModifyReq();
    request.id1 = PacketID.SOCIAL_PROTOCOL;
    request.id2 = PacketID2.SOCIAL_COUPLE_MODIFY;
    request.name = Singleton<LoversTreeMgr>.Instance.coupleInfo.name;
    request.notice = name;
    request.ring = Singleton<LoversTreeMgr>.Instance.coupleInfo.ringcode;
    Singleton<Client>.Instance._tcpClient.Channel.Send(request);
}
void onStatementChange()
{
    
}
void onMyLetterClick(GameObject a)
{
    // The letter collection itself is handed to the letter window as its argument.
    UIManager.OpenWindow("MyRecvLoveLetter", Singleton<LoversTreeMgr>.Instance.coufessInfo);
}
void onSingleDogClick(GameObject a)
{
    UIManager.OpenWindow("SeparateWindow");
}

void GoRankWindowClick(GameObject a)
{
    // The show argument is 0 here, while the marriage button dispatches 2.
    Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_Show, new object[] { 0 });
}

#endregion

    protected override void beginMoveWork()
    {
        base.beginMoveWork();
        // Starting to move while not entered clears the selected couple avatar with id 0.
        if (!_isenter)
        {
            CoupleAvatar.selectCoupleId(0);
        }
    }

    protected override void endMoveWork()
    {
        base.endMoveWork();
        // Finishing a move into the entered state reselects this couple. This pairs with the
        // ismove checks, which skip selection while moving.
        if (_isenter)
        {
            CoupleAvatar.selectCoupleId(Singleton<LoversTreeMgr>.Instance.coupleInfo.coupleid);
        }
    }
}
