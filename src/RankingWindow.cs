/*
 * Shows a scrollable ranking board for the player. The category comes from a metric toggle
 * combined with an all-time, week, last-week or day toggle, and the rows and the player's own
 * standing come from the server. OnSwicthSecondToggle resolves curRankType and sends a rank
 * request only when the type changes. OnRankListRes stores the list, works out the player's own
 * rank and period totals, selects the first row and redraws through UpdateLeftUI, UpdateUI and
 * UpdateMyRankInfo. Each list row is bound by UpdateCell and SetRankInfoData, which name the row
 * after its entry's hash code so a click can map it back. Selecting a row opens a role or couple
 * board, fetching and caching the detail first when needed, and the top entry of an all-time list
 * can put a throne item on the preview character.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using TableView;
using ProtoBuf;
using UnityEngine;
using BELROREN;

public class RankingWindow : UIWindow
{
    private UIButton btnBack;
    private UIButton btnMyReward;
    private UIButton btnRewardTips;
    private UILabel labMyRankLv;
    private UILabel labRankDesc;
    /// <summary>
    /// Period toggles: togAll, togWeek, togLastWeek and togDay choose the time window and are all
    /// bound to OnSwitchFirstTog.
    /// </summary>
    private UIToggle togAll;
    private UIToggle togWeek;
    private UIToggle togDay;
    private UIToggle togLastWeek;
    /// <summary>
    /// Metric toggles from the second grid. With the active period toggle they resolve to one
    /// RANK_TYPE in OnSwicthSecondToggle.
    /// </summary>
    private UIToggle togFans;
    private UIToggle togMeiLi;
    private UIToggle togLover;
    private UIToggle togCost;
    private UIToggle togSing;
    private UIToggle togDance;
    private UIToggle togLv;
    private UIToggle togLaBa;
    private UIToggle togFriendShip;
    private UISprite sprBg1;
    private UISprite sprBg2;
    private UIPanel panel;
    private UIPanel rootPanel;
    private UIGrid togSecondGrid;
    /// <summary>
    /// Root of the window's UI tree, taken from _root in OnOpen. Every widget path in InitElement
    /// is relative to it.
    /// </summary>
    private GameObject rankRootGo;
    /// <summary>
    /// Row object currently highlighted. OnSelectRankInfo compares the clicked row with it, so a
    /// repeat click does nothing, and clears its highlight when another row is chosen.
    /// </summary>
    private GameObject curSelectGo;
    /// <summary>
    /// Row template inside the scroll grid. It is hidden in InitElement and its widget is given to
    /// the TableScrollView as the cell.
    /// </summary>
    private GameObject rankItmePfb;
    /// <summary>
    /// Header panels above the list, one per metric family. UpdateMyRankInfo shows at most one of
    /// them, the one matching curRankType, and hides the others.
    /// </summary>
    private GameObject singRankTitleInfo;
    private GameObject lvRankTitleInfo;
    private GameObject danceRankTitleInfo;
    private GameObject coupleRankTitleInfo;
    private GameObject popularRankTitleInfo;
    private GameObject charmRankTitleInfo;
    private GameObject richRankTitleInfo;
    private GameObject richRankDailyTitleInfo;
    private GameObject labaRankTitleInfo;
    private GameObject friendRankTitleInfo;

    /// <summary>
    /// Category asked for by the caller through pars[0] in OnOpen. The first toggle change applies
    /// it through HandleTraceTogs and then resets it to NONE.
    /// </summary>
    private TraceWindowType traceType;

    /// <summary>
    /// Entry last shown on the side board. UpdateLeftUI returns early while it is the same object
    /// as curRankInfo. It is set back to null whenever the board must be rebuilt or its detail is
    /// still awaited.
    /// </summary>
    private PacketRankInfo _preRankInfo;

    /// <summary>
    /// Ranking category shown now. It decides the header panel, the row layout, the score field and
    /// the throne used.
    /// </summary>
    private RANK_TYPE curRankType;
    /// <summary>
    /// Player's own period totals. OnRankListRes copies them from each rank response, and
    /// UpdateMyRankInfo shows them for week, day and last-week categories.
    /// </summary>
    private int MyConsumeWeek;

    /// <summary>
    /// The detail caches exist from construction on, so response handlers can store into them at
    /// any time.
    /// </summary>
    public RankingWindow()
    {
        m_roleData = new Dictionary<int, RoleData>();
        m_coupleData = new Dictionary<int, CoupleInfo>();
    }

    private int MyConsumeDay;
    private int MyConsumeLastWeek;
    private int MyPopWeek;
    private int MyPopLastWeek;
    private int MyPopDay;
    private int MyCharmWeek;
    private int MyCharmDay;
    private int MyCharmLastWeek;
    private int myCoupleWeek;
    private int myCoupleDay;
    private int myCoupleLastWeek;
    private int myLv;
    private int myDayLv;
    private int myWeekLv;
    private int myLastWeekLv;
    /// <summary>
    /// Own horn count for the current LABA category. OnRankListRes writes it only when curRankType
    /// is one of the four LABA types; otherwise it keeps its earlier value.
    /// </summary>
    private int myLaBa;
    private int myConsumeDaily;
    private int myFriendShip;
    private int myFriendShipWeek;
    private int myFriendShipDay;
    private int myFriendShipLastWeek;

    /// <summary>
    /// Player's own 1-based position. For all-time lists it is the server's myrank. For other lists
    /// it is the player's index in the returned list plus one, or 0 when the player is absent. Only
    /// 1 to 99 is printed as a number.
    /// </summary>
    private int iMyRank;

    /// <summary>
    /// Entry whose detail is shown on the side board. After a response it is the first row, after a
    /// click the clicked row, and null when the response list is empty.
    /// </summary>
    private PacketRankInfo curRankInfo;
    /// <summary>
    /// Entries from the last rank response, in server order. Slot indexes from the scroll view
    /// index into this list.
    /// </summary>
    private List<PacketRankInfo> rankInfoList;
    /// <summary>
    /// Detail caches keyed by user serial and by couple id, filled by onUserInfoRes and
    /// OnCoupleInfoRes. Nothing here clears them, so entries stay across category changes.
    /// </summary>
    private Dictionary<int, RoleData> m_roleData;
    private Dictionary<int, CoupleInfo> m_coupleData;
    /// <summary>
    /// Effect window looked up on open. onItemSendRes passes it to the present effect.
    /// </summary>
    private EffectWindow effWindow;
    /// <summary>
    /// Scroll list of rank rows. setData gives it the row count and UpdateCell to fill each slot.
    /// </summary>
    private TableScrollView<ElementBase> tableScrollView;

    /// <summary>
    /// Subscribes to five responses (rank list, user detail, couple detail, present send, media)
    /// and to the social show-info message. OnDestroy removes the same six registrations, so any
    /// handler added here needs its matching removal there.
    /// </summary>
    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_RANK_INFO, OnRankListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_DETAIL, onUserInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_INFO, OnCoupleInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SEND_PRESENT, onItemSendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.MEDIA_PROTOCOL, PacketID2.MEDIA_MEDIAINFO_GETBYID, onMediaInfoRes);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_SOCIAL, MsgAction.MA_ShowInfo, OnShowInfo);
        base.OnInit();
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_RANK_INFO, OnRankListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_DETAIL, onUserInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_INFO, OnCoupleInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SEND_PRESENT, onItemSendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.MEDIA_PROTOCOL, PacketID2.MEDIA_MEDIAINFO_GETBYID, onMediaInfoRes);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_SOCIAL, MsgAction.MA_ShowInfo, OnShowInfo);
        base.OnDestroy();
        Singleton<LocalTextureCache>.Instance.CleanAllImage();
    }

    /// <summary>
    /// When pars is given, pars[0] must be a boxed TraceWindowType, because the direct cast throws
    /// InvalidCastException otherwise. Opening without pars leaves traceType as it was.
    /// </summary>
    protected override void OnOpen(params object[] pars)
    {
        if (pars != null && pars.Length > 0)
        {
            traceType = (TraceWindowType)pars[0];                
        }
        // rankRootGo must be set before InitElement, which resolves every widget under it.
        rankRootGo = _root;
        InitElement();
        TopUI.Instance.Show(new TopName[] { TopName.RoleCamera });
        TopUI.Instance.HideHorseLamp();
        UIManager.OpenWindow("SocialSystemMenu");
        // The as-cast yields null if the window is missing or is not an EffectWindow.
        effWindow = UIManager.GetWindow("EffectWindow") as EffectWindow;
        // Hides the main camera while the ranking view is open. OnClose sends the same message
        // with false.
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, true);
        // These two areas are what OnShowInfo hides and shows.
        m_TopLeft = GetChild("Mask/TopLeft");
        m_BottomRight = GetChild("Mask/BottomRight");
    }

    

    /// <summary>
    /// Applies a category requested from outside. It clears togAll and togMeiLi, then sets
    /// curRankType and turns on one period toggle and one metric toggle. Dance, sing and level have
    /// only all-time forms here, and no last-week form is handled. A trace type not in the switch
    /// leaves curRankType as it was, with togAll and togMeiLi left off.
    /// </summary>
    private void HandleTraceTogs(TraceWindowType traceType)
    {
        // Cleared first so that a case picking another period or metric does not leave togAll or
        // togMeiLi on as well.
        togAll.value = false;
        togMeiLi.value = false;

        switch (traceType)
        {
            case TraceWindowType.RankCharm:
                curRankType = RANK_TYPE.RANK_TYPE_CHARM;
                togAll.value = true;
                togMeiLi.value = true;
                break;
            case TraceWindowType.RankCharmWeek:
                curRankType = RANK_TYPE.RANK_TYPE_CHARM_WEEK;
                togWeek.value = true;
                togMeiLi.value = true;
                break;
            case TraceWindowType.RankCharmDay:
                curRankType = RANK_TYPE.RANK_TYPE_CHARM_DAY;
                togDay.value = true;
                togMeiLi.value = true;
                break;
            case TraceWindowType.RankCouple:
                curRankType = RANK_TYPE.RANK_TYPE_COUPLE;
                togAll.value = true;
                togLover.value = true;
                break;
            case TraceWindowType.RankCoupleWeek:
                curRankType = RANK_TYPE.RANK_TYPE_COUPLE_WEEK;
                togWeek.value = true;
                togLover.value = true;
                break;
            case TraceWindowType.RankCoupleDay:
                curRankType = RANK_TYPE.RANK_TYPE_COUPLE_DAY;
                togDay.value = true;
                togLover.value = true;
                break;
            case TraceWindowType.RankFriendShip:
                curRankType = RANK_TYPE.RANK_TYPE_FRIEND;
                togAll.value = true;
                togFriendShip.value = true;
                break;
            case TraceWindowType.RankFriendShipWeek:
                curRankType = RANK_TYPE.RANK_TYPE_FRIEND_WEEK;
                togWeek.value = true;
                togFriendShip.value = true;
                break;
            case TraceWindowType.RankFriendShipDay:
                curRankType = RANK_TYPE.RANK_TYPE_FRIEND_DAY;
                togDay.value = true;
                togFriendShip.value = true;
                break;
            case TraceWindowType.RankRich:
                curRankType = RANK_TYPE.RANK_TYPE_CONSUME;
                togAll.value = true;
                togCost.value = true;
                break;
            case TraceWindowType.RankRichWeek:
                curRankType = RANK_TYPE.RANK_TYPE_CONSUME_WEEK;
                togWeek.value = true;
                togCost.value = true;
                break;
            case TraceWindowType.RankRichDay:
                curRankType = RANK_TYPE.RANK_TYPE_CONSUME_DAY;
                togDay.value = true;
                togCost.value = true;
                break;
            case TraceWindowType.RankDance:
                curRankType = RANK_TYPE.RANK_TYPE_DANCE;
                togAll.value = true;
                togDance.value = true;
                break;
            case TraceWindowType.RankSing:
                curRankType = RANK_TYPE.RANK_TYPE_KSONG;
                togAll.value = true;
                togSing.value = true;
                break;
            case TraceWindowType.RankLaBa:
                curRankType = RANK_TYPE.RANK_TYPE_LABA;
                togAll.value = true;
                togLaBa.value = true;
                break;
            case TraceWindowType.RankLaBaWeek:
                curRankType = RANK_TYPE.RANK_TYPE_LABA_WEEK;
                togWeek.value = true;
                togLaBa.value = true;
                break;
            case TraceWindowType.RankLaBaDay:
                curRankType = RANK_TYPE.RANK_TYPE_LABA_DAY;
                togDay.value = true;
                togLaBa.value = true;
                break;
            case TraceWindowType.RankPopular:
                curRankType = RANK_TYPE.RANK_TYPE_POPULAR;
                togAll.value = true;
                togFans.value = true;
                break;
            case TraceWindowType.RankPopularWeek:
                curRankType = RANK_TYPE.RANK_TYPE_POPULAR_WEEK;
                togWeek.value = true;
                togFans.value = true;
                break;
            case TraceWindowType.RankPopularDay:
                curRankType = RANK_TYPE.RANK_TYPE_POPULAR_DAY;
                togDay.value = true;
                togFans.value = true;
                break;
            case TraceWindowType.RankLevel:
                curRankType = RANK_TYPE.RANK_TYPE_LEVEL;
                togAll.value = true;
                togLv.value = true;
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Resolves each widget by path under rankRootGo and binds handlers. The back and reward
    /// buttons get their own handlers, every metric toggle goes to OnSwicthSecondToggle and every
    /// period toggle to OnSwitchFirstTog. The path strings must match the prefab hierarchy.
    /// </summary>
    private void InitElement()
    {
        btnRewardTips = Helper.GetElement<UIButton>(rankRootGo, "Mask/BottomRight/Board/btnReward");
        btnBack = Helper.GetElement<UIButton>(rankRootGo, "Mask/TopLeft/ButtonBack");
        labMyRankLv = Helper.GetElement<UILabel>(rankRootGo, "Mask/BottomRight/Title/LabMyRankLv");
        labRankDesc = Helper.GetElement<UILabel>(rankRootGo, "Mask/BottomRight/Board/labRankDesc");
        togFans = Helper.GetElement<UIToggle>(rankRootGo, "Mask/BottomRight/SecondClassification/ScrollView/Grid/ToggleFans");
        togMeiLi = Helper.GetElement<UIToggle>(rankRootGo, "Mask/BottomRight/SecondClassification/ScrollView/Grid/ToggleMeiLi");
        togLover = Helper.GetElement<UIToggle>(rankRootGo, "Mask/BottomRight/SecondClassification/ScrollView/Grid/ToggleLover");
        togCost = Helper.GetElement<UIToggle>(rankRootGo, "Mask/BottomRight/SecondClassification/ScrollView/Grid/ToggleCost");
        togSing = Helper.GetElement<UIToggle>(rankRootGo, "Mask/BottomRight/SecondClassification/ScrollView/Grid/ToggleSing");
        togDance = Helper.GetElement<UIToggle>(rankRootGo, "Mask/BottomRight/SecondClassification/ScrollView/Grid/ToggleDance");
        togLv = Helper.GetElement<UIToggle>(rankRootGo, "Mask/BottomRight/SecondClassification/ScrollView/Grid/ToggleLv");
        togLaBa = Helper.GetElement<UIToggle>(rankRootGo, "Mask/BottomRight/SecondClassification/ScrollView/Grid/ToggleLaBa");

        // Period toggles live in a separate group from the metric grid above.
        togAll = Helper.GetElement<UIToggle>(rankRootGo, "Mask/BottomRight/FirstClassification/ToggleAll");
        togWeek = Helper.GetElement<UIToggle>(rankRootGo, "Mask/BottomRight/FirstClassification/ToggleWeek");
        togDay = Helper.GetElement<UIToggle>(rankRootGo, "Mask/BottomRight/FirstClassification/ToggleDay");
        togFriendShip = Helper.GetElement<UIToggle>(rankRootGo, "Mask/BottomRight/SecondClassification/ScrollView/Grid/ToggleFriendShip");
        togLastWeek = Helper.GetElement<UIToggle>(rankRootGo, "Mask/BottomRight/FirstClassification/ToggleLastWeek");
        togSecondGrid = Helper.GetElement<UIGrid>(rankRootGo, "Mask/BottomRight/SecondClassification/ScrollView/Grid");

        panel = Helper.GetElement<UIPanel>(rankRootGo, "Mask/BottomRight/Board/DragablePanel");
        rankItmePfb = Helper.GetGo(rankRootGo, "Mask/BottomRight/Board/DragablePanel/Grid/RankItemInfo");
        singRankTitleInfo = Helper.GetGo(rankRootGo, "Mask/BottomRight/Title/singRankInfo");
        danceRankTitleInfo = Helper.GetGo(rankRootGo, "Mask/BottomRight/Title/danceRankInfo");
        coupleRankTitleInfo = Helper.GetGo(rankRootGo, "Mask/BottomRight/Title/coupleRankInfo");
        popularRankTitleInfo = Helper.GetGo(rankRootGo, "Mask/BottomRight/Title/popularRankInfo");
        charmRankTitleInfo = Helper.GetGo(rankRootGo, "Mask/BottomRight/Title/charmRankInfo");
        richRankTitleInfo = Helper.GetGo(rankRootGo, "Mask/BottomRight/Title/richRankInfo");
        richRankDailyTitleInfo = Helper.GetGo(rankRootGo, "Mask/BottomRight/Title/richRankDailyInfoNoUse");

        lvRankTitleInfo = Helper.GetGo(rankRootGo, "Mask/BottomRight/Title/LvRankInfo");
        labaRankTitleInfo = Helper.GetGo(rankRootGo, "Mask/BottomRight/Title/LabaRankInfo");
        friendRankTitleInfo = Helper.GetGo(rankRootGo, "Mask/BottomRight/Title/friendShipRankInfo");

        // The root's own UIPanel. ResetPanelDepth changes its depth for the first-ranked entry.
        rootPanel = rankRootGo.GetComponent<UIPanel>();

        // The template row itself stays hidden.
        rankItmePfb.SetActive(false);

        // The scroll view, grid and row template are the same objects as panel and rankItmePfb
        // above, looked up again by path.
        tableScrollView = new TableScrollView<ElementBase>(Helper.GetElement<UIScrollView>(rankRootGo, "Mask/BottomRight/Board/DragablePanel"),
                                                            Helper.GetElement<UIWidget>(rankRootGo, "Mask/BottomRight/Board/DragablePanel/Grid"),
                                                            Helper.GetElement<UIWidget>(rankRootGo, "Mask/BottomRight/Board/DragablePanel/Grid/RankItemInfo"),
                                                            ChatUpdateHelper.GetInstance(rankRootGo));

        EventDelegate.Add(btnBack.onClick, OnReturn);
        EventDelegate.Add(btnRewardTips.onClick, OnClickRewardTips);
        // Every metric toggle shares one handler, which reads all toggle states each time, so it
        // does not matter which toggle fired.
        EventDelegate.Add(togFans.onChange, OnSwicthSecondToggle);
        EventDelegate.Add(togMeiLi.onChange, OnSwicthSecondToggle);
        EventDelegate.Add(togLover.onChange, OnSwicthSecondToggle);
        EventDelegate.Add(togCost.onChange, OnSwicthSecondToggle);
        EventDelegate.Add(togSing.onChange, OnSwicthSecondToggle);
        EventDelegate.Add(togDance.onChange, OnSwicthSecondToggle);
        EventDelegate.Add(togLv.onChange, OnSwicthSecondToggle);
        EventDelegate.Add(togLaBa.onChange, OnSwicthSecondToggle);
        EventDelegate.Add(togFriendShip.onChange, OnSwicthSecondToggle);
        // Period toggles go through the same resolution as metric toggles.
        EventDelegate.Add(togAll.onChange, OnSwitchFirstTog);
        EventDelegate.Add(togWeek.onChange, OnSwitchFirstTog);
        EventDelegate.Add(togDay.onChange, OnSwitchFirstTog);
        EventDelegate.Add(togLastWeek.onChange, OnSwitchFirstTog);
    }    

    /// <summary>
    /// Closes the social menu and the boards UpdateLeftUI may have opened, shows the main camera
    /// again and unloads unused assets.
    /// </summary>
    protected override void OnClose()
    {
        UIManager.CloseWindow("SocialSystemMenu", true);
        UIManager.CloseWindow("RoleBoardWindow", true);
        UIManager.CloseWindow("CoupleBoardWindow", true);
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, false);
        Common.ResourceManager.UnloadUnusedAssets();
    }

    /// <summary>
    /// Binds one scroll slot. The row is renamed to the decimal hash code of its entry, so
    /// OnSelectRankInfo can find the entry again with int.Parse and GetRankInfoByHashCode. The row
    /// contents are then filled for that slot.
    /// </summary>
    private void UpdateCell(ElementBase element)
    {
        var go = element.root;
        go.name = rankInfoList[element.slot].GetHashCode().ToString();        
        SetRankInfoData(go, rankInfoList[element.slot], true, element.slot);
    }

    /// <summary>
    /// Redraws the own-rank label, the header and the list after a non-empty response.
    /// </summary>
    private void UpdateUI()
    {
        // Only ranks 1 to 99 are printed. 0 (not ranked or not in the list) and 100 or more show
        // GetLanguage text 2110 instead.
        if (iMyRank < 100 && iMyRank > 0)
        {
            labMyRankLv.text = iMyRank.ToString();
        }
        else
        {
            labMyRankLv.text = Helper.GetLanguage(2110);           
        }

        UpdateMyRankInfo();
        // Resets the scroll list to the new row count; each slot shown is then bound through
        // UpdateCell.
        tableScrollView.setData(rankInfoList.Count, new Action<ElementBase>(UpdateCell));
    }

    /// <summary>
    /// Fills the header above the list with the player's own standing for curRankType. It shows the
    /// matching title panel, hides the rest, and writes a level, a progress bar or a period total.
    /// All-time charm, popularity and consumption are cumulative sums over level tables. Period
    /// values come from the fields OnRankListRes filled. rankInfoSelf is the player's list entry,
    /// or a synthetic one built from local data, so rankInfoList must already be assigned.
    /// </summary>
    private void UpdateMyRankInfo()
    {
        UILabel rankInfoAttrLab, rankInfoLevelLab, rankInfoLvLabaLab;
        UISlider progressBar;
        int teotalExp = 0, nowExp = 0;
        List<int> exps;
        int lv, exp;
        PacketRankInfo rankInfoSelf = GetRankInfoSelf(curRankType);

        switch (curRankType)
        {
            case RANK_TYPE.RANK_TYPE_CHARM:
            case RANK_TYPE.RANK_TYPE_CHARM_WEEK:
            case RANK_TYPE.RANK_TYPE_CHARM_LASTWEEK:
            case RANK_TYPE.RANK_TYPE_CHARM_DAY:
                singRankTitleInfo.SetActive(false);
                danceRankTitleInfo.SetActive(false);
                coupleRankTitleInfo.SetActive(false);
                popularRankTitleInfo.SetActive(false);
                richRankTitleInfo.SetActive(false);
                richRankDailyTitleInfo.SetActive(false);
                lvRankTitleInfo.SetActive(false);
                labaRankTitleInfo.SetActive(false);
                friendRankTitleInfo.SetActive(false);
                charmRankTitleInfo.SetActive(true);

                // The charm level comes from the rank entry, but the charm value comes from local
                // role data; both feed the sum below.
                lv = rankInfoSelf.charmlevel;
                exp = RoleManager.Instance.SelfData.Charm;

                exps = Singleton<DataManager>.Instance._charmLevelExpDatas.GetUnits();

                teotalExp = 0;
                nowExp = 0;

                rankInfoLevelLab = Helper.GetElement<UILabel>(charmRankTitleInfo, "labLv");
                rankInfoLevelLab.text = rankInfoSelf.charmlevel.ToString();
                rankInfoAttrLab = Helper.GetElement<UILabel>(charmRankTitleInfo, "LabelProgress");
                progressBar = Helper.GetElement<UISlider>(charmRankTitleInfo, "Bar");
                var casehint = Helper.GetElement<UILabel>(charmRankTitleInfo, "Label_cheng");
                if (curRankType == RANK_TYPE.RANK_TYPE_CHARM)
                {
                    casehint.text = Helper.GetLanguage(9549);
                    rankInfoAttrLab.gameObject.SetActive(true);
                    progressBar.gameObject.SetActive(true);
                 
                   // Slot i of the table stands for level i+1. The loop adds each slot below the
                   // current level to nowExp, adds every slot it visits to teotalExp, and stops
                   // after the slot for the next level. Example: lv 3 with table 10, 20, 30, 40
                   // gives nowExp 10+20 = 30 and teotalExp 100. If the next level is past the
                   // table end, teotalExp becomes the whole table sum.
                   for (int i = 0; i < exps.Count; i++)
                    {
                        if (optocurlv(lv) > opslottolv(i))
                        {
                            nowExp += exps[i];
                        }

                        teotalExp += exps[i];

                        if (opslottolv(i) == optonextlv(lv))
                        {
                            break;
                        }
                    }

                    // nowExp now holds the sum for levels below lv plus the player's charm value.
                    // The bar shows its ratio to teotalExp, and the label shows both numbers.
                    nowExp += exp;
                    rankInfoLevelLab.text = string.Format("Lv.{0}", lv);
                    progressBar.value = (float)nowExp / (float)teotalExp;
                    rankInfoAttrLab.text = string.Format("{0}/{1}", nowExp, teotalExp);
                }
                else
                {
                    // Period charm categories show only a total, so the bar and its label are
                    // hidden.
                    rankInfoAttrLab.gameObject.SetActive(false);
                    progressBar.gameObject.SetActive(false);

                    // The label that held the level now shows the period total, and the caption
                    // text changes with the period.
                    if (curRankType == RANK_TYPE.RANK_TYPE_CHARM_WEEK)
                    {
                        casehint.text = Helper.GetLanguage(9612);
                        rankInfoLevelLab.text = MyCharmWeek.ToString();
                    }
                    else if (curRankType == RANK_TYPE.RANK_TYPE_CHARM_DAY)
                    {
                        casehint.text = Helper.GetLanguage(9613);
                        rankInfoLevelLab.text = MyCharmDay.ToString();
                    }
                    else if (curRankType == RANK_TYPE.RANK_TYPE_CHARM_LASTWEEK)
                    {
                        casehint.text = Helper.GetLanguage(9661);
                        rankInfoLevelLab.text = MyCharmLastWeek.ToString();
                    }

                }               
                break;

            case RANK_TYPE.RANK_TYPE_POPULAR:
            case RANK_TYPE.RANK_TYPE_POPULAR_WEEK:
            case RANK_TYPE.RANK_TYPE_POPULAR_LASTWEEK:
            case RANK_TYPE.RANK_TYPE_POPULAR_DAY:
                singRankTitleInfo.SetActive(false);
                danceRankTitleInfo.SetActive(false);
                coupleRankTitleInfo.SetActive(false);
                charmRankTitleInfo.SetActive(false);
                richRankTitleInfo.SetActive(false);
                richRankDailyTitleInfo.SetActive(false);
                lvRankTitleInfo.SetActive(false);
                friendRankTitleInfo.SetActive(false);
                labaRankTitleInfo.SetActive(false);
                popularRankTitleInfo.SetActive(true);
               

                rankInfoLevelLab = Helper.GetElement<UILabel>(popularRankTitleInfo, "labLv");
                rankInfoAttrLab = Helper.GetElement<UILabel>(popularRankTitleInfo, "LabelProgress");
                progressBar = Helper.GetElement<UISlider>(popularRankTitleInfo, "Bar");
                var casehi = Helper.GetElement<UILabel>(popularRankTitleInfo, "Label_cheng");
                // Popularity uses the same cumulative table walk as charm. nowExp and teotalExp
                // still hold their initial zeros here.
                if (curRankType == RANK_TYPE.RANK_TYPE_POPULAR)
                {
                    rankInfoLevelLab.text = rankInfoSelf.popularlevel.ToString();
                    casehi.text = Helper.GetLanguage(9548);
                   

                    rankInfoAttrLab.gameObject.SetActive(true);
                    progressBar.gameObject.SetActive(true);

                    lv = rankInfoSelf.popularlevel;
                    exp = RoleManager.Instance.SelfData.Popularity;

                    exps = Singleton<DataManager>.Instance._popularLevelExpDatas.GetUnits();

                    for (int i = 0; i < exps.Count; i++)
                    {
                        if (optocurlv(lv) > opslottolv(i))
                        {
                            nowExp += exps[i];
                        }

                        teotalExp += exps[i];

                        if (opslottolv(i) == optonextlv(lv))
                        {
                            break;
                        }
                    }

                    nowExp += exp;
                    // Same ratio as charm: the sum of levels below plus the player's popularity,
                    // over the sum through the next level.
                    progressBar.value = (float)nowExp / (float)teotalExp;
                    rankInfoAttrLab.text = string.Format("{0}/{1}", nowExp, teotalExp);
                }
                else
                {
                    rankInfoAttrLab.gameObject.SetActive(false);
                    progressBar.gameObject.SetActive(false);

                    if (curRankType == RANK_TYPE.RANK_TYPE_POPULAR_WEEK)
                    {
                        casehi.text = Helper.GetLanguage(9610);
                        rankInfoLevelLab.text = MyPopWeek.ToString();

                    }
                    else if (curRankType == RANK_TYPE.RANK_TYPE_POPULAR_DAY)
                    {
                        casehi.text = Helper.GetLanguage(9611);
                        rankInfoLevelLab.text = MyPopDay.ToString();
                    }
                    else
                    {
                        casehi.text = Helper.GetLanguage(9660);
                        rankInfoLevelLab.text = MyPopLastWeek.ToString();
                    }
                    
                }
         
                break;
            case RANK_TYPE.RANK_TYPE_COUPLE:
            case RANK_TYPE.RANK_TYPE_COUPLE_WEEK:
            case RANK_TYPE.RANK_TYPE_COUPLE_LASTWEEK:
            case RANK_TYPE.RANK_TYPE_COUPLE_DAY:
                singRankTitleInfo.SetActive(false);
                danceRankTitleInfo.SetActive(false);
                popularRankTitleInfo.SetActive(false);
                richRankTitleInfo.SetActive(false);
                richRankDailyTitleInfo.SetActive(false);
                charmRankTitleInfo.SetActive(false);
                lvRankTitleInfo.SetActive(false);
                friendRankTitleInfo.SetActive(false);
                labaRankTitleInfo.SetActive(false);              
                // Without local couple info the couple header stays hidden, whatever the period.
                if (Singleton<LoversTreeMgr>.Instance.coupleInfo != null)
                {
                    coupleRankTitleInfo.SetActive(true);

                    rankInfoLevelLab = Helper.GetElement<UILabel>(coupleRankTitleInfo, "labLv");

                    rankInfoAttrLab = Helper.GetElement<UILabel>(coupleRankTitleInfo, "LabelProgress");
                    progressBar = Helper.GetElement<UISlider>(coupleRankTitleInfo, "Bar");
                    var casehin = Helper.GetElement<UILabel>(coupleRankTitleInfo, "Label_cheng");
                    if (curRankType == RANK_TYPE.RANK_TYPE_COUPLE)
                    {
                        // The level label uses the rank entry's closelevel, while the bar below
                        // reads LoversTreeMgr's couple info.
                        rankInfoLevelLab.text = rankInfoSelf.closelevel.ToString();
                        casehin.text =Helper.GetLanguage(9547);
                       

                        rankInfoAttrLab.gameObject.SetActive(true);
                        progressBar.gameObject.SetActive(true);

                        // Unlike charm and popularity, the couple bar reads one table entry
                        // instead of summing. teotalExp is the entry for the current close level,
                        // or the last entry when the level is past the table. Example with 10
                        // entries: level 3 reads index 2; level 11 reads index 9, counts as max
                        // and fills the bar.
                        List<int> exps1 = Singleton<DataManager>.Instance._coupleLevelExpDatas.GetUnits();
                        teotalExp = exps1[exps1.Count - 1];
                        if (Singleton<LoversTreeMgr>.Instance.coupleInfo.closelevel <= exps1.Count)
                        {
                            teotalExp = exps1[Singleton<LoversTreeMgr>.Instance.coupleInfo.closelevel - 1];
                        }

                        nowExp = Singleton<LoversTreeMgr>.Instance.coupleInfo.closeexp;

                        // Max means exactly one level past the table, so nowExp is pinned to
                        // teotalExp and the ratio is 1.
                        bool isMax = Singleton<LoversTreeMgr>.Instance.coupleInfo.closelevel == (exps1.Count + 1);
                        if (isMax)
                        {
                            nowExp = teotalExp;
                        }

                        progressBar.value = (float)nowExp / (float)teotalExp;
                        rankInfoAttrLab.text = string.Format("{0}/{1}", nowExp, teotalExp);
                    }
                    else
                    {
                        rankInfoAttrLab.gameObject.SetActive(false);
                        progressBar.gameObject.SetActive(false);

                        if (curRankType == RANK_TYPE.RANK_TYPE_COUPLE_WEEK)
                        {
                            casehin.text = Helper.GetLanguage(9614);
                            rankInfoLevelLab.text = myCoupleWeek.ToString();

                        }
                        else if (curRankType == RANK_TYPE.RANK_TYPE_COUPLE_DAY)
                        {
                            casehin.text = Helper.GetLanguage(9615);
                            rankInfoLevelLab.text = myCoupleDay.ToString();
                        }
                        else if (curRankType == RANK_TYPE.RANK_TYPE_COUPLE_LASTWEEK)
                        {
                            casehin.text = Helper.GetLanguage(9662);
                            rankInfoLevelLab.text = myCoupleLastWeek.ToString();
                        }

                    }
                }
                else
                {
                    coupleRankTitleInfo.SetActive(false);
                }
               
                break;
            case RANK_TYPE.RANK_TYPE_CONSUME:
            case RANK_TYPE.RANK_TYPE_CONSUME_WEEK:
            case RANK_TYPE.RANK_TYPE_CONSUME_LASTWEEK:
            case RANK_TYPE.RANK_TYPE_CONSUME_DAY:
                singRankTitleInfo.SetActive(false);
                danceRankTitleInfo.SetActive(false);
                coupleRankTitleInfo.SetActive(false);
                popularRankTitleInfo.SetActive(false);
                charmRankTitleInfo.SetActive(false);
                lvRankTitleInfo.SetActive(false);
                friendRankTitleInfo.SetActive(false);
                labaRankTitleInfo.SetActive(false);
                richRankTitleInfo.SetActive(true);
                richRankDailyTitleInfo.SetActive(false);

                rankInfoLevelLab = Helper.GetElement<UILabel>(richRankTitleInfo, "labLv");

                // Only the all-time wealth header is derived. It repeats the cumulative walk over
                // the consumption table and shows the integer fifth of the result, the same figure
                // SetRankInfoData shows as the row score. Example: a sum of 47 displays as 9.
                if (curRankType == RANK_TYPE.RANK_TYPE_CONSUME)
                {
                    lv = rankInfoSelf.consumelevel;
                    exp = RoleManager.Instance.SelfData.ConsumeExp;
                    exps = Singleton<DataManager>.Instance._consumeLevelExpDatas.GetUnits();
                    teotalExp = 0;
                    nowExp = 0;

                    for (int i = 0; i < exps.Count; i++)
                    {
                        if (optocurlv(lv) > opslottolv(i))
                        {
                            nowExp += exps[i];
                        }

                        teotalExp += exps[i];

                        if (opslottolv(i) == optonextlv(lv))
                        {
                            break;
                        }
                    }

                    nowExp += exp;
                    rankInfoLevelLab.text = string.Format("{0}", nowExp / 5);
                
                }
                else if (curRankType == RANK_TYPE.RANK_TYPE_CONSUME_WEEK)
                {
                    rankInfoLevelLab.text = MyConsumeWeek.ToString();
                }
                else if (curRankType == RANK_TYPE.RANK_TYPE_CONSUME_DAY)
                {
                    rankInfoLevelLab.text = MyConsumeDay.ToString();
                }
                else if (curRankType == RANK_TYPE.RANK_TYPE_CONSUME_LASTWEEK)
                {
                    rankInfoLevelLab.text = MyConsumeLastWeek.ToString();
                }
                break;

            // The song header appears only when the player is ranked 1 to 99, the range UpdateUI
            // prints. It then shows the player's song name and ksong value from rankInfoSelf.
            case RANK_TYPE.RANK_TYPE_KSONG:
               
               if(iMyRank<100 && iMyRank>0)
               {
                   singRankTitleInfo.SetActive(true);
                   rankInfoLevelLab = Helper.GetElement<UILabel>(singRankTitleInfo, "labSingName");
                   rankInfoLevelLab.text = "<<" + rankInfoSelf.musicname + ">>";

                   rankInfoLevelLab = Helper.GetElement<UILabel>(singRankTitleInfo, "labSingHot");
                   rankInfoLevelLab.text = rankInfoSelf.ksong.ToString();
               }
               else
                   singRankTitleInfo.SetActive(false);

                danceRankTitleInfo.SetActive(false);
                coupleRankTitleInfo.SetActive(false);
                popularRankTitleInfo.SetActive(false);               
                richRankTitleInfo.SetActive(false);
                richRankDailyTitleInfo.SetActive(false);               
                charmRankTitleInfo.SetActive(false);
                lvRankTitleInfo.SetActive(false);
                friendRankTitleInfo.SetActive(false);
                labaRankTitleInfo.SetActive(false);
                break;

            case RANK_TYPE.RANK_TYPE_DANCE:              
                singRankTitleInfo.SetActive(false);
                danceRankTitleInfo.SetActive(true);
                coupleRankTitleInfo.SetActive(false);
                popularRankTitleInfo.SetActive(false);                
                richRankTitleInfo.SetActive(false);
                richRankDailyTitleInfo.SetActive(false);              
                charmRankTitleInfo.SetActive(false);
                labaRankTitleInfo.SetActive(false);
                lvRankTitleInfo.SetActive(false);
                friendRankTitleInfo.SetActive(false);
              

                rankInfoLevelLab = Helper.GetElement<UILabel>(danceRankTitleInfo, "labStarLevel");
                // Dance score is the sum of three star counts. For a synthetic self entry,
                // GetRankInfoSelf has already added PAOPAO stars into taiko.
                rankInfoLevelLab.text = (rankInfoSelf.vos + rankInfoSelf.taiko + rankInfoSelf.classic).ToString();
                break;
            case RANK_TYPE.RANK_TYPE_LEVEL:
            case RANK_TYPE.RANK_TYPE_LEVEL_WEEK:
            case RANK_TYPE.RANK_TYPE_LEVEL_LASTWEEK:
            case RANK_TYPE.RANK_TYPE_LEVEL_DAY:
                singRankTitleInfo.SetActive(false);
                danceRankTitleInfo.SetActive(false);
                coupleRankTitleInfo.SetActive(false);
                popularRankTitleInfo.SetActive(false);
                charmRankTitleInfo.SetActive(false);
                lvRankTitleInfo.SetActive(true);
                richRankTitleInfo.SetActive(false);
                richRankDailyTitleInfo.SetActive(false);
                labaRankTitleInfo.SetActive(false);
                friendRankTitleInfo.SetActive(false);

                // The level header reads live level and exp from local role data, not from the
                // rank entry. The bar and its label are shown only for the all-time type.
                rankInfoLevelLab = Helper.GetElement<UILabel>(lvRankTitleInfo, "labLv");
                rankInfoAttrLab = Helper.GetElement<UILabel>(lvRankTitleInfo, "LabelProgress");
                progressBar = Helper.GetElement<UISlider>(lvRankTitleInfo, "Bar");
                var casehint1 = Helper.GetElement<UILabel>(lvRankTitleInfo, "Label_cheng");
                lv = RoleManager.Instance.SelfData.Level;
                exp = RoleManager.Instance.SelfData.Exp;
                progressBar.gameObject.SetActive(curRankType == RANK_TYPE.RANK_TYPE_LEVEL);
                rankInfoAttrLab.gameObject.SetActive(curRankType == RANK_TYPE.RANK_TYPE_LEVEL);
                if (curRankType == RANK_TYPE.RANK_TYPE_LEVEL)
                {
                    casehint1.text = Helper.GetLanguage(9333);
                    // Same rule as the couple bar: teotalExp is the table entry for the current
                    // level, or the last entry past the table. One level past the end counts as
                    // max and shows a full bar.
                    List<PlayerLevelInfo> exps1 = Singleton<DataManager>.Instance._levelExpDatas.GetUnits();
                    teotalExp = exps1[exps1.Count - 1].exp;
                    if (lv <= exps1.Count)
                    {
                        teotalExp = exps1[lv - 1].exp;
                    }
                    nowExp = exp;
                    bool isMax = lv == (exps1.Count + 1);
                    if (isMax)
                    {
                        nowExp = teotalExp;
                    }

                    rankInfoLevelLab.text = string.Format("Lv.{0}", lv);
                    progressBar.value = (float)nowExp / (float)teotalExp;
                    rankInfoAttrLab.text = string.Format("{0}/{1}", nowExp, teotalExp);
                }
                else
                {
                    if (curRankType == RANK_TYPE.RANK_TYPE_LEVEL_WEEK)
                    {
                        casehint1.text = Helper.GetLanguage(9655);
                        rankInfoLevelLab.text = myWeekLv.ToString();

                    }
                    else if (curRankType == RANK_TYPE.RANK_TYPE_LEVEL_DAY)
                    {
                        casehint1.text = Helper.GetLanguage(9656);
                        rankInfoLevelLab.text = myDayLv.ToString();

                    }
                    else if (curRankType == RANK_TYPE.RANK_TYPE_LEVEL_LASTWEEK)
                    {
                        casehint1.text = Helper.GetLanguage(9663);
                        rankInfoLevelLab.text = myLastWeekLv.ToString();
                    }

                }
                
                break;
            case RANK_TYPE.RANK_TYPE_LABA:
            case RANK_TYPE.RANK_TYPE_LABA_WEEK:
            case RANK_TYPE.RANK_TYPE_LABA_LASTWEEK:
            case RANK_TYPE.RANK_TYPE_LABA_DAY:
                singRankTitleInfo.SetActive(false);
                danceRankTitleInfo.SetActive(false);
                coupleRankTitleInfo.SetActive(false);
                popularRankTitleInfo.SetActive(false);
                charmRankTitleInfo.SetActive(false);
                lvRankTitleInfo.SetActive(false);
                richRankTitleInfo.SetActive(false);
                richRankDailyTitleInfo.SetActive(false);
                friendRankTitleInfo.SetActive(false);
                labaRankTitleInfo.SetActive(true);

                // Shows myLaBa for every horn category. OnRankListRes stored the value for the
                // current period.
                rankInfoLevelLab = Helper.GetElement<UILabel>(labaRankTitleInfo, "labLv");
                rankInfoLevelLab.text = myLaBa.ToString();
                break;

            case RANK_TYPE.RANK_TYPE_FRIEND:
            case RANK_TYPE.RANK_TYPE_FRIEND_WEEK:
            case RANK_TYPE.RANK_TYPE_FRIEND_LASTWEEK:
            case RANK_TYPE.RANK_TYPE_FRIEND_DAY:
                singRankTitleInfo.SetActive(false);
                danceRankTitleInfo.SetActive(false);
                coupleRankTitleInfo.SetActive(false);
                popularRankTitleInfo.SetActive(false);
                charmRankTitleInfo.SetActive(false);
                lvRankTitleInfo.SetActive(false);
                richRankTitleInfo.SetActive(false);
                richRankDailyTitleInfo.SetActive(false);
                labaRankTitleInfo.SetActive(false);
                friendRankTitleInfo.SetActive(true);
                // Friendship shows only a number. Each period reads its own field filled by
                // OnRankListRes.
                rankInfoLevelLab = Helper.GetElement<UILabel>(friendRankTitleInfo, "labLv");
                var similar = Helper.GetElement<UILabel>(friendRankTitleInfo, "Label_cheng");
                if (curRankType == RANK_TYPE.RANK_TYPE_FRIEND)
                {
                    similar.text = Helper.GetLanguage(9624);
                    rankInfoLevelLab.text = myFriendShip.ToString();
                }
                else
                {
                    if (curRankType == RANK_TYPE.RANK_TYPE_FRIEND_WEEK)
                    {
                        similar.text = Helper.GetLanguage(9625);
                        rankInfoLevelLab.text = myFriendShipWeek.ToString();

                    }
                    else if (curRankType == RANK_TYPE.RANK_TYPE_FRIEND_DAY)
                    {
                        similar.text = Helper.GetLanguage(9626);
                        rankInfoLevelLab.text = myFriendShipDay.ToString();
                    }
                    else if (curRankType == RANK_TYPE.RANK_TYPE_FRIEND_LASTWEEK)
                    {
                        similar.text = Helper.GetLanguage(9664);
                        rankInfoLevelLab.text = myFriendShipLastWeek.ToString();
                    }
                    
                }
                
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// These three helpers map between levels and table slots. optocurlv returns the level
    /// unchanged, optonextlv gives lv+1, and opslottolv gives slot k the level k+1. The walks in
    /// UpdateMyRankInfo compare through them.
    /// </summary>
    private int optocurlv(int _lv)
    {
        return _lv;
    }

    private int optonextlv(int _lv)
    {
        return _lv + 1;
    }

    private int opslottolv(int _k)
    {
        return _k + 1;
    }

    /// <summary>
    /// Returns a cumulative value: exp plus every table entry for levels below lv, stopping at the
    /// first slot at or above lv. Example: table 10, 20, 30 with lv 3 and exp 5 gives 5+10+20 = 35.
    /// lv 1 or less returns exp unchanged. The all-time charm, popularity, couple and consumption
    /// row scores use it.
    /// </summary>
    private int getExp(List<int> exps, int lv, int exp)
    {
        int e = exp;
        for (int i = 0; i < exps.Count; i++)
        {
            if (lv > i + 1)
            {
                e += exps[i];
            }
            else
            {
                break;
            }
        }
        return e;
    }

    /// <summary>
    /// Fills one list row from an entry. idx is the scroll slot, and the row counts as selected
    /// when idx equals currentselectidx. Each call sets the highlight, play button and score tip
    /// for both the selected and the unselected case, so the result does not depend on what the row
    /// showed before.
    /// </summary>
    private void SetRankInfoData(GameObject _rankGo, PacketRankInfo _rankInfo, bool init , int idx)
    {
        var bgSprite1 = Helper.GetElement<UISprite>(_rankGo, "SpriteBg1");
        var bgSprite2 = Helper.GetElement<UISprite>(_rankGo, "SpriteBg2");
        var rankVipSprite = Helper.GetElement<UISprite>(_rankGo, "CommonRank/SpriteVip");
        var rankCrownSprite = Helper.GetElement<UISprite>(_rankGo, "SpriteCrown");
        var headSprite = Helper.GetElement<UISprite>(_rankGo, "SpriteHead");
        var rankFansSprite = Helper.GetElement<UISprite>(_rankGo, "SpriteFans");
        var rankName = Helper.GetElement<UILabel>(_rankGo, "CommonRank/LabelName");
        var rankLevel = Helper.GetElement<UILabel>(_rankGo, "CommonRank/Label_dengji");
        var rankFansLab = Helper.GetElement<UILabel>(_rankGo, "labNum");
        var rankHeadIcon = Helper.GetElement<UITexture>(_rankGo, "CommonRank/IconHead");

        var rankMainGo = Helper.GetGo(_rankGo, "CommonRank");
        var rankCouple = Helper.GetGo(_rankGo, "CoupleRank");
        var rankSong = Helper.GetGo(_rankGo, "SingRank");

        // Own-row background. In couple categories a row is the player's when its coupleid equals
        // LoversTreeMgr.couplesn; otherwise it is the player's when usersn equals the player's id.
        if (curRankType == RANK_TYPE.RANK_TYPE_COUPLE || curRankType == RANK_TYPE.RANK_TYPE_COUPLE_WEEK ||
            curRankType == RANK_TYPE.RANK_TYPE_COUPLE_DAY || curRankType == RANK_TYPE.RANK_TYPE_COUPLE_LASTWEEK)
        {
            if (_rankInfo.coupleid == Singleton<LoversTreeMgr>.Instance.couplesn)
            {
                bgSprite2.spriteName = "pic_t_2";
               
            }
            else
                bgSprite2.spriteName = "pic_t_1";
        }
        else
        {
            if (_rankInfo.usersn == RoleManager.Instance.SelfData.ID)
            {
                bgSprite2.spriteName = "pic_t_2";
            
            }
            else
                bgSprite2.spriteName = "pic_t_1";
        }

        // Selected row: curSelectGo is set from SpriteBg2's parent and SpriteBg1 is lit. For songs
        // the play button replaces the score tip. For couple categories the social menu is sent
        // the couple.
        if (idx == currentselectidx)
        {
            curSelectGo = bgSprite2.transform.parent.gameObject;
            bgSprite1.color = Color.white;

            if (curRankType == RANK_TYPE.RANK_TYPE_KSONG)
            {
                var btnPlay = Helper.GetGo(rankSong, "btnPlay");
                var fansTips = Helper.GetGo(curSelectGo, "SpriteFans");
                var rankFansSpriteLab = Helper.GetGo(curSelectGo, "SpriteFans/Label_cheng");
                btnPlay.SetActive(true);
                fansTips.SetActive(false);
                UIEventListener.Get(btnPlay).onClick = OnReplayMusicVideo;
            }
          
            else
            {
                if (curRankType == RANK_TYPE.RANK_TYPE_COUPLE || curRankType == RANK_TYPE.RANK_TYPE_COUPLE_WEEK ||
                    curRankType == RANK_TYPE.RANK_TYPE_COUPLE_DAY || curRankType == RANK_TYPE.RANK_TYPE_COUPLE_LASTWEEK)
                {
                    // Sent every time the selected slot is bound.
                    Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_SOCIAL, MsgAction.MA_UserMenu, SocialSystemMenu.rankCoupleType, _rankInfo.usersn, _rankInfo.nick, _rankInfo.coupleid);
                
                }
                    

                var btnPlay = Helper.GetGo(curSelectGo , "SingRank/btnPlay");
                var fansTips = Helper.GetGo(curSelectGo, "SpriteFans");
                btnPlay.SetActive(false);
                fansTips.SetActive(true);
            }
        }
        else
        {
            // Unselected rows clear the highlight and hide the play button, undoing any earlier
            // selected state.
            bgSprite1.color = Color.clear;
            var btnPlay = Helper.GetGo(_rankGo, "SingRank/btnPlay");
            var fansTips = Helper.GetGo(_rankGo, "SpriteFans");
            btnPlay.SetActive(false);
            fansTips.SetActive(true);
        }

        // Ranks 1 to 3 get a crown and a framed head and hide the number label; other ranks show
        // the number with the plain frame. A rank of 0 or below also takes this branch, keeps the
        // crown visible and leaves both sprites as they were.
        if (_rankInfo.rank <= 3)
        {            
            rankCrownSprite.gameObject.SetActive(true);
            var rankRankNum = Helper.GetElement<UILabel>(_rankGo, "RankLv");
            rankRankNum.text = _rankInfo.rank.ToString();
            switch (_rankInfo.rank)
            {
                case 1:
                    rankCrownSprite.spriteName = "pic_hg_1"; 
                    headSprite.spriteName = "pic_txk_1";                   
                    break;
                case 2:
                    rankCrownSprite.spriteName = "pic_hg_2";
                    headSprite.spriteName = "pic_txk_2"; 
                    break;
                case 3:
                    rankCrownSprite.spriteName = "pic_hg_3";
                    headSprite.spriteName = "pic_txk_3"; 
                    break;
                default:
                    break;
            }

            rankRankNum = Helper.GetElement<UILabel>(_rankGo, "RankLv");
            rankRankNum.gameObject.SetActive(false);
        }
        else
        {
            headSprite.spriteName = "pic_txk_0"; 
            rankCrownSprite.gameObject.SetActive(false);
            var rankRankNum = Helper.GetElement<UILabel>(_rankGo, "RankLv");

            rankRankNum.gameObject.SetActive(true);
            rankRankNum.text = _rankInfo.rank.ToString();
        }

        rankName.text = _rankInfo.nick;
        rankLevel.text = "Lv." + _rankInfo.level;

        // Non-couple categories use the single-player layout, or the song layout for KSONG. Couple
        // categories hide the head sprite and the single layout and fill the two-head couple
        // layout.
        if (curRankType != RANK_TYPE.RANK_TYPE_COUPLE && curRankType != RANK_TYPE.RANK_TYPE_COUPLE_WEEK &&
            curRankType != RANK_TYPE.RANK_TYPE_COUPLE_DAY && curRankType != RANK_TYPE.RANK_TYPE_COUPLE_LASTWEEK)
        {
            headSprite.gameObject.SetActive(true);
            rankMainGo.SetActive(true);
            if (curRankType == RANK_TYPE.RANK_TYPE_KSONG)
            {
                rankSong.SetActive(true);
                rankMainGo.SetActive(false);
            }
            else if (curRankType == RANK_TYPE.RANK_TYPE_LEVEL || curRankType == RANK_TYPE.RANK_TYPE_LEVEL_WEEK ||
                     curRankType == RANK_TYPE.RANK_TYPE_LEVEL_DAY || curRankType == RANK_TYPE.RANK_TYPE_LEVEL_LASTWEEK)
            {

                rankSong.SetActive(false);
                rankMainGo.SetActive(true);
            }
            else if (curRankType == RANK_TYPE.RANK_TYPE_LABA || curRankType == RANK_TYPE.RANK_TYPE_LABA_WEEK ||
                     curRankType == RANK_TYPE.RANK_TYPE_LABA_DAY || curRankType == RANK_TYPE.RANK_TYPE_LABA_LASTWEEK)
            {
                rankSong.SetActive(false);
                rankMainGo.SetActive(true);
            }
            else
            {
                rankSong.SetActive(false);
                rankMainGo.SetActive(true);
            }
            rankCouple.SetActive(false);
        }
        else
        {            
            headSprite.gameObject.SetActive(false);
            rankMainGo.SetActive(false);        
            rankCouple.SetActive(true);
            rankSong.SetActive(false);

            UILabel loversName = Helper.GetElement<UILabel>(rankCouple, "LabelName");
            // Both partners' names go into one label, one per line.
            loversName.text = _rankInfo.nick + "\n" + _rankInfo.couplenick;

            var loversIcon = Helper.GetElement<UITexture>(rankCouple, "head1/IconHead");
            // Each partner gets its own head, loaded from that partner's serial, icon id and URL
            // fields.
            RoleData.GetHeadIcon(_rankInfo.usersn, loversIcon, _rankInfo.icon, _rankInfo.url, _rankInfo.urlmd5);

            loversIcon = Helper.GetElement<UITexture>(rankCouple, "head2/IconHead");
            RoleData.GetHeadIcon(_rankInfo.couplesn, loversIcon, _rankInfo.coupleicon, _rankInfo.coupleurl, _rankInfo.coupleurlmd5);

            loversName = Helper.GetElement<UILabel>(rankCouple, "head1/Label_dengji");
            loversName.text ="Lv." + _rankInfo.level;

            loversName = Helper.GetElement<UILabel>(rankCouple, "head2/Label_dengji");
            loversName.text = "Lv." + _rankInfo.couplelevel;

            var iconBg = Helper.GetElement<UISprite>(rankCouple, "head1/SpriteIconBg");
            // The background of each head depends on that partner's gender.
            iconBg.spriteName = _rankInfo.gender == GENDER.GENDER_MALE ? "pic_bg_touxiangbg2" : "pic_bg_touxiangbg";

            var icon2Bg = Helper.GetElement<UISprite>(rankCouple, "head2/SpriteIconBg");
            icon2Bg.spriteName = _rankInfo.couplegender == GENDER.GENDER_MALE ? "pic_bg_touxiangbg2" : "pic_bg_touxiangbg";               
        }

        // The VIP badge sprite name is built from the level, so level 3 gives VIP3; level 0 hides
        // the badge.
        rankVipSprite.spriteName = "VIP" + (_rankInfo.viplevel).ToString();
        rankVipSprite.gameObject.SetActive(_rankInfo.viplevel > 0);

        // The single layout's head icon is loaded for every category, even when that layout is
        // hidden.
        RoleData.GetHeadIcon(_rankInfo.usersn, rankHeadIcon, _rankInfo.icon, _rankInfo.url, _rankInfo.urlmd5);
        // Score column. All-time charm, popularity, couple and consumption use getExp's cumulative
        // value, with consumption divided by 5. All-time friend, horn, level, dance and song read
        // their own fields. Every period category reads weekday_value.
        switch (curRankType)
        {
            case RANK_TYPE.RANK_TYPE_FRIEND:
            case RANK_TYPE.RANK_TYPE_FRIEND_WEEK:
            case RANK_TYPE.RANK_TYPE_FRIEND_LASTWEEK:
            case RANK_TYPE.RANK_TYPE_FRIEND_DAY:

                rankFansSprite.spriteName = "pic_jiaohu";
                if (curRankType == RANK_TYPE.RANK_TYPE_FRIEND)
                   rankFansLab.text = _rankInfo.friendpoint.ToString();
                else
                    rankFansLab.text = _rankInfo.weekday_value.ToString();
               
                break;
            case RANK_TYPE.RANK_TYPE_LABA:
            case RANK_TYPE.RANK_TYPE_LABA_WEEK:
            case RANK_TYPE.RANK_TYPE_LABA_LASTWEEK:
            case RANK_TYPE.RANK_TYPE_LABA_DAY:


                rankFansSprite.spriteName = "liaotian_laba";
                int num = 0;
                if (curRankType == RANK_TYPE.RANK_TYPE_LABA)
                  num = _rankInfo.labacnt;
                else
                  num = _rankInfo.weekday_value;
                rankFansLab.text = num.ToString();                

                break;
            case RANK_TYPE.RANK_TYPE_LEVEL:
                rankFansSprite.spriteName = "jingyan";
                rankFansLab.text = _rankInfo.level.ToString();
                break;
            case RANK_TYPE.RANK_TYPE_LEVEL_WEEK:
            case RANK_TYPE.RANK_TYPE_LEVEL_LASTWEEK:
            case RANK_TYPE.RANK_TYPE_LEVEL_DAY:


                rankFansSprite.spriteName = "pic_ui1_jingyan";
                rankFansLab.text = _rankInfo.weekday_value.ToString();
                break;
            case RANK_TYPE.RANK_TYPE_CHARM:
                rankFansSprite.spriteName = "huangguan";
                // Charm score: the cumulative sum of the charm table below the entry's charm
                // level, plus its charmexp.
                rankFansLab.text = getExp(Singleton<DataManager>.Instance._charmLevelExpDatas.GetUnits(), _rankInfo.charmlevel, _rankInfo.charmexp).ToString();
                break;
            case RANK_TYPE.RANK_TYPE_CHARM_WEEK:
            case RANK_TYPE.RANK_TYPE_CHARM_LASTWEEK:
            case RANK_TYPE.RANK_TYPE_CHARM_DAY:

                rankFansSprite.spriteName = "huangguan";
                rankFansLab.text = _rankInfo.weekday_value.ToString();
                break;
            case RANK_TYPE.RANK_TYPE_CONSUME_WEEK:
            case RANK_TYPE.RANK_TYPE_CONSUME_LASTWEEK:
            case RANK_TYPE.RANK_TYPE_CONSUME_DAY:

                rankFansSprite.spriteName = "pic_zuan_small";
                rankFansLab.text = _rankInfo.weekday_value.ToString();
                break;
            case RANK_TYPE.RANK_TYPE_POPULAR:
                rankFansSprite.spriteName = "renqi";
                rankFansLab.text = getExp(Singleton<DataManager>.Instance._popularLevelExpDatas.GetUnits(), _rankInfo.popularlevel, _rankInfo.popularexp).ToString();
                break;
            case RANK_TYPE.RANK_TYPE_POPULAR_WEEK:
            case RANK_TYPE.RANK_TYPE_POPULAR_LASTWEEK:
            case RANK_TYPE.RANK_TYPE_POPULAR_DAY:
                rankFansSprite.spriteName = "renqi";
                rankFansLab.text = _rankInfo.weekday_value.ToString();
                break;
            case RANK_TYPE.RANK_TYPE_COUPLE:
                rankFansSprite.spriteName = "qinglvIcon";
                rankFansLab.text = getExp(Singleton<DataManager>.Instance._coupleLevelExpDatas.GetUnits(), _rankInfo.closelevel, _rankInfo.closelexp).ToString();
                break;
            case RANK_TYPE.RANK_TYPE_COUPLE_WEEK:
            case RANK_TYPE.RANK_TYPE_COUPLE_LASTWEEK:
            case RANK_TYPE.RANK_TYPE_COUPLE_DAY:

                rankFansSprite.spriteName = "qinglvIcon";
                rankFansLab.text = _rankInfo.weekday_value.ToString();
                break;
            case RANK_TYPE.RANK_TYPE_CONSUME:
                rankFansSprite.spriteName = "pic_zuan_small";
                // Integer division, as in the wealth header: a cumulative 47 shows as 9.
                rankFansLab.text = (getExp(Singleton<DataManager>.Instance._consumeLevelExpDatas.GetUnits(), _rankInfo.consumelevel, _rankInfo.consumeexp) / 5).ToString();
                break;
            case RANK_TYPE.RANK_TYPE_DANCE:
                rankFansSprite.spriteName = "pic_xingxing";
                rankFansLab.text = (_rankInfo.vos + _rankInfo.classic + _rankInfo.taiko).ToString();
                break;
            // Song rows also fill the separate song layout with its own name, level, head and VIP
            // badge.
            case RANK_TYPE.RANK_TYPE_KSONG:
                rankFansSprite.spriteName = "pic_redu_huo";
                rankFansLab.text = _rankInfo.ksong.ToString();

                var songName = Helper.GetElement<UILabel>(rankSong, "singName");
                songName.text = "<<" + _rankInfo.musicname + ">>";

                songName = Helper.GetElement<UILabel>(rankSong, "playerName");
                songName.text = _rankInfo.nick;

                songName = Helper.GetElement<UILabel>(rankSong, "Label_dengji");
                songName.text = "Lv." + _rankInfo.level;

                rankHeadIcon = Helper.GetElement<UITexture>(rankSong, "IconHead");
                RoleData.GetHeadIcon(_rankInfo.usersn, rankHeadIcon, _rankInfo.icon, _rankInfo.url, _rankInfo.urlmd5);

                rankVipSprite = Helper.GetElement<UISprite>(rankSong, "SpriteVip");

                rankVipSprite.spriteName = "VIP" + (_rankInfo.viplevel).ToString();
                rankVipSprite.gameObject.SetActive(_rankInfo.viplevel > 0);

                var btnPlay = Helper.GetGo(rankSong, "btnPlay");
                // The play button survives only on slot 0. With the selection block above, a bind
                // shows it only when slot 0 is also the selected slot. Clicking another song row
                // shows it there through OnSelectRankInfo.
                if(idx != 0) btnPlay.SetActive(false);

                break;
        }

        rankFansSprite.MakePixelPerfect();

        if (curRankType == RANK_TYPE.RANK_TYPE_LEVEL_LASTWEEK || curRankType == RANK_TYPE.RANK_TYPE_LEVEL_DAY
            || curRankType == RANK_TYPE.RANK_TYPE_LEVEL_WEEK)
        {
            // Period level rows use a different icon, shrunk to 0.55 of its size.
            rankFansSprite.transform.localScale = Vector3.one * 0.55f;
            
        }

        
        // A click on the row sends the row object to OnSelectRankInfo.
        UIEventListener.Get(_rankGo).onClick = OnSelectRankInfo;
    }

    /// <summary>
    /// Sums every consumption table entry for levels below lv, with no starting value. Example:
    /// table 10, 20, 30 with lv 3 gives 10+20 = 30.
    /// </summary>
    private int ConsumeExp(int lv)
    {
        List<int> exps = Singleton<DataManager>.Instance._consumeLevelExpDatas.GetUnits();
        int exp = 0;

        for (int i = 0; i < exps.Count; i++)
        {
            if (lv > i + 1)
            {
                exp += exps[i];
            }
        }

        return exp;
    }

    /// <summary>
    /// Rebuilds the side board for curRankInfo. It returns early when the same entry is already
    /// shown, unless force is set. Both boards are closed first, then the couple or role board
    /// opens with cached detail. On a cache miss _preRankInfo is cleared so the call from the
    /// response handler is not skipped, and a detail request is sent. With curRankInfo null both
    /// boards just stay closed.
    /// </summary>
    private void UpdateLeftUI(bool force  = false)
    {
        // Compares references, so an entry from a new response counts as new even with identical
        // content.
        if (!force && ((object)_preRankInfo == (object)curRankInfo))
            return;

        UIManager.CloseWindow("RoleBoardWindow", true);
        UIManager.CloseWindow("CoupleBoardWindow", true);
        
        if (curRankInfo != null)
        {
            _preRankInfo = curRankInfo;
           
            if (curRankType == RANK_TYPE.RANK_TYPE_COUPLE || curRankType == RANK_TYPE.RANK_TYPE_COUPLE_WEEK ||
                curRankType == RANK_TYPE.RANK_TYPE_COUPLE_DAY ||  curRankType == RANK_TYPE.RANK_TYPE_COUPLE_LASTWEEK)
            {               
                CoupleInfo _cInfo = null;
                // Couple categories key the cache by the entry's coupleid; other categories key it
                // by usersn.
                if (m_coupleData.TryGetValue(curRankInfo.coupleid, out _cInfo))
                {
                    UIManager.OpenWindow("CoupleBoardWindow", _cInfo);
                    // The throne appears only for the first-ranked entry of an all-time list.
                    if (curRankInfo.rank == 1 && togAll.value)
                    {                        
                       ShowThrone();                       
                    }  
                }
                else
                {
                    _preRankInfo = null;
                    SendCoupleInfoReq(curRankInfo.coupleid);
                }
            }
            else
            {
                RoleData _roleData = null;
                if (m_roleData.TryGetValue(curRankInfo.usersn, out _roleData))
                {
                    UIManager.OpenWindow("RoleBoardWindow", _roleData);
                    if (curRankInfo.rank == 1 && togAll.value)
                    {                        
                       ShowThrone();                       
                    }  
                }
                else
                {
                    _preRankInfo = null;
                    SendUserInfoReq(curRankInfo.usersn);
                }
            }
        }
    }

    /// <summary>
    /// Row click handler. A click on the selected row is ignored. Otherwise the highlight moves,
    /// and for songs the play button is swapped in. The row name is parsed back to the entry's hash
    /// code to find the entry. The player's own row opens the social menu in its own-rank mode with
    /// no target; any other row passes the target's serial and nick, plus the couple id in couple
    /// categories. Both paths end with UpdateLeftUI and a panel depth reset.
    /// </summary>
    private void OnSelectRankInfo(GameObject go)
    {
        if (curSelectGo == go) return;

        // Forces UpdateLeftUI to rebuild even when the clicked entry is the object already shown.
        _preRankInfo = null;

        if (curSelectGo != null)
        {
            // Clear the old row's highlight and restore its score tip before marking the new one.
            var bgSprite1 = Helper.GetElement<UISprite>(curSelectGo, "SpriteBg1");
            bgSprite1.color = Color.clear;

            if (curRankType == RANK_TYPE.RANK_TYPE_KSONG)
            {
                var btnPlay = Helper.GetGo(curSelectGo, "SingRank/btnPlay");
                var fansTips = Helper.GetGo(curSelectGo, "SpriteFans");
                var rankFansSpriteLab = Helper.GetGo(curSelectGo, "SpriteFans/Label_cheng");
                btnPlay.SetActive(false);
                fansTips.SetActive(true);
            }
        }

        curSelectGo = go;
        var bgSprite2 = Helper.GetElement<UISprite>(curSelectGo, "SpriteBg1");
        bgSprite2.color = Color.white;
        if (curRankType == RANK_TYPE.RANK_TYPE_KSONG)
        {
            var btnPlay = Helper.GetGo(curSelectGo, "SingRank/btnPlay");
            var fansTips = Helper.GetGo(curSelectGo, "SpriteFans");
            var rankFansSpriteLab = Helper.GetGo(curSelectGo, "SpriteFans/Label_cheng");
            btnPlay.SetActive(true);
            fansTips.SetActive(false);
            UIEventListener.Get(btnPlay).onClick = OnReplayMusicVideo;
        }

        // UpdateCell wrote this name. The lookup returns the first list entry with that hash code,
        // or null if none matches.
        int index = int.Parse(go.name);

        if (GetRankInfoByHashCode(index).usersn == RoleManager.Instance.SelfData.ID)
        {
            UIManager.CloseWindow("RoleBoardWindow", true);
            // Own-rank menu mode with no target, and the role board closes because the player's
            // own row gets none from this call.
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_SOCIAL, MsgAction.MA_UserMenu, SocialSystemMenu.rankType);
            if (curRankType == RANK_TYPE.RANK_TYPE_COUPLE || curRankType == RANK_TYPE.RANK_TYPE_COUPLE_DAY
                || curRankType == RANK_TYPE.RANK_TYPE_COUPLE_LASTWEEK || curRankType == RANK_TYPE.RANK_TYPE_COUPLE_WEEK)
            {                
                curRankInfo = GetRankInfoByHashCode(index);
                // rank - 1 is the slot index SetRankInfoData compares against, so the highlight
                // follows this entry when rows are bound again. This works only when the list is
                // ordered by rank starting at 1.
                currentselectidx = curRankInfo.rank - 1;
                if (curRankInfo.rank == 1 && togAll.value)
                {                    
                   ShowThrone();                   
                }                
            }
            else
            {
                curRankInfo = GetRankInfoByHashCode(index);
            }
            UpdateLeftUI();
            
        }
        else
        {
            curRankInfo = GetRankInfoByHashCode(index);
            currentselectidx = curRankInfo.rank - 1;
            if (curRankType == RANK_TYPE.RANK_TYPE_COUPLE || curRankType == RANK_TYPE.RANK_TYPE_COUPLE_DAY
                || curRankType == RANK_TYPE.RANK_TYPE_COUPLE_LASTWEEK || curRankType == RANK_TYPE.RANK_TYPE_COUPLE_WEEK)
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_SOCIAL, MsgAction.MA_UserMenu, SocialSystemMenu.rankCoupleType, curRankInfo.usersn, curRankInfo.nick, curRankInfo.coupleid);

            }
            else
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_SOCIAL, MsgAction.MA_UserMenu, SocialSystemMenu.rankType, curRankInfo.usersn, curRankInfo.nick);

            UpdateLeftUI();
        }
        
        ResetPanelDepth();
    }

    /// <summary>
    /// Sets the root panel to depth 2 while the first-ranked entry is selected and to 0 otherwise.
    /// curRankInfo must not be null here.
    /// </summary>
    private void ResetPanelDepth()
    {
        if (curRankInfo.rank == 1)
        {
            rootPanel.depth = 2;
        }
        else
        {
            rootPanel.depth = 0;
        }
    }

    /// <summary>
    /// Linear search by user serial; it returns the first match or null.
    /// </summary>
    private PacketRankInfo GetRankInfoBySn(int _sn)
    {
        PacketRankInfo info = null;

        for (int i = 0; i < rankInfoList.Count; i++)
        {
            if (_sn == rankInfoList[i].usersn)
            {
                info = rankInfoList[i];
                break;
            }
        }

        return info;
    }

    /// <summary>
    /// Returns the player's own entry: the list entry with the player's id if there is one,
    /// otherwise a new entry with rank 0 built from local role, couple and music data.
    /// </summary>
    private PacketRankInfo GetRankInfoSelf(RANK_TYPE ranktype = RANK_TYPE.RANK_TYPE_CHARM)
    {
        PacketRankInfo info = GetRankInfoBySn(RoleManager.Instance.SelfData.ID);
        if (info != null)
        {
            return info;
        }
        else
        {
            info = new PacketRankInfo();
            info.rank = 0;
            info.usersn = RoleManager.Instance.SelfData.ID;
            info.nick = RoleManager.Instance.SelfData.Name;
            info.icon = RoleManager.Instance.SelfData.HeadIcon;
            info.url = RoleManager.Instance.SelfData.HeadIconUrl;
            info.urlmd5 = RoleManager.Instance.SelfData.HeadIconMd5;
            info.level = RoleManager.Instance.SelfData.Level;
            info.viplevel = RoleManager.Instance.SelfData.VIPLevel;
            
            // Couple fields stay at their defaults when there is no local couple info.
            if (Singleton<LoversTreeMgr>.Instance.coupleInfo != null)
            {
                info.closelevel = Singleton<LoversTreeMgr>.Instance.coupleInfo.closelevel;
                info.closelexp = Singleton<LoversTreeMgr>.Instance.coupleInfo.closeexp;
            }
           
            info.charmlevel = RoleManager.Instance.SelfData.CharmLevel;
            info.charmexp = RoleManager.Instance.SelfData.Charm;
            info.popularlevel = RoleManager.Instance.SelfData.PopularLevel;
            info.popularexp = RoleManager.Instance.SelfData.Popularity;
            info.consumelevel = RoleManager.Instance.SelfData.ConsumeLevel;
            info.consumeexp = RoleManager.Instance.SelfData.ConsumeExp;

            info.classic = MusicManager.Instance.GetModeSongStars(GAMEMODE.SINGLE_GAMEMODE_CLASSIC);
            info.vos = MusicManager.Instance.GetModeSongStars(GAMEMODE.SINGLE_GAMEMODE_VOS);
            info.taiko = MusicManager.Instance.GetModeSongStars(GAMEMODE.SINGLE_GAMEMODE_TAIKO);
            info.ksong = MusicManager.Instance.GetModeSongStars(GAMEMODE.SINGLE_GAMEMODE_KSONG);

            // PAOPAO stars are folded into taiko, so the dance total counts four modes for a
            // synthetic entry.
            info.taiko += MusicManager.Instance.GetModeSongStars(GAMEMODE.SINGLE_GAMEMODE_PAOPAO);

            return info;
        }
    }

    /// <summary>
    /// Linear search comparing GetHashCode of each entry; it maps a row's name back to its entry.
    /// </summary>
    private PacketRankInfo GetRankInfoByHashCode(int _sn)
    {
        PacketRankInfo info = null;

        for (int i = 0; i < rankInfoList.Count; i++)
        {
            if (_sn == rankInfoList[i].GetHashCode())
            {
                info = rankInfoList[i];
                break;
            }
        }

        return info;
    }

    private void OnClickRewardTips()
    {
        UIManager.OpenWindow(UINames.RankRewardWindow.ToString());
    }

    /// <summary>
    /// Closes the role board before going back to the window opened before this one.
    /// </summary>
    private void OnReturn()
    {
        UIManager.CloseWindow("RoleBoardWindow", true);
        UIManager.ReturnOpenWindow();
    }

    /// <summary>
    /// Requests the media of curRankInfo, not of a row taken from the button. The play button is
    /// shown only on the selected row, whose entry is curRankInfo. The reply arrives in
    /// onMediaInfoRes.
    /// </summary>
    private void OnReplayMusicVideo(GameObject go)
    {
        CS_PacketMediaGetByIDReq req = new CS_PacketMediaGetByIDReq();
        req.id1 = PacketID.MEDIA_PROTOCOL;
        req.id2 = PacketID2.MEDIA_MEDIAINFO_GETBYID;
        req.mediaid = (long)curRankInfo.mediaid;

        Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketMediaGetByIDReq>(req);

    }

    /// <summary>
    /// Period toggles share the metric handler, which reads every toggle state.
    /// </summary>
    private void OnSwitchFirstTog()
    {
        OnSwicthSecondToggle();
    }

    /// <summary>
    /// Resolves curRankType from the toggles. A pending trace type wins once and is then cleared.
    /// Otherwise the active period is checked in the order all, week, last week, day, and within it
    /// each metric toggle in turn; if several metrics are on, the last one checked wins. The period
    /// toggles are hidden while sing or dance is on. A request goes out only when the type differs
    /// from the last one requested.
    /// </summary>
    private void OnSwicthSecondToggle()
    {
        if (traceType != TraceWindowType.NONE)
        {
            HandleTraceTogs(traceType);
            traceType = TraceWindowType.NONE;
        }
        else if (togAll.value)
        {
            if (togFans.value) curRankType = RANK_TYPE.RANK_TYPE_POPULAR;
            if (togMeiLi.value) curRankType = RANK_TYPE.RANK_TYPE_CHARM;
            if (togLover.value) curRankType = RANK_TYPE.RANK_TYPE_COUPLE;
            if (togCost.value) curRankType = RANK_TYPE.RANK_TYPE_CONSUME;
            if (togSing.value) curRankType = RANK_TYPE.RANK_TYPE_KSONG;
            if (togDance.value) curRankType = RANK_TYPE.RANK_TYPE_DANCE;
            if (togLv.value) curRankType = RANK_TYPE.RANK_TYPE_LEVEL;
            if (togLaBa.value) curRankType = RANK_TYPE.RANK_TYPE_LABA;
            if (togFriendShip.value) curRankType = RANK_TYPE.RANK_TYPE_FRIEND;

        }
        else if (togWeek.value)
        {
            if (togFans.value) curRankType = RANK_TYPE.RANK_TYPE_POPULAR_WEEK;
            if (togMeiLi.value) curRankType = RANK_TYPE.RANK_TYPE_CHARM_WEEK;
            if (togLover.value) curRankType = RANK_TYPE.RANK_TYPE_COUPLE_WEEK;
            if (togCost.value) curRankType = RANK_TYPE.RANK_TYPE_CONSUME_WEEK;
            if (togLv.value) curRankType = RANK_TYPE.RANK_TYPE_LEVEL_WEEK;
            if (togLaBa.value) curRankType = RANK_TYPE.RANK_TYPE_LABA_WEEK;
            if (togFriendShip.value) curRankType = RANK_TYPE.RANK_TYPE_FRIEND_WEEK;
            if (togSing.value)
            {
                curRankType = RANK_TYPE.RANK_TYPE_KSONG;
                // Sing has only an all-time list, so togAll is turned back on. togAll is also
                // bound to OnSwitchFirstTog, so this may run the handler again in the all-time
                // branch.
                togAll.value = true;
            }
            if (togDance.value) 
            {
                curRankType = RANK_TYPE.RANK_TYPE_DANCE;
                togAll.value = true;
            }

        }
        else if (togLastWeek.value)
        {
            if (togFans.value) curRankType = RANK_TYPE.RANK_TYPE_POPULAR_LASTWEEK;
            if (togMeiLi.value) curRankType = RANK_TYPE.RANK_TYPE_CHARM_LASTWEEK;
            if (togLover.value) curRankType = RANK_TYPE.RANK_TYPE_COUPLE_LASTWEEK;
            if (togCost.value) curRankType = RANK_TYPE.RANK_TYPE_CONSUME_LASTWEEK;
            if (togLv.value) curRankType = RANK_TYPE.RANK_TYPE_LEVEL_LASTWEEK;
            if (togLaBa.value) curRankType = RANK_TYPE.RANK_TYPE_LABA_LASTWEEK;
            if (togFriendShip.value) curRankType = RANK_TYPE.RANK_TYPE_FRIEND_LASTWEEK;
            if (togSing.value)
            {
                curRankType = RANK_TYPE.RANK_TYPE_KSONG;
                togAll.value = true;
            }
            if (togDance.value) 
            {
                curRankType = RANK_TYPE.RANK_TYPE_DANCE;
                togAll.value = true;
            }
        }
        else if (togDay.value)
        {

            if (togFans.value) curRankType = RANK_TYPE.RANK_TYPE_POPULAR_DAY;
            if (togMeiLi.value) curRankType = RANK_TYPE.RANK_TYPE_CHARM_DAY;
            if (togLover.value) curRankType = RANK_TYPE.RANK_TYPE_COUPLE_DAY;
            if (togCost.value) curRankType = RANK_TYPE.RANK_TYPE_CONSUME_DAY;
            if (togLv.value) curRankType = RANK_TYPE.RANK_TYPE_LEVEL_DAY;
            if (togLaBa.value) curRankType = RANK_TYPE.RANK_TYPE_LABA_DAY;
            if (togFriendShip.value) curRankType = RANK_TYPE.RANK_TYPE_FRIEND_DAY;
            if (togSing.value)
            {
                curRankType = RANK_TYPE.RANK_TYPE_KSONG;
                togAll.value = true;
            }
            if (togDance.value) 
            {
                curRankType = RANK_TYPE.RANK_TYPE_DANCE;
                togAll.value = true;
            }

        }

        // Sing and dance have no period lists, so the other period toggles are hidden while either
        // is on.
        togWeek.gameObject.SetActive(!(togSing.value || togDance.value));
        togDay.gameObject.SetActive(!(togSing.value || togDance.value));
        togLastWeek.gameObject.SetActive(!(togSing.value || togDance.value));

        // Repeated toggle events for the same category send a single request.
        if (preRankType == curRankType) return;
        preRankType = curRankType;

        FillRankDesc();
        RequestRankInfo(curRankType);        
    }

    /// <summary>
    /// Sets the description under the list from GetLanguage text, by category family. All last-week
    /// types and any type not listed get the default text.
    /// </summary>
    private void FillRankDesc()
    {
        switch (curRankType)
        {
            //魅力
            case RANK_TYPE.RANK_TYPE_CHARM:
            case RANK_TYPE.RANK_TYPE_CHARM_WEEK:
            case RANK_TYPE.RANK_TYPE_CHARM_DAY:
                labRankDesc.text = Helper.GetLanguage(2260);
                break;

            //财富
            case RANK_TYPE.RANK_TYPE_CONSUME:
            case RANK_TYPE.RANK_TYPE_CONSUME_WEEK:
            case RANK_TYPE.RANK_TYPE_CONSUME_DAY:
                labRankDesc.text = Helper.GetLanguage(2264);
                break;
            case RANK_TYPE.RANK_TYPE_COUPLE:
            case RANK_TYPE.RANK_TYPE_COUPLE_WEEK:
            case RANK_TYPE.RANK_TYPE_COUPLE_DAY:
                labRankDesc.text = Helper.GetLanguage(2262);
                break;
            case RANK_TYPE.RANK_TYPE_DANCE:
                labRankDesc.text = Helper.GetLanguage(2261);
                break;
            case RANK_TYPE.RANK_TYPE_KSONG:
                labRankDesc.text = Helper.GetLanguage(2259);
                break;
            case RANK_TYPE.RANK_TYPE_POPULAR:
            case RANK_TYPE.RANK_TYPE_POPULAR_WEEK:
            case RANK_TYPE.RANK_TYPE_POPULAR_DAY:
                labRankDesc.text = Helper.GetLanguage(2263);
                break;
            case RANK_TYPE.RANK_TYPE_LEVEL:
            case RANK_TYPE.RANK_TYPE_LEVEL_WEEK:
            case RANK_TYPE.RANK_TYPE_LEVEL_DAY:
                labRankDesc.text = Helper.GetLanguage(9334);
                break;
            case RANK_TYPE.RANK_TYPE_LABA:
            case RANK_TYPE.RANK_TYPE_LABA_WEEK:
            case RANK_TYPE.RANK_TYPE_LABA_DAY:
                labRankDesc.text = Helper.GetLanguage(9335);
                break;
            case RANK_TYPE.RANK_TYPE_FRIEND:
            case RANK_TYPE.RANK_TYPE_FRIEND_WEEK:
            case RANK_TYPE.RANK_TYPE_FRIEND_DAY:
                labRankDesc.text = Helper.GetLanguage(9623);
                break;
            default:
                labRankDesc.text = Helper.GetLanguage(9659);
                break;
        }
    }

    /// <summary>
    /// Rank list request. Its id pair is the one OnInit registers OnRankListRes under.
    /// </summary>
    private void RequestRankInfo(RANK_TYPE _rankType)
    {
        CS_PacketRankInfoReq req = new CS_PacketRankInfoReq();
        req.id1 = PacketID.QUEST_PROTOCOL;
        req.id2 = PacketID2.QUEST_RANK_INFO;
        req.type = _rankType;
        Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketRankInfoReq>(req);
    }

    /// <summary>
    /// Detail request for one user. onUserInfoRes caches the reply and refreshes the board if that
    /// user is still selected.
    /// </summary>
    public void SendUserInfoReq(int _id)
    {
        CS_PacketUserinfoDetailReq _req = new CS_PacketUserinfoDetailReq();
        _req.id1 = PacketID.GAME_PROTOCOL;
        _req.id2 = PacketID2.GAME_USERINFO_DETAIL;
        _req.targetsn = _id;
        Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketUserinfoDetailReq>(_req);
    }

    /// <summary>
    /// Couple detail request. OnCoupleInfoRes caches the reply by coupleid.
    /// </summary>
    public void SendCoupleInfoReq(int _coupleid)
    {
        CS_PacketCoupleInfoReq _req = new CS_PacketCoupleInfoReq();
        _req.id1 = PacketID.SOCIAL_PROTOCOL;
        _req.id2 = PacketID2.SOCIAL_COUPLE_INFO;
        _req.coupleid = _coupleid;
        Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketCoupleInfoReq>(_req);
    }

    /// <summary>
    /// Handles a rank list reply. It replaces rankInfoList, works out iMyRank, copies the player's
    /// own period totals, resets the selection to slot 0 and redraws. With rows, the first entry
    /// becomes curRankInfo and the social menu targets it. With none, the menu is cleared, the list
    /// emptied, curRankInfo set to null and the own-rank label shows the fallback text.
    /// </summary>
    private void OnRankListRes(MemoryStream ms)
    {
        CS_PacketRankInfoRes res = Serializer.Deserialize<CS_PacketRankInfoRes>(ms);

        if (rankInfoList != null)
        {
            // The previous list object is emptied before the field points to the new one.
            rankInfoList.Clear();
        }

        rankInfoList = res.rankinfo;

        iMyRank = 0;
        if (togAll.value)
        {
            // All-time lists take the player's rank straight from the server.
            iMyRank = res.myrank;
        }
        else if (togWeek.value || togDay.value || togLastWeek.value)
        {
            bool found = false;
            foreach (var item in rankInfoList)
            {
                iMyRank += 1;
                if (curRankType == RANK_TYPE.RANK_TYPE_COUPLE_LASTWEEK || curRankType == RANK_TYPE.RANK_TYPE_COUPLE_DAY ||
                    curRankType == RANK_TYPE.RANK_TYPE_COUPLE_WEEK)
                {
                    if (item.coupleid == RoleManager.Instance.SelfData.CoupleID)
                    {
                        found = true;
                        break;
                    }
                }
                else
                {
                    if (item.usersn == RoleManager.Instance.SelfData.ID)
                    {
                        found = true;
                        break;
                    }
                }                
            }
            if (!found)
                iMyRank = 0;
        }
       
        // Only the horn count depends on the period; every other total below is copied whatever
        // the category.
        if (curRankType == RANK_TYPE.RANK_TYPE_LABA)   //喇叭排行
        {
            myLaBa = res.mylabacnt;
        }
        else if (curRankType == RANK_TYPE.RANK_TYPE_LABA_WEEK)
        {
            myLaBa = res.my_week_laba;
        }
        else if (curRankType == RANK_TYPE.RANK_TYPE_LABA_DAY)
        {
            myLaBa = res.my_day_laba;
        }
        else if (curRankType == RANK_TYPE.RANK_TYPE_LABA_LASTWEEK)
        {
            myLaBa = res.my_lastweek_laba;
        }
      
        MyConsumeWeek =  res.my_week_consume;
        MyConsumeDay = res.my_day_consume;
        MyConsumeLastWeek = res.my_lastweek_consume;
        MyPopWeek = res.my_week_pop;
        MyPopDay = res.my_day_pop;
        MyPopLastWeek = res.my_lastweek_pop;
        MyCharmWeek = res.my_week_charm;
        MyCharmDay = res.my_day_charm;
        MyCharmLastWeek = res.my_lastweek_charm;

        myCoupleWeek = res.my_week_couple; 
        myCoupleDay = res.my_day_couple;
        myCoupleLastWeek = res.my_lastweek_couple;
        myLv = RoleManager.Instance.SelfData.Level;
        myDayLv = res.my_day_level;
        myWeekLv = res.my_week_level;
        myLastWeekLv = res.my_lastweek_level;

        myFriendShip = res.myfriendpoint;
        myFriendShipWeek = res.my_week_friend;
        myFriendShipDay = res.my_day_friend;
        myFriendShipLastWeek = res.my_lastweek_friend;
        
         // Slot 0 becomes the selected slot, so the first row bound is highlighted.
         currentselectidx = 0;
        if (rankInfoList.Count > 0)
        {                       
            curRankInfo = rankInfoList[0];
            if (curRankType == RANK_TYPE.RANK_TYPE_COUPLE || curRankType == RANK_TYPE.RANK_TYPE_COUPLE_DAY ||
                curRankType == RANK_TYPE.RANK_TYPE_COUPLE_LASTWEEK || curRankType == RANK_TYPE.RANK_TYPE_COUPLE_WEEK)
            {                
                // Couple lists send the couple target to the social menu; here the panel depth is
                // reset only for non-couple lists.
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_SOCIAL, MsgAction.MA_UserMenu, SocialSystemMenu.rankCoupleType, curRankInfo.usersn, curRankInfo.nick, curRankInfo.coupleid);
            
            }
            else
            {
               Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_SOCIAL, MsgAction.MA_UserMenu, SocialSystemMenu.rankType, curRankInfo.usersn, curRankInfo.nick);
               ResetPanelDepth();
           }
            UpdateLeftUI();
            UpdateUI();
        }
        else
        {           
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_SOCIAL, MsgAction.MA_UserMenu);
            tableScrollView.setData(rankInfoList.Count, new Action<ElementBase>(UpdateCell));
            curRankInfo = null;
            labMyRankLv.text = Helper.GetLanguage(2110);
            UpdateLeftUI();
            // The header still updates with an empty list. GetRankInfoSelf then builds the
            // synthetic entry from local data.
            UpdateMyRankInfo();
        }
      
    }

    /// <summary>
    /// Caches a user detail reply under the id RoleData reports after UpdateUserInfoDetail. It
    /// rebuilds the side board only if that user is the one selected; replies for others are only
    /// cached.
    /// </summary>
    private void onUserInfoRes(MemoryStream ms)
    {
        // Rewinds the stream so deserialization starts at its beginning.
        ms.Position = 0;
        CS_PacketUserinfoDetailRes res = Serializer.Deserialize<CS_PacketUserinfoDetailRes>(ms);
        RoleData _tmpData = new RoleData();
        _tmpData.UpdateUserInfoDetail(res);
        m_roleData[_tmpData.ID] = _tmpData;

        if (curRankInfo != null && _tmpData.ID == curRankInfo.usersn)
        {
            UpdateLeftUI();
        }
    }

    /// <summary>
    /// Caches couple detail by coupleid. A reply without couple info is ignored, and the board
    /// stays closed until another update.
    /// </summary>
    private void OnCoupleInfoRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketCoupleInfoRes res = Serializer.Deserialize<CS_PacketCoupleInfoRes>(ms);
        if (res.coupleinfo == null)
        {
            return;
        }
        CoupleInfo _tmpData = res.coupleinfo;
        m_coupleData[_tmpData.coupleid] = _tmpData;

        if (curRankInfo != null && _tmpData.coupleid == curRankInfo.coupleid)
        {
            UpdateLeftUI();
        }
    }

    /// <summary>
    /// Friend-add reply. Success and already-friend show the same tip; other codes go to the shared
    /// error check.
    /// </summary>
    private void onAddFriendRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketFriendAddRes res = Serializer.Deserialize<CS_PacketFriendAddRes>(ms);
        if (res.res == ret_error_code.ERROR_NONE || res.res == ret_error_code.ERROR_SOCIAL_FRIEND_ALREADY)
        {
           TopUI.Instance.ShowTip(Helper.GetLanguage(4020), 0.5f, null);
        }
        else
        {
            Helper.CheckServerErrorCode(res.res);
        }
    }

    /// <summary>
    /// Friend-delete reply. The tip appears only when the shared error check passes.
    /// </summary>
    private void onDelFriendRes(MemoryStream ms)
    {
        ms.Position = 0;

        CS_PacketFriendDelRes res = Serializer.Deserialize<CS_PacketFriendDelRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(4025), 0.5f, null);
        }
    }

    /// <summary>
    /// Puts the throne for the current category on the preview. Rank types map to throne table
    /// keys. Other types do nothing, including every period type except weekly consumption. The
    /// couple throne goes to the role camera by message. Otherwise the extra preview model gets
    /// ChangeMount and ChangeBaozuo with 0, a scale of 1 for songs or 0.75 for others, the throne
    /// item, and either the throne's animation or two random-timed loops for songs.
    /// </summary>
    private void ShowThrone()
    {
        var thronetype = 0;
        switch (curRankType)
        {
            case RANK_TYPE.RANK_TYPE_CHARM:
                thronetype = 2;
                break;
            case RANK_TYPE.RANK_TYPE_POPULAR:
                thronetype = 1;
                break;
            case RANK_TYPE.RANK_TYPE_CONSUME_WEEK:
                thronetype = 4;
                break;
            case RANK_TYPE.RANK_TYPE_COUPLE:
                thronetype = 3;
                break;
            case RANK_TYPE.RANK_TYPE_CONSUME:
                thronetype = 5;
                break;
            case RANK_TYPE.RANK_TYPE_KSONG:
                thronetype = 6;
                break;
            case RANK_TYPE.RANK_TYPE_DANCE:
                thronetype = 7;
                break;
            case RANK_TYPE.RANK_TYPE_LEVEL:
                thronetype = 8;
                break;
            case RANK_TYPE.RANK_TYPE_LABA:
                thronetype = 10;
                break;
            case RANK_TYPE.RANK_TYPE_FRIEND:
                thronetype = 15;
                break;
            default:
                thronetype = -1;
                break;
        }

        if (thronetype != -1)
        {
            int t = 3100;
            // The GetUnit result is used without a null check, so every mapped key needs a row in
            // the throne table.
            Throne _throne = Singleton<DataManager>.Instance._throneDatas.GetUnit(thronetype, true);
            t = _throne.id;
            Item item = ItemDataManager.Instance.GetItem(t);
            if (curRankType == RANK_TYPE.RANK_TYPE_COUPLE)
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_RoleCamera, MsgAction.MA_Baozuo, item, _throne.action);
            }
            else
            {
                RoleManager.Instance.Extra.ChangeMount(0,false);
                RoleManager.Instance.Extra.ChangeBaozuo(0);
                if (curRankType == RANK_TYPE.RANK_TYPE_KSONG)
                {
                    RoleManager.Instance.Extra.transform.localScale = new Vector3(1f, 1f, 1f);
                }
                else
                {
                    RoleManager.Instance.Extra.transform.localScale = new Vector3(0.75f, 0.75f, 0.75f);
                }
                
                // The throne item is worn through its own Site and ID fields.
                RoleManager.Instance.Extra.ChangePart(item.Site, item.ID);
                if( curRankType == RANK_TYPE.RANK_TYPE_KSONG)
                    RoleManager.Instance.Extra.PlayAnimationRandTimeLoop(new AnimRandTimeCell("sing_phb_01", 3, 3), new AnimRandTimeCell("sing_phb_03", 4, 2));
                else 
                    RoleManager.Instance.Extra.PlayAnimation(_throne.action);
            }
        }
    }

    /// <summary>
    /// On a successful present send, plays the present effect in the effect window found on open.
    /// </summary>
    private void onItemSendRes(MemoryStream ms)
    {
        ms.Position = 0;

        CS_PacketItemSendPresentRes res = Serializer.Deserialize<CS_PacketItemSendPresentRes>(ms);
        if (res.res == ret_error_code.ERROR_NONE)
        {
            ItemDataManager.Instance.showNormalPresentEff(res.itemcode, res.itemcnt , effWindow);
        }
    }

    #region 我的作品回放

    /// <summary>
    /// Plays the returned record only when the error check passes and the reply carries media info.
    /// </summary>
    private void onMediaInfoRes(MemoryStream ms)
    {
        CS_PacketMediaGetByIDRes res = Serializer.Deserialize<CS_PacketMediaGetByIDRes>(ms);
        if (Helper.CheckServerErrorCode(res.res) && res.info != null)
        {            
            Singleton<MuseumMgr>.Instance.PlayRecord(res.info);
        }
    }

    #endregion

    /// <summary>
    /// pars[0] must be a bool. True hides both UI areas; false shows them again and forces the side
    /// board to rebuild even for the same entry.
    /// </summary>
    private void OnShowInfo(object[] pars)
    {
        bool infoShown = (bool)pars[0];

        m_TopLeft.SetActive(!infoShown);
        m_BottomRight.SetActive(!infoShown);

        if (!infoShown)
        {
            UpdateLeftUI(true);
        }
    }

    /// <summary>
    /// Scroll slot SetRankInfoData treats as selected. It is 0 after each response and rank - 1
    /// after most clicks.
    /// </summary>
    private int currentselectidx = 0;

    private GameObject m_TopLeft;
    private GameObject m_BottomRight;

    /// <summary>
    /// Last category requested. OnSwicthSecondToggle sends a new request only when curRankType
    /// differs from it.
    /// </summary>
    private RANK_TYPE preRankType;
}
