/*
 * Drives a lottery screen with nineteen prize slots, a single draw and a five-prize draw, a
 * cooldown countdown for the next free draw, and a points label. Opening the window wires up the
 * slots and sends an info request. The info response fills the slot icons from ShowIds, sets the
 * free-draw count and cooldown, and refreshes the cost labels. A draw click sets IsLotterying,
 * darkens both buttons and sends the draw request; the response maps won item ids to 1-based slot
 * numbers and starts the LuckyGo coroutine, which opens the reward window at its end. IsLotterying
 * blocks both draws and closing, and only OnRePosEffect clears it, on a failed draw or on the
 * MH_LotteryEffect message.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using BELROREN;
using UnityEngine;
using System.IO;

/// <summary>
/// 抽奖界面
/// </summary>
public class LotteryWindow : UIWindow
{
    #region 变量
    //抽奖次数
    private int iFreeCount = 0;
    /// <summary>
    /// Seconds until the next free draw. CountTimeDown lowers it by one on each one-second timer
    /// tick.
    /// </summary>
    private int iNextFreeCDTime = 0;
    /// <summary>
    /// Number of flashing rounds in the five-draw animation. The last round shows the real prizes.
    /// </summary>
    private int iRangeCount = 13;
    private int iOneFen;
    private int iFiveFen;
    private int iFiveCost;
    private int iOneCost;

    private UILabel LabOneCost;
    private UILabel LabFiveCost;
    private UILabel LabFreeCost;
    private UILabel LabMyJiFen;
    private UILabel LabLangue;
    private UIButton BtnOne;
    private UIButton BtnFive;
    private UIButton BtnLotteryShop;
    private UIButton BtnReturn;
    GameObject LotteryEffectGo;
    GameObject BtnGerm;
    private GameObject LotteryRoot;
    private List<int> TryOnSuitIdLst = new List<int>();
    /// <summary>
    /// Index i of these four lists refers to the same slot, the child named i+1. ClearEffectStatus
    /// and OnRePosEffect index LotteryEffectTargetGos by LotteryEffectGos' count.
    /// </summary>
    private List<GameObject> LotteryEffectGos = new List<GameObject>();
    private List<GameObject> LotteryIconGos = new List<GameObject>();
    private List<GameObject> LotteryEffectTargetGos = new List<GameObject>();
    private List<GameObject> LotteryInfoGos = new List<GameObject>();
    private List<GameObject> BoxCliderGos = new List<GameObject>();
    private List<int> LotteryItemIds;
    /// <summary>
    /// Won prizes as 1-based slot numbers, not item ids. The value is 0 when a won id is not in
    /// ShowIds.
    /// </summary>
    private List<int> LotteryJackPot = new List<int>();
    /// <summary>
    /// Item id shown in each slot, in slot order. It is set by the info response, and OnLotteryRes
    /// looks won ids up in it.
    /// </summary>
    private List<int> ShowIds;
    private List<LotteryLog> LotteryLogLst;
    /// <summary>
    /// Parallel to RewardNums. Each holds the prizes of the latest successful draw, which the
    /// reward window and OnRetResolve read.
    /// </summary>
    private List<int> RewardIds = new List<int>();
    private List<int> RewardNums = new List<int>();
    private bool Isboy;
    /// <summary>
    /// Set before a draw request is sent and cleared only in OnRePosEffect. While it is set, both
    /// draw buttons and the return button do nothing.
    /// </summary>
    private bool IsLotterying;
    /// <summary>
    /// Chooses which animation LuckyGo runs and which effects OnRePosEffect resets, so it must
    /// still hold the last draw's kind when the reset arrives.
    /// </summary>
    private bool IsFive;
    /// <summary>
    /// Guards the one-second countdown chain. It stays true while a tick is scheduled, so
    /// UpdateUILable does not start a second chain.
    /// </summary>
    bool IsRepeating = false;
    /// <summary>
    /// Its Routine array is the ordered path the single-draw highlight walks. Each step's parent is
    /// named by slot number.
    /// </summary>
    private LotteryRoutine LotteryPath;
    private GameObject FreeCount;
    private GameObject TimeCount;
    private UILabel labFreeCount;
    private UILabel labCDTime;
    #endregion
    #region 窗体重写函数
    /// <summary>
    /// Registers two server packet handlers and five client message handlers. OnDestroy removes the
    /// same seven, so anything added here must also be removed there.
    /// </summary>
    protected override void OnInit()
    {        
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_LOTTERY_INFO, OnLotteryInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_LOTTERY, OnLotteryRes);

        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_LotteryShop,             MsgAction.MA_LotteryShop,      OnRefreshJiFen);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_LotteryEffect,           MsgAction.MA_lotteryEffect,    OnRePosEffect);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Pet,                     MsgAction.MA_PetResolve,       OnRetResolve);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_LotteryRefresh,          MsgAction.MA_LotteryRefresh,   OnLotteryInfoRefresh);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_LotteryTryOn,            MsgAction.MA_TryOnLottery,     OnTryOnSuit);
        base.OnInit();
    }

    /// <summary>
    /// _root is copied to LotteryRoot before InitElement, because every lookup there goes through
    /// LotteryRoot. The role board, the hidden name board and the MH_ShowLotteryTaiZi message sent
    /// with true are undone in OnClose.
    /// </summary>
    protected override void OnOpen(params object[] pars)
    {
        LotteryRoot = _root;
        TopUI.Instance.Show(TopName.Riches);
        TopUI.Instance.HideHorseLamp();
        base.OnOpen(pars);
        RoleData role = RoleData.CreateFormGender(RoleManager.Instance.SelfData.Gender, RoleManager.Instance.SelfData.DefaultAvatar);
        UIManager.OpenWindow(UINames.RoleBoardWindow.ToString(),role);
        NameBoradController2.Instance.Hide();
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_ShowLotteryTaiZi,MsgAction.MA_ShowLotteryTaiZi, true);
        InitElement();
    }

    /// <summary>
    /// Reverses OnOpen's scene changes. The handlers stay registered until OnDestroy.
    /// </summary>
    protected override void OnClose()
    {
        NameBoradController2.Instance.Show();
        UIManager.CloseWindow(UINames.RoleBoardWindow.ToString());
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_ShowLotteryTaiZi,MsgAction.MA_ShowLotteryTaiZi,false);
    }

    private void InitElement()
    {
        //按钮
        BtnOne  = Helper.GetElement<UIButton>(LotteryRoot, "Mask/LuckyItemContainer/Button/BtnOne");
        BtnFive = Helper.GetElement<UIButton>(LotteryRoot, "Mask/LuckyItemContainer/Button/BtnFive");
        BtnLotteryShop = Helper.GetElement<UIButton>(LotteryRoot, "Mask/Panel/BtnShop");
        BtnReturn = Helper.GetElement<UIButton>(LotteryRoot, "Mask/TopLeft/Return");

        LotteryEffectGo = Helper.GetGo(LotteryRoot, "Mask/LuckyItemContainer/LuckySpr");
        LabOneCost    = Helper.GetElement<UILabel>(LotteryRoot, "Mask/LuckyItemContainer/Button/BtnOne/LabCost");
        LabFiveCost   = Helper.GetElement<UILabel>(LotteryRoot, "Mask/LuckyItemContainer/Button/BtnFive/LabCost");
        LabFreeCost   = Helper.GetElement<UILabel>(LotteryRoot, "Mask/LuckyItemContainer/Button/BtnOne/Label_Free");
        LabMyJiFen    = Helper.GetElement<UILabel>(LotteryRoot, "Mask/BottomRight/Others/SprTitle/fenLab");
        LabLangue     = Helper.GetElement<UILabel>(LotteryRoot, "Mask/LuckyItemContainer/Button/BtnOne/Label_fen");
        BtnGerm       = Helper.GetGo(LotteryRoot, "Mask/LuckyItemContainer/Button/BtnOne/Sprite");
        LotteryPath   = Helper.GetElement<LotteryRoutine>(LotteryRoot, "Mask/LuckyItemContainer");

        Isboy = RoleManager.Instance.SelfData.Gender == Gender.Boy;


        //初始化奖品栏
        for (int i = 0; i < 19; i++)
        {
            // Slot children are named 1 to 19. The four objects found for each slot are appended
            // to their lists in the same pass, which keeps the lists parallel. The collider's name
            // is later replaced with an item id by UpdateLeft, and OnClickShowTips parses that
            // name.
            GameObject go            = Helper.GetGo(LotteryRoot, "Mask/LuckyItemContainer/" + (i + 1) + "/SprBg");
            GameObject goEffect      = Helper.GetGo(LotteryRoot, "Mask/LuckyItemContainer/" + (i + 1) + "/LuckyLight");
            GameObject goTargetEffect = Helper.GetGo(LotteryRoot, "Mask/LuckyItemContainer/" + (i + 1) + "/fx_fangkuai");
            GameObject boxCollider   = Helper.GetGo(LotteryRoot, "Mask/LuckyItemContainer/" + (i + 1) + "/boxCollider");
            LotteryIconGos.Add(go);
            LotteryEffectGos.Add(goEffect);
            LotteryEffectTargetGos.Add(goTargetEffect);
            BoxCliderGos.Add(boxCollider);
            UIEventListener.Get(boxCollider).onClick = OnClickShowTips;
        }
        // The single-draw highlight starts parked on the route's first step and stays hidden until
        // a draw shows it.
        LotteryEffectGo.transform.position = LotteryPath.Routine[0].transform.position;
        LotteryEffectGo.SetActive(false);

        // iFiveCost is not read here. UpdateUILable reads it, so it stays 0 until the first info
        // or draw response arrives.
        iOneCost       = Helper.GetGlobalConfig("LOTTERY_COST1");
        iOneFen        = Helper.GetGlobalConfig("LOTTERY_POINT");
        iFiveFen       = Helper.GetGlobalConfig("LOTTERY_POINT5");
        
        //按钮响应
        UIEventListener.Get(BtnOne.gameObject).onClick              = OnClickOne;
        UIEventListener.Get(BtnFive.gameObject).onClick             = OnClickFive;
        UIEventListener.Get(BtnLotteryShop.gameObject).onClick       = OnClickLotteryShop;
        UIEventListener.Get(BtnReturn.gameObject).onClick           = OnCloseWindow;
        //服务器相应
        RequestLotteryInfo();

        TryOnSuit();
    }
    void TryOnSuit()
    {
    }
    /// <summary>
    /// After a four-second wait, plays "fly" if the extra's data allows flying, otherwise
    /// "daiji009". Both use the same blend arguments.
    /// </summary>
    IEnumerator ShowFly()
    {
        yield return new WaitForSeconds(4);
        if (RoleManager.Instance.Extra.Data.CanFly())
        {
            RoleManager.Instance.Extra.PlayAnimation("fly", 0.2f, 0f, 1f, false);
        }
        else
        {
            RoleManager.Instance.Extra.PlayAnimation("daiji009", 0.2f, 0f, 1f, false);
        }
    }
    #endregion

    #region 私有函数
    /// <summary>
    /// 右侧数据刷新
    /// </summary>
    private void UpdateRight()
    {
        // Reuses earlier rows in LotteryInfoGos and clones the hidden template "item" only when
        // the log has more entries than there are rows.
        UIGrid grid = Helper.GetElement<UIGrid>(LotteryRoot, "Mask/Board/DragabelPanel/Grid");
        UIScrollView dragablePanel = Helper.GetElement<UIScrollView>(LotteryRoot, "Mask/Board/DragabelPanel");
        GameObject item = Helper.GetGo(LotteryRoot, "Mask/Board/DragabelPanel/Grid/item");
        item.SetActive(false);

        for (int i = 0; i < LotteryLogLst.Count; i++)
        {
            UILabel label;
            GameObject go;
            UISprite sprite;
            // Rows are pooled by index. Row i always shows log entry i, and a new row is created
            // only once i passes the pool size.
            if (i >= LotteryInfoGos.Count)
            {
                go = PrefabManager.Instantiate(item,grid.transform);
                LotteryInfoGos.Add(go);
            }
            else
            {
                go = LotteryInfoGos[i];
            }
            go.SetActive(true);
            label = Helper.GetElement<UILabel>(go, "playerNameLab");
            label.text = string.Format(Helper.GetLanguage(2125),LotteryLogLst[i].nick);
            Item _item = ItemDataManager.Instance.GetItem(LotteryLogLst[i].itemcode);
            label = Helper.GetElement<UILabel>(go, "Label");
            label.text = "[" + Helper.GetShopItemQualityColor(_item.Quality) + "]" + _item.Name + "[-]";
            sprite = Helper.GetElement<UISprite>(go, "vipIcon");
            // VIP level 0 hides the icon. Any other level picks the sprite named "V" plus the
            // level, for example level 3 uses "V3".
            if (LotteryLogLst[i].viplevel == 0)
            {                
                sprite.gameObject.SetActive(false);
            }
            else
            {
                sprite.gameObject.SetActive(true);
                sprite.spriteName = "V" + LotteryLogLst[i].viplevel;                
            }
        }
        // Rows left over from a longer earlier log are hidden rather than destroyed, so they can
        // be reused on the next refresh.
        for (int i = LotteryLogLst.Count; i < LotteryInfoGos.Count; i++)
        {
            LotteryInfoGos[i].SetActive(false);
        }
        // Asks the grid to lay its children out again after rows were shown or hidden.
        grid.repositionNow = true;
    }

    /// <summary>
    /// 坐边数据刷新
    /// </summary>
    private void UpdateLeft()
    {
        // Slot i holds prize ShowIds[i]: its collider is named after the prize, which OnClickShowTips reads.
        for (int i = 0; i < ShowIds.Count; i++)
        {
            // ShowIds must not hold more entries than there are slots, because the slot lists are
            // indexed by the same i. Slots past the end of ShowIds keep their earlier icon and
            // name.
            Item it = ItemDataManager.Instance.GetItem(ShowIds[i]);
            BoxCliderGos[i].name = ShowIds[i].ToString();
            UITexture icon = Helper.GetElement<UITexture>(LotteryIconGos[i], "Icon");
            icon.mainTexture = Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + it.Avatar) + ".png");
            // The alpha component is added only when it is missing, so repeated refreshes reuse
            // it.
            UITextureAlpha alphatexture = icon.gameObject.GetComponent<UITextureAlpha>();
            if (alphatexture == null)
            {
                alphatexture = icon.gameObject.AddComponent<UITextureAlpha>();
            }
            alphatexture.SetAlphaTexture(Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + it.Avatar + ".png")));
            icon.MakePixelPerfect();
        }
    }
    /// <summary>
    /// 刷新左侧面板内容
    /// </summary>
    private void UpdateUILable()
    {
        // Picks one of three states. With no free draws left, the cost and a zero count are shown.
        // With free draws and no cooldown, the free label replaces the cost. With free draws still
        // on cooldown, the cost is shown and the countdown starts.
        FreeCount = Helper.GetGo(_root, "Mask/LuckyItemContainer/LabelContainer/FreeCount");
        TimeCount = Helper.GetGo(_root, "Mask/LuckyItemContainer/LabelContainer/TimeCount");
        labFreeCount = Helper.GetElement<UILabel>(FreeCount, "freeLab");
        labCDTime = Helper.GetElement<UILabel>(TimeCount, "timeLab");
        // The zero is wrapped in NGUI colour markup, and "[-]" ends the colour.
        if (iFreeCount <= 0)
        {
            FreeCount.SetActive(true);
            TimeCount.SetActive(false);
            LabOneCost.gameObject.SetActive(true);
            LabFreeCost.gameObject.SetActive(false);
            LabLangue.gameObject.SetActive(true);
            BtnGerm.SetActive(true);
            LabOneCost.text                = iOneCost.ToString();
            labFreeCount.text = "[EC3232FF]" + 0 + "[-]/3";
        }
        else if (iNextFreeCDTime <= 0)
        {
            FreeCount.SetActive(true);
            TimeCount.SetActive(false);
            LabOneCost.gameObject.SetActive(false);
            LabFreeCost.gameObject.SetActive(true);
            LabLangue.gameObject.SetActive(false);
            BtnGerm.SetActive(false);
            LabFreeCost.text               = Helper.GetLanguage(2220);
            labFreeCount.text = iFreeCount + "/3";
        }
        else
        {
            // The countdown label is revealed two seconds later by ShowTimeGo, or sooner by the
            // first tick. The free-count label stays hidden until the cooldown ends.
            FreeCount.SetActive(false);
            LabOneCost.gameObject.SetActive(true);
            LabFreeCost.gameObject.SetActive(false);
            LabLangue.gameObject.SetActive(true);
            BtnGerm.SetActive(true);
            LabOneCost.text                = iOneCost.ToString();
            // Starts the chain only once. Later refreshes during the countdown only change the
            // labels, and the running chain keeps ticking from the updated iNextFreeCDTime.
            if (!IsRepeating)
            {
                Singleton<TimerManager>.Instance.AddTimer(1f, CountTimeDown, 1);
                Game.Instance.StartCoroutine(ShowTimeGo());
                IsRepeating = true;
            }
        }
        //五抽还是固定显示的静态数据里面的金钻花费
        iFiveCost                      = Helper.GetGlobalConfig("LOTTERY_COST5");
        LabFiveCost.text               = iFiveCost.ToString();
        // Shows the points balance held in the role data. OnRefreshJiFen refreshes the same label
        // when the shop message arrives.
        LabMyJiFen.text                = RoleManager.Instance.SelfData.LotteryJiFen.ToString();
    }

    /// <summary>
    /// Waits two seconds, then shows the countdown label hidden by the cooldown branch of
    /// UpdateUILable.
    /// </summary>
    IEnumerator ShowTimeGo()
    {
        yield return new WaitForSeconds(2);
        TimeCount.SetActive(true);
    }
    /// <summary>
    /// Each tick lowers the cooldown and, in the last branch only, schedules the next tick. For
    /// example, a cooldown of 3 ticks to 2 and 1, showing each as MM:SS, and at 0 switches the
    /// button to its free state and ends the chain.
    /// </summary>
    private void CountTimeDown(params object[] pars)
    {
        iNextFreeCDTime--;
        // Stops without rescheduling once the window is inactive or destroyed. IsRepeating is
        // cleared, so a later refresh can restart the countdown.
        if (iNextFreeCDTime < (0 - 5) || _root == null || !_root.activeInHierarchy)
        {
            IsRepeating = false;
            return;
        }
        else if (iNextFreeCDTime <= 0)
        {
            // Cooldown finished. The button switches to the free label, and the chain ends because
            // no new tick is scheduled.
            IsRepeating = false;
            FreeCount.SetActive(true);
            TimeCount.SetActive(false);
            LabOneCost.gameObject.SetActive(false);
            LabFreeCost.gameObject.SetActive(true);
            LabLangue.gameObject.SetActive(false);
            BtnGerm.SetActive(false);
            LabFreeCost.text               = Helper.GetLanguage(2220);
            labFreeCount.text = iFreeCount + "/3";
        }
        else
        {
            // Still counting down. The cost is read again from config, and the tick reschedules
            // itself one second ahead.
            FreeCount.SetActive(false);
            TimeCount.SetActive(true);
            LabOneCost.gameObject.SetActive(true);
            LabFreeCost.gameObject.SetActive(false);
            LabLangue.gameObject.SetActive(true);
            BtnGerm.SetActive(true);
            LabOneCost.text                = Helper.GetGlobalConfig("LOTTERY_COST1").ToString();
            labCDTime.text                 = Helper.TimeCountMMSS(iNextFreeCDTime);
            Singleton<TimerManager>.Instance.AddTimer(1f, CountTimeDown, 1);
        }
    }

    /// <summary>
    /// 协成控制抽奖动画播放
    /// </summary>
    IEnumerator LuckyGo()
    {
        // Single draw: the highlight moves one route step every 0.1 s and is drawn 10 pixels wider
        // and taller than each step's sprite. Winning stops are tested only from step 19 onward,
        // so the highlight passes the first nineteen steps before it can stop.
        if (IsFive == false)
        {
            for (int i = 0; i < LotteryPath.Routine.Length; i++)
            {
                if (LotteryPath.Routine[i] != null && LotteryEffectGo != null)
                {
                    LotteryEffectGo.transform.position = LotteryPath.Routine[i].transform.position;
                    LotteryEffectGo.GetComponent<UISprite>().width = LotteryPath.Routine[i].GetComponent<UISprite>().width + 10;
                    LotteryEffectGo.GetComponent<UISprite>().height = LotteryPath.Routine[i].GetComponent<UISprite>().height + 10;
                }

                if (i >= 19)
                {
                    // The step's parent is named by slot number, and that number is compared with
                    // the 1-based slot in LotteryJackPot.
                    int c = int.Parse(LotteryPath.Routine[i].transform.parent.name);

                    // Only the first prize is used. If it is 0 or never matches, the loop runs to
                    // the end of the route without opening the reward window.
                    if (LotteryJackPot[0] == c)
                    {
                        LotteryEffectGo.transform.position = LotteryPath.Routine[i].transform.position;
                        LotteryEffectGo.GetComponent<UISprite>().width = LotteryPath.Routine[i].GetComponent<UISprite>().width + 10;
                        LotteryEffectGo.GetComponent<UISprite>().height = LotteryPath.Routine[i].GetComponent<UISprite>().height + 10;
                        // Slot c's effects sit at list index c-1. The bounds and null checks skip
                        // the target effect rather than fail.
                        if ((c - 1) < LotteryEffectTargetGos.Count && LotteryEffectTargetGos[c - 1])
                        {
                            LotteryEffectTargetGos[c - 1].SetActive(true);
                        }
                        SoundController.Instance.PlaySoundEffect(2019);
                        yield return new WaitForSeconds(1.8f);
                        // Opens after a 1.8 s pause for the win effect. IsLotterying is still set
                        // here and is cleared later through OnRePosEffect.
                        BELROREN.UIManager.OpenWindow(UINames.CommonRewardWindow.ToString(), RewardIds, RewardNums);
                        break;
                    }
                }
                yield return new WaitForSeconds(0.1f);
            }
        }
        else
        {
            // Five-prize draw: over iRangeCount rounds, five distinct random slots light up each
            // round. The final round lights the real prizes instead.
            List<int> rangeLst = new List<int>();
            int roundOne = 0;
            int num = 0;
            for (int p = 0; p < iRangeCount; p++)
            {
                // The int overload of Random.Range excludes its maximum, so slots are drawn from 1
                // to 19. The while loop keeps drawing until five distinct slots are collected.
                roundOne = UnityEngine.Random.Range(1, 20);
                while (rangeLst.Count < 5)
                {
                    if (!rangeLst.Contains(roundOne))
                    {
                        rangeLst.Add(roundOne);
                    }
                    roundOne = UnityEngine.Random.Range(1, 20);
                }
                ClearEffectStatus();
                // On the last round, p is 12 with the default 13, and the won slots are lit.
                if (p == iRangeCount - 1)
                {
                    ShowFiveRangeReward(LotteryJackPot, true);
                    SoundController.Instance.PlaySoundEffect(2019);
                    yield return new WaitForSeconds(1.8f);
                    BELROREN.UIManager.OpenWindow(UINames.CommonRewardWindow.ToString(), RewardIds, RewardNums);
                }
                else
                {
                    ShowFiveRangeReward(rangeLst);
                }
                // The first seven rounds wait 0.2 s each, then the pause grows by 0.15 s per
                // round. For example, round 7 waits 0.35 s and round 12 waits 1.1 s.
                if (p < 7)
                {
                    yield return new WaitForSeconds(0.2f);
                }
                else
                {
                    yield return new WaitForSeconds(0.2f + (p - 6) * 0.15f);
                }
                rangeLst.Clear();
            }
        }
    }

    /// <summary>
    /// 5抽播放函数
    /// </summary>
    private void ShowFiveRangeReward(List<int> ids,bool isReward = false)
    {
        // Lights every slot light whose parent's slot number appears in ids. Duplicates light a
        // slot once, and a 0 matches no slot.
        for (int i = 0; i < LotteryEffectGos.Count; i++)
        {
            for (int q = 0; q < ids.Count; q++)
            {
                if (int.Parse(LotteryEffectGos[i].transform.parent.name) == ids[q])
                {
                    LotteryEffectGos[i].SetActive(true);
                    break;
                }
            }
        }
    }
    #endregion

    #region 按钮响应
    /// <summary>
    /// 点击道具显示Tip
    /// </summary>
    private void OnClickShowTips(GameObject _go)
    {
        // Relies on UpdateLeft having renamed the collider to the slot's item id. The tip window
        // opens from the callback that Helper.OpenRoleDressing runs.
        int id = int.Parse(_go.transform.name);
        Item _item = ItemDataManager.Instance.GetItem(id);
        Helper.OpenRoleDressing(_item, () =>{
			UIManager.OpenWindow(UINames.ItemTipCenter.ToString(), _item.Name, _item.Tip, false, null);
		});
    }

    /// <summary>
    /// 点击单抽奖励
    /// </summary>
    private void OnClickOne(GameObject go)
    {
        if (IsLotterying)
        {
            return;
        }
        // The diamond check is skipped while the free label is visible, which is how a free single
        // draw is let through without diamonds.
        if (RoleManager.Instance.SelfData.Diamond < iOneCost && !LabFreeCost.gameObject.activeSelf)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(28), 0.5f, null);
            return;
        }
        // Only the single draw hides the lottery red dot.
        Singleton<RedDotManager>.Instance.HideRedDot(REDPOINT.REDPOINT_LOTTERY);//关闭红点
        ClearEffectStatus();
        IsFive = false;
        RequestLottery(IsFive);
        SoundController.Instance.PlaySoundEffect(2018);
    }

    /// <summary>
    /// 点击五抽奖励
    /// </summary>
    private void OnClickFive(GameObject go)
    {
        if (IsLotterying)
        {
            return;
        }
        // Compares against iFiveCost, which is read in UpdateUILable, so it is 0 before the first
        // response.
        if (RoleManager.Instance.SelfData.Diamond < iFiveCost)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(28), 0.5f, null);
            return;
        }
        IsFive = true;
        ClearEffectStatus();
        RequestLottery(IsFive);
        SoundController.Instance.PlaySoundEffect(2019);
    }

    /// <summary>
    /// 点击进入抽奖商店界面
    /// </summary>
    private void OnClickLotteryShop(GameObject go)
    {
        // Closes the role board before opening the shop.
        BELROREN.UIManager.CloseWindow(UINames.RoleBoardWindow.ToString());
        UIManager.OpenWindow(UINames.LotteryShopWindow.ToString());
    }

    /// <summary>
    /// 点击关闭
    /// </summary>
    private void OnCloseWindow(GameObject go)
    {
        // Closing is refused mid-draw, so the animation and the pending reset cannot outlive the
        // window's state.
        if (IsLotterying)
        {
            return;
        }
        UIManager.ReturnOpenWindow();
    }
    #endregion

    #region 服务器请求
    /// <summary>
    /// 请求进入抽奖
    /// </summary>
    /// <param name="isFive"></param>
    private void RequestLottery(bool isFive)
    {
        // The flag is set before the request is sent, so a second click cannot send another
        // request. Only OnRePosEffect clears it.
        IsLotterying = true;
        CS_PacketLotteryReq pkt = new CS_PacketLotteryReq();
        pkt.id1   = PacketID.ITEM_PROTOCOL;
        pkt.id2   = PacketID2.ITEM_LOTTERY;
        pkt.batch = isFive;
        Singleton<Client>.Instance._tcpClient.Channel.Send(pkt);
        // Both buttons are tinted black as a busy cue. OnRePosEffect restores white.
        BtnOne.gameObject.GetComponent<UISprite>().color = Color.black;
        BtnFive.gameObject.GetComponent<UISprite>().color = Color.black;
       
    }

    /// <summary>
    /// 进入界面请求抽奖信息
    /// </summary>
    private void RequestLotteryInfo()
    {
        // Its answer arrives in OnLotteryInfoRes, which is also reached on MH_LotteryRefresh.
        CS_PacketLotteryInfoReq infoReq = new CS_PacketLotteryInfoReq();
        infoReq.id1 = PacketID.ITEM_PROTOCOL;
        infoReq.id2 = PacketID2.ITEM_LOTTERY_INFO;
        Singleton<Client>.Instance._tcpClient.Channel.Send(infoReq);
    }

    /// <summary>
    /// 请求响应
    /// </summary>
    /// <param name="ms"></param>
    private void OnLotteryInfoRes(MemoryStream ms)
    {        
        // The scrolling horse-lamp messages are rebuilt from the log on every response.
        var rpkt = ProtoBuf.Serializer.Deserialize<CS_PacketLotteryInfoRes>(ms);
        iFreeCount            = rpkt.freelottery;
        LotteryHorseLamp.ins.ClearMsg();
        foreach (LotteryLog tempLog in rpkt.lotterylog)
        {
            LotteryHorseLampMsg tempContent = new LotteryHorseLampMsg(tempLog);
            LotteryHorseLamp.ins.AddContent(tempContent);
        }
        iNextFreeCDTime       = rpkt.nextfreesec;
        // ShowIds must be set before UpdateLeft below and before any draw response, which looks
        // won ids up in it.
        ShowIds               = rpkt.lotteryid;
        UpdateUILable();
        // Asks the server for a money update, so the diamond balance used by the draw checks is
        // refreshed.
        CS_PacketUpdateMoneyReq updateMoney = new CS_PacketUpdateMoneyReq();
        updateMoney.id1 = PacketID.GAME_PROTOCOL;
        updateMoney.id2 = PacketID2.GAME_UPDATE_MONEY;
        Singleton<Client>.Instance._tcpClient.Channel.Send(updateMoney);
        UpdateLeft();
        // The route object is shown once the slots have icons.
        LotteryPath.gameObject.SetActive(true);
    }

    /// <summary>
    /// The draw's answer: the prizes won, item ids as the info's slot list (ShowIds) names them, one of each. Their
    /// slots are what the roll, run on the window's route, lands on, and the reward window opens at its end; a failed
    /// draw frees the buttons.
    /// </summary>
    private void OnLotteryRes(MemoryStream ms)
    {
        var rpkt = ProtoBuf.Serializer.Deserialize<CS_PacketLotteryRes>(ms);
        // On a server error, the same reset as a finished draw runs, which clears IsLotterying and
        // restores the buttons.
        if (!Helper.CheckServerErrorCode(rpkt.res))
        {
            OnRePosEffect(null);
            return;
        }
        iFreeCount = rpkt.freelottery;
        UpdateUILable();
        // All three lists are rebuilt, so the reward window and OnRetResolve see only this draw's
        // prizes.
        LotteryJackPot.Clear();
        RewardIds.Clear();
        RewardNums.Clear();
        foreach (int id in rpkt.lotteryid)
        {
            // Turns an item id into its 1-based slot number. For example, an id at ShowIds index 4
            // becomes slot 5, which matches the child named "5".
            LotteryJackPot.Add(ShowIds.IndexOf(id) + 1);
            RewardIds.Add(id);
            RewardNums.Add(1);
        }
        // The coroutine runs on the route component, so it is tied to that object rather than to
        // this window.
        LotteryPath.StartCoroutine(LuckyGo());
    }

    void OnRefreshJiFen(object[] pars)
    {
        // Re-reads the points balance from role data. The message arguments are ignored.
        LabMyJiFen.text        = RoleManager.Instance.SelfData.LotteryJiFen.ToString();
    }

    void OnRePosEffect(object[] pars)
    {
        // For a single draw, returns the highlight to the first step at its exact size, without
        // the 10-pixel margin LuckyGo adds, and turns off every win effect.
        if (IsFive == false)
        {
            LotteryEffectGo.transform.position             = LotteryPath.Routine[0].transform.position;
            LotteryEffectGo.GetComponent<UISprite>().width = LotteryPath.Routine[0].GetComponent<UISprite>().width;
            LotteryEffectGo.GetComponent<UISprite>().height = LotteryPath.Routine[0].GetComponent<UISprite>().height;
           
            for (int i = 0; i < LotteryEffectTargetGos.Count; i++)
            {
                LotteryEffectTargetGos[i].SetActive(false);//中奖物品动画关闭
            }
        }
        // This is the only place the draw lock is lifted and the button tint restored.
        IsLotterying = false;
        BtnOne.gameObject.GetComponent<UISprite>().color = Color.white;
        BtnFive.gameObject.GetComponent<UISprite>().color = Color.white;
        if (IsFive == false)
        {
            LotteryEffectGo.SetActive(false);
        }
        else
        {
            // For a five draw, turns off every slot light and win effect.
            for (int i = 0; i < LotteryEffectGos.Count; i++)
            {
                LotteryEffectGos[i].SetActive(false);
                LotteryEffectTargetGos[i].SetActive(false);
            }

        }
    }

    #endregion

    protected override void OnDestroy()
    {
        // Removes every handler OnInit registered, so no packet or message reaches the window
        // after destruction.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_LOTTERY_INFO, OnLotteryInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_LOTTERY, OnLotteryRes);

        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_LotteryShop,                   MsgAction.MA_LotteryShop,      OnRefreshJiFen);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_LotteryEffect,                 MsgAction.MA_lotteryEffect,    OnRePosEffect);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Pet,                           MsgAction.MA_PetResolve,       OnRetResolve);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_LotteryRefresh,                MsgAction.MA_LotteryRefresh,   OnLotteryInfoRefresh);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_LotteryTryOn, MsgAction.MA_TryOnLottery, OnTryOnSuit);
        base.OnDestroy();
    }

    void OnTryOnSuit(params object[] pars)
    {
        TryOnSuit();
    }

    void ClearEffectStatus()
    {
        // Turns off each slot's light and win effect. Both lists are indexed by LotteryEffectGos'
        // count.
        for (int i = 0; i < LotteryEffectGos.Count; i++)
        {
            LotteryEffectGos[i].SetActive(false);
            LotteryEffectTargetGos[i].SetActive(false);
        }
    }
    void OnLotteryInfoRefresh(params object[] pars)
    {
        // A refresh message simply re-requests the info, and OnLotteryInfoRes then repeats the
        // full update.
        RequestLotteryInfo();
    }
    private void OnRetResolve(object[] pars)
    {
        // Collects won pets the player already owns, each with its won count, from the last
        // successful draw.
        List<BagData> petBag = new List<BagData>();
        for (int i =0 ;i < RewardIds.Count; i ++)
        {
            Item item = ItemDataManager.Instance.GetItem(RewardIds[i]);
            if(item.Type == (int)Item_Type.PET && PetManager.Instance.petExist(item.ID))
            {
                petBag.Add(new BagData(RewardIds[i], RewardNums[i]));
            }
        }
        // The resolve window opens only when at least one owned pet was won.
        if(petBag.Count > 0)
        {            
            BELROREN.UIManager.OpenWindow(UINames.PetResolveWindow.ToString(),petBag);
        }
    }
}
