using Common;
using BELROREN;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.IO;
using System.Timers;
using UnityEngine;
using XLua;

public class ActivityNewWindow : UIWindow
{
    private List<GameObject> ActivityGrpIdGos;

    private UILabel labTimeLover;

    private UILabel labTimeDacneParty;

    private UILabel labTimeCutOff;

    private UILabel labTimeOnLine;

    private UILabel labTimeChargePerDay;

    private UILabel labLimitServerBuy;

    private UILabel labItem2Item;

    private UILabel labTimeCommon;

    private UILabel labTimeJiaMian;

    private UILabel labLimitTimeBuyTime;

    private UILabel labLoverPk;

    private UILabel labHeartLover;

    private UIButton Return;

    private GameObject BoardCommon;

    private GameObject BoardLover;

    private GameObject BoardDanceParty;

    private GameObject BoardCutOff;

    private GameObject BoardSeven;

    private GameObject BoardGiftExchange;

    private GameObject BoardCWJiJin;

    private GameObject BoardOnline;

    private GameObject BoardChargePerDay;

    private GameObject BoardLimitTimeBuy;

    private GameObject BoardLimitServerBuy;

    private GameObject BoardVip;

    private GameObject BoardItem2Item;

    private GameObject BoardJiaMian;

    private GameObject BoardLoverPK;

    private GameObject BoardHeartLover;

    private GameObject BoardWenZi;

    private GameObject CurSelectToggleGo;

    private Timer TimeRepeat;

    private bool HasBuyJiJin;

    private bool IsBoy;

    private List<int> ActivityGrpIds;

    private int CurType;

    private int CurGrpId;

    private int JumpGrpId;

    private UIScrollView BoardLeftScrollView;

    private List<ActivityInfo> _lst;

    private List<int> Item2ItemGetids;

    private List<int> Item2ItemNums;

    private List<int> LimitTimeBuyIds;

    private List<int> LimitTimeBuyNums;

    private List<int> BuyVipGetids;

    private List<int> BuyVipCnt;

    private List<int> AllBuyIds;

    private List<int> AllBuyCnt;

    private List<int> LimitServerBuyIds;

    private List<int> LimitServerBuyCnt;

    private Activity CommonUIActivity;

    private Activity TiliActivity;

    private Activity CrazyDanceActivity;

    private Activity LimitDiscountActivity;

    private Activity GiftExchangeActivity;

    private Activity SevenLoginActivity;

    private Activity OnlineActivity;

    private Activity ChargeDayActivity;

    private Activity CWJiJinActivity;

    private Activity LimitTimeBuyActivity;

    private Activity LimitServerBuyActivity;

    private Activity VIPActivity;

    private Activity ItemToItemActivity;

    private Activity JiaMianActivity;

    private Activity ActivityLoverPK;

    private Activity ActivityHeartLover;

    private Activity doubleTwelveActivity;

    private Activity luckyRankActivity;

    private Activity newYearRedBagActivity;

    private Activity ActivityBoardSwitch;

    private int useLaBaCount;

    public ActivityNewWindow()
    {
        ActivityGrpIdGos = new List<GameObject>();
        ActivityGrpIds = new List<int>();
    }

