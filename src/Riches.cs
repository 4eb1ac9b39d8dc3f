/*
 * Keeps a top bar of gold, diamond, physical, discount-card and wawaji token counts in step with
 * the role data, and turns clicks on its buttons and icons into windows, tips or purchase
 * requests. Awake hooks the buttons and local dispatcher messages, Start hooks TCP replies, and
 * OnDestroy undoes every one of those registrations. Refresh caches the last shown gold and
 * diamond so that an increase can fire the riches effect message, which OnEffect handles on the
 * same component. OnRefreshPhysical seeds a regeneration countdown that FixedUpdate then ticks
 * locally, adding physical points until the configured maximum is reached.
 */
using BELROREN;
using UnityEngine;
using XLua;
using System.Collections.Generic;

/// <summary>
/// 财富.
/// </summary>
public class Riches : LuaBehaviour
{
    /// <summary>
    /// 金币.
    /// </summary>
    public UILabel goldLabel;

    /// <summary>
    /// 钻石.
    /// </summary>
    public UILabel diamondLabel;

    /// <summary>
    /// 体力.
    /// </summary>
    public UILabel physicalLabel;

    /// <summary>
    /// 倒计时.
    /// </summary>
    public UILabel nextTimeLabel;

    /// <summary>
    /// 折扣.
    /// </summary>
    public UILabel discountLab;

    /// <summary>
    /// Shows the wawaji token count passed to ShowWaWaIcon; its parent object is toggled as one
    /// group.
    /// </summary>
    public UILabel wawajiLab;
    /// <summary>
    /// 金币按钮.
    /// </summary>
    public UIButton goldButton;

    /// <summary>
    /// 钻石按钮.
    /// </summary>
    public UIButton diamondButton;

    /// <summary>
    /// 体力按钮.
    /// </summary>
    public UIButton physicalButton;

    /// <summary>
    /// 折扣按钮.
    /// </summary>
    public UIButton discountBtn;
    /// <summary>
    /// 娃娃机按钮.
    /// </summary>
    public UIButton wawajiBtn;

    /// <summary>
    /// 金币按钮.
    /// </summary>
    public UIButton goldiconButton;

    /// <summary>
    /// 钻石按钮.
    /// </summary>
    public UIButton diamondiconButton;

    /// <summary>
    /// 体力按钮.
    /// </summary>
    public UIButton physicaliconButton;

    /// <summary>
    /// 娃娃机按钮.
    /// </summary>
    public UIButton wawajiiconButton;

    private int physical = 0; //记录体力的值
    /// <summary>
    /// Seconds until the next physical point; -999 is the marker for no running countdown, and
    /// FixedUpdate compares against it exactly.
    /// </summary>
    float remainSec = -999f;
    float time = 0f;    //剩余体力和底下的倒计时是分两条线，分两个时间计算

    private bool _isShowDicount;    //是否显示折扣卡

    /// <summary>
    /// Maximum physical (MAX_HEART), read from global config on each OnRefreshPhysical and reused
    /// by FixedUpdate.
    /// </summary>
    private int globalCfg1;
    /// <summary>
    /// Seconds per regenerated point (HEART_GROWUP_SEC), used to restart the countdown after each
    /// gain.
    /// </summary>
    private int globalCfg2;

    private int currentOpType = 0;  //记录当前操作的资源类型，1:gold，2:physical
    /// <summary>
    /// Last gold and diamond values written to the labels; Refresh compares new role data against
    /// them to detect increases.
    /// </summary>
    private int curgold = 0;
    private int curdiamond = 0;

    /// <summary>
    /// While true, the next Refresh fills the labels and caches but plays no effect; AppReset sets
    /// it again.
    /// </summary>
    private bool firstignore = true;

    /// <summary>
    /// 已购买娃娃机币的次数
    /// </summary>
    private int BuyWaWaCount;


