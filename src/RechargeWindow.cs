/*
 * Shows a recharge panel and a VIP panel in one window and keeps both in step with the server.
 * OnInit registers the packet and message handlers that OnDestroy removes. OnOpen binds the
 * widgets, requests recharge info and picks a panel from its first argument. The recharge-info
 * reply stores the recharge sum, the taken VIP rewards and the month-card time, then fills the
 * recharge rows and redraws the VIP page. Prev and next buttons slide a tweened table by one page
 * width and redraw that level's description and rewards; the get button requests a reward, and its
 * reply marks that level taken.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Common;
using BELROREN;
using UnityEngine;

/////////////////////////////////////////////////
//
//功能：充值
//
/////////////////////////////////////////////////
public class RechargeWindow : UIWindow
{
    #region Constants
    /// <summary>
    /// Page width in local units: one prev or next click tweens the VIP table by this much along x.
    /// </summary>
    private readonly float TABLE_DISTANCE = 684F;
    #endregion

    #region Variables
    private UIButton closeBtn;

    private Transform rechargeTr;
    private Transform vipTr;

    /// <summary>
    /// Starts true and is cleared by the first VIP button click; nothing sets it back, so that
    /// layout runs once per window instance.
    /// </summary>
    private bool needReposition = true;

    private UIButton vipBtn;
    private GameObject vipredDot;
    /// <summary>
    /// Template row, kept inactive; showRechargeItems clones it into rechargeItemGrid for each
    /// APPLE or CHINESE entry.
    /// </summary>
    private GameObject rechargeItemGO;

    //越南充值大都
    private GameObject ralvilorRechargeItemGo;

    private UIGrid rechargeItemGrid;
    private UIScrollView rechargeItemView;
    private UILabel vipLevelLab;
    private UIProgressBar expBar;
    private UILabel expLab;
    private UILabel nextLevelLab;
    private UILabel targetCashLab;
    private UILabel targetLab;
    private UILabel doubleRechargeLab;
    /// <summary>
    /// Rows for the APPLE and CHINESE entries in display order; later refreshes rebind them by
    /// index instead of cloning again.
    /// </summary>
    private List<RechargeWindowItemInfo> rechargeItemList = new List<RechargeWindowItemInfo>();

    //越南充值列表
    private List<int> ralvilorRechargePlantforms = new List<int>();

    /// <summary>
    /// Maps each row's button back to its row, so the shared click handler can find the pressed row
    /// through UIButton.current.
    /// </summary>
    private Dictionary<UIButton, RechargeWindowItemInfo> rechargeItemDict =
        new Dictionary<UIButton, RechargeWindowItemInfo>();

    /// <summary>
    /// Maps each per-platform button to the platform value passed to the local recharge window.
    /// </summary>
    private Dictionary<UIButton, int> ralvilorRechargeItemDict = new Dictionary<UIButton, int>();

    //是否充值过
    private bool isRalvilorRecharged;

    /// <summary>
    /// Passed as the third argument when RalvilorLocalRechargeWindow opens.
    /// </summary>
    private bool isRalvilorLocalRecharged;

    //月卡剩余天数
    public static int monthCardDay;
    private UIButton rechargeBtn;
    private UIButton getBtn;
    private UISprite getSpr;

    private UIButton prevBtn;
    private UIButton nextBtn;
    private UILabel descLevelLab;

    /// <summary>
    /// VIP level whose page is shown; it starts at the player's level, or at 1 for VIP 0, and each
    /// prev or next click moves it by one.
    /// </summary>
    private int currentDescLevel;
    /// <summary>
    /// Pooled description rows: grown on demand and hidden when a level has fewer lines, never
    /// destroyed.
    /// </summary>
    private List<VipWindowDescInfo> descList = new List<VipWindowDescInfo>();
    private List<VipWindowItemInfo> itemList = new List<VipWindowItemInfo>();
    /// <summary>
    /// Levels whose one-time reward is taken; the recharge reply replaces the list and each
    /// successful get adds to it.
    /// </summary>
    private List<int> gotRewardVipLevels = new List<int>();
    private int selfVipLevel;
    // The sum recharged (the VIP exp).
    private int rechargeNum;

    private UITable vipTable;
    private UIScrollView vipView;
    private GameObject vipDescGO;
    /// <summary>
    /// Gift shown last, so showRewardItems skips a rebuild for the same id. It starts at 0, so a
    /// first request for gift 0 is skipped too.
    /// </summary>
    private int currentGiftId;

    private GameObject itemGO;
    private UIGrid itemGrid;
    private UIScrollView itemView;
    /// <summary>
    /// Keyed by the row's GameObject, not its button; onRewardItemClicked looks rows up with
    /// UIButton.current.gameObject.
    /// </summary>
    private Dictionary<object, VipWindowItemInfo> rewardItemDict = new Dictionary<object, VipWindowItemInfo>();

    private TweenPosition vipTwn;
    private GameObject othersGO;

    private EffectTarget getEff;
    private SoundEffect getSound;

    private UISprite gotSpr;

    /// <summary>
    /// True when the server reports no month-card seconds left; passed into each row's SetData.
    /// </summary>
    private bool monthCardOverTime;

    #endregion
    #region Methods

    /// <summary>
    /// OnDestroy unregisters these same three handlers, so both lists must change together.
    /// </summary>
    protected override void OnInit()
    {
        //充值
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_RECHARGE_INFO,
            onRechargeInfoRes);

        // VIP领取成功
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL,
            PacketID2.GAME_VIP_REWARD_GET,
            onVipRewardGetRes);

        //返回回收宠物
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Pet,
            MsgAction.MA_PetResolve, OnRetResolve);
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL,
            PacketID2.GAME_RECHARGE_INFO,
            onRechargeInfoRes);

        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL,
            PacketID2.GAME_VIP_REWARD_GET, onVipRewardGetRes);

        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Pet, MsgAction.MA_PetResolve, OnRetResolve);
    }

    protected override void OnOpen(params object[] pars)
    {
        closeBtn = GetChildComponent<UIButton>("Mask/Board/TopLeft/btn_close");
        UIEventListener.Get(closeBtn.gameObject).onClick = onBtnCloseClicked;

        rechargeTr = GetChildComponent<Transform>("Mask/Board/RechargePanel");
        vipTr = GetChildComponent<Transform>("Mask/Board/VipPanel");
        othersGO = GetChild("Mask/Board/Information/Others");

        vipBtn = GetChildComponent<UIButton>("Mask/Board/RechargePanel/btn_vip");
        vipredDot = GetChild("Mask/Board/RechargePanel/btn_vip/RedDot");
        UIEventListener.Get(vipBtn.gameObject).onClick = onBtnVipClicked;

        rechargeItemGO = GetChild("Mask/Board/RechargePanel/item_list/Grid/VipItem");
        // The templates are hidden so that only their clones show in the grid.
        rechargeItemGO.SetActive(false);
        ralvilorRechargeItemGo = GetChild("Mask/Board/RechargePanel/item_list/Grid/RalvilorVipItem");
        ralvilorRechargeItemGo.SetActive(false);
        rechargeItemGrid = GetChildComponent<UIGrid>("Mask/Board/RechargePanel/item_list/Grid");
        rechargeItemView = GetChildComponent<UIScrollView>("Mask/Board/RechargePanel/item_list");
        vipLevelLab = GetChildComponent<UILabel>("Mask/Board/Information/lab_vip_level");
        expBar = GetChildComponent<UIProgressBar>("Mask/Board/Information/bar_exp");
        expLab = GetChildComponent<UILabel>("Mask/Board/Information/bar_exp/lab_exp");
        targetLab = GetChildComponent<UILabel>("Mask/Board/Information/lab_target");
        nextLevelLab = GetChildComponent<UILabel>("Mask/Board/Information/lab_next_level");
        targetCashLab = GetChildComponent<UILabel>("Mask/Board/Information/lab_target_cash");
        doubleRechargeLab = GetChildComponent<UILabel>("Mask/Board/RechargePanel/Background/Label_hong");
        doubleRechargeLab.gameObject.SetActive(false);
        getEff = GetChildComponent<EffectTarget>("Mask/Board/VipPanel/btn_get");
        descLevelLab = GetChildComponent<UILabel>("Mask/Board/VipPanel/VipLevel/lab_desc_level");
        gotSpr = GetChildComponent<UISprite>("Mask/Board/VipPanel/spr_got");

        rechargeBtn = GetChildComponent<UIButton>("Mask/Board/VipPanel/btn_recharge");
        UIEventListener.Get(rechargeBtn.gameObject).onClick = onBtnRechargeClicked;
        getBtn = GetChildComponent<UIButton>("Mask/Board/VipPanel/btn_get");
        // The sprite colour acts as the get button's state: showVipDesc sets it white for a
        // reached level and gray otherwise.
        getSpr = getBtn.GetComponent<UISprite>();
        getSound = GetChildComponent<SoundEffect>("Mask/Board/VipPanel/btn_get");
        UIEventListener.Get(getBtn.gameObject).onClick = onBtnGetClicked;
        prevBtn = GetChildComponent<UIButton>("Mask/Board/VipPanel/btn_prev");
        EventDelegate.Add(prevBtn.onClick, onBtnPrevClicked);
        nextBtn = GetChildComponent<UIButton>("Mask/Board/VipPanel/btn_next");
        EventDelegate.Add(nextBtn.onClick, onBtnNextClicked);

        vipTable = GetChildComponent<UITable>("Mask/Board/VipPanel/vip_list/Twn/table_1");
        vipView = GetChildComponent<UIScrollView>("Mask/Board/VipPanel/vip_list");
        vipDescGO = GetChild("Mask/Board/VipPanel/vip_list/Twn/table_1/VipDescItem");
        itemGrid = GetChildComponent<UIGrid>("Mask/Board/VipPanel/item_list/Grid");
        itemView = GetChildComponent<UIScrollView>("Mask/Board/VipPanel/item_list");
        itemGO = GetChild("Mask/Board/VipPanel/item_list/Grid/RewardItem");
        vipTwn = GetChildComponent<TweenPosition>("Mask/Board/VipPanel/vip_list/Twn");
        EventDelegate.Add(vipTwn.onFinished, onVipTwnFinished);

        TopUI.Instance.Show(TopName.Riches);

        // Sent after every widget is bound, because the reply writes into vipredDot, the grids and
        // the VIP labels.
        sendRechargeInfoReq();

        selfVipLevel = RoleManager.Instance.SelfData.VIPLevel;

        // No page exists below 1 (prev stops there), so a VIP 0 player starts on page 1.
        currentDescLevel = selfVipLevel > 0 ? selfVipLevel : 1;
        // True only at VIP 0, where the first page is above the player's level; reached pages get
        // the other sound id.
        if (selfVipLevel < currentDescLevel)
        {
            getSound.soundID = 2022;
        }
        else
        {
            getSound.soundID = 2012;
        }

        //面板
        if (pars != null && pars.Length > 0)
        {
            // 1 selects the recharge panel and any other value the VIP panel. With no argument,
            // neither panel is toggled.
            int idx = (int)pars[0];
            if (idx == 1)
            {
                rechargeTr.gameObject.SetActive(true);
                vipTr.gameObject.SetActive(false);
            }
            else
            {
                rechargeTr.gameObject.SetActive(false);
                vipTr.gameObject.SetActive(true);
            }
        }
        else
        {
            Debugger.Log("RechargeWindow error params");
        }
        // Draws the VIP page from the current fields now; the recharge reply calls this again with
        // server data.
        setVipTables();

        //隐藏主相机
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, true);
    }

    /// <summary>
    /// Undoes the main-camera hide dispatched at the end of OnOpen.
    /// </summary>
    protected override void OnClose()
    {
        //显示主相机
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, false);
    }

    /// <summary>
    /// Same switch as OnOpen's argument: 1 shows recharge, anything else shows VIP.
    /// </summary>
    public void setPanel(int idx)
    {
        if (idx == 1)
        {
            rechargeTr.gameObject.SetActive(true);
            vipTr.gameObject.SetActive(false);
        }
        else
        {
            rechargeTr.gameObject.SetActive(false);
            vipTr.gameObject.SetActive(true);
        }
    }

    //请求 --充值信息
    private void sendRechargeInfoReq()
    {
        CS_PacketRechargeInfoReq pak = new CS_PacketRechargeInfoReq();
        pak.id1 = PacketID.GAME_PROTOCOL;
        pak.id2 = PacketID2.GAME_RECHARGE_INFO;

        // The reply is handled by onRechargeInfoRes, which OnInit registered.
        Singleton<Client>.Instance._tcpClient.Channel.Send(pak);
    }

    //点击 --关闭按钮
    public void onBtnCloseClicked(GameObject go)
    {
        UIManager.ReturnOpenWindow();
    }

    //点击 --VIP按钮
    public void onBtnVipClicked(GameObject go)
    {
        rechargeTr.gameObject.SetActive(false);
        vipTr.gameObject.SetActive(true);

        if (needReposition)
        {
            itemGrid.Reposition();
            itemView.ResetPosition();
            needReposition = false;
        }

        // White means the shown level is reached, and an active button means its reward is not
        // taken, so the effect marks a claimable reward.
        if (getBtn.gameObject.activeInHierarchy && getSpr.color == Color.white)
        {
            getEff.ShowEffect(0);
        }
    }

    //显示充值项(充值界面的vip购买)
    private void showRechargeItems(List<string> rechargedIds)
    {
        var dic = Singleton<DataManager>.Instance._rechargeDatas.GetUnits();
        // Every call sorts by the table's order field, which keeps idx pointing at the same row in
        // rechargeItemList on each refresh.
        var msgList = dic.OrderBy(objDic => objDic.Value.order);

        // Counts only APPLE and CHINESE entries, so on a refresh it is the index into
        // rechargeItemList.
        int idx = 0;

        Transform goT = rechargeItemGO.transform;
        //生成
        if (rechargeItemList.Count == 0)
        {
          

            //vip_item
            foreach (var vItem in msgList)
            {
                // Each APPLE or CHINESE entry becomes one row. Any other platform gets one button
                // per distinct platform, and only once the player is level 12 or above.
                var plantform = vItem.Value.plantform;
                if (plantform == (int)PlantformEnum.APPLE || 
                    plantform == (int)PlantformEnum.CHINESE)
                {
                    //父物体
                    GameObject go = PrefabManager.Instantiate(rechargeItemGO, rechargeItemGrid.transform);
                    go.name = "item_" + idx;
                    go.SetActive(true);
                    // Whether this product id is in the server's list of recharged ids.
                    bool isOn = rechargedIds.Contains(vItem.Value.pid);

                    RechargeWindowItemInfo itemInfo = new RechargeWindowItemInfo(go);
                    rechargeItemList.Add(itemInfo);
                    EventDelegate.Add(itemInfo.btn.onClick, onRechargeItemClicked);
                    rechargeItemDict.Add(itemInfo.btn, itemInfo);

                    // For the "taiguo" sdk the flag is whether any recharge exists at all, not
                    // whether this product was bought.
                    if (Singleton<sdkhelper>.Instance.sdk == "taiguo")
                    {
                        //进行参数绑定
                        itemInfo.SetData(vItem.Value, isRalvilorRecharged, monthCardOverTime);
                    }
                    else
                    {
                        //进行参数绑定
                        itemInfo.SetData(vItem.Value, isOn, monthCardOverTime);
                    }


                    idx++;
                }
                else if (RoleManager.Instance.SelfData.Level >= 12 && !ralvilorRechargePlantforms.Contains(plantform))
                {
                    // Recording the platform first makes later entries with the same platform skip
                    // this branch, so each platform gets one button.
                    ralvilorRechargePlantforms.Add(vItem.Value.plantform);

                    //父物体
                    var ralvilorGo = PrefabManager.Instantiate(ralvilorRechargeItemGo, rechargeItemGrid.transform);

                    ralvilorGo.SetActive(true);
                    // The icon path appends the platform number to the prefab path, then ".png".
                    ralvilorGo.GetComponentInChildren<UITexture>().mainTexture =
                        ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("RalvilorRecharge/vip_efuncharge_icon" + plantform) + ".png");
                    ralvilorRechargeItemDict.Add(ralvilorGo.GetComponent<UIButton>(), plantform);

                    EventDelegate.Add(ralvilorGo.GetComponent<UIButton>().onClick, onRalvilorRechargeItemClicked);
                }
            }
        }
        else
        {
          
            // Refresh path: rebinds rows by idx without cloning, so the count of APPLE and CHINESE
            // entries must not exceed rechargeItemList.Count or the indexing throws.
            foreach (var vItem in msgList)
            {
                var plantform = vItem.Value.plantform;
                if (plantform == (int)PlantformEnum.APPLE || plantform == (int)PlantformEnum.CHINESE)
                {
                    //父物体
                    bool isOn = rechargedIds.Contains(vItem.Value.pid);

                    //进行参数绑定
                    RechargeWindowItemInfo itemInfo = rechargeItemList[idx];
                    if (Singleton<sdkhelper>.Instance.sdk == "taiguo")
                    {
                        //进行参数绑定
                        itemInfo.SetData(vItem.Value, isRalvilorRecharged, monthCardOverTime);
                    }
                    else
                    {
                        //进行参数绑定
                        itemInfo.SetData(vItem.Value, isOn, monthCardOverTime);
                    }

                    idx++;
                }
                else if (RoleManager.Instance.SelfData.Level >= 12 && !ralvilorRechargePlantforms.Contains(plantform))
                {
                    // The platform list persists across refreshes, so buttons made earlier are not
                    // made again; a new one appears only for a platform not yet listed, for
                    // example once the player reaches level 12.
                    ralvilorRechargePlantforms.Add(vItem.Value.plantform);

                    //父物体
                    var ralvilorGo = PrefabManager.Instantiate(ralvilorRechargeItemGo, rechargeItemGrid.transform);
                 
                    ralvilorGo.SetActive(true);
                    ralvilorGo.GetComponentInChildren<UITexture>().mainTexture =
                        ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("RalvilorRecharge/vip_efuncharge_icon" + plantform) + ".png");
                    ralvilorRechargeItemDict.Add(ralvilorGo.GetComponent<UIButton>(), plantform);

                    EventDelegate.Add(ralvilorGo.GetComponent<UIButton>().onClick, onRalvilorRechargeItemClicked);
                }
            }
        }

        rechargeItemGrid.Reposition();

        // Besides the immediate layout, this asks the grid to lay out again on its next update.
        rechargeItemGrid.repositionNow = true;
    }

    //点击 --Item 充值接口
    private void onRechargeItemClicked()
    {
        RechargeWindowItemInfo ii;
        // UIButton.current is the button whose onClick is being raised, which selects this row's
        // data.
        rechargeItemDict.TryGetValue(UIButton.current, out ii);

        //调用充值接口
        Singleton<sdkhelper>.Instance.Recharge(ii.Data);
    }

    //点击 --Efun充值接口
    private void onRalvilorRechargeItemClicked()
    {
        int plantform = 0;
        // A button missing from the dictionary leaves plantform at 0.
        ralvilorRechargeItemDict.TryGetValue(UIButton.current, out plantform);

        UIManager.OpenWindow("RalvilorLocalRechargeWindow", plantform, isRalvilorLocalRecharged);
    }

    //计算暗月祝福剩余天数
    private int MonthDay(int sceond)
    {
        int tMonthDay = 0;
        int nowH = DateTime.Now.Hour;
        int nowM = DateTime.Now.Minute;
        int nowS = DateTime.Now.Second;
        // Seconds already elapsed today plus the part-day left. Example: at 20:00 (72000 s) with
        // 18000 s left, 90000 > 86400 returns 1; a sum of exactly 86400 returns 0.
        int leftSecond = nowH * 3600 + nowM * 60 + nowS + sceond;

        if (leftSecond > 86400)
        {
            return 1;
        }

        return 0;
    }

    //返回回调 --充值信息
    private void onRechargeInfoRes(MemoryStream ms)
    {
        // Rewinds the stream so ProtoBuf reads from the start.
        ms.Position = 0;
        CS_PacketRechargeInfoRes msg = ProtoBuf.Serializer.Deserialize<CS_PacketRechargeInfoRes>(ms);

        rechargeNum = msg.recharge;
        // Any recharge at all counts, which drives the "taiguo" rows' flag.
        isRalvilorRecharged = msg.recharge > 0;
        // Replaces the local list with the server's, dropping any levels added by earlier get
        // replies.
        gotRewardVipLevels = msg.gotvipreward;
        // Assigned on the type, so every row sees the same history.
        RechargeWindowItemInfo.RechargeHis = msg.pid;

        // monthcard is the card's seconds left; a part day that runs past midnight counts as one more day.
        monthCardOverTime = msg.monthcard <= 0;
        // Example: 200000 s gives 2 whole days (172800) and 27200 s over; at 20:00 (72000 s),
        // 99200 > 86400 adds 1, for 3 days.
        monthCardDay = msg.monthcard / 86400 + MonthDay(msg.monthcard % 86400);

        // The same rule as the main window's charge dot: recharged, and fewer rewards taken than levels reached.
        vipredDot.SetActive(msg.recharge > 0 && msg.gotvipreward.Count <= selfVipLevel);

        // The rows are filled first, then the VIP page is redrawn with the new sum and taken
        // levels.
        showRechargeItems(msg.pid);
        setVipTables();
    }

    //点击 --充值按钮
    private void onBtnRechargeClicked(GameObject go)
    {
        vipTr.gameObject.SetActive(false);
        rechargeTr.gameObject.SetActive(true);
    }

    //点击 --领取按钮
    private void onBtnGetClicked(GameObject go)
    {
        CS_PacketVipOnceRewardGetReq pak = new CS_PacketVipOnceRewardGetReq();
        pak.id1 = PacketID.GAME_PROTOCOL;
        pak.id2 = PacketID2.GAME_VIP_REWARD_GET;
        // Asks for the reward of the page being viewed, not of the player's level; the reply goes
        // to onVipRewardGetRes.
        pak.viplevel = currentDescLevel;

        Singleton<Client>.Instance._tcpClient.Channel.Send(pak);
    }

    //动画结束 --恢复翻页按钮
    void onVipTwnFinished()
    {
        // Both buttons are disabled when a slide starts and come back here, so clicks cannot stack
        // tweens.
        prevBtn.enabled = true;
        nextBtn.enabled = true;
    }

    //点击 --前一界面
    private void onBtnPrevClicked()
    {
        // Page 1 is the first page.
        if (currentDescLevel == 1)
        {
            return;
        }

        prevBtn.enabled = false;
        nextBtn.enabled = false;

        currentDescLevel--;

        // Pages above the player's level use one sound id, reached pages the other.
        if (selfVipLevel < currentDescLevel)
        {
            getSound.soundID = 2022;
        }
        else
        {
            getSound.soundID = 2012;
        }
        Transform t = vipTwn.transform;

        vipTwn.from = t.localPosition;
        // Moves one page width right from the current spot, e.g. x -684 to 0.
        vipTwn.to = new Vector3(t.localPosition.x + TABLE_DISTANCE, t.localPosition.y, t.localPosition.z);
        vipTwn.ResetToBeginning();
        vipTwn.PlayForward();

        // The page content is redrawn at once, while the tween is still running.
        showVipDesc(currentDescLevel);
    }

    //点击 --下一界面
    private void onBtnNextClicked()
    {
        // The last page is the highest level the VIP table holds.
        if (!Singleton<DataManager>.Instance._vipLevelDatas.ContainsKey(currentDescLevel + 1))
        {
            return;
        }

        prevBtn.enabled = false;
        nextBtn.enabled = false;

        currentDescLevel++;
        getSound.soundID = selfVipLevel < currentDescLevel ? 2022u : 2012u;

        // The table slides left by one page width.
        vipTwn.from = vipTwn.transform.localPosition;
        // Example: x 0 goes to -684.
        vipTwn.to = vipTwn.from - new Vector3(TABLE_DISTANCE, 0f, 0f);
        vipTwn.ResetToBeginning();
        vipTwn.PlayForward();

        showVipDesc(currentDescLevel);
    }

    //刷新VIP界面UI
    private void setVipTables()
    {
        vipLevelLab.text = selfVipLevel.ToString();

        // Progress is the sum recharged against what the next level needs; past the last level the bar is full.
        int nextExp = Helper.GetNextExp(selfVipLevel);
        // Example: 300 recharged against 1000 gives a bar of 0.3 and a target of 700; 1500 against
        // 1000 clamps the bar to 1 and the target to 0.
        expBar.value = nextExp > 0 ? Mathf.Clamp01((float)rechargeNum / nextExp) : 1f;
        expLab.text = rechargeNum + "/" + nextExp;
        nextLevelLab.text = (selfVipLevel + 1).ToString();
        targetCashLab.text = Mathf.Max(nextExp - rechargeNum, 0).ToString();

        showVipDesc(currentDescLevel);
    }

    //显示 --vip详情
    private void showVipDesc(int vipLevel)
    {
        descLevelLab.text = vipLevel.ToString();

        // The level's privileges, one numbered line each; the table writes its line breaks as "\\n".
        VipLevelInfo unit = Singleton<DataManager>.Instance._vipLevelDatas.GetUnit(vipLevel, true);
        // A missing unit or empty content yields no lines, and the loop below then hides every
        // row.
        string[] lines = unit == null || string.IsNullOrEmpty(unit.content)
            ? new string[0]
            : unit.content.Split(new[] { "\\n" }, StringSplitOptions.RemoveEmptyEntries);
        // The template itself is hidden so that it does not show as an extra row.
        vipDescGO.SetActive(false);
        for (int i = 0; i < lines.Length; i++)
        {
            // The pool grows by one when the index reaches its end.
            if (i == descList.Count)
            {
                descList.Add(new VipWindowDescInfo(PrefabManager.Instantiate(vipDescGO, vipTable.transform)));
            }
            descList[i].gameObject.SetActive(true);
            descList[i].SetData(i, lines[i]);
        }
        for (int i = lines.Length; i < descList.Count; i++)
        {
            descList[i].gameObject.SetActive(false);
        }
        vipTable.Reposition();
        // After laying out the visible rows, the scroll view goes back to its start for the new
        // page.
        vipView.ResetPosition();

        // A taken reward shows its stamp; the get button is white only where the player has reached the level.
        bool got = gotRewardVipLevels.Contains(vipLevel);
        gotSpr.gameObject.SetActive(got);
        getBtn.gameObject.SetActive(!got);
        // Example: at VIP 3, pages 1 to 3 are white and page 4 is gray.
        getSpr.color = selfVipLevel >= vipLevel ? Color.white : Color.gray;

        // Only the first gift id of the level's welfare reward is shown.
        showRewardItems(Helper.GetVipWelfareReward(vipLevel)[0]);
    }

    //显示 --等级礼包奖励
    private void showRewardItems(int giftId)
    {
        if (giftId == currentGiftId)
        {
            return;
        }
        currentGiftId = giftId;

        // A gift of type 2 is a bundle shown as its sub items, as VipWelfare shows it; any other is one of it.
        List<BagData> rewards = new List<BagData>();
        // Gift 0 leaves the list empty, which hides every reward row.
        if (giftId != 0)
        {
            Item gift = ItemDataManager.Instance.GetItem(giftId);
            if (gift.Type == 2)
            {
                // SubItems and SubItemNums are read in parallel, one count per sub item.
                for (int i = 0; i < gift.SubItems.Length; i++)
                {
                    rewards.Add(new BagData(gift.SubItems[i], gift.SubItemNums[i]));
                }
            }
            else
            {
                rewards.Add(new BagData(giftId, 1));
            }
        }

        itemGO.SetActive(false);
        for (int i = 0; i < rewards.Count; i++)
        {
            if (i == itemList.Count)
            {
                VipWindowItemInfo itemInfo = new VipWindowItemInfo(PrefabManager.Instantiate(itemGO, itemGrid.transform));
                itemList.Add(itemInfo);
                // The row's GameObject is the key that onRewardItemClicked looks up.
                rewardItemDict.Add(itemInfo.gameObject, itemInfo);
                EventDelegate.Add(itemInfo.btn.onClick, onRewardItemClicked);
            }
            itemList[i].gameObject.SetActive(true);
            itemList[i].SetData(rewards[i]);
        }
        for (int i = rewards.Count; i < itemList.Count; i++)
        {
            itemList[i].gameObject.SetActive(false);
        }
        itemGrid.Reposition();
    }

    //点击 --奖励道具
    private void onRewardItemClicked()
    {
        VipWindowItemInfo tII;
        rewardItemDict.TryGetValue(UIButton.current.gameObject, out tII);

        var item = tII.Data;
        // The item tip opens from the callback handed to OpenRoleDressing.
        Helper.OpenRoleDressing(item, () =>
        {
            UIManager.OpenWindow(UINames.ItemTipCenter.ToString(), item.Name, item.Tip, false, null);
        });
    }

    //返回回调 --VIP领取成功
    private void onVipRewardGetRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketVipOnceRewardGetRes msg = ProtoBuf.Serializer.Deserialize<CS_PacketVipOnceRewardGetRes>(ms);
        // Level 0 is the first-purchase reward, FirstPaySurprise's.
        if (msg.viplevel > 0 && Helper.CheckServerErrorCode(msg.res))
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(9181), 0.5f);
            // Records the level in VipManager and in this window's list, then redraws the page so
            // the stamp replaces the get button.
            VipManager.Ins.SetVipRewardStatus(msg.viplevel);
            gotRewardVipLevels.Add(msg.viplevel);
            showVipDesc(currentDescLevel);
        }
    }

    /// <summary>
    /// For the pet-resolve message: from the list in pars[0], keeps pet-type items whose pet
    /// PetManager reports as existing, and opens PetResolveWindow with them. Nothing opens when
    /// none match.
    /// </summary>
    void OnRetResolve(params object[] pars)
    {
        List<BagData> temItems = new List<BagData>();
        List<BagData> parItem = pars[0] as List<BagData>;

        for (int i = 0; i < parItem.Count; i++)
        {
            Item itemCtrl = ItemDataManager.Instance.GetItem(parItem[i].ID);
            if (itemCtrl.Type == ITEM_TYPE.PET)
            {
                //需要宠物蛋
                if (PetManager.Instance.petExist(itemCtrl.ID))
                {
                    // A new BagData copies the ID and count rather than reusing the passed entry.
                    temItems.Add(new BagData(parItem[i].ID, parItem[i].Number));
                }
            }
        }

        if (temItems.Count > 0)
        {
            UIManager.OpenWindow("PetResolveWindow", temItems);
        }
    }

    #endregion
}