    protected override void OnInit()
    {
#if !GAME_SERVER
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_ACTIVITY_INFO, new HandleMsgCallback(OnGotActivityInfoRes));
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_ACTIVITY_GET, new HandleMsgCallback(OnGotActivityRewardRes));
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_CDKEY_EXCHANGE, new HandleMsgCallback(OnGotGiftExchangeRes));
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_BUY_GROW, new HandleMsgCallback(OnBuyCWJiJin));
        ClientMsgDispatcher.Instance.Register(MsgHandle.MH_Activity, MsgAction.MA_Activity, OnRefresActivityList);
        ClientMsgDispatcher.Instance.Register(MsgHandle.MH_Pet, MsgAction.MA_PetResolve, OnRetResolve);
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_DALABA, this.onDaLaBaUseRes);
#endif
        base.OnInit();
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        InitElement();
        if (pars != null && pars.Length > 0)
        {
            JumpGrpId = (int)pars[0];
        }
        ActivityMgr.Ins.RequestAcitivtyInfo();
        TopUI.Instance.Show(TopName.Riches, TopName.HorseLamp);
    }

    private void InitElement()
    {
        Return = Helper.GetElement<UIButton>(_root, "Mask/TopLeft/Return");
        BoardCommon = Helper.GetGo(_root, "Mask/BoardRight/BoardCommon");
        BoardLover = Helper.GetGo(_root, "Mask/BoardRight/BoardLover");
        BoardDanceParty = Helper.GetGo(_root, "Mask/BoardRight/BoardDanceParty");
        BoardCutOff = Helper.GetGo(_root, "Mask/BoardRight/BoardCutOff");
        BoardSeven = Helper.GetGo(_root, "Mask/BoardRight/BoardSeven");
        BoardGiftExchange = Helper.GetGo(_root, "Mask/BoardRight/BoardGiftExchange");
        BoardOnline = Helper.GetGo(_root, "Mask/BoardRight/BoardOnLine");
        BoardChargePerDay = Helper.GetGo(_root, "Mask/BoardRight/BoardChargePerDay");
        BoardCWJiJin = Helper.GetGo(_root, "Mask/BoardRight/BoardCWJiJin");
        BoardLimitTimeBuy = Helper.GetGo(_root, "Mask/BoardRight/BoardLimitTimeBuy");
        BoardLimitServerBuy = Helper.GetGo(_root, "Mask/BoardRight/BoardLimitServerBuy");
        BoardVip = Helper.GetGo(_root, "Mask/BoardRight/BoardVip");
        BoardItem2Item = Helper.GetGo(_root, "Mask/BoardRight/BoardItem2Item");
        BoardJiaMian = Helper.GetGo(_root, "Mask/BoardRight/BoardWrongFace");
        BoardLoverPK = Helper.GetGo(_root, "Mask/BoardRight/BoardLoverPK");
        BoardHeartLover = Helper.GetGo(_root, "Mask/BoardRight/BoardHeartLover");
        BoardWenZi = Helper.GetGo(_root, "Mask/BoardRight/BoardWenZi");
        BoardCommon.SetActive(false);
        BoardLover.SetActive(false);
        BoardDanceParty.SetActive(false);
        BoardCutOff.SetActive(false);
        BoardSeven.SetActive(false);
        BoardGiftExchange.SetActive(false);
        BoardCWJiJin.SetActive(false);
        BoardOnline.SetActive(false);
        BoardChargePerDay.SetActive(false);
        BoardLimitTimeBuy.SetActive(false);
        BoardLimitServerBuy.SetActive(false);
        BoardVip.SetActive(false);
        BoardItem2Item.SetActive(false);
        BoardJiaMian.SetActive(false);
        BoardLoverPK.SetActive(false);
        BoardHeartLover.SetActive(false);
        BoardWenZi.SetActive(false);

        labTimeLover = Helper.GetElement<UILabel>(BoardLover, "labContainer/Label");
        labTimeDacneParty = Helper.GetElement<UILabel>(BoardDanceParty, "Label");
        labTimeCutOff = Helper.GetElement<UILabel>(BoardCutOff, "Label");
        labTimeCommon = Helper.GetElement<UILabel>(BoardCommon, "Timer/LabTime");
        labTimeOnLine = Helper.GetElement<UILabel>(BoardOnline, "Timer/LabTime");
        labItem2Item = Helper.GetElement<UILabel>(BoardItem2Item, "Timer/LabTime");
        labTimeJiaMian = Helper.GetElement<UILabel>(BoardJiaMian, "labContainer/Label");
        labTimeChargePerDay = Helper.GetElement<UILabel>(BoardChargePerDay, "Timer/LabTime");
        labLimitTimeBuyTime = Helper.GetElement<UILabel>(BoardLimitTimeBuy, "Timer/LabTime");
        labLimitServerBuy = Helper.GetElement<UILabel>(BoardLimitServerBuy, "Timer/LabTime");
        labLoverPk = Helper.GetElement<UILabel>(BoardLoverPK, "labContainer/Label");
        labHeartLover = Helper.GetElement<UILabel>(BoardHeartLover, "labContainer/Label");

        IsBoy = RoleManager.Instance.SelfData.Gender == Gender.Boy;
        BoardLeftScrollView = Helper.GetElement<UIScrollView>(_root, "Mask/BoardLeft/DragablePanel");
        EventDelegate.Add(Return.onClick, OnCloseWindow);
    }

    private void UpdateLeft()
    {
        UIGrid element = Helper.GetElement<UIGrid>(_root, "Mask/BoardLeft/DragablePanel/Grid");
        GameObject tmpGo = Helper.GetGo(element.gameObject, "Toggle");
        tmpGo.SetActive(false);
        ActivityGrpIds = ActivityMgr.Ins.OpenActivityList();
        bool isNewTmpGo = false;
        var i = 0;
        for (; i < ActivityGrpIds.Count; i++)
        {
            GameObject go = null;
            if (i >= ActivityGrpIdGos.Count)
            {
                go = PrefabManager.Instantiate(tmpGo, element.transform);
                ActivityGrpIdGos.Add(go);
                isNewTmpGo = true;
            }
            else
            {
                isNewTmpGo = false;
                go = ActivityGrpIdGos[i];
            }
            go.SetActive(true);
            go.name = ActivityGrpIds[i].ToString();
            var tog = go.GetComponent<UIToggle>();
            if (JumpGrpId != 0)
            {
                tog.value = (JumpGrpId == ActivityGrpIds[i]);
            }
            else
            {
                tog.value = (i == 0);
            }

            if (isNewTmpGo)
            {
                EventDelegate.Add(tog.onChange, OnSelectActivity);
            }
            FillTypeInfo(go, ActivityGrpIds[i], isNewTmpGo);
        }

        for (var j = i; j < ActivityGrpIdGos.Count; j++)
        {
            ActivityGrpIdGos[j].SetActive(false);
        }
        element.repositionNow = true;
        JumpGrpId = 0;
    }

    private void FillTypeInfo(GameObject go, int gid, bool init)
    {
        bool isBuyRed = false;

        UISprite element = Helper.GetElement<UISprite>(go, "Background/RedDot");
        UITexture texIcon = Helper.GetElement<UITexture>(go, "Background");
        UILabel activityName = Helper.GetElement<UILabel>(go, "Background/labName");
        ActivityInfo info = ActivityMgr.Ins.GetInfoByGrpId(gid);

        texIcon.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("Activity/" + info.label + ".png"));
        activityName.text = info.name;
        UITextureAlpha texAlpha = texIcon.gameObject.GetComponent<UITextureAlpha>();
        if (texAlpha == null)
        {
            texAlpha = texIcon.gameObject.AddComponent<UITextureAlpha>();
        }
        texAlpha.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ActivityAlpha/" + info.label + ".png")));
        if (info.type == ACTIVITY_TYPE.ACTIVITY_RECHARGE_SOMEDAY)
        {
            isBuyRed = ActivityMgr.Ins.CheckShowRedDotByTypeAndGrpId(ACTIVITY_TYPE.ACTIVITY_RECHARGE_EVERYDAY, info.id);
        }
        bool isRed = ActivityMgr.Ins.CheckShowRedDotByTypeAndGrpId(info.type, info.id);
        element.gameObject.SetActive((isRed || isBuyRed));
    }

    private void CountTimeDown(params object[] pars)
    {
        string timeCount = ActivityMgr.Ins.GetTimeCountByGrpId(CurGrpId);
        if(this._root==null|| !this._root.activeSelf)
        {
            return;
        }
        switch ((ACTIVITY_TYPE)CurType)
        {
            case ACTIVITY_TYPE.ACTIVITY_DISCOUNT:
                labTimeCutOff.text = timeCount;
                break;
            case ACTIVITY_TYPE.ACTIVITY_DOUBLE:
                labTimeDacneParty.text = timeCount;
                break;
            case ACTIVITY_TYPE.ACTIVITY_TILI:
                labTimeLover.text = timeCount;
                break;
            case ACTIVITY_TYPE.ACTIVITY_MASQUE:
                labTimeJiaMian.text = timeCount;
                break;
            case ACTIVITY_TYPE.ACTIVITY_LOVELETTER:
                labHeartLover.text = timeCount;
                break;
            case ACTIVITY_TYPE.ACTIVITY_COUPLE_DANCE:
                labLoverPk.text = timeCount;
                break;
            case ACTIVITY_TYPE.ACTIVITY_SING:
            case ACTIVITY_TYPE.ACTIVITY_DANCE:
            case ACTIVITY_TYPE.ACTIVITY_FRIST:
            case ACTIVITY_TYPE.ACTIVITY_PRESENT:
            case ACTIVITY_TYPE.ACTIVITY_COUPLE:
            case ACTIVITY_TYPE.ACTIVITY_PRAISE:
            case ACTIVITY_TYPE.ACTIVITY_LUCKY:
            case ACTIVITY_TYPE.ACTIVITY_LABA:
            case ACTIVITY_TYPE.ACTIVITY_FEED:
            case ACTIVITY_TYPE.ACTIVITY_EXCHANGESHOP:
                labTimeCommon.text = timeCount;
                break;
            case ACTIVITY_TYPE.ACTIVITY_RECHARGE:
            case ACTIVITY_TYPE.ACTIVITY_CONSUME_GCASH:
            case ACTIVITY_TYPE.ACTIVITY_CONSUME_MCASH:
            case ACTIVITY_TYPE.ACTIVITY_DURATION:
            case ACTIVITY_TYPE.ACTIVITY_EXCHANGE:
            case ACTIVITY_TYPE.ACTIVITY_GENERAL:
            case ACTIVITY_TYPE.ACTIVITY_DOUBLE_12:
                labTimeOnLine.text = timeCount;
                break;
            case ACTIVITY_TYPE.ACTIVITY_RECHARGE_EVERYDAY:
            case ACTIVITY_TYPE.ACTIVITY_RECHARGE_SOMEDAY:
                labTimeChargePerDay.text = timeCount;
                break;
            case ACTIVITY_TYPE.ACTIVITY_SHOP1:
                labLimitTimeBuyTime.text = timeCount;
                break;
            case ACTIVITY_TYPE.ACTIVITY_SHOP2:
                labLimitServerBuy.text = timeCount;
                break;
            case ACTIVITY_TYPE.ACTIVITY_ITEM2ITEM:
                labItem2Item.text = timeCount;
                break;
        }
        Singleton<TimerManager>.Instance.AddTimer(1f, CountTimeDown, new object[]
            {
                1
            });
    }

    private void OnSelectActivity()
    {
        if (!UIToggle.current.value)
        {
            return;
        }
        CurSelectToggleGo = UIToggle.current.gameObject;
        CurGrpId = int.Parse(UIToggle.current.gameObject.name);
        CurType = (int)ActivityMgr.Ins.GetInfoByGrpId(CurGrpId).type;

        if (ActivityBoardSwitch != null)
        {
            ActivityBoardSwitch.Hide();
        }

        switch ((ACTIVITY_TYPE)CurType)
        {
            case ACTIVITY_TYPE.ACTIVITY_SING:
            case ACTIVITY_TYPE.ACTIVITY_DANCE:
            case ACTIVITY_TYPE.ACTIVITY_FRIST:
            case ACTIVITY_TYPE.ACTIVITY_PRESENT:
            case ACTIVITY_TYPE.ACTIVITY_COUPLE:
            case ACTIVITY_TYPE.ACTIVITY_PRAISE:
            case ACTIVITY_TYPE.ACTIVITY_LUCKY:
            case ACTIVITY_TYPE.ACTIVITY_LABA:
            case ACTIVITY_TYPE.ACTIVITY_FEED:
            case ACTIVITY_TYPE.ACTIVITY_EXCHANGESHOP:
                if (CommonUIActivity == null)
                {
                    CommonUIActivity = new CommonUIActivity(BoardCommon, CurGrpId);
                }
                else
                {
                    CommonUIActivity.ResetCurGrpId(CurGrpId);
                }
                CommonUIActivity.UpdateUI(true);
                ActivityBoardSwitch = CommonUIActivity;
                break;
            case ACTIVITY_TYPE.ACTIVITY_TILI:
                if (TiliActivity == null)
                {
                    TiliActivity = new TiLiActivity(BoardLover, CurGrpId);
                }
                else
                {
                    TiliActivity.ResetCurGrpId(CurGrpId);
                }
                TiliActivity.UpdateUI(true);
                ActivityBoardSwitch = TiliActivity;
                break;
            case ACTIVITY_TYPE.ACTIVITY_DOUBLE:
                if (CrazyDanceActivity == null)
                {
                    CrazyDanceActivity = new CrazyDanceActivity(BoardDanceParty, CurGrpId);
                }
                else
                {
                    CrazyDanceActivity.ResetCurGrpId(CurGrpId);
                }
                CrazyDanceActivity.UpdateUI(true);
                ActivityBoardSwitch = CrazyDanceActivity;
                break;
            case ACTIVITY_TYPE.ACTIVITY_DISCOUNT:
                if (LimitDiscountActivity == null)
                {
                    LimitDiscountActivity = new LimitDiscountActivity(BoardCutOff, CurGrpId);
                }
                else
                {
                    LimitDiscountActivity.ResetCurGrpId(CurGrpId);
                }
                LimitDiscountActivity.UpdateUI(true);
                ActivityBoardSwitch = LimitDiscountActivity;
                break;
            case ACTIVITY_TYPE.ACTIVITY_CDKEY:
                if (GiftExchangeActivity == null)
                {
                    GiftExchangeActivity = new GiftExchangeActivity(BoardGiftExchange, CurGrpId);
                }
                else
                {
                    GiftExchangeActivity.ResetCurGrpId(CurGrpId);
                }
                GiftExchangeActivity.UpdateUI(true);
                ActivityBoardSwitch = GiftExchangeActivity;
                break;
            case ACTIVITY_TYPE.ACTIVITY_ONLINE:
                if (SevenLoginActivity == null)
                {
                    SevenLoginActivity = new SevenLoginActivity(BoardSeven, CurGrpId);
                }
                else
                {
                    SevenLoginActivity.ResetCurGrpId(CurGrpId);
                }
                SevenLoginActivity.UpdateUI(true);
                ActivityBoardSwitch = SevenLoginActivity;
                break;
            case ACTIVITY_TYPE.ACTIVITY_RECHARGE:
            case ACTIVITY_TYPE.ACTIVITY_CONSUME_GCASH:
            case ACTIVITY_TYPE.ACTIVITY_CONSUME_MCASH:
            case ACTIVITY_TYPE.ACTIVITY_DURATION:
            case ACTIVITY_TYPE.ACTIVITY_DURATION_OFFLINE:
            case ACTIVITY_TYPE.ACTIVITY_LEVEL:
            case ACTIVITY_TYPE.ACTIVITY_EXCHANGE:
            case ACTIVITY_TYPE.ACTIVITY_GENERAL:
                if (OnlineActivity == null)
                {
                    OnlineActivity = new OnLineActivity(BoardOnline, CurGrpId);
                }
                else
                {
                    OnlineActivity.ResetCurGrpId(CurGrpId);
                }
                OnlineActivity.UpdateUI(true);
                ActivityBoardSwitch = OnlineActivity;
                break;
            case ACTIVITY_TYPE.ACTIVITY_DOUBLE_12:
                if (doubleTwelveActivity == null)
                {
                    doubleTwelveActivity = new DoubleTwelveActivity(BoardOnline, CurGrpId);
                }
                else
                {
                    doubleTwelveActivity.ResetCurGrpId(CurGrpId);
                }
                doubleTwelveActivity.UpdateUI(true);
                ActivityBoardSwitch = doubleTwelveActivity;
                break;
            case ACTIVITY_TYPE.ACTIVITY_RECHARGE_EVERYDAY:
            case ACTIVITY_TYPE.ACTIVITY_RECHARGE_SOMEDAY:
                if (ChargeDayActivity == null)
                {
                    ChargeDayActivity = new ChargeDayActivity(BoardChargePerDay, CurGrpId);
                }
                else
                {
                    ChargeDayActivity.ResetCurGrpId(CurGrpId);
                }
                ChargeDayActivity.UpdateUI(true);
                ActivityBoardSwitch = ChargeDayActivity;
                break;
            case ACTIVITY_TYPE.ACTIVITY_BUY_GROW:
                if (CWJiJinActivity == null)
                {
                    CWJiJinActivity = new CWJiJinActivity(BoardCWJiJin, CurGrpId, HasBuyJiJin);
                }
                else
                {
                    CWJiJinActivity.ResetCurGrpId(CurGrpId);
                }
                CWJiJinActivity.UpdateUI(true);
                ActivityBoardSwitch = CWJiJinActivity;
                break;
            case ACTIVITY_TYPE.ACTIVITY_LUCK_RANK:
                if (luckyRankActivity == null)
                {
                    luckyRankActivity = new LuckyWenZiActivity(BoardWenZi, CurGrpId);
                }
                else
                {
                    luckyRankActivity.ResetCurGrpId(CurGrpId);
                }
                luckyRankActivity.UpdateUI(true);
                ActivityBoardSwitch = luckyRankActivity;
                break;
            case ACTIVITY_TYPE.ACTIVITY_VIP:
                if (VIPActivity == null)
                {
                    VIPActivity = new VIPActivity(BoardVip, CurGrpId, BuyVipGetids, BuyVipCnt);
                }
                else
                {
                    VIPActivity.ResetCurGrpId(CurGrpId);
                }
                VIPActivity.UpdateUI(true);
                ActivityBoardSwitch = VIPActivity;
                break;
            case ACTIVITY_TYPE.ACTIVITY_ITEM2ITEM:
                if (ItemToItemActivity == null)
                {
                    ItemToItemActivity = new Item2ItemActivity(BoardItem2Item, CurGrpId);
                }
                else
                {
                    ItemToItemActivity.ResetCurGrpId(CurGrpId);
                }
                ItemToItemActivity.UpdateUI(true);
                ActivityBoardSwitch = ItemToItemActivity;
                break;
            case ACTIVITY_TYPE.ACTIVITY_MASQUE:
                if (JiaMianActivity == null)
                {
                    JiaMianActivity = new JiaMianActivity(BoardJiaMian, CurGrpId);
                }
                else
                {
                    JiaMianActivity.ResetCurGrpId(CurGrpId);
                }
                JiaMianActivity.UpdateUI(true);
                ActivityBoardSwitch = JiaMianActivity;
                break;
            case ACTIVITY_TYPE.ACTIVITY_LOVELETTER:
                if (ActivityLoverPK == null)
                {
                    ActivityLoverPK = new LoverPKActivity(BoardHeartLover, CurGrpId);
                }
                else
                {
                    ActivityLoverPK.ResetCurGrpId(CurGrpId);
                }
                ActivityLoverPK.UpdateUI(true);
                ActivityBoardSwitch = ActivityLoverPK;
                break;
            case ACTIVITY_TYPE.ACTIVITY_COUPLE_DANCE:
                if (ActivityHeartLover == null)
                {
                    ActivityHeartLover = new HeartLoverActivity(BoardLoverPK, CurGrpId);
                }
                else
                {
                    ActivityHeartLover.ResetCurGrpId(CurGrpId);
                }
                ActivityHeartLover.UpdateUI(true);
                ActivityBoardSwitch = ActivityHeartLover;
                break;
        }
    }

    private void OnCloseWindow()
    {
        Singleton<TimerManager>.Instance.Update(1f);
        UIManager.ReturnOpenWindow();
    }

    private void OnGotActivityInfoRes(MemoryStream ms)
    {
        ms.Position = 0L;
        CS_PacketActivityInfoRes cS_PacketActivityInfoRes = Serializer.Deserialize<CS_PacketActivityInfoRes>(ms);
        ActivityMgr.Ins.ActivityProcess = cS_PacketActivityInfoRes.activityprocess;
        BuyVipGetids = cS_PacketActivityInfoRes.buy_getid3;
        BuyVipCnt = cS_PacketActivityInfoRes.buy_buycnt3;
        ActivityMgr.Ins.HasExchangeGrpIds = cS_PacketActivityInfoRes.buy_id4;
        ActivityMgr.Ins.HasExchangeGetids = cS_PacketActivityInfoRes.buy_getid4;
        ActivityMgr.Ins.HasExchangeCount = cS_PacketActivityInfoRes.buy_buycnt4;
        ActivityMgr.Ins.Double12GrpIds = cS_PacketActivityInfoRes.double12_id;
        ActivityMgr.Ins.Double12GetIds = cS_PacketActivityInfoRes.double12_getid;
        ActivityMgr.Ins.Double12FinishCnt = cS_PacketActivityInfoRes.double12_getcnt;
        HasBuyJiJin = cS_PacketActivityInfoRes.buygrow;
        ActivityMgr.Ins.HasBuyCWJJ = cS_PacketActivityInfoRes.buygrow;
        UpdateLeft();
        Singleton<TimerManager>.Instance.AddTimer(1f, CountTimeDown, new object[]
            {
                1
            });
    }

    private void OnGotActivityRewardRes(MemoryStream ms)
    {
        ms.Position = 0L;
        CS_PacketActivityGetRes cS_PacketActivityGetRes = Serializer.Deserialize<CS_PacketActivityGetRes>(ms);
        if (!Helper.CheckServerErrorCode(cS_PacketActivityGetRes.res))
        {
            return;
        }
        ActivityInfo activityInfo = ActivityMgr.Ins.GetInfoByGrpId(cS_PacketActivityGetRes.id);
        if (activityInfo == null)
        {
            Debugger.LogError(cS_PacketActivityGetRes.id);
            return;
        }
        ACTIVITY_TYPE type = activityInfo.type;
        var activityMgr = ActivityMgr.Ins;
        if (type == ACTIVITY_TYPE.ACTIVITY_DURATION_OFFLINE
            || type == ACTIVITY_TYPE.ACTIVITY_DURATION
            || type == ACTIVITY_TYPE.ACTIVITY_CONSUME_GCASH
            || type == ACTIVITY_TYPE.ACTIVITY_CONSUME_MCASH
            || type == ACTIVITY_TYPE.ACTIVITY_RECHARGE
            || type == ACTIVITY_TYPE.ACTIVITY_LEVEL
            || type == ACTIVITY_TYPE.ACTIVITY_EXCHANGE
            || type == ACTIVITY_TYPE.ACTIVITY_GENERAL)
        {
            OnlineActivity.CurActivityProcess.gotmask = cS_PacketActivityGetRes.gotmask;
            OnlineActivity.CurActivityProcess.process = cS_PacketActivityGetRes.process;
            if (type == ACTIVITY_TYPE.ACTIVITY_LEVEL)
            {
                activityMgr.RemoveAcitivtyIfFinish(cS_PacketActivityGetRes.id, cS_PacketActivityGetRes.gotmask, true);
            }
            if (type == ACTIVITY_TYPE.ACTIVITY_DURATION_OFFLINE)
            {
                OnlineActivity.CurActivityProcess.process = 0;
                OnlineActivity.UpdateUI(false);
            }
            else
            {
                OnlineActivity.UpdateUI(false);
            }
            List<ActivityInfo> infoLstByGrpId = activityMgr.GetInfoLstByGrpId(cS_PacketActivityGetRes.id);
            if (infoLstByGrpId != null)
            {
                using (List<ActivityInfo>.Enumerator enumerator = infoLstByGrpId.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        if (enumerator.Current.getid == OnlineActivity.CurActivityInfo.getid)
                        {
                            List<int> itemcodes;
                            List<int> itemcounts;
                            if (IsBoy)
                            {
                                itemcodes = OnlineActivity.CurActivityInfo.maleitemocde;
                                itemcounts = OnlineActivity.CurActivityInfo.malecnt;
                            }
                            else
                            {
                                itemcodes = OnlineActivity.CurActivityInfo.femaleitemcode;
                                itemcounts = OnlineActivity.CurActivityInfo.femalecnt;
                            }
                            PetManager.Instance.openPetResolve(itemcodes, itemcounts);
                            break;
                        }
                    }
                }
            }
            //获得物品提示
            TopUI.Instance.ShowTip(Helper.GetLanguage(2210), 0.5f, null);
        }
        else if (type == ACTIVITY_TYPE.ACTIVITY_RECHARGE_EVERYDAY)
        {
            ChargeDayActivity chargeDayActivity = ChargeDayActivity as ChargeDayActivity;
            if (chargeDayActivity != null)
            {
                chargeDayActivity.chargePerDayProcess.gotmask = cS_PacketActivityGetRes.gotmask;
                chargeDayActivity.UpdateChargePerDay(false);
                //获得物品提示
                TopUI.Instance.ShowTip(Helper.GetLanguage(2210), 0.5f, null);
            }
        }
        else if (type == ACTIVITY_TYPE.ACTIVITY_RECHARGE_SOMEDAY)
        {
            ChargeDayActivity chargeDayActivity = ChargeDayActivity as ChargeDayActivity;
            if (chargeDayActivity != null)
            {
                chargeDayActivity.chargeSomeDayProcess.gotmask = cS_PacketActivityGetRes.gotmask;
                chargeDayActivity.UpdateCharegSomeDay(false);
                //获得物品提示
                TopUI.Instance.ShowTip(Helper.GetLanguage(2210), 0.5f, null);
            }
        }
        else if (type == ACTIVITY_TYPE.ACTIVITY_BUY_GROW)
        {
            //获得物品提示
            TopUI.Instance.ShowTip(Helper.GetLanguage(2210), 0.5f, null);
            CWJiJinActivity.CurActivityProcess.gotmask = cS_PacketActivityGetRes.gotmask;
            CWJiJinActivity.UpdateUI(false);
            activityMgr.RemoveAcitivtyIfFinish(cS_PacketActivityGetRes.id, cS_PacketActivityGetRes.gotmask, true);
        }
        else if (type == ACTIVITY_TYPE.ACTIVITY_VIP)
        {
            VIPActivity vipActivity = VIPActivity as VIPActivity;
            if (vipActivity != null)
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(1146), 0.5f, null);
                vipActivity.SetHasBuyVipStatus(cS_PacketActivityGetRes.getid);
                vipActivity.UpdateUI(false);
            }
            Activity_Process process = ActivityMgr.Ins.GetProcessByGrpId(vipActivity.CurActivityInfo.id);
            if (process != null && process.isopen)
            {
                if (vipActivity.CurActivityInfo.moneytype == MONEYTYPE.MCASH)
                {
                    process.process += vipActivity.CurActivityInfo.cost;
                }
            }
        }
        else if (type == ACTIVITY_TYPE.ACTIVITY_ONLINE)
        {
            SevenLoginActivity.CurActivityProcess.gotmask = cS_PacketActivityGetRes.gotmask;
            SevenLoginActivity.UpdateUI(false);
            List<int> itemcodes;
            List<int> itemcounts;
            if (IsBoy)
            {
                itemcodes = SevenLoginActivity.CurActivityInfo.maleitemocde;
                itemcounts = SevenLoginActivity.CurActivityInfo.malecnt;
            }
            else
            {
                itemcodes = SevenLoginActivity.CurActivityInfo.femaleitemcode;
                itemcounts = SevenLoginActivity.CurActivityInfo.femalecnt;
            }
            PetManager.Instance.openPetResolve(itemcodes, itemcounts);
        }
        else if (type == ACTIVITY_TYPE.ACTIVITY_TILI)
        {
            TiliActivity.CurActivityProcess.gotmask = cS_PacketActivityGetRes.gotmask;
            TiLiActivity tiLiActivity = TiliActivity as TiLiActivity;
            if (tiLiActivity != null)
            {
                tiLiActivity.BtnLoverSpr.color = Color.black;
            }
            //获得物品提示
            TopUI.Instance.ShowTip(Helper.GetLanguage(9181), 0.5f, null);
        }
        else if (type == ACTIVITY_TYPE.ACTIVITY_COUPLE
            || type == ACTIVITY_TYPE.ACTIVITY_SING
            || type == ACTIVITY_TYPE.ACTIVITY_DANCE
            || type == ACTIVITY_TYPE.ACTIVITY_FRIST
            || type == ACTIVITY_TYPE.ACTIVITY_PRESENT
            || type == ACTIVITY_TYPE.ACTIVITY_PRAISE
            || type == ACTIVITY_TYPE.ACTIVITY_LUCKY
            || type == ACTIVITY_TYPE.ACTIVITY_LABA
            || type == ACTIVITY_TYPE.ACTIVITY_FEED
            || type == ACTIVITY_TYPE.ACTIVITY_EXCHANGESHOP)
        {
            CommonUIActivity.CurActivityProcess.gotmask = cS_PacketActivityGetRes.gotmask;
            CommonUIActivity.UpdateUI(false);
        }
        else if (type == ACTIVITY_TYPE.ACTIVITY_ITEM2ITEM)
        {
            Item2ItemActivity item2itemActivity = ItemToItemActivity as Item2ItemActivity;
            item2itemActivity.SetBuyCountByGetid(cS_PacketActivityGetRes.getid);
            item2itemActivity.UseItem();
            item2itemActivity.UpdateUI(false);
            //获得物品提示
            TopUI.Instance.ShowTip(Helper.GetLanguage(9355), 0.5f, null);
        }
        else if (type == ACTIVITY_TYPE.ACTIVITY_DOUBLE_12)
        {
            DoubleTwelveActivity doubleActivity = doubleTwelveActivity as DoubleTwelveActivity;
            doubleActivity.CurActivityProcess.gotmask = cS_PacketActivityGetRes.gotmask;
            doubleActivity.CurActivityProcess.process = cS_PacketActivityGetRes.process;
            doubleActivity.SetFinishCountByGetid(cS_PacketActivityGetRes.getid);
            doubleActivity.UpdateUI(false);
            TopUI.Instance.ShowTip(Helper.GetLanguage(9181), 0.5f, null);
        }

        UISprite element = Helper.GetElement<UISprite>(CurSelectToggleGo, "Background/RedDot");
        bool isRed = activityMgr.CheckShowRedDotByTypeAndGrpId(type, cS_PacketActivityGetRes.id);
        element.gameObject.SetActive(isRed);
        List<ActivityInfo> infos = activityMgr.GetInfoLstByGrpId(cS_PacketActivityGetRes.id);
        List<int> itemids = null;
        List<int> itemcounts2 = null;
        if (infos != null)
        {
            using (List<ActivityInfo>.Enumerator enumerator = infos.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    if (enumerator.Current.getid == cS_PacketActivityGetRes.getid)
                    {
                        if (IsBoy && this.ActivityBoardSwitch != null&&this.ActivityBoardSwitch.CurActivityInfo != null)
                        {
                            itemids = this.ActivityBoardSwitch.CurActivityInfo.maleitemocde;
                            itemcounts2 = this.ActivityBoardSwitch.CurActivityInfo.malecnt;
                        }
                        else if (this.ActivityBoardSwitch != null && this.ActivityBoardSwitch.CurActivityInfo != null)
                        {
                            itemids = this.ActivityBoardSwitch.CurActivityInfo.femaleitemcode;
                            itemcounts2 = this.ActivityBoardSwitch.CurActivityInfo.femalecnt;
                        }
                        //传入日志
                        if (itemids != null)
                        {
                            AliCollection.gainItems(Helper.GetLanguage(9182), itemids, itemcounts2);
                        }
                        break;
                    }
                }
            }
        }
    }

    private void OnGotGiftExchangeRes(MemoryStream ms)
    {
        CS_PacketCDkeyExchangeRes packetCDKeyRes = Serializer.Deserialize<CS_PacketCDkeyExchangeRes>(ms);
        if (!Helper.CheckServerErrorCode(packetCDKeyRes.res))
        {
            return;
        }
        List<BagData> reWards = new List<BagData>();
        List<ItemDetail> unzipItemList = packetCDKeyRes.unzippedinfo.iteminfo;
        List<int> unzipCountList = packetCDKeyRes.unzippedinfo.itemcnt;
        List<RewardDetail> reWardList = packetCDKeyRes.unzippedinfo.rewardinfo;
        List<int> reWardCountList = packetCDKeyRes.unzippedinfo.rewardcnt;
        if (unzipItemList != null)
        {
            for (int i = 0; i < unzipItemList.Count; i++)
            {
                reWards.Add(new BagData(unzipItemList[i].itemcode, unzipCountList[i]));
            }
        }
        if (reWardList != null)
        {
            for (int j = 0; j < reWardList.Count; j++)
            {
                reWards.Add(new BagData(reWardList[j].id, reWardCountList[j]));
            }
        }
        UIManager.OpenWindow("RewardWindow", new object[]
        {
            Helper.GetLanguage(2242),
            string.Empty,
            string.Empty,
            reWards
        });
        foreach (BagData item in reWards)
        {
            AliCollection.gainItems(Helper.GetLanguage(9183),item.ID,(int)item.Number);
        }
        
    }

    private void OnBuyCWJiJin(MemoryStream ms)
    {
        CS_PacketBuyGrowRes cS_PacketBuyGrowRes = Serializer.Deserialize<CS_PacketBuyGrowRes>(ms);
        if (!Helper.CheckServerErrorCode(cS_PacketBuyGrowRes.res))
        {
            return;
        }
        HasBuyJiJin = true;
        CWJiJinActivity.CurActivityProcess.process = RoleManager.Instance.SelfData.Level;
        CWJiJinActivity CWJiJinActivity_ = CWJiJinActivity as CWJiJinActivity;
        if (CWJiJinActivity_ != null)
        {
            CWJiJinActivity_.HasBuyJiJin = HasBuyJiJin;
            ActivityMgr.Ins.HasBuyCWJJ = HasBuyJiJin;
            CWJiJinActivity_.UpdateUI(true);
        }
        BELROREN.Activity_Process process = ActivityMgr.Ins.GetProcessByGrpId(13);
        if (process != null && process.isopen)
        {
            int fundsCost = Helper.GetGlobalConfig("FUNDS_COST");
            if (CWJiJinActivity.CurActivityInfo.moneytype == MONEYTYPE.MCASH)
            {
                process.process += fundsCost;
            }
        }  
    }

    private void onDaLaBaUseRes(MemoryStream ms)
    {
        ms.Position = 0L;
        CS_PacketChatDalabaRes cS_PacketChatDalabaRes = Serializer.Deserialize<CS_PacketChatDalabaRes>(ms);
        if (cS_PacketChatDalabaRes.res == ret_error_code.ERROR_NONE&&
            (this.CommonUIActivity!=null)
            && CurType == 24 /* ACTIVITY_TYPE.ACTIVITY_LABA*/)
        {
            this.CommonUIActivity.CurActivityProcess.process += 1;
            this.CommonUIActivity.UpdateUI(false);
        }
    }

    private void OnRefresActivityList(object[] pars)
    {
        if(this._root==null||!this._root.activeSelf)
        {
            return;
        }
        BoardLeftScrollView.ResetPosition();
        UpdateLeft();
    }

    private void OnRetResolve(object[] pars)
    {
        List<BagData> reWards = new List<BagData>();
        List<BagData> items = pars[0] as List<BagData>;
        PetManager.Instance.openPetResolve(items);
  
    }

    protected override void OnDestroy()
    {
#if !GAME_SERVER
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_ACTIVITY_INFO, new HandleMsgCallback(OnGotActivityInfoRes));
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_ACTIVITY_GET, new HandleMsgCallback(OnGotActivityRewardRes));
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_CDKEY_EXCHANGE, new HandleMsgCallback(OnGotGiftExchangeRes));
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_BUY_GROW, new HandleMsgCallback(OnBuyCWJiJin));
        ClientMsgDispatcher.Instance.Unregister(MsgHandle.MH_Activity, MsgAction.MA_Activity, OnRefresActivityList);
        ClientMsgDispatcher.Instance.Unregister(MsgHandle.MH_Pet, MsgAction.MA_PetResolve, OnRetResolve);
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_DALABA, this.onDaLaBaUseRes);
#endif
        base.OnDestroy();
    }
}