    /// <summary>
    /// Button and message hooks live here, while the TCP packet hooks wait until Start.
    /// </summary>
    private void Awake()
    {
        EventDelegate.Add (goldButton.onClick, OnGoldClick);
        EventDelegate.Add(diamondButton.onClick, OnDiamondClick);
        EventDelegate.Add (physicalButton.onClick, OnPhysicalClick);

        EventDelegate.Add (goldiconButton.onClick, OnGoldIconClick);
        EventDelegate.Add(diamondiconButton.onClick, OnDiamondIconClick);
        EventDelegate.Add (physicaliconButton.onClick, OnPhysicalIconClick);

        EventDelegate.Add(discountBtn.onClick, OnClickDiscountCard);

        EventDelegate.Add(wawajiBtn.onClick, OnBuyWaWaIconClick);
        EventDelegate.Add(wawajiiconButton.onClick, OnWaWaIconClick);



        Singleton<ClientMsgDispatcher>.Instance.Register (MsgHandle.MH_RoleInfo, MsgAction.MA_Refresh, OnRefresh);
        Singleton<ClientMsgDispatcher>.Instance.Register (MsgHandle.MH_RoleInfo, MsgAction.MA_GetInfo, OnRefreshPhysical);
        Singleton<ClientMsgDispatcher>.Instance.Register (MsgHandle.MH_RoleInfo, MsgAction.MA_RichesEffect, OnEffect);
        Singleton<ClientMsgDispatcher>.Instance.Register (MsgHandle.MH_Shop, MsgAction.MA_Gold, setShopGold);
        Singleton<ClientMsgDispatcher>.Instance.Register (MsgHandle.MH_Shop, MsgAction.MA_Red, setShopRed);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Riches, MsgAction.MA_Hide, hidephysical);

        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Reconnect, MsgAction.MA_Refresh, OnRefresh);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_RESET, MsgAction.MA_RESET, AppReset);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_ShowDiscountCart, MsgAction.MA_ShowDiscountCart, OnRefreshDiscount);

        // Resets the one-second accumulator so the first tick counts from zero.
        time = 0f;
    }

    private void Start()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_DAILY_INFO, onDailyInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_CLAWTOYTOKEN_BUY, buyWaWaCoinRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_BUY_MONEY, onBuyMoneyRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_BUY_HEART, onBuyTiliRes);
    }

    private void OnDestroy()
    {
        Singleton<ClientMsgDispatcher>.Instance.Unregister (MsgHandle.MH_RoleInfo, MsgAction.MA_Refresh, OnRefresh);
        Singleton<ClientMsgDispatcher>.Instance.Unregister (MsgHandle.MH_RoleInfo, MsgAction.MA_GetInfo, OnRefreshPhysical);
        Singleton<ClientMsgDispatcher>.Instance.Unregister (MsgHandle.MH_RoleInfo, MsgAction.MA_RichesEffect, OnEffect);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister (PacketID.ITEM_PROTOCOL, PacketID2.ITEM_CLAWTOYTOKEN_BUY, buyWaWaCoinRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister (PacketID.GAME_PROTOCOL, PacketID2.GAME_DAILY_INFO, onDailyInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister (PacketID.GAME_PROTOCOL, PacketID2.GAME_BUY_MONEY, onBuyMoneyRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister (PacketID.GAME_PROTOCOL, PacketID2.GAME_BUY_HEART, onBuyTiliRes);
        Singleton<ClientMsgDispatcher>.Instance.Unregister (MsgHandle.MH_Shop, MsgAction.MA_Gold, setShopGold);
        Singleton<ClientMsgDispatcher>.Instance.Unregister (MsgHandle.MH_Shop, MsgAction.MA_Red, setShopRed);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Riches, MsgAction.MA_Hide, hidephysical);

        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Reconnect, MsgAction.MA_Refresh, OnRefresh);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_RESET, MsgAction.MA_RESET, AppReset);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_ShowDiscountCart, MsgAction.MA_ShowDiscountCart, OnRefreshDiscount);
    }

    private void OnEnable()
    {
        // Physical and discount groups share one slot, so physical is restored only when the
        // discount card is not being shown.
        if (!_isShowDicount)
        {
            physicalLabel.transform.parent.gameObject.SetActive(true);
        }

        Refresh ();
    }

    private void OnRefresh(object[] pars)
    {
        Refresh ();
    }

    private void AppReset(object[] pars)
    {
        firstignore = true;
    }

    private void Refresh()
    {
        var roleData = RoleManager.Instance.SelfData;
        if (roleData != null)
        {
            // Increases are judged before the caches are overwritten; with the caches starting at
            // 0, any positive balance would count as an increase on the first call, which is why
            // firstignore skips that call.
            var editorgold = curgold < roleData.Gold;
            var editordia = curdiamond < roleData.Diamond;

            curgold = roleData.Gold;
            // Values below 1,000,000 are shown in full; larger ones pass the integer quotient by
            // 10000 to a language format, e.g. 1,234,567 gives 123.
            if (roleData.Gold < 1000000)
            {
                goldLabel.text = roleData.Gold.ToString();
            }
            else
            {
                goldLabel.text = string.Format(Helper.GetLanguage(2283), (roleData.Gold / 10000));
            }
            curdiamond = roleData.Diamond;
            if(roleData.Diamond < 1000000)
            {
                diamondLabel.text = roleData.Diamond.ToString();
            }
            else
            {
                diamondLabel.text = string.Format(Helper.GetLanguage(2283), (roleData.Diamond / 10000));
            }

            // Returning here still leaves the labels and caches updated, so only the effect is
            // suppressed.
            if (firstignore)
            {
                firstignore = false;
                return;
            }

            //资源变化播放特效
            Singleton<ClientMsgDispatcher>.Instance.Dispatch (MsgHandle.MH_RoleInfo, MsgAction.MA_RichesEffect, editordia, editorgold, false);
        }
    }

    #region 点击区域事件.
    //增加金币.
    private void OnGoldClick()
    {
        // The type is recorded before the request goes out; setShopGold and setShopRed set the
        // same values.
        currentOpType = 1;
        CS_PacketDailyInfoReq packet = new CS_PacketDailyInfoReq ();
        packet.id1 = PacketID.GAME_PROTOCOL;
        packet.id2 = PacketID2.GAME_DAILY_INFO;
        // The reply is routed to onDailyInfoRes, registered in Start.
        Singleton<Client>.Instance._tcpClient.Channel.Send (packet);
    }

    //增加钻石.
    private void OnDiamondClick()
    {
        // Players without a first payment are sent to the first-pay window instead of the recharge
        // window.
        var isFirstPay = RoleManager.Instance.SelfData.HasFirstPay;
        if (!isFirstPay)
        {
            UIManager.OpenWindow(UINames.FirstPaySurprise.ToString());
            return ;
        }

        // An already open recharge window is switched to panel 1 rather than being opened again.
        RechargeWindow window = UIManager.GetWindow("RechargeWindow") as RechargeWindow;
        if (window == null)
        {
            UIManager.OpenWindow("RechargeWindow", 1);
        }
        else
        {
            window.setPanel(1);
        }
    }

    //增加体力.
    private void OnPhysicalClick()
    {
        currentOpType = 2;
        CS_PacketDailyInfoReq packet = new CS_PacketDailyInfoReq ();
        packet.id1 = PacketID.GAME_PROTOCOL;
        packet.id2 = PacketID2.GAME_DAILY_INFO;
        Singleton<Client>.Instance._tcpClient.Channel.Send (packet);
    }

    private void OnBuyWaWaIconClick()
    {
        // Clamps the purchase count to the last table index, so once the table is exhausted every
        // further purchase uses the last entry, e.g. with 5 entries a count of 7 becomes 4.
        if (BuyWaWaCount >= Singleton<DataManager>.Instance._clawBuyCoinDatas.GetUnits().Count)
        {
            BuyWaWaCount = Singleton<DataManager>.Instance._clawBuyCoinDatas.GetUnits().Count - 1;
        }
        ClawBuyCoin nextBuyCfg = Singleton<DataManager>.Instance._clawBuyCoinDatas.GetUnit(BuyWaWaCount);

        string ShowText = string.Format(Helper.GetLanguage(9351), nextBuyCfg.coin, nextBuyCfg.price);

        // The lambda captures the entry chosen when the dialog opened; the count only advances
        // when buyWaWaCoinRes reports success.
        UIManager.OpenWindow("MessageBoxWindow", ShowText, new OnBoolChange((bool isConfirm) =>
        {
            if (isConfirm)
            {
                // MCASH prices are checked against diamonds and GCASH prices against gold; any
                // other money type skips both checks.
                if(nextBuyCfg.moneytype == MONEYTYPE.MCASH && RoleManager.Instance.SelfData.Diamond < nextBuyCfg.price)
                {
                    TopUI.Instance.ShowTip(Helper.GetLanguage(28), 0.5f);
                    return;
                }
                else if(nextBuyCfg.moneytype == MONEYTYPE.GCASH && RoleManager.Instance.SelfData.Gold < nextBuyCfg.price)
                {
                    TopUI.Instance.ShowTip(Helper.GetLanguage(2397), 0.5f);
                    return;
                }

                sendBuyWaWaReq();
            }
        }));
    }
    /// <summary>
    /// Lets outside code set the purchase count, which indexes the wawaji price table.
    /// </summary>
    public void SetBuyWaWaCoinCount(int _buyCount)
    {
        BuyWaWaCount = _buyCount;
    }

    /// <summary>
    /// Swaps the gold and physical groups out for the token group; HideWaWaIcon reverses it.
    /// </summary>
    public void ShowWaWaIcon(int _token)
    {
        wawajiLab.text = _token.ToString();

        wawajiLab.transform.parent.gameObject.SetActive(true);
        goldLabel.transform.parent.gameObject.SetActive(false);
        physicalLabel.transform.parent.gameObject.SetActive(false);
    }

    public void HideWaWaIcon()
    {
        wawajiLab.transform.parent.gameObject.SetActive(false);
        goldLabel.transform.parent.gameObject.SetActive(true);
        physicalLabel.transform.parent.gameObject.SetActive(true);
    }
    /// <summary>
    /// Moves the physical group to a fixed spot while gold and diamond are hidden;
    /// RevertPhysicalIcon restores both and sets x back to -320.
    /// </summary>
    public void ShowOnlyPhysicalIcon()
    {
        goldLabel.transform.parent.gameObject.SetActive(false);
        diamondLabel.transform.parent.gameObject.SetActive(false);
        physicalLabel.transform.parent.localPosition = new Vector3(106.81f, -6.375f, 0);
    }
    public void RevertPhysicalIcon()
    {
        goldLabel.transform.parent.gameObject.SetActive(true);
        diamondLabel.transform.parent.gameObject.SetActive(true);
        physicalLabel.transform.parent.localPosition = new Vector3(-320, -6.375f, 0);
    }

    //点击金币图标.
    private void OnGoldIconClick()
    {
        UIManager.OpenWindow ("MessageBoxWindow", Helper.GetLanguage (2265));
    }
    //点击娃娃机币图标.
    private void OnWaWaIconClick()
    {
        UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(9358));
    }

    //点击钻石图标.
    private void OnDiamondIconClick()
    {
        UIManager.OpenWindow ("MessageBoxWindow", Helper.GetLanguage (2266));
    }

    //点击体力图标
    private void OnPhysicalIconClick()
    {
        UIManager.OpenWindow ("MessageBoxWindow", Helper.GetLanguage (2267));
    }

    private void OnClickDiscountCard()
    {
        UIManager.OpenWindow(UINames.ConstellationTipWindow.ToString(), Helper.GetLanguage(9301));
    }

    private void OnRefreshDiscount(object[] pars)
    {
        // pars[0] must be a bool; true shows the discount group in the physical slot.
        _isShowDicount = (bool)pars[0];
        if (_isShowDicount)
        {
            physicalLabel.transform.parent.gameObject.SetActive(false);
            discountLab.transform.parent.gameObject.SetActive(true);
            int discount = 0;

            List<Item> lists = new List<Item>();

            lists = BagDataManager.Instance.GetCutoffItems();

            // The shown value is the summed bag quantity of every cutoff item, e.g. quantities 2
            // and 3 give 5.
            for (int i = 0; i < lists.Count; i++)
            {
                discount += BagDataManager.Instance.GetItemNum(lists[i].ID);
            }

            discountLab.text = discount.ToString();
        }
        else
        {
            physicalLabel.transform.parent.gameObject.SetActive(true);
            discountLab.transform.parent.gameObject.SetActive(false);
        }
        
    }
    #endregion

    //刷新体力
    void OnRefreshPhysical(object[] pars)
    {
        // Config is reloaded on every update so FixedUpdate uses the current max and interval.
        globalCfg1 = Helper.GetGlobalConfig("MAX_HEART");
        globalCfg2 = Helper.GetGlobalConfig("HEART_GROWUP_SEC");

        // Expects exactly [current physical, server timestamp of the next point]; any other shape
        // leaves state untouched.
        if(pars != null && pars.Length == 2)
        {
            physical = (int)pars[0];
            physicalLabel.text = physical.ToString();

            // At or above the max, the countdown is stopped with the -999 marker and its label
            // cleared.
            if (physical >= globalCfg1)
            {
                remainSec = -999f;
                nextTimeLabel.text = string.Empty;
            }
            else
            {
                // Converts the absolute timestamp to seconds left, e.g. 1000 minus server time 940
                // gives 60, shown as 01:00.
                remainSec = (int)pars[1] - (int)Singleton<Client>.Instance.ServerTime;
                showTimeLabel(remainSec);
            }
        }
    }

    void showTimeLabel(float remainSec)
    {
        // Negative values leave the previous label text in place.
        if(remainSec < 0f)
        {
            return;
        }

        int totalSec = (int)Mathf.Floor(remainSec);
        // Minutes are not capped at 59, e.g. 3700 seconds becomes 61:40; 125.7 floors to 125 and
        // shows 02:05.
        string showTimeStr = string.Format("{0:00}:{1:00}", totalSec / 60, totalSec % 60);
        nextTimeLabel.text = showTimeStr;
    }

    private void FixedUpdate()
    {
        if(remainSec == -999f)
        {
            return;
        }

        // Time.deltaTime inside FixedUpdate gives the fixed step, which is summed until a full
        // second passes.
        time += Time.deltaTime;

        //体力所需剩余时间<=0时表示体力需要加1了
        if (time >= 1f)
        {
            // The whole accumulated time is subtracted before resetting, so fractions over one
            // second are not lost.
            remainSec -= time;
            time = 0f;
            if (remainSec > 0f)
            {
                showTimeLabel(remainSec);
            }
            else
            {
                // The point is added locally without a server round trip; a later
                // OnRefreshPhysical overwrites it.
                physical += 1;
                physicalLabel.text = physical.ToString();
                if (physical >= globalCfg1)
                {
                    remainSec = -999f;
                    nextTimeLabel.text = string.Empty;
                }
                else
                {
                    // Any overshoot below zero is discarded; the next countdown starts at the full
                    // interval.
                    remainSec = globalCfg2;  //除了第一次以外，倒计时都为恢复体力的倒计时
                }
            }
        }
    }



    /// <summary>
    /// 发送购买娃娃机币请求
    /// </summary>
    void sendBuyWaWaReq()
    {
        // Carries only the protocol ids; the reply arrives at buyWaWaCoinRes, registered in Start.
        CS_PacketClawToyTokenBuyReq buyReq = new CS_PacketClawToyTokenBuyReq ();
        buyReq.id1 = PacketID.ITEM_PROTOCOL;
        buyReq.id2 = PacketID2.ITEM_CLAWTOYTOKEN_BUY;

        Singleton<Client>.Instance._tcpClient.Channel.Send (buyReq);
    }
    /// <summary>
    /// 购买娃娃机币返回
    /// </summary>
    void buyWaWaCoinRes(System.IO.MemoryStream ms)
    {
        // The stream is rewound so protobuf reads from the start whatever position it arrives at.
        ms.Position = 0;
        CS_PacketClawToyTokenBuyRes res = ProtoBuf.Serializer.Deserialize<CS_PacketClawToyTokenBuyRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            // Advances to the next price entry only after a successful purchase.
            BuyWaWaCount++;
        }
    }


    /// <summary>
    /// 发送购买金币请求
    /// </summary>
    void sendBuyMoneyReq()
    {
        // Carries only the protocol ids; the reply is handled by onBuyMoneyRes.
        CS_PacketBuyMoneyReq buyReq = new CS_PacketBuyMoneyReq ();
        buyReq.id1 = PacketID.GAME_PROTOCOL;
        buyReq.id2 = PacketID2.GAME_BUY_MONEY;

        Singleton<Client>.Instance._tcpClient.Channel.Send (buyReq);
    }

    /// <summary>
    /// 发送购买体力请求
    /// </summary>
    void sendBuyTiliReq()
    {
        // Carries only the protocol ids; the reply is handled by onBuyTiliRes.
        CS_PacketBuyHeartReq request = new CS_PacketBuyHeartReq();
        request.id1 = PacketID.GAME_PROTOCOL;
        request.id2 = PacketID2.GAME_BUY_HEART;
        Singleton<Client>.Instance._tcpClient.Channel.Send(request);
    }

    void onDailyInfoRes(System.IO.MemoryStream ms)
    {
        // Only rewinds the stream; no field of the reply is read here.
        ms.Position = 0;
    }

    /// <summary>
    /// 购买金币返回
    /// </summary>
    void onBuyMoneyRes(System.IO.MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketBuyMoneyRes res = ProtoBuf.Serializer.Deserialize<CS_PacketBuyMoneyRes>(ms);
        // On success shows a tip, pops the "buycoin" entry and dispatches the PinTu message with
        // no arguments.
        if (Helper.CheckServerErrorCode(res.res))
        {
            TopUI.Instance.ShowTip (Helper.GetLanguage(2135), 0.5f);
            Singleton<AliCollection>.Instance.Pop("buycoin");
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_PinTu, MsgAction.MA_PinTu, null);
        }
    }

    /// <summary>
    /// 购买体力返回
    /// </summary>
    void onBuyTiliRes(System.IO.MemoryStream ms) 
    {
        ms.Position = 0;
        CS_PacketBuyHeartRes res = ProtoBuf.Serializer.Deserialize<CS_PacketBuyHeartRes>(ms);
        // On success shows the same tip as a gold purchase and pops the "buyred" entry.
        if (Helper.CheckServerErrorCode(res.res))
        {
            TopUI.Instance.ShowTip (Helper.GetLanguage(2135), 0.5f);
            Singleton<AliCollection>.Instance.Pop("buyred");
        }
    }

    /// <summary>
    /// 播放购买特效
    /// </summary>
    void OnEffect(object[] pars)
    {
        // Exactly three bools are required, in diamond, gold, physical order; other lengths are
        // ignored.
        if (pars != null && pars.Length == 3)
        {
            var editdiamond = (bool)pars[0];
            var editgold = (bool)pars[1];
            var editphysical = (bool)pars[2];

            if (editdiamond)
            {
                // Each flagged button plays its EffectTarget effect with argument 1; each button
                // is assumed to carry that component.
                diamondButton.GetComponent<EffectTarget> ().ShowEffect (1f);
            }

            if (editgold)
            {
                goldButton.GetComponent<EffectTarget> ().ShowEffect (1f);
            }

            if (editphysical)
            {
                physicalButton.GetComponent<EffectTarget> ().ShowEffect (1f);
            }
        }
    }

    void setShopGold(object[] a)
    {
        // Marks gold as the current resource type, the same value OnGoldClick records.
        currentOpType = 1;
    }
    void setShopRed(object[] a)
    {
        // Marks physical as the current resource type, the same value OnPhysicalClick records.
        currentOpType = 2;
    }
    void hidephysical(object[] a)
    {
        // Hides only the physical group; OnEnable shows it again unless the discount card is
        // displayed.
        physicalLabel.transform.parent.gameObject.SetActive(false);
    }

}
