/*
 * Drives the community hub screen: it wires each hub button to the window it opens, keeps red-dot
 * badges and timed-activity buttons in step with server state, and shows a running server clock.
 * OnInit registers fourteen packet and client-message handlers, and OnDestroy removes the same
 * fourteen. OnOpen looks up the widgets, sends the requests whose replies come back through those
 * handlers, and applies the red-dot state already cached. Each reply handler deserializes its
 * packet, stores it in a manager or field, and calls a set method that shows or hides a button,
 * starts its countdown and repositions its grid. Timed buttons re-run their set method, or re-send
 * their request, when a countdown or timer ends, so they keep refreshing while the window lives.
 */
using UnityEngine;
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using BELROREN;
using System.Linq;
using ProtoBuf;


public class CommunityWindow : UIWindow
{
    const int BOTTOM_BUTTON_NUM = 5;
    GameObject mMailBoxDot;
    GameObject mMissionDot;
    GameObject mDailySignDot;
    GameObject mActivityDot;
    GameObject mTotalServerRedDot;
    GameObject mPinTuRedDot;
    GameObject mLotteryDot;
    GameObject mBag;
    GameObject mBagDot;
    GameObject mFriendShipPoint;
    UIGrid toprightGrid;
    UIGrid toprightGrid2;
    UIButton vipButton;
    UIButton checkButton;
    GameObject firstButtonRedIcon;
    UIButton firstButton;
    UIButton chargeButton;
    GameObject chargeRedIcon;
    UIButton activityButton;
    UIButton luckyDraw;
    UISprite chargeSpr;
    UIButton sevenDays;
    GameObject sevenDaysRedIcon;
    UIButton ShopSaleButton;
    UIButton exchangeButton;
    UIButton ladderButton;
    UIButton guildmatchButton;
    UIButton guildsignupButton;
    UIButton inviteBoy;
    UIButton pintuBtn;
    UIButton totalServerActivityBtn;
    GameObject inviteBoyRedIcon;
    /// <summary>
    /// Static, so it survives across window instances: 0 shows the plain charge button, 1 shows the
    /// first-charge button with its red icon, and 2 shows it without the icon. onRechargeInfoRes
    /// writes it and addTopRightButtons reads it, so a reopened hub shows the last known state
    /// before the new recharge reply arrives.
    /// </summary>
    static int gchargeBtnType = 0;

    UILabel labelTime;

    GameObject mButtonSys;
    GameObject mButtonTask;
    GameObject mButtonMail;
    GameObject mButtonSocial;
    UIButton mBtnFriendShip;
    UILabel OnLineTime;


    /// <summary>
    /// Days left in the current month by the local clock, e.g. on April 28 it is 30 - 28 = 2.
    /// </summary>
    int LerpDayToEndOfMonth;

    GameObject menuBtnGO;
    GameObject menuBtnsBoard;
    GameObject menuBgGO;
    /// <summary>
    /// brTwns[i] and brBoxes[i] belong to the same bottom-right button, in the order Setting,
    /// MailBox, Sociality, Mission, Bag set by addBottomRightButtons.
    /// </summary>
    TweenPosition[] brTwns = new TweenPosition[BOTTOM_BUTTON_NUM];
    BoxCollider[] brBoxes = new BoxCollider[BOTTOM_BUTTON_NUM];

    UIButton selectChannelBtn;
    UIButton tipsBtn;
    UILabel currentChannelLab;

    EffectTarget ActivityEffect;

    UIButton menuBtn;

    UIButton fbBtn;
    /// <summary>
    /// The mission dot shows when either flag is set, so both are kept to combine the quest and
    /// growth-task red dots.
    /// </summary>
    bool _questRedDot = false;
    bool _growthRedDot = false;

    TrottingHorseLamp trottingHorseLamp;

    /// <summary>
    /// Full-screen input blocker built in OnOpen; it is destroyed by cb1, by OnOpen itself when no
    /// guide can open, or by OnClose if it is still alive.
    /// </summary>
    GameObject maskBox;

    GameObject gmRedDot;

    GameObject bindPhoneNumber;
    GameObject bindPhoneRedDot;

    int growthTaskId;
    int growthProgress;
    bool checked13001;
    bool checked12001;

    /// <summary>
    /// Cached replies from the guild-battle requests; setGuildMatchBunType reads the sign info to
    /// find the player's own entry, and OnGuildMatch does nothing until the song info has arrived.
    /// </summary>
    CS_PacketBattleSignInfoRes _guildbattleSignInfo;
    CS_PacketBattleSongInfoRes _guildbattleSongInfo;

    /// <summary>
    /// Each Register here is paired with an Unregister of the same delegate in OnDestroy, so adding
    /// a handler means adding both.
    /// </summary>
    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_PIC_INFO, OnPintuInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_RED_POINT, OnRedDotRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_ACTIVITY_INFO, OnGotActivityInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_CHANNEL_LIST, onChListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_RECHARGE_INFO, onRechargeInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_SEVENDAY_INFO, onSevenDaysRes);
        ClientMsgDispatcher.Instance.Register(MsgHandle.MH_ShowCommunityEffect, MsgAction.MA_ShowCommunityEffect, OnShowEffect);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_LADDER_INFO, onLadderInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_BATTLE_SIGNINFO, onGuildBattleSignInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_BATTLE_SONGINFO, onGuildBattleSongInfoRes);

        ClientMsgDispatcher.Instance.Register(MsgHandle.MH_GMRedDot, MsgAction.MA_Hide, onHideGMRedDot);

        ClientMsgDispatcher.Instance.Register(MsgHandle.MH_WorkLead, MsgAction.MA_WorkLead, onWorkLead);

        ClientMsgDispatcher.Instance.Register(MsgHandle.MH_BindPhone, MsgAction.MA_Hide, OnBindPhoneSuccueed);

        ClientMsgDispatcher.Instance.Register(MsgHandle.MH_Invite, MsgAction.MA_RedDot, OnRedDotNotice);
        base.OnInit();
    }
    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_PIC_INFO, OnPintuInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_RED_POINT, OnRedDotRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_ACTIVITY_INFO, OnGotActivityInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_CHANNEL_LIST, onChListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_RECHARGE_INFO, onRechargeInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_SEVENDAY_INFO, onSevenDaysRes);
        ClientMsgDispatcher.Instance.Unregister(MsgHandle.MH_ShowCommunityEffect, MsgAction.MA_ShowCommunityEffect, OnShowEffect);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_LADDER_INFO, onLadderInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_BATTLE_SIGNINFO, onGuildBattleSignInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_BATTLE_SONGINFO, onGuildBattleSongInfoRes);

        ClientMsgDispatcher.Instance.Unregister(MsgHandle.MH_GMRedDot, MsgAction.MA_Hide, onHideGMRedDot);

        ClientMsgDispatcher.Instance.Unregister(MsgHandle.MH_WorkLead, MsgAction.MA_WorkLead, onWorkLead);

        ClientMsgDispatcher.Instance.Unregister(MsgHandle.MH_BindPhone, MsgAction.MA_Hide, OnBindPhoneSuccueed);

        ClientMsgDispatcher.Instance.Unregister(MsgHandle.MH_Invite, MsgAction.MA_RedDot, OnRedDotNotice);
        base.OnDestroy();
    }

    /// <summary>
    /// Ignores the stream and reads the state RedDotManager already holds, which is why OnOpen can
    /// call it with null.
    /// </summary>
    void OnRedDotRes(MemoryStream ms)
    {
        onMailBoxStateChange(RedDotManager.Instance.IsRedDot(REDPOINT.REDPOINT_NOTE));
        _questRedDot = RedDotManager.Instance.IsRedDot(REDPOINT.REDPOINT_QUEST);
        _growthRedDot = RedDotManager.Instance.IsRedDot(REDPOINT.REDPOINT_GROWTASK);
        onDailySignStateChange(RedDotManager.Instance.IsRedDot(REDPOINT.REDPOINT_SIGN));
        onlotteryStateChange(RedDotManager.Instance.IsRedDot(REDPOINT.REDPOINT_LOTTERY));
        mFriendShipPoint.SetActive(RedDotManager.Instance.IsRedDot(REDPOINT.REDPOINT_FRIENDPOINT));
        // Example: quest dot off and growth dot on still lights the mission dot.
        onMissionStateChange(_questRedDot || _growthRedDot);
        inviteBoyRedIcon.SetActive(RedDotManager.Instance.IsRedDot(REDPOINT.REDPOINT_INVITE));
    }
    void OnRedDotNotice(params object[] a)
    {
        inviteBoyRedIcon.SetActive(RedDotManager.Instance.IsRedDot(REDPOINT.REDPOINT_INVITE));
    }

    void onHideGMRedDot(params object[] pars)
    {
        gmRedDot.SetActive(false);
    }

    void onWorkLead(params object[] pars)
    {
    }

    /// <summary>
    /// Callback of the cutoff-item message box shown in cb1; only a true answer opens the shop,
    /// with argument 1.
    /// </summary>
    void GotoShop(bool b)
    {
        if (b)
        {
            UIManager.OpenWindow(UINames.ShopWindow.ToString(), 1);
        }
    }

    protected override void OnOpen(params object[] pars)
    {
        // Builds a full-screen blocking layer under TopUI at panel depth 19999, with a 1200x800
        // collider. It swallows input while the hub is opening. cb1 destroys it one frame later
        // when guides can open, and it is destroyed at once otherwise.
        maskBox = new GameObject("Mask");
        // Requires a scene object named TopUI; GameObject.Find returns null otherwise and the
        // member access on it throws.
        maskBox.transform.parent = GameObject.Find("TopUI").transform;
        maskBox.transform.localPosition = Vector3.zero;
        maskBox.transform.localScale = Vector3.one;

        UIPanel panel = maskBox.AddComponent<UIPanel>();
        panel.depth = 19999;

        GameObject container = new GameObject("Container");
        container.transform.parent = maskBox.transform;
        container.transform.localPosition = Vector3.zero;
        container.transform.localScale = Vector3.one;
        UIWidget widget = container.AddComponent<UIWidget>();
        widget.width = 1200;
        widget.height = 800;
        BoxCollider boxcollider = container.AddComponent<BoxCollider>();
        boxcollider.size = new Vector3(1200, 800, 1);

        Helper.SetLayer(maskBox, 8);

        mMailBoxDot = GetChild("Mask/FunctionBR/Board/MailBox/MailBoxDot");
        mMissionDot = GetChild("Mask/FunctionBR/Board/Mission/MissionDot");
        mLotteryDot = GetChild("Mask/TopRight/Grid/btn_luky/RedDot");
        mBagDot = GetChild("Mask/FunctionBR/Board/Bag/BagDot");

        mPinTuRedDot = GetChild("Mask/TopRight/Grid2/btn_PinTu/spr_dot");
        mTotalServerRedDot = GetChild("Mask/TopRight/Grid2/btn_TotalServerActivity/spr_dot");

        mActivityDot = GetChild("Mask/TopRight/Grid/btn_activity/RedDot");
        mDailySignDot = GetChild("Mask/TopRight/Grid/btn_checkin/spr_dot");

        OnLineTime = this.GetChildComponent<UILabel>("Mask/FunctionTR/Container/Activity/OnLineTime");

        labelTime = this.GetChildComponent<UILabel>("Mask/TopRight/ServerTime/LabelTime");

        // Starts the one-second clock; the direct call fills the label at once instead of after
        // the first second.
        TimerManager.Instance.AddTimer(1.0f, CountTimeDown, 1);
        CountTimeDown(null);

        TopUI.Instance.Show(TopName.HeadPortrait, TopName.MusicBox, TopName.HorseLamp, TopName.Chat);

        selectChannelBtn = GetChildComponent<UIButton>("Mask/FunctionTL/btn_channel");
        UIEventListener.Get(selectChannelBtn.gameObject).onClick = onBtnSelectChannelClicked;

        currentChannelLab = GetChildComponent<UILabel>("Mask/FunctionTL/btn_channel/lab_current_channel");
        currentChannelLab.text = RoleManager.Instance.ChannelName;

        tipsBtn = GetChildComponent<UIButton>("Mask/FunctionTL/Board");
        UIEventListener.Get(tipsBtn.gameObject).onClick = onBtnTipsClicked;

        UIEventListener.Get(GetChild("Mask/FunctionTL/btn_GM")).onClick = onBtnGM;

        gmRedDot = GetChild("Mask/FunctionTL/btn_GM/RedDot");
        gmRedDot.SetActive(false);

        fbBtn = GetChildComponent<UIButton>("Mask/FunctionTL/btn_FaceBook");
        UIEventListener.Get(fbBtn.gameObject).onClick = onBtnFaceBook;
        fbBtn.gameObject.SetActive(false);

        GlobalSwitchManager.Instance.SetGameObjActiveSelf("english", 0, fbBtn.gameObject);
        GlobalSwitchManager.Instance.SetGameObjActiveSelf("english", 0, GetChild("Mask/FunctionTL/btn_GM"));

        bindPhoneNumber = GetChild("Mask/FunctionTL/btn_BindPhone");
        UIEventListener.Get(bindPhoneNumber).onClick = OnBtnBindPhoneNumber;
        bindPhoneRedDot = GetChild("Mask/FunctionTL/btn_BindPhone/RedDot");

        // Only for one specific sdk name on the ios platform is the bind-phone button toggled
        // here, shown while no phone is bound; elsewhere it keeps the state the layout gives it.
        if (Singleton<sdkhelper>.Instance.sdk == "9game" && Singleton<sdkhelper>.Instance.platform == "ios")
        {
            bindPhoneNumber.SetActive(!RoleManager.Instance.isBindPhoneNumber);
        }

        // These two must run before the red-dot updates below, because they fetch objects such as
        // mFriendShipPoint and inviteBoyRedIcon that those updates touch.
        addBottomRightButtons();

        addTopRightButtons();



        menuBtnsBoard = GetChild("Mask/FunctionBR/Board");
        menuBgGO = GetChild("Mask/FunctionBR/MenuButton/spr_bg");

        int TotadayDaysOfMonth = System.DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);
        int todayDay = DateTime.Now.Day;
        LerpDayToEndOfMonth = TotadayDaysOfMonth - todayDay;

        ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_Building, MsgAction.MA_Show);

        ActivityMgr.Ins.RequestAcitivtyInfo();

        SoundController.Instance.ResetVolume();

        SceneManager.Instance.SetCurrentScene(Scene.Community);

        // Replies to these requests arrive through the handlers registered in OnInit: the channel
        // list in onChListRes, recharge in onRechargeInfoRes, seven-day in onSevenDaysRes, ladder
        // in onLadderInfoRes and guild sign info in onGuildBattleSignInfoRes.
        Singleton<GameNetHandler>.Instance.GetChannelListReq();

        sendRechargeInfoReq();

        sendsevenDaysReq();

        GetZhekouItemsReq();

        BabyManager.GetBabyInfo();
        BabyManager.SendBabyTaskInfoReq();

        ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_BuildName, MsgAction.MA_Refresh);

        // GetUnreadStatus is handed a MonoBehaviour to run on; the one already on Root is reused
        // and a new one is added only when none exists.
        MonoBehaviour instClass = Root.GetComponent<MonoBehaviour>();
        if (instClass == null)
        {
            instClass = Root.AddComponent<MonoBehaviour>();
        }

        GMManager.Instance.GetUnreadStatus(instClass, (data) =>
        {
            // The reply can arrive after the window is gone, so the dot is touched only while Root
            // still exists.
            if (Root!=null)
            {
                gmRedDot.SetActive(GMManager.Instance.isUnRead);
            }
        });

        RedDotManager.Instance.GetAllRedPoint();
        LadderMgr.Instance.SendLadderInfoReq();
        GuildBattleMgr.Instance.SendSignInfoReq();

        // Applies the red-dot state cached so far; any later GAME_RED_POINT packet refreshes it
        // through OnRedDotRes.
        onMailBoxStateChange(RedDotManager.Instance.IsRedDot(REDPOINT.REDPOINT_NOTE));
        _questRedDot = RedDotManager.Instance.IsRedDot(REDPOINT.REDPOINT_QUEST);
        _growthRedDot = RedDotManager.Instance.IsRedDot(REDPOINT.REDPOINT_GROWTASK);
        onDailySignStateChange(RedDotManager.Instance.IsRedDot(REDPOINT.REDPOINT_SIGN));
        onlotteryStateChange(RedDotManager.Instance.IsRedDot(REDPOINT.REDPOINT_LOTTERY));
        mFriendShipPoint.SetActive(RedDotManager.Instance.IsRedDot(REDPOINT.REDPOINT_FRIENDPOINT));
        onMissionStateChange(_questRedDot || _growthRedDot);

        // The null call also sets the invite icon, which the lines above leave out.
        OnRedDotRes(null);

        if (Helper.CanOpenGuide)
        {
            TimerManager.Instance.AddFarmeTimer(1, cb1);
        }
        else
        {
            GameObject.DestroyImmediate(maskBox);
        }
    }

    /// <summary>
    /// Runs one frame after OnOpen when guides can open, and returns early if Root has been
    /// destroyed meanwhile. After activating the guide and removing the mask it shows at most one
    /// popup, and only when no forced guide is running: the charge broadcast window while the
    /// DLGG_OPEN_1 config equals 1 and Game.Instance.hasOpenCharge is still false, otherwise the
    /// cutoff-item prompt.
    /// </summary>
    void cb1(object[] pars)
    {
        if (!Root)
        {
            return;
        }
        ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_Guide, MsgAction.MA_GuideActive);

        GameObject.DestroyImmediate(maskBox);

        if (!GuideManager.Instance.IsForceGuiding)
        {
            bool isOpenGGDL = Helper.GetGlobalConfig("DLGG_OPEN_1") == 1;
            if (isOpenGGDL)
            {
                if (!Game.Instance.hasOpenCharge)
                {
                    UIManager.OpenWindow(UINames.ChargeBrocastWindow.ToString());
                    // Setting the flag before returning keeps the broadcast from opening again on
                    // the next hub open, and the return skips the cutoff prompt this time.
                    Game.Instance.hasOpenCharge = true;
                    return;
                }
            }

            // Sums the owned count of every cutoff item, e.g. two items held 2 and 3 times give
            // cutItemCount = 5, which is formatted into the prompt text.
            int cutNum = 0;
            int cutItemCount = 0;
            List<Item> cutoffItem = BagDataManager.Instance.GetCutoffItems();
            for (int i = 0; i < cutoffItem.Count; i++)
            {
                cutNum = BagDataManager.Instance.GetItemNum(cutoffItem[i].ID);
                cutItemCount = cutItemCount + cutNum;
            }
            // True on Friday, Saturday and Sunday by the local clock.
            bool isDefalt = ((System.DateTime.Now.DayOfWeek == DayOfWeek.Sunday) || (System.DateTime.Now.DayOfWeek == DayOfWeek.Friday) || (System.DateTime.Now.DayOfWeek == DayOfWeek.Saturday));
            string str = string.Format(Helper.GetLanguage(2268), cutItemCount);
            // The PlayerPrefs key stores the last date shown as yyyy-MM-dd, so the prompt appears
            // at most once per local day, and only when cutoff items are held on those days.
            if (!System.DateTime.Now.ToString("yyyy-MM-dd").Equals(PlayerPrefs.GetString("CutOffCartTime")) && (cutItemCount > 0) && isDefalt)
            {
                PlayerPrefs.SetString("CutOffCartTime", System.DateTime.Now.ToString("yyyy-MM-dd"));
                UIManager.OpenWindow("MessageBoxWindow",str, new OnBoolChange(GotoShop));
            }
        }
    }



    /// <summary>
    /// Removes the mask if cb1 never ran, hides the buildings, and stops the clock timer that
    /// CountTimeDown keeps re-adding.
    /// </summary>
    protected override void OnClose()
    {
        if (maskBox)
        {
            GameObject.DestroyImmediate(this.maskBox);
        }
        ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_Building, MsgAction.MA_Hide);

        TimerManager.Instance.DelTimer(CountTimeDown);
    }

    void addBottomRightButtons()
    {
        // System button
        mButtonSys = GetChild("Mask/FunctionBR/Board/Setting");
        UIEventListener.Get(mButtonSys).onClick = OnClickSysSet;
        // Task button
        mButtonTask = Helper.GetGo(_root, "Mask/FunctionBR/Board/Mission");
        UIEventListener.Get(mButtonTask).onClick = OnClickTask;
        // Email button
        mButtonMail = Helper.GetGo(_root, "Mask/FunctionBR/Board/MailBox");
        UIEventListener.Get(mButtonMail).onClick = OnClickEmail;
        // Social button
        mButtonSocial = Helper.GetGo(_root, "Mask/FunctionBR/Board/Sociality");
        UIEventListener.Get(mButtonSocial).onClick = OnClickSocial;
        // Bag
        mBag = Helper.GetGo(_root, "Mask/FunctionBR/Board/Bag");
        UIEventListener.Get(mBag).onClick = OnClickBag;

        // Main button
        menuBtnGO = Helper.GetGo(_root, "Mask/FunctionBR/MenuButton");
        menuBtn = menuBtnGO.GetComponent<UIButton>();
        EventDelegate.Add(menuBtn.onClick, OnMenuBtnClicked);

        brBoxes[0] = mButtonSys.GetComponent<BoxCollider>();
        brBoxes[1] = mButtonMail.GetComponent<BoxCollider>();
        brBoxes[2] = mButtonSocial.GetComponent<BoxCollider>();
        brBoxes[3] = mButtonTask.GetComponent<BoxCollider>();
        brBoxes[4] = mBag.GetComponent<BoxCollider>();

        for (int i = 0; i < brBoxes.Length; i++)
        {
            brTwns[i] = brBoxes[i].gameObject.GetComponent<TweenPosition>();
        }

        // Only the tween at index 4, the Bag button, reports completion; OnBrTwnFinished
        // re-enables every collider from that one event.
        EventDelegate.Add(brTwns[BOTTOM_BUTTON_NUM - 1].onFinished, OnBrTwnFinished);
    }

    void addTopRightButtons()
    {
        toprightGrid = GetChildComponent<UIGrid>("Mask/TopRight/Grid");
        toprightGrid2 = GetChildComponent<UIGrid>("Mask/TopRight/Grid2");
        chargeButton = GetChildComponent<UIButton>("Mask/TopRight/Grid/btn_charge");
        chargeRedIcon = GetChild("Mask/TopRight/Grid/btn_charge/RedDot");
        UIEventListener.Get(chargeButton.gameObject).onClick = OnCharge;

        activityButton = GetChildComponent<UIButton>("Mask/TopRight/Grid/btn_activity");
        UIEventListener.Get(activityButton.gameObject).onClick = OnActivity;

        firstButton = GetChildComponent<UIButton>("Mask/TopRight/Grid/FirstCharge");
        firstButtonRedIcon = Helper.GetGo(firstButton.gameObject, "SpriteRed");
        UIEventListener.Get(firstButton.gameObject).onClick = OnFirstCharge;

        checkButton = GetChildComponent<UIButton>("Mask/TopRight/Grid/btn_checkin");
        UIEventListener.Get(checkButton.gameObject).onClick = OnCheck;

        ShopSaleButton = GetChildComponent<UIButton>("Mask/TopRight/Grid2/btn_ShopSale");
        UIEventListener.Get(ShopSaleButton.gameObject).onClick = OnShopSale;


        exchangeButton = GetChildComponent<UIButton>("Mask/TopRight/Grid2/btn_exchange");
        UIEventListener.Get(exchangeButton.gameObject).onClick = OnExchange;

        ladderButton = GetChildComponent<UIButton>("Mask/TopRight/Grid2/btn_ladder");
        UIEventListener.Get(ladderButton.gameObject).onClick = OnLadder;

        guildmatchButton = GetChildComponent<UIButton>("Mask/TopRight/Grid2/btn_guildmatch");
        UIEventListener.Get(guildmatchButton.gameObject).onClick = OnGuildMatch;

        guildsignupButton = GetChildComponent<UIButton>("Mask/TopRight/Grid2/btn_guildsignup");
        UIEventListener.Get(guildsignupButton.gameObject).onClick = OnGuildSignUp;

        vipButton = GetChildComponent<UIButton>("Mask/TopRight/Grid/btn_vip");
        UIEventListener.Get(vipButton.gameObject).onClick = OnVIP;

        luckyDraw = GetChildComponent<UIButton>("Mask/TopRight/Grid/btn_luky");
        GlobalSwitchManager.Instance.SetGameObjActiveSelf("taiguo", 0, luckyDraw.gameObject);
        UIEventListener.Get(luckyDraw.gameObject).onClick = OnLuckyDraw;

        ActivityEffect = GetChildComponent<EffectTarget>("Mask/TopRight/Grid/btn_activity");

        sevenDays = GetChildComponent<UIButton>("Mask/TopRight/Grid/btn_sevenbat");
        UIEventListener.Get(sevenDays.gameObject).onClick = OnSevenDays;

        inviteBoy = GetChildComponent<UIButton>("Mask/TopRight/Grid/btn_invite");
        UIEventListener.Get(inviteBoy.gameObject).onClick = OnInviteBoy;
        inviteBoyRedIcon = GetChild("Mask/TopRight/Grid/btn_invite/RedDot");

        pintuBtn = GetChildComponent<UIButton>("Mask/TopRight/Grid2/btn_PinTu");
        UIEventListener.Get(pintuBtn.gameObject).onClick = OnPinTu;

        totalServerActivityBtn = GetChildComponent<UIButton>("Mask/TopRight/Grid2/btn_TotalServerActivity");
        UIEventListener.Get(totalServerActivityBtn.gameObject).onClick = OnTotalServerActivity;

        mBtnFriendShip = GetChildComponent<UIButton>("Mask/TopRight/Grid/btn_friendShip");
        mFriendShipPoint = GetChild("Mask/TopRight/Grid/btn_friendShip/spr_dot");
        UIEventListener.Get(mBtnFriendShip.gameObject).onClick = OnClickFriendShip;

        sevenDaysRedIcon = GetChild("Mask/TopRight/Grid/btn_sevenbat/RedDot");


        // Restores the charge button state from the previous recharge reply; see gchargeBtnType.
        if (gchargeBtnType == 0)
        {
            chargeButton.gameObject.SetActive(true);
            firstButton.gameObject.SetActive(false);


        }
        else
        {
            chargeButton.gameObject.SetActive(false);
            firstButton.gameObject.SetActive(true);
            if (gchargeBtnType == 1)
            {
                firstButtonRedIcon.SetActive(true);
            }
            else
            {
                firstButtonRedIcon.SetActive(false);
            }
        }

        // Uses the state SevenBatMgr already holds until onSevenDaysRes refreshes it.
        sevenDays.gameObject.SetActive(!SevenBatMgr.Instance.IsTimeOut);
        sevenDaysRedIcon.SetActive(SevenBatMgr.Instance.HasReward);

        // Reposition re-lays the grid so hidden buttons leave no gap; each method that toggles a
        // grid child calls it afterwards.
        toprightGrid.Reposition();
    }

    public void onOpenChatWindow(object param)
    {
        UIManager.OpenWindow(UINames.ChatWindow.ToString());
    }

    void onMailBoxStateChange(bool visible)
    {
        mMailBoxDot.SetActive(visible);
    }
    void onlotteryStateChange(bool visible)
    {
        mLotteryDot.SetActive(visible);
    }

    void onMissionStateChange(bool visible)
    {
        mMissionDot.SetActive(visible);
    }

    /// <summary>
    /// When the sign-in dot turns off and no forced guide runs, it starts the first queued notice
    /// from NoticeMsgMgr; with an empty queue nothing happens.
    /// </summary>
    void onDailySignStateChange(bool visible)
    {
        mDailySignDot.SetActive(visible);
        if (!visible && NoticeMsgMgr.Ins.NoticeMsgDic.Count > 0 && !GuideManager.Instance.IsForceGuiding)
        {
            NoticeMsgMgr.Ins.ExcuteMsg(NoticeMsgMgr.Ins.NoticeMsgDic.Keys.First());
        }
    }

    void OnClickSysSet(GameObject go)
    {
        UIManager.OpenWindow(UINames.SysSet.ToString());
    }

    void OnClickTask(GameObject go)
    {
        UIManager.OpenWindow(UINames.TaskWindow.ToString());
    }

    void OnClickEmail(GameObject go)
    {
        UIManager.OpenWindow(UINames.Email.ToString());
    }

    void OnClickSocial(GameObject go)
    {
        UIManager.OpenWindow(UINames.SocialSystemWindow.ToString());
    }

    void OnClickBag(GameObject go)
    {
        UIManager.OpenWindow(UINames.BagWindow.ToString());
    }

    //打开充值窗口
    void OnCharge(GameObject go)
    {
        UIManager.OpenWindow("RechargeWindow", 1);
    }

    void OnFirstCharge(GameObject go)
    {
        UIManager.OpenWindow(UINames.FirstPaySurprise.ToString());
    }

    void OnVIP(GameObject go)
    {
        UIManager.OpenWindow("RechargeWindow", 2);
    }

    void OnTotalServerActivity(GameObject go)
    {
        UIManager.OpenWindow(UINames.TotalServerActivity.ToString());
    }

    void OnCheck(GameObject go)
    {
        // Opening sign-in or the shop sale hides the activity effect that OnShowEffect turned on.
        ActivityEffect.HideEffect();
        UIManager.OpenWindow(UINames.DailySign.ToString());
    }

    void OnShopSale(GameObject go)
    {
        ActivityEffect.HideEffect();
        UIManager.OpenWindow(UINames.ShopWindow.ToString(), 3);
    }
    /// <summary>
    /// Returns the first running activity whose first ActivityInfo entry has the given type, or
    /// null. Any lookup that throws, such as an id missing from _activityInfoDatas or an empty
    /// table, skips that activity instead of ending the scan.
    /// </summary>
    Activity_Process getActivityBtnType(ACTIVITY_TYPE type)
    {
        foreach (var ap in ActivityMgr.Ins.ActivityProcess)
        {
            try
            {
                var tasks = Singleton<DataManager>.Instance._activityInfoDatas[ap.id];
                ActivityInfo info = tasks.Values.First();
                if (info.type == type)
                {
                    return ap;
                }
            }
            catch (Exception)
            {

            }
        }
        return null;
    }

    /// <summary>
    /// Sends the puzzle task info request; the reply lands in OnPintuInfoRes, which decides the
    /// button's visibility and dot.
    /// </summary>
    void SetPinTuBtnType()
    {
        CS_PacketPicTaskInfoReq req = new CS_PacketPicTaskInfoReq();
        req.id1 = PacketID.QUEST_PROTOCOL;
        req.id2 = PacketID2.QUEST_PIC_INFO;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
        return;
    }


    /// <summary>
    /// With exactly 12 completed ids the button is hidden outright. Otherwise the dot lights as
    /// soon as any task's progress reaches its values1 target, e.g. progress 5 against values1 5
    /// lights it, and PinTuBtnStatus then sets visibility from the activity list.
    /// </summary>
    void OnPintuInfoRes(MemoryStream ms)
    {
        // Rewinds the stream so deserialization starts at byte 0 wherever the position was left.
        ms.Position = 0;
        CS_PacketPicTaskInfoRes res = Serializer.Deserialize<CS_PacketPicTaskInfoRes>(ms);
        if (res.completeid.Count == 12)
        {
            pintuBtn.gameObject.SetActive(false);
            this.toprightGrid2.Reposition();
        }
        else
        {
            var showRed = false;
            for (int i = 0; i < res.taskprocess.Count; ++i)
            {
                PicTaskInfo pti = GetPinTuInfoByTaskid(res.taskprocess[i].taskid);
                showRed = res.taskprocess[i].process >= pti.values1;
                if (showRed)
                    break;
            }
            mPinTuRedDot.gameObject.SetActive(showRed);


            PinTuBtnStatus();
        }

        return;
    }
    /// <summary>
    /// Scans the task tables keyed 1 through 12 in order and returns the first entry whose id
    /// matches, or null when none does.
    /// </summary>
    PicTaskInfo GetPinTuInfoByTaskid(int taskId)
    {
        PicTaskInfo pti = null;

        List<PicTaskInfo> taskList = null;
        for (int i = 1; i <= 12; ++i)
        {
            var dict = Singleton<DataManager>.Instance._pinTuTaskInfo[i];
            if (dict != null)
            {
                taskList = dict.Values.ToList<PicTaskInfo>();
            }
            bool isFind = false;
            foreach (PicTaskInfo pitem in taskList)
            {
                if (pitem.id == taskId)
                {
                    isFind = true;
                    pti = pitem;
                    break;
                }
            }
            if (isFind)
                break;
        }
        return pti;
    }

    /// <summary>
    /// Shows the button while an ACTIVITY_PIC activity is running. AllStop clears any earlier
    /// countdown before SetData starts a new one from remainsec; when it ends, this method runs
    /// again and hides the button if the activity is gone. SetTotalSeverActivityBtnType and
    /// setExchangeBtnType follow the same pattern for their own types.
    /// </summary>
    void PinTuBtnStatus()
    {
        Activity_Process ap = this.getActivityBtnType(ACTIVITY_TYPE.ACTIVITY_PIC);
        if (ap != null)
        {
            this.pintuBtn.gameObject.SetActive(true);
            var countDown = CountDownLabel.Get(Helper.GetGo(pintuBtn.gameObject, "countdown"));
            countDown.AllStop();
            countDown.SetData(ap.remainsec, PinTuBtnStatus);
        }
        else
        {
            this.pintuBtn.gameObject.SetActive(false);
        }

        this.toprightGrid2.Reposition();
    }

    void SetTotalSeverActivityBtnType()
    {
        Activity_Process ap = this.getActivityBtnType(ACTIVITY_TYPE.ACTIVITY_TOGETHER);
        if (ap != null)
        {
            this.totalServerActivityBtn.gameObject.SetActive(true);
            var countDown = CountDownLabel.Get(Helper.GetGo(totalServerActivityBtn.gameObject, "countdown"));
            countDown.AllStop();
            countDown.SetData(ap.remainsec, SetTotalSeverActivityBtnType);
        }
        else
        {
            this.totalServerActivityBtn.gameObject.SetActive(false);
        }

        this.toprightGrid2.Reposition();
    }

    void setExchangeBtnType()
    {
        Activity_Process ap = this.getActivityBtnType(ACTIVITY_TYPE.ACTIVITY_ITEM2ITEM);
        if (ap != null)
        {
            this.exchangeButton.gameObject.SetActive(true);
            var countDown = CountDownLabel.Get(Helper.GetGo(exchangeButton.gameObject, "countdown"));
            countDown.AllStop();
            countDown.SetData(ap.remainsec, setExchangeBtnType);
        }
        else
        {
            this.exchangeButton.gameObject.SetActive(false);
        }

        this.toprightGrid2.Reposition();
    }

    /// <summary>
    /// Opens the activity window on the exchange activity's id; with no running exchange activity
    /// the click does nothing.
    /// </summary>
    void OnExchange(GameObject a)
    {
        Activity_Process ap = this.getActivityBtnType(ACTIVITY_TYPE.ACTIVITY_ITEM2ITEM);
        if (ap != null)
        {
            UIManager.OpenWindow("ActivityNewWindow", ap.id);
        }
    }


    /// <summary>
    /// Timer and countdown callback: asks for fresh ladder info, whose reply goes through
    /// onLadderInfoRes back into setLadderBtnType.
    /// </summary>
    void LadderBtnDelayShow(params object[] a)
    {
        LadderMgr.Instance.SendLadderInfoReq();
    }
    /// <summary>
    /// Refreshes the ladder button from the last stored reply. DelTimer first drops a pending
    /// re-request so repeated replies don't leave several waiting. Open: the button shows and
    /// counts down info.sec, then re-requests. Closed: the button hides and a timer re-requests
    /// after info.sec. Either way the next reply decides again.
    /// </summary>
    void setLadderBtnType()
    {
        var info = LadderMgr.Instance._lastladderinfo;

        TimerManager.Instance.DelTimer(LadderBtnDelayShow);

        if (info.isopen)
        {
            ladderButton.gameObject.SetActive(true);
            var countDown = CountDownLabel.Get(Helper.GetGo(ladderButton.gameObject, "countdown"));
            countDown.AllStop();
            countDown.SetData(info.sec, delegate ()
            {
                LadderBtnDelayShow(null);
            });
        }
        else
        {
            ladderButton.gameObject.SetActive(false);
            TimerManager.Instance.AddTimer(info.sec, LadderBtnDelayShow);
        }

        this.toprightGrid2.Reposition();
    }

    void OnLadder(GameObject a)
    {
        UIManager.OpenWindow("DanceGame1v1Window");
    }

    void OnPinTu(GameObject go)
    {
        UIManager.OpenWindow(UINames.PinTuWindow.ToString());
    }


    /// <summary>
    /// Timer callback: re-requests guild sign info, whose reply re-enters setGuildMatchBunType
    /// through onGuildBattleSignInfoRes.
    /// </summary>
    void GuildMatchBtnDelayShow(params object[] a)
    {
        GuildBattleMgr.Instance.SendSignInfoReq();
    }
    /// <summary>
    /// Picks the button for the current guild-battle step, each branch waiting until one second
    /// after the step ends: diffsec is the seconds left plus 1, e.g. end 20:00:00 and now 19:59:30
    /// give 31. Sign-up shows the sign-up button and re-runs this method when its countdown ends.
    /// Battle shows the match button only to a signed-up player and asks for the battle report.
    /// Unsigned Battle, Prepare and Sleep hide both buttons and re-request sign info after diffsec.
    /// </summary>
    void setGuildMatchBunType()
    {
        TimerManager.Instance.DelTimer(GuildMatchBtnDelayShow);

        var plan = GuildBattleMgr.Instance.GetNextBattlePlan();
        if (plan.step == GuildBattleMgr.BattleStep.Signup)
        {
            guildmatchButton.gameObject.SetActive(false);
            guildsignupButton.gameObject.SetActive(true);
            var datetime = GuildBattleMgr.Instance.GetCurDateTime();
            var diffsec = (int)(plan.stependtime - datetime).TotalSeconds + 1;
            var countDown = CountDownLabel.Get(Helper.GetGo(guildsignupButton.gameObject, "countdown"));
            countDown.AllStop();
            countDown.SetData(diffsec, delegate ()
            {
                setGuildMatchBunType();
            });

        }
        else if (plan.step == GuildBattleMgr.BattleStep.Battle)
        {
            GuildBattleSignedUser signeduser = null;
            // Finds this player's entry by matching usersn against the own role ID; a missing
            // entry or issigned false takes the hidden branch.
            signeduser = _guildbattleSignInfo.userinfo.Find(a => a.usersn == RoleManager.Instance.SelfData.ID);
            if (signeduser != null && signeduser.issigned)
            {
                guildmatchButton.gameObject.SetActive(true);
                guildsignupButton.gameObject.SetActive(false);
                var datetime = GuildBattleMgr.Instance.GetCurDateTime();
                var diffsec = (int)(plan.stependtime - datetime).TotalSeconds + 1;
                var countDown = CountDownLabel.Get(Helper.GetGo(guildmatchButton.gameObject, "countdown"));
                countDown.AllStop();
                countDown.SetData(diffsec, delegate ()
                {
                    setGuildMatchBunType();
                });
                //拉战报
                GuildBattleMgr.Instance.SendSongInfoReq();
            }
            else
            {
                guildmatchButton.gameObject.SetActive(false);
                guildsignupButton.gameObject.SetActive(false);
                var datetime = GuildBattleMgr.Instance.GetCurDateTime();
                var diffsec = (int)(plan.stependtime - datetime).TotalSeconds + 1;
                TimerManager.Instance.AddTimer(diffsec, GuildMatchBtnDelayShow);
            }
        }
        else if (plan.step == GuildBattleMgr.BattleStep.Prepare)
        {
            guildmatchButton.gameObject.SetActive(false);
            guildsignupButton.gameObject.SetActive(false);
            var datetime = GuildBattleMgr.Instance.GetCurDateTime();
            var diffsec = (int)(plan.stependtime - datetime).TotalSeconds + 1;
            TimerManager.Instance.AddTimer(diffsec, GuildMatchBtnDelayShow);
        }
        else if (plan.step == GuildBattleMgr.BattleStep.Sleep)
        {
            guildmatchButton.gameObject.SetActive(false);
            guildsignupButton.gameObject.SetActive(false);
            var datetime = GuildBattleMgr.Instance.GetCurDateTime();
            var diffsec = (int)(plan.stependtime - datetime).TotalSeconds + 1;
            TimerManager.Instance.AddTimer(diffsec, GuildMatchBtnDelayShow);
        }

        this.toprightGrid2.Reposition();
    }

    /// <summary>
    /// Does nothing until a song-info reply has been cached; a guildid above 0 opens the battle
    /// details, otherwise a tip shows and the arena stage window opens.
    /// </summary>
    void OnGuildMatch(GameObject a)
    {
        if (_guildbattleSongInfo == null)
        {
            return;
        }
        if (_guildbattleSongInfo.guildid > 0)
        {
            UIManager.OpenWindow("GuildBattleBatDetailWindow");
        }
        else
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(4273), 0.5f, null);
            UIManager.OpenWindow("DanceGameArenaStageWindow");
        }
    }

    void OnGuildSignUp(GameObject a)
    {
        UIManager.OpenWindow("GuildBattleEnteredWindow");
    }

    void OnActivity(GameObject go)
    {
        UIManager.OpenWindow(UINames.ActivityNewWindow.ToString());
    }

    void OnLuckyDraw(GameObject go)
    {
        UIManager.OpenWindow(UINames.LotteryWindow.ToString());
    }

    void OnSevenDays(GameObject go)
    {
        UIManager.OpenWindow("SevenBatWindow");
    }
    void OnInviteBoy(GameObject go)
    {
        UIManager.OpenWindow("ListNaiveBoyWindow");
    }

    /// <summary>
    /// Hides the dot at once and clears it in RedDotManager as well.
    /// </summary>
    void OnClickFriendShip(GameObject go)
    {
        UIManager.OpenWindow(UINames.FriendShipWindow.ToString());
        if (mFriendShipPoint)
        {
            mFriendShipPoint.SetActive(false);
        }
        RedDotManager.Instance.HideRedDot(BELROREN.REDPOINT.REDPOINT_FRIENDPOINT);
    }

    //点击选择频道按钮
    void onBtnSelectChannelClicked(GameObject go)
    {
        UIManager.OpenWindow("SelectChannelWindow");
    }

    //点击Tips按钮
    void onBtnTipsClicked(GameObject go)
    {
        UIManager.OpenWindow("CharmTipsWindow");
    }

    //点击GM按钮
    void onBtnGM(GameObject go)
    {
        Application.OpenURL("https://fanpage.example/community");
    }

    //绑定手机
    void OnBtnBindPhoneNumber(GameObject go)
    {
        Singleton<GameNetHandler>.Instance.BindPhoneNumber();
    }

    void onBtnFaceBook(GameObject go)
    {
        ExcuNativeInterface.ExcuNative(SdkLoginCmd.openRalvilorFaceBook());
    }

    //绑定成功
    void OnBindPhoneSuccueed(params object[] args)
    {
        bindPhoneNumber.SetActive(false);
    }

    void onBtnDt(GameObject a)
    {
        UIManager.OpenWindow("DynamicActivityWindow");
    }

    /// <summary>
    /// Takes the name from RoleManager.Instance.ChannelName rather than from the packet.
    /// </summary>
    void onChListRes(MemoryStream ms)
    {
        currentChannelLab.text = RoleManager.Instance.ChannelName;
    }

    void OnShowEffect(params object[] pars)
    {
        ActivityEffect.ShowEffect();
    }

    /// <summary>
    /// Stores the reply in LadderMgr first, since setLadderBtnType reads it from there.
    /// </summary>
    void onLadderInfoRes(MemoryStream ms)
    {
        CS_PacketLadderInfoRes res = Serializer.Deserialize<CS_PacketLadderInfoRes>(ms);
        LadderMgr.Instance._lastladderinfo = res;
        this.setLadderBtnType();
    }

    /// <summary>
    /// Cached before setGuildMatchBunType runs, because its Battle branch reads it.
    /// </summary>
    void onGuildBattleSignInfoRes(MemoryStream ms)
    {
        CS_PacketBattleSignInfoRes res = Serializer.Deserialize<CS_PacketBattleSignInfoRes>(ms);
        _guildbattleSignInfo = res;
        this.setGuildMatchBunType();
    }
    void onGuildBattleSongInfoRes(MemoryStream ms)
    {
        CS_PacketBattleSongInfoRes res = Serializer.Deserialize<CS_PacketBattleSongInfoRes>(ms);
        _guildbattleSongInfo = res;
    }

    /// <summary>
    /// Everything is stored into ActivityMgr before any update, since the dot checks and the three
    /// button refreshes read ActivityMgr. SetPinTuBtnType only sends another request; the puzzle
    /// button is settled when that reply arrives.
    /// </summary>
    void OnGotActivityInfoRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketActivityInfoRes assets = Serializer.Deserialize<CS_PacketActivityInfoRes>(ms);
        ActivityMgr.Ins.ActivityProcess = assets.activityprocess;
        ActivityMgr.Ins.HasExchangeGrpIds = assets.buy_id4;
        ActivityMgr.Ins.HasExchangeGetids = assets.buy_getid4;
        ActivityMgr.Ins.HasExchangeCount = assets.buy_buycnt4;
        ActivityMgr.Ins.HasBuyCWJJ = assets.buygrow;

        ActivityMgr.Ins.TotalServerActivityProgress = assets.server_process;
        ActivityMgr.Ins.totalServerActivityName = assets.nick;
        ActivityMgr.Ins.totalServerActivityVal = assets.val;

        if (ActivityMgr.Ins.CheckRedDot())
        {
            mActivityDot.gameObject.SetActive(true);
        }
        else
        {
            mActivityDot.gameObject.SetActive(false);
        }

        mTotalServerRedDot.gameObject.SetActive(ActivityMgr.Ins.CheckShowRedDotByTypeAndGrpId(ACTIVITY_TYPE.ACTIVITY_TOGETHER,8001));

        this.setExchangeBtnType();
        this.SetPinTuBtnType();
        this.SetTotalSeverActivityBtnType();
    }

    //充值信息协议
    void sendRechargeInfoReq()
    {
        CS_PacketRechargeInfoReq req = new CS_PacketRechargeInfoReq();
        // id1 and id2 match the pair onRechargeInfoRes is registered for in OnInit, which routes
        // the reply back to this window.
        req.id1 = PacketID.GAME_PROTOCOL;
        req.id2 = PacketID2.GAME_RECHARGE_INFO;
        Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketRechargeInfoReq>(req);
    }

    //七日任务
    void sendsevenDaysReq()
    {
        CS_PacketSevenDayInfoReq req = new CS_PacketSevenDayInfoReq();
        req.id1 = PacketID.QUEST_PROTOCOL;
        req.id2 = PacketID2.QUEST_SEVENDAY_INFO;
        Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketSevenDayInfoReq>(req);
    }

    /// <summary>
    /// Sets HasFirstPay from recharge &gt; 0. The charge dot is off when nothing was recharged or
    /// when gotvipreward holds more entries than the VIP level, e.g. VIP 3 with 2 entries lights it
    /// and with 4 does not. The charge button replaces the first-charge button only when recharge
    /// &gt; 0 and gotvipreward contains 0; otherwise the first-charge button shows, with its red
    /// icon only if something was recharged. The result is kept in gchargeBtnType.
    /// </summary>
    void onRechargeInfoRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketRechargeInfoRes res = Serializer.Deserialize<CS_PacketRechargeInfoRes>(ms);

        // 是否红点
        if (res.recharge > 0)
        {
            RoleManager.Instance.SelfData.HasFirstPay = true;
        }
        else
        {
            RoleManager.Instance.SelfData.HasFirstPay = false;
        }
        if (res.recharge == 0)
        {
            chargeRedIcon.SetActive(false);
        }
        else if (res.gotvipreward.Count > RoleManager.Instance.SelfData.VIPLevel)
        {
            chargeRedIcon.SetActive(false);
        }
        else
        {
            chargeRedIcon.SetActive(true);
        }

        if (res.recharge > 0 && (res.gotvipreward.Contains(0)))
        {
            chargeButton.gameObject.SetActive(true);
            firstButton.gameObject.SetActive(false);
            gchargeBtnType = 0;
        }
        else
        {
            chargeButton.gameObject.SetActive(false);
            firstButton.gameObject.SetActive(true);
            if (res.recharge > 0)
            {
                firstButtonRedIcon.SetActive(true);
                gchargeBtnType = 1;
            }
            else
            {
                firstButtonRedIcon.SetActive(false);
                gchargeBtnType = 2;
            }
        }

        toprightGrid.Reposition();
    }

    /// <summary>
    /// JudgeReward updates SevenBatMgr first; the button and dot then read its IsTimeOut and
    /// HasReward.
    /// </summary>
    void onSevenDaysRes(MemoryStream ms)
    {
        CS_PacketSevenDayInfoRes res = Serializer.Deserialize<CS_PacketSevenDayInfoRes>(ms);

        SevenBatMgr.Instance.JudgeReward(res);

        sevenDays.gameObject.SetActive(!SevenBatMgr.Instance.IsTimeOut);

        sevenDaysRedIcon.SetActive(SevenBatMgr.Instance.HasReward);

        toprightGrid.Reposition();
    }

    void GetZhekouItemsReq()
    {
        CS_PacketShopZhekouInfoReq req = new CS_PacketShopZhekouInfoReq();
        req.id1 = PacketID.ITEM_PROTOCOL;
        req.id2 = PacketID2.ITEM_SHOP_ZHEKOU_INFO;
        Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketShopZhekouInfoReq>(req);
    }

    /// <summary>
    /// Builds a UTC DateTime whose ticks are ServerTime seconds times TicksPerSecond, converts it
    /// to local time and shows it in 12-hour form, e.g. 15:07:09 shows as 03:07:09 PM. It re-adds
    /// its own one-second timer on each call while labelTime exists; OnClose removes it.
    /// </summary>
    void CountTimeDown(params object[] pars)
    {
        DateTime dtUtc = new DateTime(Singleton<Client>.Instance.ServerTime * TimeSpan.TicksPerSecond, DateTimeKind.Utc);
        DateTime dtLocal = dtUtc.ToLocalTime();
        if (labelTime != null)
        {
            labelTime.text = dtLocal.ToString("hh:mm:ss t\\M");
            TimerManager.Instance.AddTimer(1.0f, CountTimeDown, 1);
        }
    }

    #region 右下按鈕
    /// <summary>
    /// 按鈕展開
    /// </summary>
    public void OnMenuBtnClicked()
    {
        menuBtn.enabled = false;
        if (menuBgGO.activeInHierarchy)
        {
            menuBgGO.SetActive(false);
            for (int i = 0; i < brTwns.Length; ++i)
            {
                brBoxes[i].enabled = false;
                brTwns[i].PlayForward();
            }
        }
        else
        {
            menuBgGO.SetActive(true);
            // The board has to be active before the reverse tweens play, since OnBrTwnFinished
            // deactivates it after a collapse.
            menuBtnsBoard.SetActive(true);
            for (int i = 0; i < brTwns.Length; ++i)
            {
                brBoxes[i].enabled = false;
                brTwns[i].PlayReverse();
            }
        }
    }
    /// <summary>
    /// 按鈕展開動畫結束
    /// </summary>
    public void OnBrTwnFinished()
    {
        if (!menuBgGO.activeInHierarchy)
        {
            menuBtnsBoard.SetActive(false);
        }
        for (int i = 0; i < brTwns.Length; ++i)
        {
            brBoxes[i].enabled = true;
        }
        menuBtn.enabled = true;
    }
    #endregion



}
